/*
 * Gives the tests one place to start a session for a fresh activity and to leave link values. It
 * opens the screen through its three preprocess steps and runs the search task. Its static helpers
 * read control values, grid columns and combo options back out. StartSession sets
 * HttpContext.Current, which the whole process shares, so test parallelization is switched off for
 * the assembly.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace orgstcredphp.Tests
{
	// Plays the host: a session for a new activity, link values left by the launching screen.
	internal sealed class Host
	{
		public const string ILBO = "orgstdphpothlpdphr";
		public const string Task = "orgsthdphpttrn1";

		/// <summary>
		/// The activity is built first and passed to StartSession, and the session's data broker
		/// finds screens through this same activity.
		/// </summary>
		public readonly activity Activity = new activity();
		public readonly SessionManager Session;

		public Host()
		{
			Session = SessionManager.StartSession(Activity);
		}

		public IILBO Screen
		{
			get { return Activity.GetILBO(ILBO); }
		}

		public IList<string> Messages
		{
			get { return ((MessageObject)Session.GetMessageObject()).Messages; }
		}

		public object SessionValue(string sName)
		{
			return Session.GetContextObject().GetContextValue(sName);
		}

		/// <summary>
		/// Each link is recorded for instance 1 under this activity and screen. DataBroker keeps
		/// them in order and replays all of them into the screen's SetDataItem on every Transfer
		/// for it.
		/// </summary>
		public void Link(string sDataItem, string sValue)
		{
			((DataBroker)Session.GetDataBroker()).SetLinkValue("orgstcredphp", ILBO, "336586", sDataItem, 1, sValue);
		}

		// Leaves the link values of the launching screen and runs the preprocess steps.
		public IILBO Open(string sOU, string sCodePrefix = "")
		{
			Link("hrouid", sOU);
			// The launching OU is left as "9" plus the OU, so Open("2") gives "92", which
			// ServiceTests reads back from ICT_LAUNCHINGOU.
			Link("csou", "9" + sOU);
			Link("hrdeptcode", sCodePrefix);
			IILBO screen = Screen;
			Assert.True(screen.IsPreProcess1 && screen.IsPreProcess2 && screen.IsPreProcess3);
			Assert.True(screen.PreProcess1() && screen.PreProcess2() && screen.PreProcess3());
			return screen;
		}

		public void Search()
		{
			string sTargetURL;
			Assert.True(Screen.PerformTask(Task, Task, string.Empty, out sTargetURL));
		}

		public static XmlNode ScreenInfo(string sPosted = "")
		{
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml("<trpi><scri>" + sPosted + "</scri></trpi>");
			return xmlDocument.SelectSingleNode("trpi/scri");
		}

		public static string Value(IILBO screen, string sControlID, string sView)
		{
			return screen.GetControl(sControlID).GetControlValue(sView);
		}

		// One column of the department grid, row by row.
		public static List<string> Column(IILBO screen, string sView)
		{
			Multiline grid = (Multiline)screen.GetControl("mldepartmentdetails");
			// Rows are read from 1 up to at most 100, and the column stops at the first empty
			// value, so a grid with no rows gives an empty list.
			return Enumerable.Range(1, 100).Select(nRow => grid.GetControlValue(sView, nRow)).TakeWhile(s => s != string.Empty).ToList();
		}

		// A combo's options, as "description=code".
		public static List<string> Options(IILBO screen, string sControlID)
		{
			XmlNode nodeScreenInfo = ScreenInfo("<ci/>");
			// Renders the combo into a scratch ci element. Each rendered o node's first two
			// children give the description and the code.
			screen.GetControl(sControlID).RenderAsXML(RenderType.All, (XmlElement)nodeScreenInfo.FirstChild);
			return nodeScreenInfo.SelectNodes("ci/c/o").Cast<XmlNode>().Select(o => o.ChildNodes[0].InnerText + "=" + o.ChildNodes[1].InnerText).ToList();
		}
	}
}
