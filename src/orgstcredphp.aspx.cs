using System;
using System.Web;
using System.Xml.XPath;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Ramco.VW.RT.Web.Core;
using System.Collections.Generic;

namespace orgstcredphp
{
	/// <summary>
	/// Marked serializable, so the cached screens and context values are expected to be
	/// serializable with the activity.
	/// </summary>
	[Serializable]
	public class activity: CActivity
	{
		public activity()
		{
			base.ComponentName = "HRMSORGST";
			base.ActivityName = "orgstcredphp";
		}

		/// <summary>
		/// This method is to handle all the ilbo instanciations on need basis.
		/// Based on the ilbo code passed this method will create / check whether the specific ilbo is already there,
		/// if it is available it uses same to return the required ilbo back to the icontroller else it will create new ilbo object.
		/// </summary>
		/// <param name="sILBOCode">sILBOCode - ILBO Code</param>
		/// <returns>ILBO Object</returns>
		public override IILBO GetILBO(String sILBOCode)
		{
			IILBO oIILBO;

			try
			{

				switch(sILBOCode)
				{
					case "orgstdphpothlpdphr":
						// The single help screen is created lazily on first request and the same
						// instance is returned until DisposeILBO clears it.
						if (m_oorgstdphpothlpdphr == null) 
						{
							m_oorgstdphpothlpdphr = new DepartmentHelpScreen();
						}
						oIILBO = m_oorgstdphpothlpdphr;
						break;

					default:
						// Codes not handled here go to the base activity.
						oIILBO = base.GetILBO(sILBOCode);
						break;
				}
			}
			catch(Exception e)
			{
				// The error is recorded in the session message list before rethrowing, and the
				// original exception is kept as the inner exception.
				FillMessageObject("activity" + " : GetILBO( sILBOCode = \"" + sILBOCode + "\")", "Act0001", e.Message);
				throw new Exception(e.Message,e);
			}
			return oIILBO;
		}

