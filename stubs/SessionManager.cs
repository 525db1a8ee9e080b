// Stand-in for the screen runtime's session: the session manager that the web host keeps in the
// ASP.NET session for the activity it runs, with the session's messages, its context values and
// the data broker that carries link values from the launching screen to the launched one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using Ramco.VW.RT.AsyncResult;
using Ramco.VW.RT.State;

namespace Ramco.VW.RT.Web.Core
{
	public class SessionManager : ISessionManager
	{
		private readonly MessageObject m_message = new MessageObject();
		private readonly Context m_context = new Context();
		private readonly DataBroker m_dataBroker;
		private readonly ServiceExecutor m_serviceExecutor;

		public SessionManager(CActivity activity)
		{
			Activity = activity;
			m_dataBroker = new DataBroker(this);
			m_serviceExecutor = new ServiceExecutor(this);
		}

		// What the web host does for a request: an HttpContext with a session, holding a new
		// session manager for the activity in Session["SessionManager"].
		public static SessionManager StartSession(CActivity activity)
		{
			HttpContext context = new HttpContext(new HttpRequest(string.Empty, "http://localhost/", string.Empty), new HttpResponse(new StringWriter()));
			SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer(Guid.NewGuid().ToString("N"),
				new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseUri, SessionStateMode.InProc, false));
			HttpContext.Current = context;
			SessionManager sessionManager = new SessionManager(activity);
			context.Session["SessionManager"] = sessionManager;
			return sessionManager;
		}

		public CActivity Activity { get; private set; }

		// The request of the task in progress, recorded by the screen's PreTaskExecution.
		internal VWRequestState Request { get; set; }

		public IMessage GetMessageObject() { return m_message; }
		public IContext GetContextObject() { return m_context; }
		public IDataBroker GetDataBroker() { return m_dataBroker; }
		public IServiceExecutor GetServiceExecutor() { return m_serviceExecutor; }

		// No screen launcher, report manager or authorization is installed; the screen calls none of them.
		public IScreenObjectLauncher GetScreenObjectLauncher() { return null; }
		public IReportManager GetReportManager() { return null; }
		public IAuthorizedInfo GetAuthorizedInfoObject() { return null; }

		public IAsyncResult SetAsyncException(Exception e)
		{
			return new VWAsyncResult(Request, null);
		}

		public IAsyncResult SetAsyncCompleted(VWResponseState respState)
		{
			return new VWAsyncResult(Request, respState);
		}
	}

	public class MessageObject : IMessage
	{
		private readonly List<string> m_messages = new List<string>();

		public void AddMessage(string sNumber, string sText, string sMethod, string sReference, string sSeverity)
		{
			m_messages.Add(sNumber + " (" + sMethod + "): " + sText);
		}

		public IList<string> Messages
		{
			get { return m_messages; }
		}
	}

	public class Context : IContext
	{
		private readonly Dictionary<string, object> m_values = new Dictionary<string, object>();

		public object GetContextValue(string sContextName)
		{
			object value;
			return m_values.TryGetValue(sContextName, out value) ? value : null;
		}

		public void SetContextValue(string sContextName, object sContextValue)
		{
			m_values[sContextName] = sContextValue;
		}
	}

	public class DataBroker : IDataBroker
	{
		private readonly SessionManager m_sessionManager;
		// Each link value, as the call that hands it to its screen, under "activity/ilbo".
		private readonly List<KeyValuePair<string, Action<IILBO>>> m_linkValues = new List<KeyValuePair<string, Action<IILBO>>>();

		public DataBroker(SessionManager sessionManager)
		{
			m_sessionManager = sessionManager;
		}

		// What the launching screen leaves for the screen sILBO of activity sActivity.
		public void SetLinkValue(string sActivity, string sILBO, string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			m_linkValues.Add(new KeyValuePair<string, Action<IILBO>>(sActivity + "/" + sILBO, ilbo => ilbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue)));
		}

		// Hands every link value left for the screen to its SetDataItem, on every call.
		public void Transfer(TransferDirection direction, string sActivity, string sILBO)
		{
			IILBO ilbo = m_sessionManager.Activity.GetILBO(sILBO);
			foreach (KeyValuePair<string, Action<IILBO>> link in m_linkValues)
			{
				if (link.Key == sActivity + "/" + sILBO)
					link.Value(ilbo);
			}
		}
	}
}
