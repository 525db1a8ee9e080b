// Replacement of the application server's three business services that the department help screen
// calls, run on a data file: hrdata.xml in the program's folder, where the build puts it, or the
// file that the environment variable DEPARTMENT_DATA names. Input is one value a data item;
// output is a list of rows a segment.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace Ramco.VW.RT.Web.Core
{
	public static class ApplicationServer
	{
		public const string DataFileVariable = "DEPARTMENT_DATA";

		public static Dictionary<string, List<Dictionary<string, string>>> Execute(string sService, Dictionary<string, string> input)
		{
			XmlElement ou = FindOrganizationUnit(input["hrouid"]);
			Dictionary<string, List<Dictionary<string, string>>> output = new Dictionary<string, List<Dictionary<string, string>>>();
			switch (sService)
			{
				case "egsmaineesrinit":
					output["hrdeptcbseg"] = Elements(ou, "departmenttype").Select(type => Row(
						"hrdepttype", type.GetAttribute("description"),
						"hrdepttype_hdr_hdnvw", type.GetAttribute("code"))).ToList();
					output["hremplcbseg"] = Elements(ou, "employmentunit").Select(unit => Row(
						"hremploymentunit", unit.GetAttribute("description"),
						"hremploymnt_hdnvw", unit.GetAttribute("id"))).ToList();
					break;
				case "hroshde_svfet":
					Dictionary<string, string> header = new Dictionary<string, string>(input);
					header["hrdateformat"] = ou.GetAttribute("dateformat");
					output["hseg"] = new List<Dictionary<string, string>> { header };
					break;
				case "hroshde_svsave":
					output["hseg"] = new List<Dictionary<string, string>> { input };
					output["mseg"] = Search(ou, input);
					break;
				default:
					throw new Exception("Unknown service " + sService);
			}
			return output;
		}

		// The departments whose code and short description start with the given prefixes (case
		// ignored), and whose type and employment unit are the given ones where given; by code.
		private static List<Dictionary<string, string>> Search(XmlElement ou, Dictionary<string, string> input)
		{
			return Elements(ou, "department")
				.Where(department => department.GetAttribute("code").StartsWith(input["hrdeptcode"], StringComparison.OrdinalIgnoreCase)
					&& department.GetAttribute("shortdesc").StartsWith(input["hrdeptshdesc"], StringComparison.OrdinalIgnoreCase)
					&& (input["hrdepttype_hdr_hdnvw"] == string.Empty || department.GetAttribute("type") == input["hrdepttype_hdr_hdnvw"])
					&& (input["hremploymnt_hdnvw"] == string.Empty || department.GetAttribute("unit") == input["hremploymnt_hdnvw"]))
				.OrderBy(department => department.GetAttribute("code"), StringComparer.Ordinal)
				.Select(department => Row(
					"hrdeptcode1", department.GetAttribute("code"),
					"hrdeptshdesc1", department.GetAttribute("shortdesc"),
					"hrdeptlgdesc1", department.GetAttribute("longdesc"),
					"hrcostcentercd2", department.GetAttribute("costcentercode"),
					"hrcostcenterdescription2", department.GetAttribute("costcenterdesc"),
					"hremploymentunit1", Find(ou, "employmentunit", "id", department.GetAttribute("unit")).GetAttribute("description"),
					"hrdept_type", Find(ou, "departmenttype", "code", department.GetAttribute("type")).GetAttribute("description"),
					"mldept_type_hdn", department.GetAttribute("type")))
				.ToList();
		}

		private static XmlElement FindOrganizationUnit(string sOUID)
		{
			XmlDocument data = new XmlDocument();
			string sPath = Environment.GetEnvironmentVariable(DataFileVariable);
			data.Load(string.IsNullOrEmpty(sPath) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hrdata.xml") : sPath);
			XmlElement ou = Find(data.DocumentElement, "ou", "id", sOUID);
			if (ou == null)
				throw new Exception("Organization unit \"" + sOUID + "\" is not defined");
			return ou;
		}

		private static IEnumerable<XmlElement> Elements(XmlElement parent, string sName)
		{
			return parent.ChildNodes.OfType<XmlElement>().Where(elt => elt.Name == sName);
		}

		private static XmlElement Find(XmlElement parent, string sName, string sKey, string sValue)
		{
			return Elements(parent, sName).FirstOrDefault(elt => elt.GetAttribute(sKey) == sValue);
		}

		private static Dictionary<string, string> Row(params string[] namesAndValues)
		{
			Dictionary<string, string> row = new Dictionary<string, string>();
			for (int i = 0; i < namesAndValues.Length; i += 2)
				row[namesAndValues[i]] = namesAndValues[i + 1];
			return row;
		}
	}
}
