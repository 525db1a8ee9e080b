// Stand-in for the screen runtime's layout controls: a tab lists the ids of its controls and layout
// controls; a button or a section has only its identity.
using System;
using System.Collections.Generic;
using Ramco.VW.RT.Web.Core;

namespace Ramco.VW.RT.Web.Core.Controls.LayoutControls
{
	[Serializable]
	public abstract class LayoutControl : ILayoutControl
	{
		public string ID { get; private set; }

		public void SetIdentity(string sID)
		{
			ID = sID;
		}

		// A button or a section holds no values.
		public void Clear()
		{
		}
	}

	[Serializable]
	public class Button : LayoutControl
	{
	}

	[Serializable]
	public class Section : LayoutControl
	{
	}

	[Serializable]
	public class Tab : ITabControl
	{
		private readonly List<string> m_controls = new List<string>();
		private readonly List<string> m_layoutControls = new List<string>();

		public string ID { get; private set; }

		public void SetIdentity(string sID)
		{
			ID = sID;
		}

		public void AddControl(string sControlID)
		{
			m_controls.Add(sControlID);
		}

		public void AddLayoutControl(string sLayoutControlID)
		{
			m_layoutControls.Add(sLayoutControlID);
		}

		// The screen adds its controls again after a reset; its layout controls stay.
		public void Clear()
		{
			m_controls.Clear();
		}

		public IEnumerable<string> GetControlIDs()
		{
			return m_controls;
		}

		public IEnumerable<string> GetLayoutControlIDs()
		{
			return m_layoutControls;
		}
	}
}