		/// <summary>
		/// This method is to handle all the ilbo disposals.
		/// Based on the ilbo code passed this method checks whether the specific ilbo is already there,
		/// if it is available it just removes (by setting to null) the same.
		/// </summary>
		/// <param name="sILBOCode">sILBOCode - ILBO Code</param>
		public override void DisposeILBO(String sILBOCode)
		{
			try
			{

				switch(sILBOCode)
				{
					case "orgstdphpothlpdphr":
						// Setting the field to null makes the next GetILBO call build a fresh help
						// screen.
						if (m_oorgstdphpothlpdphr != null) 
						{
							m_oorgstdphpothlpdphr = null; 
						}    
						break;

					default:
						base.DisposeILBO(sILBOCode);
						break;
				}
			}
			catch(Exception e)
			{
				FillMessageObject("activity" + " : DisposeILBO( sILBOCode = \"" + sILBOCode + "\")", "Act0002", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		
		/// <summary>
		/// This method is to handle all the ilbo instanciations for cyclic on need basis.
		/// Based on the ilbo code passed this method will create / check whether the specific ilbo is already there in the dictionary,
		/// if it is available it uses same to return the required ilbo back to the icontroller else it will create new ilbo object.
		/// </summary>
		///<param name="sILBOCode">sILBOCode - ILBO Code</param>
		///<param key="lILBOIndex">Index</param>
		/// <returns>ILBO Object</returns>
		public override IILBO GetILBOEx(String sILBOCode, long lILBOIndex)
		{
			IILBO oIILBO;

			try
			{

				switch(sILBOCode)
				{
					case "orgstdphpothlpdphr":
						// The caller's index is one-based and the dictionary key is zero-based, so
						// index 3 is stored under key 2; each distinct index gets its own help
						// screen, created once and reused after.
						if (!m_oorgstdphpothlpdphr_Cyclic.ContainsKey(lILBOIndex-1))
						{
							m_oorgstdphpothlpdphr_Cyclic.Add(lILBOIndex-1,new DepartmentHelpScreen());
						}
						oIILBO = m_oorgstdphpothlpdphr_Cyclic[lILBOIndex-1];
						break;

					default:
						oIILBO = base.GetILBOEx(sILBOCode, lILBOIndex);
						break;
				}
			}
			catch(Exception e)
			{
				FillMessageObject("activity" + " : GetILBOEx( sILBOCode = \"" + sILBOCode + "\")", "Act0001", e.Message);
				throw new Exception(e.Message,e);
			}
			return oIILBO;
		}

		/// <summary>
		/// This method is to handle all the ilbo disposals of cyclic tag.
		/// Based on the ilbo code passed this method removes the ilbo at the given index from the dictionary,
		/// or clears the dictionary when the index is not positive.
		/// </summary>
		///<param name="sILBOCode">sILBOCode - ILBO Code</param>
		///<param key="lILBOIndex">Index</param>
		public override void DisposeILBOEx(String sILBOCode,long lILBOIndex)
		{
			try
			{

				switch(sILBOCode)
				{
					case "orgstdphpothlpdphr":
						// A positive index drops only that row's copy, using the same minus-one
						// key as GetILBOEx; zero or a negative index clears every cyclic copy at
						// once. Removing a key that is not present does nothing.
						if (lILBOIndex>0) m_oorgstdphpothlpdphr_Cyclic.Remove(lILBOIndex-1);
						else m_oorgstdphpothlpdphr_Cyclic.Clear();
						break;

					default:
						base.DisposeILBOEx(sILBOCode,lILBOIndex);
						break;
				}
			}
			catch(Exception e)
			{
				FillMessageObject("activity" + " : DisposeILBOEx( sILBOCode = \"" + sILBOCode + "\")", "Act0002", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// To get the values of the variables of current activity. 
		/// </summary>
		/// <param key="sContextName">Context Item</param>
		/// <returns>value of the variable</returns>
		public override object GetContextValue (string sContextName)
		{
			try
			{
				// Dictionary indexing throws KeyNotFoundException for a name that was never set,
				// so an unknown context name is reported as Act0003 and rethrown rather than
				// returning null; a null name also throws.
				return htContextItems[sContextName];
			}
			catch(Exception e)
			{
				FillMessageObject("activity" + " : GetContextValue(sContextName = \"" + sContextName + "\")", "Act0003", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// To set / update the values of the variables of current activity.
		/// </summary>
		/// <param key="sContextName">Context Item</param>
		/// <param key="sContextValue">Context Value</param>
		public override void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				// Assigning through the indexer adds a new name or overwrites an existing one, so
				// setting the same name twice keeps only the last value.
				htContextItems[sContextName] = sContextValue;
			}
			catch(Exception e)
			{
				FillMessageObject("activity" + " : SetContextValue(sContextName = \"" + sContextName +"\", sContextValue = "+ sContextValue + ")", "Act0004", e.Message);
				throw new Exception(e.Message,e); 
			}
		}


		/// <summary>
		/// Add the exception message into the Message queue
		/// </summary>
		/// <param key="sMethod">Method Name</param>
		/// <param key="sErrNumber">Error Number</param>
		/// <param key="sErrMessage">Error Message</param>
		private void FillMessageObject(string sMethod,string sErrNumber,string sErrMessage)
		{
			// Every failure here is swallowed, including a missing session or session manager, so
			// reporting an error can never replace the exception the caller is about to rethrow.
			try
			{
				ISessionManager oSymRTSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IMessage hsMessages = oSymRTSessionManager.GetMessageObject();
				hsMessages.AddMessage(sErrNumber,sErrMessage,sMethod,String.Empty,"5");
			}
			catch (Exception){}
		}

		

		// Local initializations for the activity to deal with ilbo's
		Dictionary<String, Object> htContextItems = new Dictionary<String, Object>();
		DepartmentHelpScreen m_oorgstdphpothlpdphr;
		Dictionary<long, DepartmentHelpScreen> m_oorgstdphpothlpdphr_Cyclic = new Dictionary<long, DepartmentHelpScreen>();



	}
}
