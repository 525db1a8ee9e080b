// The host's part for one request cycle of the department help screen: it opens a session for the
// activity, leaves the launching screen's link values, opens the screen, searches, posts the
// picked row as selected and prints what goes back to the launching screen.
//   usage: Example.exe <ou> [code-prefix] [description-prefix] <row>
using System;
using System.Xml;
using Ramco.VW.RT.Web.Core;

namespace Example
{
	public static class Program
	{
		/// <summary>
		/// Names the screen for GetILBO and for each link value set before the screen opens.
		/// </summary>
		private const string ILBO = "orgstdphpothlpdphr";
		/// <summary>
		/// Given to PerformTask as both control id and event name, then to GetTaskData to fetch
		/// that task's output.
		/// </summary>
		private const string Task = "orgsthdphpttrn1";

		/// <summary>
		/// Exit codes: 2 for a wrong argument count, 1 when a step fails or anything throws, 0 on
		/// success.
		/// </summary>
		public static int Main(string[] args)
		{
			// The ou comes first and the row last, and the middle arguments fill the prefixes in
			// order; so with "10 FIN 2" the code prefix is FIN, the description prefix is empty
			// and row 2 is picked.
			if (args.Length < 2 || args.Length > 4)
			{
				Console.Error.WriteLine("usage: Example.exe <ou> [code-prefix] [description-prefix] <row>");
				return 2;
			}
			orgstcredphp.activity activity = new orgstcredphp.activity();
			// Opened before the try so that the catch can still hand the session to Fail.
			SessionManager sessionManager = SessionManager.StartSession(activity);
			try
			{
				DataBroker dataBroker = (DataBroker)sessionManager.GetDataBroker();
				dataBroker.SetLinkValue(activity.ActivityName, ILBO, "336586", "hrouid", 1, args[0]);
				dataBroker.SetLinkValue(activity.ActivityName, ILBO, "336586", "csou", 1, args[0]);
				dataBroker.SetLinkValue(activity.ActivityName, ILBO, "336586", "hrdeptcode", 1, args.Length > 2 ? args[1] : string.Empty);
				dataBroker.SetLinkValue(activity.ActivityName, ILBO, "336586", "hrdeptshdesc", 1, args.Length > 3 ? args[2] : string.Empty);
				sessionManager.GetContextObject().SetContextValue("SCT_LASTTASK_TYPE", "HELP");

				IILBO screen = activity.GetILBO(ILBO);
				screen.SetContextValue("ICT_PARENTILBO", "hostscreen");
				// Each step runs only where its flag is set, in order 1, 2, 3; the first that
				// returns false stops the rest.
				if ((screen.IsPreProcess1 && !screen.PreProcess1()) || (screen.IsPreProcess2 && !screen.PreProcess2())
					|| (screen.IsPreProcess3 && !screen.PreProcess3()))
					return Fail(sessionManager, "opening the screen");
				// Null concatenates as an empty string, so this gives an empty scri for the screen
				// to fill.
				XmlNode nodeScreenInfo = ScreenInfo(null);
				screen.GetScreenData(string.Empty, nodeScreenInfo);
				Print("The screen", nodeScreenInfo.OwnerDocument);

				string sTargetURL;
				if (!screen.PerformTask(Task, Task, string.Empty, out sTargetURL))
					return Fail(sessionManager, "the search");
				// A fresh document keeps the task's rows apart from what GetScreenData wrote.
				nodeScreenInfo = ScreenInfo(null);
				screen.GetTaskData(string.Empty, Task, nodeScreenInfo);
				Print("The rows", nodeScreenInfo.SelectSingleNode("ci/c[@n='mldepartmentdetails']"));

				// A row argument that is not a number makes int.Parse throw, which ends in the
				// catch.
				int nRow = int.Parse(args[args.Length - 1]);
				// Rows count from 1; with three rows rendered, 0 or 4 fails here.
				if (nRow < 1 || nRow > nodeScreenInfo.SelectNodes("ci/c[@n='mldepartmentdetails']/r").Count)
					return Fail(sessionManager, "no row " + nRow + " to pick");
				// Posts only the selection, such as <r n="2" s="1" /> for row 2, with no values.
				screen.UpdateScreenData(string.Empty, ScreenInfo("<ci><c n=\"mldepartmentdetails\"><r n=\"" + nRow + "\" s=\"1\" /></c></ci>"));
				Console.WriteLine("Back to the launching screen (link 1338):");
				foreach (string sDataItem in new string[] { "mldeptcode", "mldeptdesc", "mldeptlongdesc", "hrdept_type", "mlcostcentercode", "mlcostcenterdesc" })
					Console.WriteLine("  " + sDataItem + " = " + screen.GetDataItem("1338", sDataItem, 1));
				return 0;
			}
			catch (Exception e)
			{
				return Fail(sessionManager, e.Message);
			}
		}

		// A trpi/scri document, with what the browser posts inside scri.
		private static XmlNode ScreenInfo(string sPosted)
		{
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml("<trpi><scri>" + sPosted + "</scri></trpi>");
			return xmlDocument.SelectSingleNode("trpi/scri");
		}

		private static void Print(string sTitle, XmlNode node)
		{
			Console.WriteLine(sTitle + ":");
			// Fragment conformance allows writing a lone element. CloseOutput keeps its default of
			// false, so disposing the writer leaves Console.Out open.
			XmlWriterSettings settings = new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Fragment };
			using (XmlWriter writer = XmlWriter.Create(Console.Out, settings))
				node.WriteTo(writer);
			Console.WriteLine();
		}

		private static int Fail(SessionManager sessionManager, string sStep)
		{
			Console.Error.WriteLine("Failed: " + sStep);
			foreach (string sMessage in ((MessageObject)sessionManager.GetMessageObject()).Messages)
				Console.Error.WriteLine("  " + sMessage);
			return 1;
		}
	}
}
