// Stand-in for the screen runtime's controls: an edit keeps one value per view, a combo its options
// and its selection, a multiline its rows and which of them are selected. Each renders itself under
// the screen's "ci" element as <c n="id" t="type"> and reads the same shape back from a post.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Ramco.VW.RT.Web.Core;

namespace Ramco.VW.RT.Web.Controls
{
	public enum ControlType { DisplayOnly, Edit, Combo, Multiline }

	[Serializable]
	public abstract class Control : IControl
	{
		private readonly List<string> m_views = new List<string>();
		private string m_sID;
		private ControlType m_type;

		public void SetIdentity(string sID, ControlType type)
		{
			m_sID = sID;
			m_type = type;
		}

		public void AddView(string sViewName, bool bVisible, string sDataType, string sFormat, string sDefault)
		{
			m_views.Add(sViewName);
		}

		public abstract string GetControlValue(string sViewName);
		public abstract void SetControlValue(string sViewName, string sValue);
		public abstract void SetControlValue(string sViewName, string sValue, long nInstance);
		public abstract void ClearAll();
		public abstract void UpdateFromXML(XmlElement eltControl);
		protected abstract void RenderContent(RenderType renderType, XmlElement eltControl);

		public void RenderAsXML(RenderType renderType, XmlElement eltControlInfo)
		{
			XmlElement eltControl = AppendElement(eltControlInfo, "c");
			eltControl.SetAttribute("n", m_sID);
			eltControl.SetAttribute("t", m_type.ToString());
			RenderContent(renderType, eltControl);
		}

		// Appends to elt one value for each view of the control.
		protected void AppendValues(XmlElement elt, Dictionary<string, string> values)
		{
			foreach (string sView in m_views)
			{
				XmlElement eltValue = AppendElement(elt, "v");
				eltValue.SetAttribute("n", sView);
				eltValue.InnerText = Value(values, sView);
			}
		}

		protected static XmlElement AppendElement(XmlElement eltParent, string sName)
		{
			return (XmlElement)eltParent.AppendChild(eltParent.OwnerDocument.CreateElement(sName));
		}

		protected static string Value(Dictionary<string, string> values, string sViewName)
		{
			string sValue;
			return values.TryGetValue(sViewName, out sValue) ? sValue : string.Empty;
		}

		// Fills the row, option or entry at nInstance (from 1), adding entries up to it where needed.
		protected static Dictionary<string, string> Instance(List<Dictionary<string, string>> instances, long nInstance)
		{
			while (instances.Count < nInstance)
				instances.Add(new Dictionary<string, string>());
			return instances[(int)nInstance - 1];
		}

		// Sets the values that elt holds, one <v n="view"> each.
		protected void SetValues(XmlElement elt)
		{
			foreach (XmlElement eltValue in elt.SelectNodes("v"))
				SetControlValue(eltValue.GetAttribute("n"), eltValue.InnerText);
		}
	}

	[Serializable]
	public class Edit : Control
	{
		private readonly Dictionary<string, string> m_values = new Dictionary<string, string>();

		public override string GetControlValue(string sViewName)
		{
			return Value(m_values, sViewName);
		}

		public override void SetControlValue(string sViewName, string sValue)
		{
			m_values[sViewName] = sValue;
		}

		public override void SetControlValue(string sViewName, string sValue, long nInstance)
		{
			SetControlValue(sViewName, sValue);
		}

		public long GetNumInstances()
		{
			return 1;
		}

		public override void ClearAll()
		{
			m_values.Clear();
		}

		protected override void RenderContent(RenderType renderType, XmlElement eltControl)
		{
			AppendValues(eltControl, m_values);
		}

		public override void UpdateFromXML(XmlElement eltControl)
		{
			SetValues(eltControl);
		}
	}

	[Serializable]
	public class Combo : Control
	{
		private readonly Dictionary<string, string> m_selected = new Dictionary<string, string>();
		private readonly List<Dictionary<string, string>> m_options = new List<Dictionary<string, string>>();

		public override string GetControlValue(string sViewName)
		{
			return Value(m_selected, sViewName);
		}

		// Selects the value; where an option holds it in that view, that option's other views follow.
		public override void SetControlValue(string sViewName, string sValue)
		{
			m_selected[sViewName] = sValue;
			Dictionary<string, string> option = m_options.FirstOrDefault(o => Value(o, sViewName) == sValue);
			if (option != null)
			{
				foreach (KeyValuePair<string, string> view in option)
					m_selected[view.Key] = view.Value;
			}
		}

