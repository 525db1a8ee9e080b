// Stand-in for the runtime utility that gives a screen's data-driven task details.
using System;

namespace Plf.Ui.Ramco.Utility
{
	[Serializable]
	public class DataDrivenTask
	{
		// No data-driven task is defined for any screen.
		public string GetDDTDetails(string sType, string sComponent, string sActivity, string sILBO)
		{
			return string.Empty;
		}
	}
}
