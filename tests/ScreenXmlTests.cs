/*
 * Checks the XML that the screen writes into and reads from the scri node. GetScreenData writes
 * the help screen, and GetTaskData writes the search results, with the whole tab or inline.
 * UpdateScreenData reads values posted back, including combo choices and selected grid rows.
 * Controls are rendered as ci/c named by n, and layout controls as lci/l typed by t.
 */
using System;
using System.Linq;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace orgstcredphp.Tests
{
	public class ScreenXmlTests
	{
		/// <summary>
		/// Names of the rendered controls in document order, so comparing them with GetControlIDs
		/// also checks that each control appears once, in tab order.
		/// </summary>
		private static string[] Rendered(XmlNode nodeScreenInfo)
		{
			return nodeScreenInfo.SelectNodes("ci/c/@n").Cast<XmlNode>().Select(n => n.Value).ToArray();
		}

		[Fact]
		public void GetScreenData_WritesTheHelpScreenWithEveryControlOnce()
		{
			Host host = new Host();
			// The session's last task type decides ttype: "HELP" here is written as HELP, while
			// the second host, which never sets it, gets NOTHELP.
			host.Session.GetContextObject().SetContextValue("SCT_LASTTASK_TYPE", "HELP");
			IILBO screen = host.Open("1", "FIN");
			screen.SetContextValue("ICT_PARENTILBO", "hostscreen");
			XmlNode nodeScreenInfo = Host.ScreenInfo();
			screen.GetScreenData("", nodeScreenInfo);

			XmlElement ii = (XmlElement)nodeScreenInfo.SelectSingleNode("ii");
			Assert.Equal("1", ii.GetAttribute("dst"));
			Assert.True(ii.HasAttribute("at"));
			Assert.Equal("HELP", ii.GetAttribute("ttype"));
			Assert.NotNull(nodeScreenInfo.SelectSingleNode("dti"));
			// Writing the screen data leaves SCT_SETPAGE_STATUS at "0", where a successful search
			// sets it to "1".
			Assert.Equal("0", host.SessionValue("SCT_SETPAGE_STATUS"));
			Assert.Equal(screen.GetTabControl("").GetControlIDs(), Rendered(nodeScreenInfo));
			Assert.Equal("FIN", nodeScreenInfo.SelectSingleNode("ci/c[@n='cilbodepartmentcode']/v").InnerText);
			Assert.Equal(3, nodeScreenInfo.SelectNodes("ci/c[@n='cmbhrdepttype']/o").Count);
			Assert.Equal("Button", nodeScreenInfo.SelectSingleNode("lci/l[@n='orgsthdphpttrn1']/@t").Value);
			Assert.Equal(4, nodeScreenInfo.SelectNodes("lci/l[@t='Section']").Count);

			Host notHelp = new Host();
			XmlNode nodeNotHelp = Host.ScreenInfo();
			notHelp.Open("1").GetScreenData("", nodeNotHelp);
			Assert.Equal("NOTHELP", nodeNotHelp.SelectSingleNode("ii/@ttype").Value);
		}

		[Fact]
		public void GetTaskData_WritesTheRowsOfTheSearch_InlineOrWithTheWholeTab()
		{
			Host host = new Host();
			IILBO screen = host.Open("1", "FIN");
			host.Search();
			XmlNode nodeTab = Host.ScreenInfo();
			screen.GetTaskData("", Host.Task, nodeTab);
			Assert.Equal(screen.GetTabControl("").GetControlIDs(), Rendered(nodeTab));

			// With ICT_INLINE_TAB at "1", the first seven rendered controls are these hidden
			// controls and the grid. The grid carries one r element per search row with the code
			// in view "1", and lci is still written.
			screen.SetContextValue("ICT_INLINE_TAB", "1");
			XmlNode nodeInline = Host.ScreenInfo();
			screen.GetTaskData("", Host.Task, nodeInline);
			Assert.Equal(new[] { "hdnguid", "hdnorguntcd", "hdnsearchcriteria", "hdntextcontrol1", "hdntextcontrol2", "hdntimestamp", "mldepartmentdetails" },
				Rendered(nodeInline).Take(7));
			Assert.Equal(new[] { "FIN01", "FIN02", "FIN03" },
				nodeInline.SelectNodes("ci/c[@n='mldepartmentdetails']/r/v[@n='1']").Cast<XmlNode>().Select(v => v.InnerText));
			Assert.NotNull(nodeInline.SelectSingleNode("lci"));

			// An unknown tab throws and records an ILBO0018 message.
			Assert.Equal("orgstcredphp_orgstdphpothlpdphr.htm", screen.GetDisplayURL(""));
			Assert.Throws<Exception>(() => screen.GetDisplayURL("othertab"));
			Assert.Contains(host.Messages, m => m.StartsWith("ILBO0018"));
		}

		[Fact]
		public void UpdateScreenData_TakesTypedValuesTheChosenComboValueAndTheSelectedRows()
		{
			Host host = new Host();
			IILBO screen = host.Open("1");
			host.Search();
			// A text value is posted as a plain v, and a combo choice sits inside s as its
			// description. Grid rows with s="1" are selected, and row 6 has no s, so it is not
			// selected.
			screen.UpdateScreenData("", Host.ScreenInfo("<ci>"
				+ "<c n=\"cilbodepartmentdescription\"><v n=\"cilbodepartmentdescription\">Tre</v></c>"
				+ "<c n=\"cmbhremploymentunit\"><s><v n=\"cmbhremploymentunit\">North Plant</v></s></c>"
				+ "<c n=\"mldepartmentdetails\"><r n=\"2\" s=\"1\" /><r n=\"5\" s=\"1\" /><r n=\"6\" /></c></ci>"));

			Assert.Equal("Tre", Host.Value(screen, "cilbodepartmentdescription", "cilbodepartmentdescription"));
			Assert.Equal("102", Host.Value(screen, "cmbhremploymentunit", "hhremploymnt_hdnvw"));
			// Only rows 2 and 5 were selected, so two instances are exposed, and instance 2 holds
			// row 5's code.
			Assert.Equal(2, screen.GetDataItemInstances("336557", "hrdeptcode1"));
			Assert.Equal("FIN02", screen.GetDataItem("336557", "hrdeptcode1", 2));

			// The next search filters on the posted description "Tre", leaving only FIN02.
			host.Search();
			Assert.Equal(new[] { "FIN02" }, Host.Column(screen, "1"));
		}

		[Fact]
		public void SelectedRows_GoBackToTheLaunchingScreenThroughItsLinks()
		{
			Host host = new Host();
			IILBO screen = host.Open("1");
			host.Search();
			// Rows 3 and 7 of the unfiltered search come back as two instances under several link
			// IDs, while the OU link value stays at instance 1.
			screen.UpdateScreenData("", Host.ScreenInfo("<ci><c n=\"mldepartmentdetails\"><r n=\"3\" s=\"1\" /><r n=\"7\" s=\"1\" /></c></ci>"));

			Assert.Equal(2, screen.GetDataItemInstances("336338", "hrdeptcode1"));
			Assert.Equal("ADM01", screen.GetDataItem("336338", "hrdeptcode1", 1));
			Assert.Equal("MNT01", screen.GetDataItem("336338", "hrdeptcode1", 2));
			Assert.Equal("CC200", screen.GetDataItem("1338", "mlcostcentercode", 2));
			Assert.Equal("Front Office", screen.GetDataItem("336586", "hrdeptshdesc1", 1));
			Assert.Equal("1", screen.GetDataItem("336586", "hrouid", 1));

			Assert.Throws<Exception>(() => screen.GetDataItem("999999", "hrdeptcode1", 1));
			Assert.Contains(host.Messages, m => m.StartsWith("ILBO0005") && m.Contains("999999"));
		}
	}
}
