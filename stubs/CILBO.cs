// Stand-in for the screen runtime's screen base (ILBO): the screen's flags, its tabs, the screen XML
// (controls under "ci", layout controls under "lci") and the hooks around tasks and services.
// No extension (EDK) is installed, so the members that only an extension serves throw.
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using Ramco.VW.RT.State;

namespace Ramco.VW.RT.Web.Core
{
	[Serializable]
	public abstract class CILBO : IILBO
	{
		private readonly Dictionary<string, ITabControl> m_tabs = new Dictionary<string, ITabControl>();

		public bool IsPreProcess1 { get; set; }
		public bool IsPreProcess2 { get; set; }
		public bool IsPreProcess3 { get; set; }

		protected bool iEDKEIExists
		{
			get { return false; }
		}

		// The screen's definition is its own code; there is nothing more to load.
		protected void LoadILBODefinition(string sComponent, string sActivity, string sILBO)
		{
		}

		protected void AddTabControl(ITabControl tab)
		{
			m_tabs[tab.ID] = tab;
		}

		public virtual ITabControl GetTabControl(string tabName)
		{
			ITabControl tab;
			if (!m_tabs.TryGetValue(tabName, out tab))
				throw new Exception("Invalid TabName");
			return tab;
		}

		public virtual ILayoutControl GetLayoutControl(string layoutControlName)
		{
			throw new Exception("Invalid layout control");
		}

		protected XmlElement GetControlInfoElement(XmlDocument xmlDocument, XmlNode nodeScreenInfo)
		{
			return ChildElement(xmlDocument, nodeScreenInfo, "ci");
		}

		protected XmlElement GetLayoutControlInfoElement(XmlDocument xmlDocument, XmlNode nodeScreenInfo)
		{
			return ChildElement(xmlDocument, nodeScreenInfo, "lci");
		}

		private static XmlElement ChildElement(XmlDocument xmlDocument, XmlNode parent, string sName)
		{
			XmlElement elt = parent.SelectSingleNode(sName) as XmlElement;
			if (elt == null)
			{
				elt = xmlDocument.CreateElement(sName);
				parent.AppendChild(elt);
			}
			return elt;
		}

		public virtual void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			XmlDocument xmlDocument = nodeScreenInfo.OwnerDocument;
			ITabControl tab = GetTabControl(sTabName);
			XmlElement eltControlInfo = GetControlInfoElement(xmlDocument, nodeScreenInfo);
			foreach (string sControlID in tab.GetControlIDs())
				GetControlX(sControlID).RenderAsXML(RenderType.All, eltControlInfo);
			XmlElement eltLayoutInfo = GetLayoutControlInfoElement(xmlDocument, nodeScreenInfo);
			foreach (string sLayoutID in tab.GetLayoutControlIDs())
			{
				XmlElement eltLayout = xmlDocument.CreateElement("l");
				eltLayout.SetAttribute("n", sLayoutID);
				eltLayout.SetAttribute("t", GetLayoutControl(sLayoutID).GetType().Name);
				eltLayoutInfo.AppendChild(eltLayout);
			}
		}

		// Renders the tab's controls that the screen has not rendered for the task already.
		public virtual void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			XmlElement eltControlInfo = GetControlInfoElement(nodeScreenInfo.OwnerDocument, nodeScreenInfo);
			foreach (string sControlID in GetTabControl(sTabName).GetControlIDs())
			{
				if (eltControlInfo.SelectSingleNode("c[@n='" + sControlID + "']") == null)
					GetControlX(sControlID).RenderAsXML(RenderType.All, eltControlInfo);
			}
		}

		// Applies what the browser posts: the controls under "ci", in the shape that RenderAsXML writes.
		public virtual void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			XmlNode nodeControlInfo = nodeScreenInfo.SelectSingleNode("ci");
			if (nodeControlInfo == null)
				return;
			foreach (XmlElement eltControl in nodeControlInfo.SelectNodes("c"))
			{
				IControl control = GetControlX(eltControl.GetAttribute("n"));
				if (control != null)
					control.UpdateFromXML(eltControl);
			}
		}

		// Records the request, so that the session's SetAsyncCompleted / SetAsyncException answer for it.
		protected bool PreTaskExecution(VWRequestState reqState)
		{
			((SessionManager)HttpContext.Current.Session["SessionManager"]).Request = reqState;
			return true;
		}

		protected bool PostTaskExecution(string sTaskName)
		{
			return true;
		}

		protected bool PreServiceProcess(string sTaskName, string sServiceName)
		{
			return true;
		}

		protected bool PostServiceProcess(string sTaskName, string sServiceName)
		{
			return true;
		}

		#region Served by the screen itself or by an extension
		private static Exception NoExtension()
		{
			return new NotSupportedException("No extension (EDK) is installed in this runtime");
		}

		protected void InitializeControls() { throw NoExtension(); }
		protected void AddViewInfo() { throw NoExtension(); }
		protected void InitializeTabControls() { throw NoExtension(); }
		protected void InitializeLayoutControls() { throw NoExtension(); }
		protected bool ExecuteService(IServiceExecutor vwServiceExecutor, string sServiceName) { throw NoExtension(); }
		protected IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState, IServiceExecutor vwServiceExecutor) { throw NoExtension(); }

		public virtual void ResetControls() { throw NoExtension(); }
		public virtual void ResetTabControls() { throw NoExtension(); }
		public virtual void ResetLayoutControls() { throw NoExtension(); }
		public virtual IControl GetControlX(string sControlID) { throw NoExtension(); }
		public virtual IControl GetControl(string controlID) { throw NoExtension(); }
		public virtual string GetDataItem(string sLinkID, string sDataItemName, long nInstance) { throw NoExtension(); }
		public virtual long GetDataItemInstances(string sLinkID, string sDataItemName) { throw NoExtension(); }
		public virtual void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue) { throw NoExtension(); }
		public virtual IGlobalVariable GetVariable(string sVariable) { throw NoExtension(); }
		public virtual object GetContextValue(string sContextName) { throw NoExtension(); }
		public virtual void SetContextValue(string sContextName, object sContextValue) { throw NoExtension(); }
		public virtual bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL) { throw NoExtension(); }
		public virtual IAsyncResult BeginPerformTask(AsyncCallback cb, VWRequestState reqState) { throw NoExtension(); }
		public virtual bool EndPerformTask(IAsyncResult ar) { throw NoExtension(); }
		public virtual bool PreProcess1() { throw NoExtension(); }
		public virtual bool PreProcess2() { throw NoExtension(); }
		public virtual bool PreProcess3() { throw NoExtension(); }
		public virtual IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState) { throw NoExtension(); }
		public virtual bool EndPreProcess2(IAsyncResult ar) { throw NoExtension(); }
		public virtual IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState) { throw NoExtension(); }
		public virtual bool EndPreProcess3(IAsyncResult ar) { throw NoExtension(); }
		public virtual string GetDisplayURL(string sTabName) { throw NoExtension(); }
		protected virtual bool ExecuteService(string sServiceName) { throw NoExtension(); }
		protected virtual IAsyncResult BeginExecuteService(AsyncCallback cb, VWRequestState reqState) { throw NoExtension(); }
		protected virtual bool EndExecuteService(IAsyncResult ar) { throw NoExtension(); }
		#endregion
	}
}
