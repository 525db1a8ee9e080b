/*
 * Checks how the activity hands out screens and keeps context values. A screen object is reused
 * until it is disposed, and per-row screens are kept apart by row number. Unknown screen codes and
 * unset context names throw and leave a numbered message in the session. Each test builds its own
 * Host, so no session or screen carries over.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace orgstcredphp.Tests
{
	public class ActivityTests
	{
		[Fact]
		public void GetILBO_GivesTheSameScreenUntilDisposed_AndRejectsAnUnknownCode()
		{
			Host host = new Host();
			IILBO screen = host.Activity.GetILBO(Host.ILBO);
			Assert.Same(screen, host.Activity.GetILBO(Host.ILBO));
			host.Activity.DisposeILBO(Host.ILBO);
			Assert.NotSame(screen, host.Activity.GetILBO(Host.ILBO));

			// The failure both throws and is recorded. MessageObject formats a message as "number
			// (method): text", so the assertion checks the number at the start and the call text
			// after it.
			Assert.Throws<Exception>(() => host.Activity.GetILBO("nosuchilbo"));
			Assert.Contains(host.Messages, m => m.StartsWith("Act0001") && m.Contains("GetILBO( sILBOCode = \"nosuchilbo\")"));
		}

		[Fact]
		public void GetILBOEx_KeepsOneScreenForEachRow()
		{
			Host host = new Host();
			IILBO row3 = host.Activity.GetILBOEx(Host.ILBO, 3);
			IILBO row1 = host.Activity.GetILBOEx(Host.ILBO, 1);
			Assert.NotSame(row3, row1);
			Assert.Same(row3, host.Activity.GetILBOEx(Host.ILBO, 3));

			host.Activity.DisposeILBOEx(Host.ILBO, 3);
			Assert.NotSame(row3, host.Activity.GetILBOEx(Host.ILBO, 3));
			Assert.Same(row1, host.Activity.GetILBOEx(Host.ILBO, 1));

			IILBO newRow3 = host.Activity.GetILBOEx(Host.ILBO, 3);
			// Disposing row 0 drops the screens of both rows 1 and 3 here, so the next GetILBOEx
			// call for either row gives a new object.
			host.Activity.DisposeILBOEx(Host.ILBO, 0);
			Assert.NotSame(row1, host.Activity.GetILBOEx(Host.ILBO, 1));
			Assert.NotSame(newRow3, host.Activity.GetILBOEx(Host.ILBO, 3));
		}

		[Fact]
		public void ContextValues_AreSetOverwrittenAndRead_AndAnUnsetNameFails()
		{
			Host host = new Host();
			host.Activity.SetContextValue("ACT_OU", "1");
			host.Activity.SetContextValue("ACT_OU", "2");
			Assert.Equal("2", host.Activity.GetContextValue("ACT_OU"));

			Assert.Throws<Exception>(() => host.Activity.GetContextValue("ACT_NEVERSET"));
			Assert.Contains(host.Messages, m => m.StartsWith("Act0003") && m.Contains("ACT_NEVERSET"));
		}
	}
}
