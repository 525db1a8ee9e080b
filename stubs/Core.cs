// Stand-in for the screen runtime's core: the activity base, the interfaces through which screens,
// the host and the session's services talk, and the runtime's enums. Only what the two project
// files and their host call is here.
using System;
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.State;

namespace Ramco.VW.RT.Web.Core
{
	public enum TransferDirection { In }

	public enum FlowAttribute { In, XOut, None }

	public enum RenderType { All, Rows }

	[Serializable]
	public abstract class CActivity
	{
		public string ComponentName { get; set; }
		public string ActivityName { get; set; }

		// An activity overrides these for the screens it knows; whatever reaches the base is unknown.
		public virtual IILBO GetILBO(string sILBOCode)
		{
			throw UnknownILBO(sILBOCode);
		}

		public virtual void DisposeILBO(string sILBOCode)
		{
			throw UnknownILBO(sILBOCode);
		}

		public virtual IILBO GetILBOEx(string sILBOCode, long lILBOIndex)
		{
			throw UnknownILBO(sILBOCode);
		}

		public virtual void DisposeILBOEx(string sILBOCode, long lILBOIndex)
		{
			throw UnknownILBO(sILBOCode);
		}

		public abstract object GetContextValue(string sContextName);

		public abstract void SetContextValue(string sContextName, object sContextValue);

		private Exception UnknownILBO(string sILBOCode)
		{
			return new Exception("Invalid ILBO code \"" + sILBOCode + "\" for activity " + ActivityName);
		}
	}

	public interface IILBO
	{
		bool IsPreProcess1 { get; }
		bool IsPreProcess2 { get; }
		bool IsPreProcess3 { get; }
		IControl GetControl(string controlID);
		IControl GetControlX(string sControlID);
		ITabControl GetTabControl(string tabName);
		ILayoutControl GetLayoutControl(string layoutControlName);
		void ResetControls();
		string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
		long GetDataItemInstances(string sLinkID, string sDataItemName);
		void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
		object GetContextValue(string sContextName);
		void SetContextValue(string sContextName, object sContextValue);
		bool PreProcess1();
		bool PreProcess2();
		bool PreProcess3();
		IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState);
		bool EndPreProcess2(IAsyncResult ar);
		IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState);
		bool EndPreProcess3(IAsyncResult ar);
		bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
		IAsyncResult BeginPerformTask(AsyncCallback cb, VWRequestState reqState);
		bool EndPerformTask(IAsyncResult ar);
		void GetScreenData(string sTabName, XmlNode nodeScreenInfo);
		void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo);
		void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
		string GetDisplayURL(string sTabName);
	}

	public interface IControl
	{
		string GetControlValue(string sViewName);
		void SetControlValue(string sViewName, string sValue);
		// The value of one instance: a combo's option or a multiline's row, numbered from 1.
		void SetControlValue(string sViewName, string sValue, long nInstance);
		void ClearAll();
		void RenderAsXML(RenderType renderType, XmlElement eltControlInfo);
		void UpdateFromXML(XmlElement eltControl);
	}

	public interface ITabControl
	{
		string ID { get; }
		IEnumerable<string> GetControlIDs();
		IEnumerable<string> GetLayoutControlIDs();
	}

	public interface ILayoutControl
	{
		string ID { get; }
	}

	public interface ISessionManager
	{
		IMessage GetMessageObject();
		IContext GetContextObject();
		IDataBroker GetDataBroker();
		IScreenObjectLauncher GetScreenObjectLauncher();
		IReportManager GetReportManager();
		IServiceExecutor GetServiceExecutor();
		IAuthorizedInfo GetAuthorizedInfoObject();
		IAsyncResult SetAsyncException(Exception e);
		IAsyncResult SetAsyncCompleted(VWResponseState respState);
	}

	public interface IMessage
	{
		void AddMessage(string sNumber, string sText, string sMethod, string sReference, string sSeverity);
	}

	public interface IContext
	{
		object GetContextValue(string sContextName);
		void SetContextValue(string sContextName, object sContextValue);
	}

	public interface IDataBroker
	{
		void Transfer(TransferDirection direction, string sActivity, string sILBO);
	}

	public interface IServiceExecutor
	{
		void SetExecutionContext(string sComponent, string sService, string sActivity, string sILBO);
		void SetSegmentContext(string sSegment, string sInstance, bool bMultiInstance, FlowAttribute flow, bool bFlag);
		void SetServiceDataSource(string sDataItem, FlowAttribute flow, string sILBO, string sControl, string sView, string sReference);
		bool ExecuteService();
		IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState);
		bool EndExecuteService(IAsyncResult ar);
	}

	// Called by no screen here: no launcher, report manager, authorization or global variable is installed.
	public interface IGlobalVariable { }

	public interface IScreenObjectLauncher { }

	public interface IReportManager { }

	public interface IAuthorizedInfo { }
}
