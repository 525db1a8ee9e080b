/*
 * Checks the screen's service steps. Opening fills the combo lists, the date format and
 * link-driven values. The search task fills the department grid through code, description, type
 * and unit filters, and an OU that the data lacks makes the steps fail with a message. Most tests
 * repeat the run through the Begin/End pairs and compare with the synchronous results.
 * VWAsyncResult always reports completion, so each End call returns at once.
 */
using System;
using System.Linq;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace orgstcredphp.Tests
{
	public class ServiceTests
	{
		[Fact]
		public void Opening_FillsTheOUsListsDateFormatAndLinkValues_SyncAndAsync()
		{
			Host host = new Host();
			IILBO screen = host.Open("2", "HR");
			Assert.Equal(new[] { "Engineering=ENG", "Human Resources=HRM" }, Host.Options(screen, "cmbhrdepttype"));
			Assert.Equal(new[] { "Regional Office=201", "Service Centre=202" }, Host.Options(screen, "cmbhremploymentunit"));
			Assert.Equal("mm/dd/yyyy", Host.Value(screen, "cilbodateformat", "cilbodateformat"));
			Assert.Equal("2", Host.Value(screen, "hdnorguntcd", "hdnorguntcd"));
			Assert.Equal("HR", Host.Value(screen, "cilbodepartmentcode", "cilbodepartmentcode"));
			// Open("2") left csou as "9" plus the OU, hence "92".
			Assert.Equal("92", screen.GetContextValue("ICT_LAUNCHINGOU"));

			Host asyncHost = new Host();
			// This host links only the OU, without csou or a code prefix, yet its unit options and
			// date format match those of the synchronous screen.
			asyncHost.Link("hrouid", "2");
			IILBO asyncScreen = asyncHost.Screen;
			Assert.True(asyncScreen.PreProcess1());
			Assert.True(asyncScreen.EndPreProcess2(asyncScreen.BeginPreProcess2(null, new VWMsgRequest())));
			Assert.True(asyncScreen.EndPreProcess3(asyncScreen.BeginPreProcess3(null, new VWMsgRequest())));
			Assert.Equal(Host.Options(screen, "cmbhremploymentunit"), Host.Options(asyncScreen, "cmbhremploymentunit"));
			Assert.Equal("mm/dd/yyyy", Host.Value(asyncScreen, "cilbodateformat", "cilbodateformat"));
		}

		[Fact]
		public void Search_FillsTheGridWithTheMatchingDepartmentsByCode_SyncAndAsync()
		{
			Host host = new Host();
			// The lowercase prefix "fin" still finds FIN01 to FIN03, so the code filter ignores
			// case here.
			IILBO screen = host.Open("1", "fin");
			host.Search();
			Assert.Equal(new[] { "FIN01", "FIN02", "FIN03" }, Host.Column(screen, "1"));
			// Each listed view is checked on the second row, FIN02.
			Assert.Equal(new[] { "Treasury", "Treasury and Cash Management", "CC120", "Planning and Budgeting", "North Plant", "Finance", "FIN" },
				new[] { "2", "3", "4", "5", "8", "9", "10" }.Select(sView => Host.Column(screen, sView)[1]));
			Assert.Equal("TRANS", host.SessionValue("SCT_LASTTASK_TYPE"));
			// A completed search records task type TRANS and page status "1" in the session
			// context.
			Assert.Equal("1", host.SessionValue("SCT_SETPAGE_STATUS"));

			Host asyncHost = new Host();
			IILBO asyncScreen = asyncHost.Open("1", "fin");
			VWMsgRequest request = new VWMsgRequest { TaskName = Host.Task, Control = Host.Task, EventName = Host.Task };
			Assert.True(asyncScreen.EndPerformTask(asyncScreen.BeginPerformTask(null, request)));
			Assert.Equal(Host.Column(screen, "1"), Host.Column(asyncScreen, "1"));
			Assert.Equal(Host.Column(screen, "8"), Host.Column(asyncScreen, "8"));
		}

		[Fact]
		public void Search_AppliesTheDescriptionTypeAndUnitFilters_AndEmptiesTheGridOnNoMatch()
		{
			Host host = new Host();
			IILBO screen = host.Open("1");
			screen.SetDataItem("336338", "hrdeptshdesc", 1, "f");
			host.Search();
			Assert.Equal(new[] { "ADM01", "FIN01", "FIN03" }, Host.Column(screen, "1"));

			// An empty value clears the description filter, and filtering by type "Finance" and
			// unit code 101 then gives a set that includes the ACC codes.
			screen.SetDataItem("336338", "hrdeptshdesc", 1, "");
			screen.SetDataItem("336338", "hrdepttype", 1, "Finance");
			screen.SetDataItem("336338", "hremploymnt_hdnvw", 1, "101");
			host.Search();
			Assert.Equal(new[] { "ACC01", "ACC02", "FIN01" }, Host.Column(screen, "1"));

			screen.SetDataItem("336338", "hrdeptcode", 1, "ZZ");
			host.Search();
			// A prefix that matches nothing leaves the grid empty rather than keeping the earlier
			// rows.
			Assert.Empty(Host.Column(screen, "1"));
		}

		[Fact]
		public void AnOUThatTheDataLacks_FailsTheStepWithAMessage()
		{
			Host host = new Host();
			host.Link("hrouid", "99");
			IILBO screen = host.Screen;
			Assert.True(screen.PreProcess1());
			// OU 99 passes the first preprocess step but fails the second with a message from
			// egsmaineesrinit, and the third step and the search then fail too.
			Assert.False(screen.PreProcess2());
			Assert.Contains(host.Messages, m => m.Contains("egsmaineesrinit") && m.Contains("\"99\" is not defined"));
			Assert.False(screen.EndPreProcess3(screen.BeginPreProcess3(null, new VWMsgRequest())));
			string sTargetURL;
			Assert.False(screen.PerformTask(Host.Task, Host.Task, string.Empty, out sTargetURL));
			// A failed search still sets SCT_LASTTASK_TYPE to TRANS but leaves SCT_SETPAGE_STATUS
			// unset.
			Assert.Equal("TRANS", host.SessionValue("SCT_LASTTASK_TYPE"));
			Assert.Null(host.SessionValue("SCT_SETPAGE_STATUS"));
		}
	}
}
