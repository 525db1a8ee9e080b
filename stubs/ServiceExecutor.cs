// Stand-in for the screen runtime's service executor: it gathers a service's input from the screen's
// controls, runs the service on the application-server replacement (ApplicationServer) and writes
// the output back. A data source's flow says which way it goes: None, to the service only; XOut,
// to the service and back; In, from the service only. A multi-instance segment carries one value a
// row (a multiline's rows, a combo's options); its controls are cleared before it is written back.
using System;
using System.Collections.Generic;
using Ramco.VW.RT.AsyncResult;
using Ramco.VW.RT.State;

namespace Ramco.VW.RT.Web.Core
{
	public class ServiceExecutor : IServiceExecutor
	{
		private class Segment
		{
			public string Name;
			public bool MultiInstance;
			public List<DataSource> DataSources = new List<DataSource>();
		}

		private class DataSource
		{
			public string DataItem;
			public FlowAttribute Flow;
			public string ILBO;
			public string Control;
			public string View;
		}

		private readonly SessionManager m_sessionManager;
		private readonly List<Segment> m_segments = new List<Segment>();
		private string m_sService;

		public ServiceExecutor(SessionManager sessionManager)
		{
			m_sessionManager = sessionManager;
		}

		public void SetExecutionContext(string sComponent, string sService, string sActivity, string sILBO)
		{
			m_sService = sService;
			m_segments.Clear();
		}

		public void SetSegmentContext(string sSegment, string sInstance, bool bMultiInstance, FlowAttribute flow, bool bFlag)
		{
			m_segments.Add(new Segment { Name = sSegment, MultiInstance = bMultiInstance });
		}

		public void SetServiceDataSource(string sDataItem, FlowAttribute flow, string sILBO, string sControl, string sView, string sReference)
		{
			m_segments[m_segments.Count - 1].DataSources.Add(new DataSource { DataItem = sDataItem, Flow = flow, ILBO = sILBO, Control = sControl, View = sView });
		}

		public bool ExecuteService()
		{
			return Run();
		}

		public IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState)
		{
			VWAsyncResult result = new VWAsyncResult(reqState, Run() ? new VWResponseState() : null);
			if (cb != null)
				cb(result);
			return result;
		}

		public bool EndExecuteService(IAsyncResult ar)
		{
			return ((VWAsyncResult)ar).ResponseState != null;
		}

		// Runs the service; a failure goes into the session's messages.
		private bool Run()
		{
			try
			{
				Dictionary<string, string> input = new Dictionary<string, string>();
				foreach (Segment segment in m_segments)
				{
					foreach (DataSource source in segment.DataSources)
					{
						if (!segment.MultiInstance && source.Flow != FlowAttribute.In)
							input[source.DataItem] = Control(source).GetControlValue(source.View);
					}
				}
				Dictionary<string, List<Dictionary<string, string>>> output = ApplicationServer.Execute(m_sService, input);
				foreach (Segment segment in m_segments)
				{
					List<Dictionary<string, string>> rows;
					if (!output.TryGetValue(segment.Name, out rows))
						continue;
					List<DataSource> back = segment.DataSources.FindAll(source => source.Flow != FlowAttribute.None);
					if (segment.MultiInstance)
					{
						back.ForEach(source => Control(source).ClearAll());
						for (int nRow = 1; nRow <= rows.Count; nRow++)
							back.ForEach(source => Control(source).SetControlValue(source.View, rows[nRow - 1][source.DataItem], nRow));
					}
					else
						back.ForEach(source => Control(source).SetControlValue(source.View, rows[0][source.DataItem]));
				}
				return true;
			}
			catch (Exception e)
			{
				m_sessionManager.GetMessageObject().AddMessage("SRV0001", e.Message, "ExecuteService(sServiceName = \"" + m_sService + "\")", string.Empty, "5");
				return false;
			}
		}

		private IControl Control(DataSource source)
		{
			return m_sessionManager.Activity.GetILBO(source.ILBO).GetControlX(source.Control);
		}
	}
}