		public override void SetControlValue(string sViewName, string sValue, long nInstance)
		{
			Instance(m_options, nInstance)[sViewName] = sValue;
		}

		public long GetNumInstances()
		{
			return 1;
		}

		public override void ClearAll()
		{
			m_selected.Clear();
			m_options.Clear();
		}

		protected override void RenderContent(RenderType renderType, XmlElement eltControl)
		{
			AppendValues(AppendElement(eltControl, "s"), m_selected);
			foreach (Dictionary<string, string> option in m_options)
				AppendValues(AppendElement(eltControl, "o"), option);
		}

		public override void UpdateFromXML(XmlElement eltControl)
		{
			XmlElement eltSelected = eltControl.SelectSingleNode("s") as XmlElement;
			if (eltSelected != null)
				SetValues(eltSelected);
		}
	}

	[Serializable]
	public class Multiline : Control
	{
		private readonly List<Dictionary<string, string>> m_rows = new List<Dictionary<string, string>>();
		private readonly SortedSet<long> m_selectedRows = new SortedSet<long>();
		private readonly Dictionary<string, string> m_columnProperties = new Dictionary<string, string>();
		private long m_nPageRowCount;
		private long m_nVisibleRowCount;

		public void SetPageRowCount(long nRows)
		{
			m_nPageRowCount = nRows;
		}

		public void SetVisibleRowCount(long nRows)
		{
			m_nVisibleRowCount = nRows;
		}

		public void SetColumnProperties(string sViewName, string sProperties, string sExtra)
		{
			m_columnProperties[sViewName] = sProperties;
		}

		// Row 0, or a row that is not there, has only empty values.
		public string GetControlValue(string sViewName, long nRow)
		{
			return nRow >= 1 && nRow <= m_rows.Count ? Value(m_rows[(int)nRow - 1], sViewName) : string.Empty;
		}

		public override string GetControlValue(string sViewName)
		{
			return GetControlValue(sViewName, 1);
		}

		public override void SetControlValue(string sViewName, string sValue)
		{
			SetControlValue(sViewName, sValue, 1);
		}

		public override void SetControlValue(string sViewName, string sValue, long nRow)
		{
			Instance(m_rows, nRow)[sViewName] = sValue;
		}

		// A row's hidden value, such as its modeflag, kept beside the row's views.
		public void SetPagedControlValue(string sName, string sValue, long nRow)
		{
			SetControlValue(sName, sValue, nRow);
		}

		public long GetNumSelectedRows()
		{
			return m_selectedRows.Count;
		}

		// The row number of the n-th selected row (n from 1), or 0 where fewer rows are selected.
		public long GetNthSelectedRow(long nSelected)
		{
			return m_selectedRows.Skip((int)nSelected - 1).FirstOrDefault();
		}

		public override void ClearAll()
		{
			m_rows.Clear();
			m_selectedRows.Clear();
		}

		protected override void RenderContent(RenderType renderType, XmlElement eltControl)
		{
			if (renderType == RenderType.All)
			{
				eltControl.SetAttribute("prc", m_nPageRowCount.ToString());
				eltControl.SetAttribute("vrc", m_nVisibleRowCount.ToString());
				foreach (KeyValuePair<string, string> column in m_columnProperties)
				{
					XmlElement eltColumn = AppendElement(eltControl, "cp");
					eltColumn.SetAttribute("n", column.Key);
					eltColumn.SetAttribute("p", column.Value);
				}
			}
			for (int nRow = 1; nRow <= m_rows.Count; nRow++)
			{
				XmlElement eltRow = AppendElement(eltControl, "r");
				AppendValues(eltRow, m_rows[nRow - 1]);
				eltRow.SetAttribute("n", nRow.ToString());
				if (m_selectedRows.Contains(nRow))
					eltRow.SetAttribute("s", "1");
			}
		}

		// The posted rows give their values; the rows posted with s="1" become the selection.
		public override void UpdateFromXML(XmlElement eltControl)
		{
			m_selectedRows.Clear();
			foreach (XmlElement eltRow in eltControl.SelectNodes("r"))
			{
				long nRow = long.Parse(eltRow.GetAttribute("n"));
				foreach (XmlElement eltValue in eltRow.SelectNodes("v"))
					SetControlValue(eltValue.GetAttribute("n"), eltValue.InnerText, nRow);
				if (eltRow.GetAttribute("s") == "1")
					m_selectedRows.Add(nRow);
			}
		}
	}
}
