/*
 * Checks one screen's controls and context values without running a service. Link values set
 * through SetDataItem show up in controls, and unknown controls throw with a numbered message. The
 * tab lists its controls and layout controls, and ResetControls clears values but keeps the same
 * control set. Some context values are held in hidden controls.
 */
using System;
using System.Linq;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Core.Controls.LayoutControls;
using Xunit;

namespace orgstcredphp.Tests
{
	public class ScreenTests
	{
		[Fact]
		public void Controls_HoldLinkValues_StandOnTheTab_AndResetToEmpty()
		{
			Host host = new Host();
			IILBO screen = host.Screen;
			screen.SetDataItem("336338", "hrdeptcode", 1, "FIN");
			Assert.Equal("FIN", Host.Value(screen, "cilbodepartmentcode", "cilbodepartmentcode"));

			Assert.Throws<Exception>(() => screen.GetControl("nosuchcontrol"));
			Assert.Contains(host.Messages, m => m.StartsWith("ILBO0004") && m.Contains("nosuchcontrol"));

			// An empty tab name and "mainpage" give the same tab object.
			ITabControl tab = screen.GetTabControl("");
			Assert.Same(tab, screen.GetTabControl("mainpage"));
			Assert.IsType<Button>(screen.GetLayoutControl("orgsthdphpttrn1"));
			string[] controls = tab.GetControlIDs().ToArray();
			Assert.Equal(16, controls.Length);

			screen.ResetControls();
			Assert.Equal("", Host.Value(screen, "cilbodepartmentcode", "cilbodepartmentcode"));
			Assert.Equal(controls, tab.GetControlIDs());
			Assert.Equal(5, tab.GetLayoutControlIDs().Count());
		}

		[Fact]
		public void ContextValues_OfTheLaunchingScreenLiveInHiddenControls()
		{
			Host host = new Host();
			IILBO screen = host.Screen;
			// The csou link value comes back as ICT_LAUNCHINGOU, and ICT_PARENTOU is read from the
			// rvwrt_cctxt_ou control, so these context names and controls share one value.
			screen.SetDataItem("336586", "csou", 1, "7");
			Assert.Equal("7", screen.GetContextValue("ICT_LAUNCHINGOU"));
			screen.SetContextValue("ICT_PARENTOU", "3");
			screen.SetContextValue("ICT_PARENTCOMPONENT", "HRMSPARENT");
			Assert.Equal("3", Host.Value(screen, "rvwrt_cctxt_ou", "rvwrt_cctxt_ou"));
			Assert.Equal("HRMSPARENT", screen.GetContextValue("ICT_PARENTCOMPONENT"));

			screen.SetContextValue("ICT_ACTIVE_TAB", "mainpage");
			Assert.Equal("mainpage", screen.GetContextValue("ICT_ACTIVE_TAB"));
			Assert.Equal("orgstdphpothlpdphr", screen.GetContextValue("ICT_ILBOCODE"));
			Assert.Equal("Help on Department", screen.GetContextValue("ICT_ACTIVITYDESCRIPTION"));
			// A context name that was never set gives null here, while the activity's
			// GetContextValue throws.
			Assert.Null(screen.GetContextValue("ICT_NEVERSET"));
		}
	}
}
