using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.XPath;
using Plf.Ui.Ramco.Utility;

using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Core.Controls.LayoutControls;
using Ramco.VW.RT.State;
using Ramco.VW.RT.AsyncResult;

namespace orgstcredphp
{
	#region Task orgstdphpothlpdphr

	[Serializable]
	internal sealed class DepartmentHelpScreen : CILBO
	{
		#region Interface Controls

		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_component = new Ramco.VW.RT.Web.Controls.Edit();
		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_cctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
		private Ramco.VW.RT.Web.Controls.Edit m_conrvwrt_lctxt_ou = new Ramco.VW.RT.Web.Controls.Edit();
		private Ramco.VW.RT.Web.Controls.Edit m_concilbodateformat = new Ramco.VW.RT.Web.Controls.Edit();
		private Ramco.VW.RT.Web.Controls.Edit m_concilbodepartmentcode = new Ramco.VW.RT.Web.Controls.Edit();
		private Ramco.VW.RT.Web.Controls.Edit m_concilbodepartmentdescription = new Ramco.VW.RT.Web.Controls.Edit();
		private Ramco.VW.RT.Web.Controls.Combo m_concmbhrdepttype = new Ramco.VW.RT.Web.Controls.Combo();
		private Ramco.VW.RT.Web.Controls.Combo m_concmbhremploymentunit = new Ramco.VW.RT.Web.Controls.Combo();
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnactivityam = new Ramco.VW.RT.Web.Controls.Edit();
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnefffrom = new Ramco.VW.RT.Web.Controls.Edit();
		private Ramco.VW.RT.Web.Controls.Edit m_conhdneffto = new Ramco.VW.RT.Web.Controls.Edit();
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnempinou = new Ramco.VW.RT.Web.Controls.Edit();
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnguid = new Ramco.VW.RT.Web.Controls.Edit();
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnorguntcd = new Ramco.VW.RT.Web.Controls.Edit();
		private Ramco.VW.RT.Web.Controls.Edit m_conhdnsearchcriteria = new Ramco.VW.RT.Web.Controls.Edit();
		private Ramco.VW.RT.Web.Controls.Edit m_conhdntextcontrol1 = new Ramco.VW.RT.Web.Controls.Edit();
		private Ramco.VW.RT.Web.Controls.Edit m_conhdntextcontrol2 = new Ramco.VW.RT.Web.Controls.Edit();
		private Ramco.VW.RT.Web.Controls.Edit m_conhdntimestamp = new Ramco.VW.RT.Web.Controls.Edit();
		private Ramco.VW.RT.Web.Controls.Multiline m_conmldepartmentdetails = new Ramco.VW.RT.Web.Controls.Multiline();

		#endregion

		#region Interface Layout Control
			private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button _orgsthdphpttrn1= new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Button();
			private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _egs_mainee_mainee_sec1= new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _egs_mainee_mainee_sec2= new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _egs_mainee_mainee_sec3= new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
			private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section _egs_mainee_mainee_sec4= new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Section();
		#endregion

		#region Interface Tab Controls
		private Ramco.VW.RT.Web.Core.Controls.LayoutControls.Tab _mainpage = new Ramco.VW.RT.Web.Core.Controls.LayoutControls.Tab();
		#endregion

		private System.Collections.Generic.Dictionary<string, Object> htContextItems = new System.Collections.Generic.Dictionary<string, Object>();
		private DataDrivenTask oDDTask = new DataDrivenTask();
		#region Constructor
		public DepartmentHelpScreen()
		{
			#region Constructor Entries during Preprocess
			IsPreProcess1 = true;
			IsPreProcess2 = true;
			IsPreProcess3 = true;
			#endregion

            try
            {
	            #region Context Data
					SetContextValue("ICT_COMPONENTNAME","HRMSORGST");
					SetContextValue("ICT_COMPONENTDESCRIPTION","Organization Structure");
					SetContextValue("ICT_ACTIVITYNAME","orgstcredphp");
					SetContextValue("ICT_ACTIVITYDESCRIPTION","Help on Department");
					SetContextValue("ICT_ILBOCODE","orgstdphpothlpdphr");
					SetContextValue("ICT_ILBODESCRIPTION","Help on Department");
				#endregion
                LoadILBODefinition("HRMSORGST", "orgstcredphp", "orgstdphpothlpdphr");
				InitializeTabControls();
				InitializeLayoutControls();
				AddViewInfo();
				InitializeControls();
            }
            catch (Exception e)
            {
				throw new Exception(e.Message, e);
            }
		}
		#endregion

		#region Initialize Controls
		private void InitializeControls()
		{
			try
			{
				#region ILBO Interface controls
				m_concilbodateformat.SetIdentity("cilbodateformat",Ramco.VW.RT.Web.Controls.ControlType.DisplayOnly);
				_mainpage.AddControl("cilbodateformat");
				m_concilbodepartmentcode.SetIdentity("cilbodepartmentcode",Ramco.VW.RT.Web.Controls.ControlType.Edit);
				_mainpage.AddControl("cilbodepartmentcode");
				m_concilbodepartmentdescription.SetIdentity("cilbodepartmentdescription",Ramco.VW.RT.Web.Controls.ControlType.Edit);
				_mainpage.AddControl("cilbodepartmentdescription");
				m_concmbhrdepttype.SetIdentity("cmbhrdepttype",Ramco.VW.RT.Web.Controls.ControlType.Combo);
				_mainpage.AddControl("cmbhrdepttype");
				m_concmbhremploymentunit.SetIdentity("cmbhremploymentunit",Ramco.VW.RT.Web.Controls.ControlType.Combo);
				_mainpage.AddControl("cmbhremploymentunit");
				m_conhdnactivityam.SetIdentity("hdnactivityam",Ramco.VW.RT.Web.Controls.ControlType.Edit);
				_mainpage.AddControl("hdnactivityam");
				m_conhdnefffrom.SetIdentity("hdnefffrom",Ramco.VW.RT.Web.Controls.ControlType.Edit);
				_mainpage.AddControl("hdnefffrom");
				m_conhdneffto.SetIdentity("hdneffto",Ramco.VW.RT.Web.Controls.ControlType.Edit);
				_mainpage.AddControl("hdneffto");
				m_conhdnempinou.SetIdentity("hdnempinou",Ramco.VW.RT.Web.Controls.ControlType.Edit);
				_mainpage.AddControl("hdnempinou");
				m_conhdnguid.SetIdentity("hdnguid",Ramco.VW.RT.Web.Controls.ControlType.Edit);
				_mainpage.AddControl("hdnguid");
				m_conhdnorguntcd.SetIdentity("hdnorguntcd",Ramco.VW.RT.Web.Controls.ControlType.Edit);
				_mainpage.AddControl("hdnorguntcd");
				m_conhdnsearchcriteria.SetIdentity("hdnsearchcriteria",Ramco.VW.RT.Web.Controls.ControlType.Edit);
				_mainpage.AddControl("hdnsearchcriteria");
				m_conhdntextcontrol1.SetIdentity("hdntextcontrol1",Ramco.VW.RT.Web.Controls.ControlType.Edit);
				_mainpage.AddControl("hdntextcontrol1");
				m_conhdntextcontrol2.SetIdentity("hdntextcontrol2",Ramco.VW.RT.Web.Controls.ControlType.Edit);
				_mainpage.AddControl("hdntextcontrol2");
				m_conhdntimestamp.SetIdentity("hdntimestamp",Ramco.VW.RT.Web.Controls.ControlType.Edit);
				_mainpage.AddControl("hdntimestamp");
				m_conmldepartmentdetails.SetIdentity("mldepartmentdetails",Ramco.VW.RT.Web.Controls.ControlType.Multiline);
				_mainpage.AddControl("mldepartmentdetails");
                #endregion

                #region EDKEI Interface controls
                if (iEDKEIExists)
				{
					base.InitializeControls();
				}
				#endregion
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : InitializeControls()", "ILBO0001", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		public override void ResetControls()
		{
			try
			{
				#region ILBO Interface controls
				m_concilbodateformat.ClearAll();
				m_concilbodepartmentcode.ClearAll();
				m_concilbodepartmentdescription.ClearAll();
				m_concmbhrdepttype.ClearAll();
				m_concmbhremploymentunit.ClearAll();
				m_conhdnactivityam.ClearAll();
				m_conhdnefffrom.ClearAll();
				m_conhdneffto.ClearAll();
				m_conhdnempinou.ClearAll();
				m_conhdnguid.ClearAll();
				m_conhdnorguntcd.ClearAll();
				m_conhdnsearchcriteria.ClearAll();
				m_conhdntextcontrol1.ClearAll();
				m_conhdntextcontrol2.ClearAll();
				m_conhdntimestamp.ClearAll();
				m_conmldepartmentdetails.ClearAll();

				ResetLayoutControls();
				ResetTabControls();
				#endregion

				#region EDKEI Interface controls
				if (iEDKEIExists)
				{
					base.ResetControls();
				}
				#endregion

				InitializeControls();
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : ResetControls()", "ILBO0002", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion

		#region Initialize View Information
		private void AddViewInfo()
		{
			try
			{
				ISessionManager sm = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
                IContext sessionContext = sm.GetContextObject();

				#region ILBO Interface control view information
				m_concilbodateformat.AddView("cilbodateformat",true, "char", string.Empty, string.Empty);
				m_concilbodepartmentcode.AddView("cilbodepartmentcode",true, "char", string.Empty, string.Empty);
				m_concilbodepartmentdescription.AddView("cilbodepartmentdescription",true, "char", string.Empty, string.Empty);
				m_concmbhrdepttype.AddView("cmbhrdepttype",true, "char", string.Empty, string.Empty);
				m_concmbhrdepttype.AddView("hhrdepttype_hdr_hdnvw",false, "char", string.Empty, string.Empty);
				m_concmbhremploymentunit.AddView("cmbhremploymentunit",true, "char", string.Empty, string.Empty);
				m_concmbhremploymentunit.AddView("hhremploymnt_hdnvw",false, "integer", string.Empty, string.Empty);
				m_conhdnactivityam.AddView("hdnactivityam",true, "char", string.Empty, string.Empty);
				m_conhdnefffrom.AddView("hdnefffrom",true, "date", string.Empty, string.Empty);
				m_conhdneffto.AddView("hdneffto",true, "date", string.Empty, string.Empty);
				m_conhdnempinou.AddView("hdnempinou",true, "integer", string.Empty, string.Empty);
				m_conhdnguid.AddView("hdnguid",true, "char", string.Empty, string.Empty);
				m_conhdnorguntcd.AddView("hdnorguntcd",true, "integer", string.Empty, string.Empty);
				m_conhdnsearchcriteria.AddView("hdnsearchcriteria",true, "char", string.Empty, string.Empty);
				m_conhdntextcontrol1.AddView("hdntextcontrol1",true, "char", string.Empty, string.Empty);
				m_conhdntextcontrol2.AddView("hdntextcontrol2",true, "char", string.Empty, string.Empty);
				m_conhdntimestamp.AddView("hdntimestamp",true, "integer", string.Empty, string.Empty);


				m_conmldepartmentdetails.AddView("1",true, "char", string.Empty, string.Empty);
                m_conmldepartmentdetails.SetPageRowCount(60);
                m_conmldepartmentdetails.SetVisibleRowCount(20);
				m_conmldepartmentdetails.SetColumnProperties("1","displayonly",string.Empty);
				m_conmldepartmentdetails.AddView("10",true, "char", string.Empty, string.Empty);
				m_conmldepartmentdetails.SetColumnProperties("10","displayonly",string.Empty);
				m_conmldepartmentdetails.AddView("2",true, "char", string.Empty, string.Empty);
				m_conmldepartmentdetails.SetColumnProperties("2","displayonly",string.Empty);
				m_conmldepartmentdetails.AddView("3",true, "char", string.Empty, string.Empty);
				m_conmldepartmentdetails.SetColumnProperties("3","displayonly",string.Empty);
				m_conmldepartmentdetails.AddView("4",true, "char", string.Empty, string.Empty);
				m_conmldepartmentdetails.SetColumnProperties("4","displayonly",string.Empty);
				m_conmldepartmentdetails.AddView("5",true, "char", string.Empty, string.Empty);
				m_conmldepartmentdetails.SetColumnProperties("5","displayonly",string.Empty);
				m_conmldepartmentdetails.AddView("7",false, "char", string.Empty, string.Empty);
				m_conmldepartmentdetails.SetColumnProperties("7",string.Empty,string.Empty);
				m_conmldepartmentdetails.AddView("8",true, "char", string.Empty, string.Empty);
				m_conmldepartmentdetails.SetColumnProperties("8","displayonly",string.Empty);
				m_conmldepartmentdetails.AddView("9",true, "char", string.Empty, string.Empty);
				m_conmldepartmentdetails.SetColumnProperties("9","displayonly",string.Empty);

				#endregion

				#region Context View
			
				m_conrvwrt_lctxt_ou.AddView("rvwrt_lctxt_ou",false, "char", string.Empty, string.Empty);
				m_conrvwrt_cctxt_ou.AddView("rvwrt_cctxt_ou",false, "char", string.Empty, string.Empty);
				m_conrvwrt_cctxt_component.AddView("rvwrt_cctxt_component",false, "char", string.Empty, string.Empty);
                #endregion

                #region EDKEI custom control views
                if (iEDKEIExists)
				{
					base.AddViewInfo();
				}
				#endregion
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : AddViewInfo()", "ILBO0003", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion

		#region Get Control Object
		public override IControl GetControlX(string sControlID)
		{
			try
			{
				switch(sControlID.ToLower())
				{
					case "cilbodateformat":
						return m_concilbodateformat;
					case "cilbodepartmentcode":
						return m_concilbodepartmentcode;
					case "cilbodepartmentdescription":
						return m_concilbodepartmentdescription;
					case "cmbhrdepttype":
						return m_concmbhrdepttype;
					case "cmbhremploymentunit":
						return m_concmbhremploymentunit;
					case "hdnactivityam":
						return m_conhdnactivityam;
					case "hdnefffrom":
						return m_conhdnefffrom;
					case "hdneffto":
						return m_conhdneffto;
					case "hdnempinou":
						return m_conhdnempinou;
					case "hdnguid":
						return m_conhdnguid;
					case "hdnorguntcd":
						return m_conhdnorguntcd;
					case "hdnsearchcriteria":
						return m_conhdnsearchcriteria;
					case "hdntextcontrol1":
						return m_conhdntextcontrol1;
					case "hdntextcontrol2":
						return m_conhdntextcontrol2;
					case "hdntimestamp":
						return m_conhdntimestamp;
					case "mldepartmentdetails":
						return m_conmldepartmentdetails;
					case "rvwrt_cctxt_component":
						return m_conrvwrt_cctxt_component;
					case "rvwrt_cctxt_ou":
						return m_conrvwrt_cctxt_ou;
					case "rvwrt_lctxt_ou":
						return m_conrvwrt_lctxt_ou;
					default:
						if (iEDKEIExists)
						{
							return base.GetControlX(sControlID);
						}
						break;
				}
				return null;
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : GetControlX(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		public override IControl GetControl(string controlID)
		{
			try
			{
				IControl oControl = GetControlX(controlID);
				if (oControl != null)
				{
					return oControl;
				}
				throw new Exception ("Invalid ControlID");
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : GetControl(controlID = \"" + controlID + "\")", "ILBO0004", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion

		#region Getting DataItem
		public override string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			string strReturn = string.Empty;  
			bool bSend = false;
            long nRow;
			try
			{
				switch (sLinkID)
				{
                    #region GetExtDataItem


					case "1338":
						if (sDataItemName == "hdnefffrom")
						{
							strReturn = m_conhdnefffrom.GetControlValue("hdnefffrom");
							break;
						}
						if (sDataItemName == "hrdept_type")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("9",nRow);
							break;
						}
						if (sDataItemName == "hremploymnt_hdnvw")
						{
							strReturn = m_concmbhremploymentunit.GetControlValue("hhremploymnt_hdnvw");
							break;
						}
						if (sDataItemName == "mlcostcentercode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("4",nRow);
							break;
						}
						if (sDataItemName == "mlcostcenterdesc")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("5",nRow);
							break;
						}
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						if (sDataItemName == "mldeptdesc")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("2",nRow);
							break;
						}
						if (sDataItemName == "mldeptlongdesc")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("3",nRow);
							break;
						}
						strReturn = string.Empty;
						break;
					case "336328":
						if (sDataItemName == "mldeptcode")
						{
							strReturn = m_concilbodepartmentcode.GetControlValue("cilbodepartmentcode");
							break;
						}
						else
						{
							strReturn = string.Empty;
							break;
						}
					case "336338":
						if (sDataItemName == "hrdeptcode1")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "hremploymnt_hdnvw")
							{
								strReturn = m_concmbhremploymentunit.GetControlValue("hhremploymnt_hdnvw");
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336354":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptlongdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("3", nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336367":
						if (sDataItemName == "mldeptlongdesc")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("3", nRow);
							break;
						}
						else
						{
							strReturn = string.Empty;
							break;
						}
					case "336369":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("2",nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336465":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							strReturn = string.Empty;
							break;
						}
					case "336466":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							strReturn = string.Empty;
							break;
						}
					case "336467":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							strReturn = string.Empty;
							break;
						}
					case "336468":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptlongdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("3", nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336469":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptlongdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("3", nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336470":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptlongdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("3", nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336471":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							strReturn = string.Empty;
							break;
						}
					case "336472":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptlongdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("3", nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336473":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							strReturn = string.Empty;
							break;
						}
					case "336474":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptlongdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("3", nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336475":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("2",nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336476":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("2",nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336477":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("2",nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336478":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("2",nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336479":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							strReturn = string.Empty;
							break;
						}
					case "336480":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							strReturn = string.Empty;
							break;
						}
					case "336481":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptlongdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("3", nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336482":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("2",nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336514":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("mldepartmentdetails",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("mldepartmentdetails",nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336557":
						if (sDataItemName == "hrdeptcode1")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "hrdeptshdesc1")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("2", nRow);
								break;
							}
							else
							{
								if (sDataItemName == "mldeptcode")
								{
                                    nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                    strReturn = m_conmldepartmentdetails.GetControlValue("mldepartmentdetails",nRow);
									break;
								}
								else
								{
									if (sDataItemName == "mldeptdesc")
									{
                                        nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                        strReturn = m_conmldepartmentdetails.GetControlValue("mldepartmentdetails",nRow);
										break;
									}
									strReturn = string.Empty;
									break;
								}
							}
						}
					case "336558":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("2",nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336559":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("mldepartmentdetails",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("mldepartmentdetails",nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336560":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("mldepartmentdetails",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("mldepartmentdetails",nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336561":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("mldepartmentdetails",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("mldepartmentdetails",nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336562":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("mldepartmentdetails",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("mldepartmentdetails",nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336563":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("2",nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336564":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("2",nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336565":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("mldepartmentdetails",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("mldepartmentdetails",nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336581":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("mldepartmentdetails",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("mldepartmentdetails",nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336582":
						if (sDataItemName == "mldeptcode")
						{
                            nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                            strReturn = m_conmldepartmentdetails.GetControlValue("1",nRow);
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                strReturn = m_conmldepartmentdetails.GetControlValue("2",nRow);
								break;
							}
							strReturn = string.Empty;
							break;
						}
					case "336586":
						if (sDataItemName == "csou")
						{
							strReturn = m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
							break;
						}
						else
						{
							if (sDataItemName == "hrdateformat")
							{
								strReturn = m_concilbodateformat.GetControlValue("cilbodateformat");
								break;
							}
							else
							{
								if (sDataItemName == "hrdeptcode")
								{
									strReturn = m_concilbodepartmentcode.GetControlValue("cilbodepartmentcode");
									break;
								}
								else
								{
									if (sDataItemName == "hrdeptshdesc1")
									{
                                        nRow = m_conmldepartmentdetails.GetNthSelectedRow(nInstance);
                                        strReturn = m_conmldepartmentdetails.GetControlValue("2", nRow);
										break;
									}
									else
									{
										if (sDataItemName == "hrhdnempinfoouid")
										{
											strReturn = m_conhdnempinou.GetControlValue("hdnempinou");
											break;
										}
										else
										{
											if (sDataItemName == "hrouid")
											{
												strReturn = m_conhdnorguntcd.GetControlValue("hdnorguntcd");
												break;
											}
											strReturn = string.Empty;
											break;
										}
									}
								}
							}
						}
					default:
						if (iEDKEIExists && bSend == false)
						{
							strReturn = base.GetDataItem(sLinkID, sDataItemName, nInstance);
							break;
						}
						if (bSend == false)
						{
							throw new Exception("Invalid LinkID");
						}
						strReturn = string.Empty;
						break;
						#endregion
				}				
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
				throw new Exception(e.Message, e);
			}
			return strReturn;
		}
        public override long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			long nReturnValue = 0;
			bool bSend = false;
			
            try
			{
				switch(sLinkID)
				{
                    #region GetExt DataItemInstances


					case "1338":
						if (sDataItemName == "hdnefffrom")
						{
							nReturnValue = m_conhdnefffrom.GetNumInstances();
							break;
						}
						if (sDataItemName == "hrdept_type")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						if (sDataItemName == "hremploymnt_hdnvw")
						{
							nReturnValue = m_concmbhremploymentunit.GetNumInstances();
							break;
						}
						if (sDataItemName == "mlcostcentercode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						if (sDataItemName == "mlcostcenterdesc")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						if (sDataItemName == "mldeptdesc")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						if (sDataItemName == "mldeptlongdesc")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						nReturnValue = 0;
						break;
					case "336328":
						if (sDataItemName == "mldeptcode")
						{
							nReturnValue = m_concilbodepartmentcode.GetNumInstances();
							break;
						}
						else
						{
							nReturnValue = 0;
							break;
						}
					case "336338":
						if (sDataItemName == "hrdeptcode1")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "hremploymnt_hdnvw")
							{
								nReturnValue = m_concmbhremploymentunit.GetNumInstances();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336354":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptlongdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336367":
						if (sDataItemName == "mldeptlongdesc")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							nReturnValue = 0;
							break;
						}
					case "336369":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336465":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							nReturnValue = 0;
							break;
						}
					case "336466":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							nReturnValue = 0;
							break;
						}
					case "336467":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							nReturnValue = 0;
							break;
						}
					case "336468":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptlongdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336469":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptlongdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336470":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptlongdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336471":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							nReturnValue = 0;
							break;
						}
					case "336472":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptlongdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336473":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							nReturnValue = 0;
							break;
						}
					case "336474":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptlongdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336475":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336476":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336477":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336478":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336479":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							nReturnValue = 0;
							break;
						}
					case "336480":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							nReturnValue = 0;
							break;
						}
					case "336481":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptlongdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336482":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336514":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336557":
						if (sDataItemName == "hrdeptcode1")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "hrdeptshdesc1")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							else
							{
								if (sDataItemName == "mldeptcode")
								{
                                    nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
									break;
								}
								else
								{
									if (sDataItemName == "mldeptdesc")
									{
                                        nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
										break;
									}
									nReturnValue = 0;
									break;
								}
							}
						}
					case "336558":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336559":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336560":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336561":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336562":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336563":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336564":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336565":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336581":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336582":
						if (sDataItemName == "mldeptcode")
						{
                            nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
							break;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
								break;
							}
							nReturnValue = 0;
							break;
						}
					case "336586":
						if (sDataItemName == "csou")
						{
							nReturnValue = m_conrvwrt_lctxt_ou.GetNumInstances();
							break;
						}
						else
						{
							if (sDataItemName == "hrdateformat")
							{
								nReturnValue = m_concilbodateformat.GetNumInstances();
								break;
							}
							else
							{
								if (sDataItemName == "hrdeptcode")
								{
									nReturnValue = m_concilbodepartmentcode.GetNumInstances();
									break;
								}
								else
								{
									if (sDataItemName == "hrdeptshdesc1")
									{
                                        nReturnValue = m_conmldepartmentdetails.GetNumSelectedRows();
										break;
									}
									else
									{
										if (sDataItemName == "hrhdnempinfoouid")
										{
											nReturnValue = m_conhdnempinou.GetNumInstances();
											break;
										}
										else
										{
											if (sDataItemName == "hrouid")
											{
												nReturnValue = m_conhdnorguntcd.GetNumInstances();
												break;
											}
											nReturnValue = 0;
											break;
										}
									}
								}
							}
						}
					default:
						if (iEDKEIExists&& !bSend)
						{
							nReturnValue = base.GetDataItemInstances(sLinkID, sDataItemName);
							break;
						}
						if (!bSend)
						{
							throw new Exception("Invalid LinkID");
						}
						nReturnValue = 0;
						break;
					#endregion
				}
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
				throw new Exception(e.Message, e);
			}
			return nReturnValue;
		}
		#endregion

		#region Setting DataItem

        public override void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
                bool bSend = false;
                if (sLinkID == "ezeeview")
                    return;
     
                switch (sLinkID)
                {
                    #region setExtDataItem
					case "0":
						return;
					case "1338":
						if (sDataItemName == "csou")
						{
							m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue);
							return;
						}
						switch (sDataItemName)
						{
                            #region trndataitem
							case "dateformat":
								m_concilbodateformat.SetControlValue("cilbodateformat", sValue);
								return;
							case "hdnactivity":
								m_conhdnactivityam.SetControlValue("hdnactivityam", sValue);
								return;
							case "hdnempinou":
								m_conhdnempinou.SetControlValue("hdnempinou", sValue);
								return;
							case "hdnguid":
								m_conhdnguid.SetControlValue("hdnguid", sValue);
								return;
							case "hdnorguntcd":
								m_conhdnorguntcd.SetControlValue("hdnorguntcd", sValue);
								return;
							case "hdntextcontrol1":
								m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue);
								return;
							case "hdntextcontrol2":
								m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue);
								return;
							case "hdntimestamp":
								m_conhdntimestamp.SetControlValue("hdntimestamp", sValue);
								return;
							case "hrdate":
								m_conhdneffto.SetControlValue("hdneffto", sValue);
								return;
							case "hrdeptcode":
								m_concilbodepartmentcode.SetControlValue("cilbodepartmentcode", sValue);
								return;
							case "hrdeptshdesc":
								m_concilbodepartmentdescription.SetControlValue("cilbodepartmentdescription", sValue);
								return;
							case "hrdepttype":
								m_concmbhrdepttype.SetControlValue("cmbhrdepttype", sValue);
								return;
							case "hremploymentunit":
								m_concmbhremploymentunit.SetControlValue("cmbhremploymentunit", sValue);
								return;
							case "hremploymentunit1":
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmldepartmentdetails.SetControlValue("8", sValue, nInstance);
								return;
							case "hremploymnt_hdnvw":
								m_concmbhremploymentunit.SetControlValue("hhremploymnt_hdnvw", sValue);
								return;
							case "hrsearchcriteria":
								m_conhdnsearchcriteria.SetControlValue("hdnsearchcriteria", sValue);
								return;
							case "mldept_type_hdn":
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmldepartmentdetails.SetControlValue("10", sValue, nInstance);
								return;
							#endregion
						}
						break;
					case "336328":
						if (sDataItemName == "mldeptcode")
						{
							m_concilbodepartmentcode.SetControlValue("cilbodepartmentcode", sValue);
							return;
						}
						break;
					case "336338":
						if (sDataItemName == "csou")
						{
							m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue);
							return;
						}
						switch (sDataItemName)
						{
							case "hractivityam":
								m_conhdnactivityam.SetControlValue("hdnactivityam", sValue);
								return;
							case "hrcostcentercd2":
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmldepartmentdetails.SetControlValue("4", sValue, nInstance);
								return;
							case "hrcostcenterdescription2":
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmldepartmentdetails.SetControlValue("5", sValue, nInstance);
								return;
							case "hrdate":
								m_conhdneffto.SetControlValue("hdneffto", sValue);
								return;
							case "hrdateformat":
								m_concilbodateformat.SetControlValue("cilbodateformat", sValue);
								return;
							case "hrdept_type":
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmldepartmentdetails.SetControlValue("9", sValue, nInstance);
								return;
							case "hrdeptcode":
								m_concilbodepartmentcode.SetControlValue("cilbodepartmentcode", sValue);
								return;
							case "hrdeptlgdesc1":
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmldepartmentdetails.SetControlValue("3", sValue, nInstance);
								return;
							case "hrdeptshdesc":
								m_concilbodepartmentdescription.SetControlValue("cilbodepartmentdescription", sValue);
								return;
							case "hrdeptshdesc1":
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmldepartmentdetails.SetControlValue("2", sValue, nInstance);
								return;
							case "hrdepttype":
								m_concmbhrdepttype.SetControlValue("cmbhrdepttype", sValue);
								return;
							case "hreffectivefrom":
								m_conhdnefffrom.SetControlValue("hdnefffrom", sValue);
								return;
							case "hremploymentunit":
								m_concmbhremploymentunit.SetControlValue("cmbhremploymentunit", sValue);
								return;
							case "hremploymentunit1":
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmldepartmentdetails.SetControlValue("8", sValue, nInstance);
								return;
							case "hremploymnt_hdnvw":
								m_concmbhremploymentunit.SetControlValue("hhremploymnt_hdnvw", sValue);
								return;
							case "hrguid":
								m_conhdnguid.SetControlValue("hdnguid", sValue);
								return;
							case "hrhdnempinfoouid":
								m_conhdnempinou.SetControlValue("hdnempinou", sValue);
								return;
							case "hrhdntext1":
								m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue);
								return;
							case "hrhdntext2":
								m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue);
								return;
							case "hrouid":
								m_conhdnorguntcd.SetControlValue("hdnorguntcd", sValue);
								return;
							case "hrsearchcriteria":
								m_conhdnsearchcriteria.SetControlValue("hdnsearchcriteria", sValue);
								return;
							case "hrtimestamp":
								m_conhdntimestamp.SetControlValue("hdntimestamp", sValue);
								return;
						}
						break;
					case "336514":
						if (sDataItemName == "mldeptcode")
						{
                            m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
							m_conmldepartmentdetails.SetControlValue("mldepartmentdetails", sValue, nInstance);
							return;
						}
						else
						{
							if (sDataItemName == "mldeptdesc")
							{
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag", string.Empty, nInstance);
								m_conmldepartmentdetails.SetControlValue("mldepartmentdetails", sValue, nInstance);
								return;
							}
							break;
						}
					case "336557":
						if (sDataItemName == "csou")
						{
							m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue);
							return;
						}
						switch (sDataItemName)
						{
							case "hractivityam":
								m_conhdnactivityam.SetControlValue("hdnactivityam", sValue);
								return;
							case "hrcostcentercd2":
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmldepartmentdetails.SetControlValue("4", sValue, nInstance);
								return;
							case "hrcostcenterdescription2":
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmldepartmentdetails.SetControlValue("5", sValue, nInstance);
								return;
							case "hrdate":
								m_conhdneffto.SetControlValue("hdneffto", sValue);
								return;
							case "hrdateformat":
								m_concilbodateformat.SetControlValue("cilbodateformat", sValue);
								return;
							case "hrdept_type":
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmldepartmentdetails.SetControlValue("9", sValue, nInstance);
								return;
							case "hrdeptcode":
								m_concilbodepartmentcode.SetControlValue("cilbodepartmentcode", sValue);
								return;
							case "hrdeptlgdesc1":
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmldepartmentdetails.SetControlValue("3", sValue, nInstance);
								return;
							case "hrdeptshdesc":
								m_concilbodepartmentdescription.SetControlValue("cilbodepartmentdescription", sValue);
								return;
							case "hrdepttype":
								m_concmbhrdepttype.SetControlValue("cmbhrdepttype", sValue);
								return;
							case "hreffectivefrom":
								m_conhdnefffrom.SetControlValue("hdnefffrom", sValue);
								return;
							case "hremploymentunit":
								m_concmbhremploymentunit.SetControlValue("cmbhremploymentunit", sValue);
								return;
							case "hremploymentunit1":
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmldepartmentdetails.SetControlValue("8", sValue, nInstance);
								return;
							case "hrguid":
								m_conhdnguid.SetControlValue("hdnguid", sValue);
								return;
							case "hrhdnempinfoouid":
								m_conhdnempinou.SetControlValue("hdnempinou", sValue);
								return;
							case "hrhdntext1":
								m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue);
								return;
							case "hrhdntext2":
								m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue);
								return;
							case "hrouid":
								m_conhdnorguntcd.SetControlValue("hdnorguntcd", sValue);
								return;
							case "hrsearchcriteria":
								m_conhdnsearchcriteria.SetControlValue("hdnsearchcriteria", sValue);
								return;
							case "hrtimestamp":
								m_conhdntimestamp.SetControlValue("hdntimestamp", sValue);
								return;
						}
						break;
					case "336586":
						if (sDataItemName == "csou")
						{
							m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue);
							return;
						}
						switch (sDataItemName)
						{
							case "hractivityam":
								m_conhdnactivityam.SetControlValue("hdnactivityam", sValue);
								return;
							case "hrcostcentercd2":
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmldepartmentdetails.SetControlValue("4", sValue, nInstance);
								return;
							case "hrcostcenterdescription2":
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmldepartmentdetails.SetControlValue("5", sValue, nInstance);
								return;
							case "hrdate":
								m_conhdneffto.SetControlValue("hdneffto", sValue);
								return;
							case "hrdateformat":
								m_concilbodateformat.SetControlValue("cilbodateformat", sValue);
								return;
							case "hrdeptcode":
								m_concilbodepartmentcode.SetControlValue("cilbodepartmentcode", sValue);
								return;
							case "hrdeptcode1":
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmldepartmentdetails.SetControlValue("1", sValue, nInstance);
								return;
							case "hrdeptlgdesc1":
                                m_conmldepartmentdetails.SetPagedControlValue("modeflag",string.Empty,nInstance);
								m_conmldepartmentdetails.SetControlValue("3", sValue, nInstance);
								return;
							case "hrdeptshdesc":
								m_concilbodepartmentdescription.SetControlValue("cilbodepartmentdescription", sValue);
								return;
							case "hreffectivefrom":
								m_conhdnefffrom.SetControlValue("hdnefffrom", sValue);
								return;
							case "hrguid":
								m_conhdnguid.SetControlValue("hdnguid", sValue);
								return;
							case "hrhdnempinfoouid":
								m_conhdnempinou.SetControlValue("hdnempinou", sValue);
								return;
							case "hrhdntext1":
								m_conhdntextcontrol1.SetControlValue("hdntextcontrol1", sValue);
								return;
							case "hrhdntext2":
								m_conhdntextcontrol2.SetControlValue("hdntextcontrol2", sValue);
								return;
							case "hrouid":
								m_conhdnorguntcd.SetControlValue("hdnorguntcd", sValue);
								return;
							case "hrsearchcriteria":
								m_conhdnsearchcriteria.SetControlValue("hdnsearchcriteria", sValue);
								return;
							case "hrtimestamp":
								m_conhdntimestamp.SetControlValue("hdntimestamp", sValue);
								break;
						}
						break;
					#endregion
				}

				if (iEDKEIExists && bSend == false)
                    base.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
				throw new Exception(e.Message, e);
			}
		}


		#endregion

		#region ILBO Control Access
		public override IGlobalVariable GetVariable(string sVariable)
		{
			try
            {
                if (iEDKEIExists)
                {
                    return base.GetVariable(sVariable);
                }
                return null;
            }
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion

		#region Perform Task
		public override bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			sTargetURL = string.Empty;
		    try
			{
                bool bExecutionStatus = false;
                ISessionManager sessionManager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
                IDataBroker dataBroker = sessionManager.GetDataBroker();
                IScreenObjectLauncher screenLauncher = sessionManager.GetScreenObjectLauncher();
                IMessage messageObject = sessionManager.GetMessageObject();
                IReportManager reportManager = sessionManager.GetReportManager();
                IContext sessionContext = sessionManager.GetContextObject();
                switch (sEventName)
                {
					case "orgsthdphpttrn1":
						sessionContext.SetContextValue("SCT_LASTTASK_TYPE","TRANS");
						bExecutionStatus = ExecuteService("hroshde_svsave");
						if (bExecutionStatus == false)
						{
							return false;
						}
						sessionContext.SetContextValue("SCT_SETPAGE_STATUS","1");
						return true;
                }

		        if (iEDKEIExists)
                {
                    return base.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL);
                }

			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
                return false;
			}
			return true;
		}
		#endregion

		#region BeginPerformTask
        public override IAsyncResult BeginPerformTask(AsyncCallback cb,VWRequestState reqState)
		{
			try
			{
				ISessionManager sessionManager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
				IDataBroker dataBroker = sessionManager.GetDataBroker();
				IScreenObjectLauncher screenLauncher = sessionManager.GetScreenObjectLauncher();
				IMessage messageObject = sessionManager.GetMessageObject();
				IReportManager reportManager = sessionManager.GetReportManager();
                IContext sessionContext = sessionManager.GetContextObject();  
                if (PreTaskExecution(reqState) == false)
                {
                    return sessionManager.SetAsyncException(null);
                }

				
				switch (reqState.TaskName)
				{
					case "orgsthdphpttrn1":
						sessionContext.SetContextValue("SCT_LASTTASK_TYPE","TRANS");
						((VWMsgRequest)reqState).ServiceName = "hroshde_svsave";
						((VWMsgRequest)reqState).TransactionScope = TransScope.Transfer;
						return  BeginExecuteService(cb, reqState);
				}
                if (iEDKEIExists)
                    return base.BeginPerformTask(cb, reqState);
				return sessionManager.SetAsyncCompleted(new VWResponseState());
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : BeginPerformTask(sControlID = \"" + reqState.Control + "\",  sEventName = \"" + reqState.EventName + "\", sEventDetails = \"" + reqState.EventDetails + "\")", "ILBO0009", e.Message);
				throw e;
			}
		}
		#endregion

		#region EndPerformTask
        public override bool EndPerformTask(IAsyncResult ar)
		{
			VWAsyncResult arPerformTask = ar as VWAsyncResult;
			VWRequestState reqState = arPerformTask.AsyncState as VWRequestState;
			try
			{
				bool bExecutionStatus = true;
				ISessionManager sessionManager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
				IDataBroker dataBroker = sessionManager.GetDataBroker();
				IScreenObjectLauncher screenLauncher = sessionManager.GetScreenObjectLauncher();
				IMessage messageObject = sessionManager.GetMessageObject();
				IReportManager reportManager = sessionManager.GetReportManager();
				IContext sessionContext = sessionManager.GetContextObject();  

				switch (reqState.TaskName)
				{
					case "orgsthdphpttrn1":
						bExecutionStatus = EndExecuteService(ar);
						break;
					default:
						if (iEDKEIExists)
						{
							return base.EndPerformTask(ar);
						}
						break;
				}
				if (bExecutionStatus)
				{
			        bExecutionStatus = base.PostTaskExecution(reqState.TaskName);
				}
                return bExecutionStatus;
            }
            catch (Exception e)
            {
                FillMessageObject("orgstdphpothlpdphr : PerformTask(sControlID = \"" + reqState.Control + "\",  sEventName = \"" + reqState.EventName + "\", sEventDetails = \"" + reqState.EventDetails + "\")", "ILBO0009", e.Message);
				return false;
			}
			
		} 
		
		#endregion

		#region ILBO Preprocess
		public override bool PreProcess1()
		{
			try
			{
                IDataBroker dataBroker;
                ISessionManager vwSessionManager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
                dataBroker = vwSessionManager.GetDataBroker();
                dataBroker.Transfer(TransferDirection.In, "orgstcredphp", "orgstdphpothlpdphr");
                if (iEDKEIExists)
                    return base.PreProcess1();
                return true;
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		public override bool PreProcess2()
		{
			bool bReturn = false;
			try
			{
                IDataBroker dataBroker;
                ISessionManager vwSessionManager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
                dataBroker = vwSessionManager.GetDataBroker();

				bReturn = ExecuteService("egsmaineesrinit");
				if (bReturn == false)
				{
					return bReturn;
				}

			    dataBroker.Transfer(TransferDirection.In, "orgstcredphp", "orgstdphpothlpdphr");
			    if (iEDKEIExists)
                    bReturn = base.PreProcess2();
                return bReturn;
            }
            catch (Exception e)
            {
                FillMessageObject("orgstdphpothlpdphr : PreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
		}
		
		#region BeginPreProcess2
		public override IAsyncResult BeginPreProcess2(AsyncCallback cb,VWRequestState reqState)
		{
			try
			{
				((VWMsgRequest)reqState).ServiceName = "egsmaineesrinit";
				((VWMsgRequest)reqState).TransactionScope = TransScope.Context;
				return BeginExecuteService(cb, reqState);
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : BeginPreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion
		
		#region EndPreProcess2
		public override bool EndPreProcess2(IAsyncResult ar)
		{
			bool bReturn = false;
			try
			{
                IDataBroker dataBroker;
                ISessionManager vwSessionManager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
                dataBroker = vwSessionManager.GetDataBroker();

				bReturn = EndExecuteService(ar);

				dataBroker.Transfer(TransferDirection.In, "orgstcredphp", "orgstdphpothlpdphr");
				return bReturn;
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : EndPreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion

		public override bool PreProcess3()
		{
			bool bReturn = false;
			try
			{
				bReturn = ExecuteService("hroshde_svfet");
				if (bReturn == false)
				{
					return bReturn;
				}
				#region Execute EDKEI ILBO PreProcess Statements
				if (iEDKEIExists)
					bReturn = base.PreProcess3();
				#endregion

				return bReturn;
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		#region BeginPreProcess3
		public override IAsyncResult BeginPreProcess3(AsyncCallback cb,VWRequestState reqState)
		{
			try
			{
				((VWMsgRequest)reqState).ServiceName = "hroshde_svfet";
				((VWMsgRequest)reqState).TransactionScope = TransScope.Transfer;
				return BeginExecuteService(cb, reqState);
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : BeginPreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion
		
		#region EndPreProcess3
		public override bool EndPreProcess3(IAsyncResult ar)
		{
			bool bReturn = false;
			try
			{
				bReturn = EndExecuteService(ar);
				return bReturn;
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : EndPreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion
		#endregion

		#region ILBO Context

		public override Object GetContextValue(string sContextName)
		{
			try
			{
                if (sContextName.Equals("ICT_PARENTOU") || 
                    sContextName.Equals("ICT_PARENTCOMPONENT") || 
                    sContextName.Equals("ICT_LAUNCHINGOU"))
                {
                    if (sContextName.Equals("ICT_PARENTCOMPONENT"))
						return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
					if (sContextName.Equals("ICT_PARENTOU"))
						return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
					if (sContextName.Equals("ICT_LAUNCHINGOU"))
						return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
                   
					return null;
                }
                else
                    if (htContextItems.ContainsKey(sContextName))
                        return htContextItems[sContextName];
                    else
					return null;
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		public override void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
                if (!(sContextName.Equals("ICT_PARENTOU") || 
                    sContextName.Equals("ICT_PARENTCOMPONENT") || 
                    sContextName.Equals("ICT_LAUNCHINGOU")))
                {

                    htContextItems[sContextName] = sContextValue;
                    
                }
                if (sContextName.Equals("ICT_PARENTCOMPONENT"))
					m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string)sContextValue);
				if (sContextName.Equals("ICT_PARENTOU"))
					m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string)sContextValue);
				if (sContextName.Equals("ICT_LAUNCHINGOU"))
					m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string)sContextValue);
            }
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				throw new Exception(e.Message, e);
			}
        }
        #endregion



		#region Screen Persistence - GetTaskData
		public override void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			try
			{
                if (string.CompareOrdinal(GetContextValue("ICT_INLINE_TAB") as string, "1") == 0)
				{

                    ISessionManager vwSessionManager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
                    IContext sessionContext = vwSessionManager.GetContextObject();
                    XmlDocument xmlDocument = nodeScreenInfo.OwnerDocument;

                    XmlElement eltcontrolInfo = null;
                    XmlElement eltIntegratedControlInfo = null;
                    eltcontrolInfo = GetControlInfoElement(xmlDocument, nodeScreenInfo);
                    GetLayoutControlInfoElement(xmlDocument, nodeScreenInfo);
                    if (xmlDocument.SelectSingleNode("trpi/scri/ii") == null)
                    {
                        eltIntegratedControlInfo = xmlDocument.CreateElement("ii");
                        nodeScreenInfo.AppendChild(eltIntegratedControlInfo);
                    }
                    else
                        eltIntegratedControlInfo = xmlDocument.SelectSingleNode("trpi/scri/ii") as XmlElement;


					switch (sTaskName.ToLower())
					{
						case "orgsthdphpttrn1":
				            m_conhdnguid.RenderAsXML(RenderType.All, eltcontrolInfo);
				            m_conhdnorguntcd.RenderAsXML(RenderType.All, eltcontrolInfo);
				            m_conhdnsearchcriteria.RenderAsXML(RenderType.All, eltcontrolInfo);
				            m_conhdntextcontrol1.RenderAsXML(RenderType.All, eltcontrolInfo);
				            m_conhdntextcontrol2.RenderAsXML(RenderType.All, eltcontrolInfo);
				            m_conhdntimestamp.RenderAsXML(RenderType.All, eltcontrolInfo);
				            m_conmldepartmentdetails.RenderAsXML(RenderType.Rows, eltcontrolInfo);
							break;
					}



                    base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);


				}
				else
				{
					ObsoleteGetTaskData(sTabName, sTaskName, nodeScreenInfo);
				}


			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" +  nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		private void AddDirtyTab(XmlDocument xmlDom, XmlElement eltDTabs, string tabName)
		{

            XmlElement eltIntegratedControlInfo = xmlDom.SelectSingleNode("trpi/scri/ii") as XmlElement;
			eltDTabs = xmlDom.SelectSingleNode("//dtabs") as XmlElement; 
			if (eltDTabs == null)
			{
				eltDTabs = xmlDom.CreateElement("dtabs");	
				eltIntegratedControlInfo.AppendChild(eltDTabs);
			}

			XmlElement eltDTab = xmlDom.SelectSingleNode("//dtabs/t[@n='" + tabName + "']") as XmlElement; 

			if(eltDTab == null)
			{
				eltDTab = xmlDom.CreateElement("t");
				eltDTab.SetAttribute("n", tabName);
				eltDTabs.AppendChild(eltDTab);
			}
		}

		private void ObsoleteGetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			try
			{

                ISessionManager vwSessionManager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
                IContext sessionContext = vwSessionManager.GetContextObject();
                XmlDocument xmlDocument = nodeScreenInfo.OwnerDocument;

                XmlElement eltcontrolInfo = null;

                if (xmlDocument.SelectSingleNode("trpi/scri/ci") == null)
                {
                    eltcontrolInfo = xmlDocument.CreateElement("ci");
                    nodeScreenInfo.AppendChild(eltcontrolInfo);
                }
                else
                    eltcontrolInfo = xmlDocument.SelectSingleNode("trpi/scri/ci") as XmlElement;

                base.GetTaskData(sTabName, sTaskName, nodeScreenInfo);


			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : ObsoleteGetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" +  nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		#endregion

		#region Screen Persistence - GetDisplayURL

		public override string GetDisplayURL(string sTabName)
		{
			try
			{
				sTabName.ToLower();
				
				// ILBO Orient view.
				if (sTabName == string.Empty)
				{
					return "orgstcredphp_orgstdphpothlpdphr.htm";
				}
				else
				{
					if (iEDKEIExists)
					{
						return base.GetDisplayURL(sTabName);
					}
					else
						throw new Exception("Invalid TabName");
				}
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion

		#region Service Management

		#region Execute Service
		protected override bool ExecuteService(string sServiceName)
		{
			try
			{
                ISessionManager vwSessionManager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
                IServiceExecutor vwServiceExecutor = vwSessionManager.GetServiceExecutor();
				
                if (sServiceName.ToLower() == "egsmaineesrinit")
                {
					vwServiceExecutor.SetExecutionContext("hrmsorgst","egsmaineesrinit","orgstcredphp","orgstdphpothlpdphr");
					vwServiceExecutor.SetSegmentContext("hrdeptcbseg","1",true,FlowAttribute.In,true);
					vwServiceExecutor.SetServiceDataSource("hrdepttype",FlowAttribute.In,"orgstdphpothlpdphr","cmbhrdepttype","cmbhrdepttype",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdepttype_hdr_hdnvw",FlowAttribute.In,"orgstdphpothlpdphr","cmbhrdepttype","hhrdepttype_hdr_hdnvw",string.Empty);
					vwServiceExecutor.SetSegmentContext("hremplcbseg","1",true,FlowAttribute.In,true);
					vwServiceExecutor.SetServiceDataSource("hremploymentunit",FlowAttribute.In,"orgstdphpothlpdphr","cmbhremploymentunit","cmbhremploymentunit",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hremploymnt_hdnvw",FlowAttribute.In,"orgstdphpothlpdphr","cmbhremploymentunit","hhremploymnt_hdnvw",string.Empty);
					vwServiceExecutor.SetSegmentContext("hrouseg","2",false,FlowAttribute.None,false);
					vwServiceExecutor.SetServiceDataSource("hrouid",FlowAttribute.None,"orgstdphpothlpdphr","hdnorguntcd","hdnorguntcd",string.Empty);
					if (iEDKEIExists)
					{
						base.ExecuteService(vwServiceExecutor, sServiceName);
					} 
					else
					{
						return vwServiceExecutor.ExecuteService();
					}
                }
                else
                if (sServiceName.ToLower() == "hroshde_svfet")
                {
					vwServiceExecutor.SetExecutionContext("hrmsorgst","hroshde_svfet","orgstcredphp","orgstdphpothlpdphr");
					vwServiceExecutor.SetSegmentContext("hseg","2",false,FlowAttribute.XOut,false);
					vwServiceExecutor.SetServiceDataSource("hrdateformat",FlowAttribute.XOut,"orgstdphpothlpdphr","cilbodateformat","cilbodateformat",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdeptcode",FlowAttribute.XOut,"orgstdphpothlpdphr","cilbodepartmentcode","cilbodepartmentcode",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdeptshdesc",FlowAttribute.XOut,"orgstdphpothlpdphr","cilbodepartmentdescription","cilbodepartmentdescription",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdepttype",FlowAttribute.XOut,"orgstdphpothlpdphr","cmbhrdepttype","cmbhrdepttype",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdepttype_hdr_hdnvw",FlowAttribute.XOut,"orgstdphpothlpdphr","cmbhrdepttype","hhrdepttype_hdr_hdnvw",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hremploymentunit",FlowAttribute.XOut,"orgstdphpothlpdphr","cmbhremploymentunit","cmbhremploymentunit",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hremploymnt_hdnvw",FlowAttribute.XOut,"orgstdphpothlpdphr","cmbhremploymentunit","hhremploymnt_hdnvw",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrguid",FlowAttribute.XOut,"orgstdphpothlpdphr","hdnguid","hdnguid",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrhdntext1",FlowAttribute.XOut,"orgstdphpothlpdphr","hdntextcontrol1","hdntextcontrol1",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrhdntext2",FlowAttribute.XOut,"orgstdphpothlpdphr","hdntextcontrol2","hdntextcontrol2",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrouid",FlowAttribute.XOut,"orgstdphpothlpdphr","hdnorguntcd","hdnorguntcd",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrsearchcriteria",FlowAttribute.XOut,"orgstdphpothlpdphr","hdnsearchcriteria","hdnsearchcriteria",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrtimestamp",FlowAttribute.XOut,"orgstdphpothlpdphr","hdntimestamp","hdntimestamp",string.Empty);
					if (iEDKEIExists)
					{
						base.ExecuteService(vwServiceExecutor, sServiceName);
					} 
					else
					{
						return vwServiceExecutor.ExecuteService();
					}
                }
                else
                if (sServiceName.ToLower() == "hroshde_svsave")
                {
					vwServiceExecutor.SetExecutionContext("hrmsorgst","hroshde_svsave","orgstcredphp","orgstdphpothlpdphr");
					vwServiceExecutor.SetSegmentContext("hseg","2",false,FlowAttribute.XOut,false);
					vwServiceExecutor.SetServiceDataSource("hrdateformat",FlowAttribute.None,"orgstdphpothlpdphr","cilbodateformat","cilbodateformat",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdeptcode",FlowAttribute.None,"orgstdphpothlpdphr","cilbodepartmentcode","cilbodepartmentcode",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdeptshdesc",FlowAttribute.None,"orgstdphpothlpdphr","cilbodepartmentdescription","cilbodepartmentdescription",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdepttype",FlowAttribute.None,"orgstdphpothlpdphr","cmbhrdepttype","cmbhrdepttype",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdepttype_hdr_hdnvw",FlowAttribute.None,"orgstdphpothlpdphr","cmbhrdepttype","hhrdepttype_hdr_hdnvw",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hremploymentunit",FlowAttribute.None,"orgstdphpothlpdphr","cmbhremploymentunit","cmbhremploymentunit",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hremploymnt_hdnvw",FlowAttribute.None,"orgstdphpothlpdphr","cmbhremploymentunit","hhremploymnt_hdnvw",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrguid",FlowAttribute.XOut,"orgstdphpothlpdphr","hdnguid","hdnguid",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrhdntext1",FlowAttribute.XOut,"orgstdphpothlpdphr","hdntextcontrol1","hdntextcontrol1",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrhdntext2",FlowAttribute.XOut,"orgstdphpothlpdphr","hdntextcontrol2","hdntextcontrol2",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrouid",FlowAttribute.XOut,"orgstdphpothlpdphr","hdnorguntcd","hdnorguntcd",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrsearchcriteria",FlowAttribute.XOut,"orgstdphpothlpdphr","hdnsearchcriteria","hdnsearchcriteria",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrtimestamp",FlowAttribute.XOut,"orgstdphpothlpdphr","hdntimestamp","hdntimestamp",string.Empty);
					vwServiceExecutor.SetSegmentContext("mseg","2",true,FlowAttribute.In,false);
					vwServiceExecutor.SetServiceDataSource("hrcostcentercd2",FlowAttribute.In,"orgstdphpothlpdphr","mldepartmentdetails","4",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrcostcenterdescription2",FlowAttribute.In,"orgstdphpothlpdphr","mldepartmentdetails","5",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdept_type",FlowAttribute.In,"orgstdphpothlpdphr","mldepartmentdetails","9",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdeptcode1",FlowAttribute.In,"orgstdphpothlpdphr","mldepartmentdetails","1",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdeptlgdesc1",FlowAttribute.In,"orgstdphpothlpdphr","mldepartmentdetails","3",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdeptshdesc1",FlowAttribute.In,"orgstdphpothlpdphr","mldepartmentdetails","2",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hremploymentunit1",FlowAttribute.In,"orgstdphpothlpdphr","mldepartmentdetails","8",string.Empty);
					vwServiceExecutor.SetServiceDataSource("mldept_type_hdn",FlowAttribute.In,"orgstdphpothlpdphr","mldepartmentdetails","10",string.Empty);
					if (iEDKEIExists)
					{
						base.ExecuteService(vwServiceExecutor, sServiceName);
					} 
					else
					{
						return vwServiceExecutor.ExecuteService();
					}
                }

                if (iEDKEIExists)
                    return base.ExecuteService(null, sServiceName);
                else
				    throw new Exception("Invalid Service");
            }
            catch (Exception e)
            {
                FillMessageObject("orgstdphpothlpdphr : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion

		#region Begin Execute Service
		protected override IAsyncResult BeginExecuteService(AsyncCallback cb,VWRequestState reqState)
		{
			try
			{
                ISessionManager vwSessionManager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
                IServiceExecutor vwServiceExecutor = vwSessionManager.GetServiceExecutor();
			    PreServiceProcess(((VWMsgRequest)reqState).ServiceName, ((VWMsgRequest)reqState).ServiceName);
				if (((VWMsgRequest)reqState).ServiceName == "egsmaineesrinit")
				{
					vwServiceExecutor.SetExecutionContext("hrmsorgst","egsmaineesrinit","orgstcredphp","orgstdphpothlpdphr");
					vwServiceExecutor.SetSegmentContext("hrdeptcbseg","1",true,FlowAttribute.In,true);
					vwServiceExecutor.SetServiceDataSource("hrdepttype",FlowAttribute.In,"orgstdphpothlpdphr","cmbhrdepttype","cmbhrdepttype",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdepttype_hdr_hdnvw",FlowAttribute.In,"orgstdphpothlpdphr","cmbhrdepttype","hhrdepttype_hdr_hdnvw",string.Empty);
					vwServiceExecutor.SetSegmentContext("hremplcbseg","1",true,FlowAttribute.In,true);
					vwServiceExecutor.SetServiceDataSource("hremploymentunit",FlowAttribute.In,"orgstdphpothlpdphr","cmbhremploymentunit","cmbhremploymentunit",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hremploymnt_hdnvw",FlowAttribute.In,"orgstdphpothlpdphr","cmbhremploymentunit","hhremploymnt_hdnvw",string.Empty);
					vwServiceExecutor.SetSegmentContext("hrouseg","2",false,FlowAttribute.None,false);
					vwServiceExecutor.SetServiceDataSource("hrouid",FlowAttribute.None,"orgstdphpothlpdphr","hdnorguntcd","hdnorguntcd",string.Empty);

					if (iEDKEIExists)
					{
						return base.BeginExecuteService(cb, reqState, vwServiceExecutor);
					} 
					else
					{
						return vwServiceExecutor.BeginExecuteService(cb, reqState);
					}
				}
				else
				if (((VWMsgRequest)reqState).ServiceName == "hroshde_svfet")
				{
					vwServiceExecutor.SetExecutionContext("hrmsorgst","hroshde_svfet","orgstcredphp","orgstdphpothlpdphr");
					vwServiceExecutor.SetSegmentContext("hseg","2",false,FlowAttribute.XOut,false);
					vwServiceExecutor.SetServiceDataSource("hrdateformat",FlowAttribute.XOut,"orgstdphpothlpdphr","cilbodateformat","cilbodateformat",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdeptcode",FlowAttribute.XOut,"orgstdphpothlpdphr","cilbodepartmentcode","cilbodepartmentcode",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdeptshdesc",FlowAttribute.XOut,"orgstdphpothlpdphr","cilbodepartmentdescription","cilbodepartmentdescription",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdepttype",FlowAttribute.XOut,"orgstdphpothlpdphr","cmbhrdepttype","cmbhrdepttype",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdepttype_hdr_hdnvw",FlowAttribute.XOut,"orgstdphpothlpdphr","cmbhrdepttype","hhrdepttype_hdr_hdnvw",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hremploymentunit",FlowAttribute.XOut,"orgstdphpothlpdphr","cmbhremploymentunit","cmbhremploymentunit",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hremploymnt_hdnvw",FlowAttribute.XOut,"orgstdphpothlpdphr","cmbhremploymentunit","hhremploymnt_hdnvw",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrguid",FlowAttribute.XOut,"orgstdphpothlpdphr","hdnguid","hdnguid",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrhdntext1",FlowAttribute.XOut,"orgstdphpothlpdphr","hdntextcontrol1","hdntextcontrol1",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrhdntext2",FlowAttribute.XOut,"orgstdphpothlpdphr","hdntextcontrol2","hdntextcontrol2",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrouid",FlowAttribute.XOut,"orgstdphpothlpdphr","hdnorguntcd","hdnorguntcd",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrsearchcriteria",FlowAttribute.XOut,"orgstdphpothlpdphr","hdnsearchcriteria","hdnsearchcriteria",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrtimestamp",FlowAttribute.XOut,"orgstdphpothlpdphr","hdntimestamp","hdntimestamp",string.Empty);

					if (iEDKEIExists)
					{
						return base.BeginExecuteService(cb, reqState, vwServiceExecutor);
					} 
					else
					{
						return vwServiceExecutor.BeginExecuteService(cb, reqState);
					}
				}
				else
				if (((VWMsgRequest)reqState).ServiceName == "hroshde_svsave")
				{
					vwServiceExecutor.SetExecutionContext("hrmsorgst","hroshde_svsave","orgstcredphp","orgstdphpothlpdphr");
					vwServiceExecutor.SetSegmentContext("hseg","2",false,FlowAttribute.XOut,false);
					vwServiceExecutor.SetServiceDataSource("hrdateformat",FlowAttribute.None,"orgstdphpothlpdphr","cilbodateformat","cilbodateformat",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdeptcode",FlowAttribute.None,"orgstdphpothlpdphr","cilbodepartmentcode","cilbodepartmentcode",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdeptshdesc",FlowAttribute.None,"orgstdphpothlpdphr","cilbodepartmentdescription","cilbodepartmentdescription",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdepttype",FlowAttribute.None,"orgstdphpothlpdphr","cmbhrdepttype","cmbhrdepttype",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdepttype_hdr_hdnvw",FlowAttribute.None,"orgstdphpothlpdphr","cmbhrdepttype","hhrdepttype_hdr_hdnvw",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hremploymentunit",FlowAttribute.None,"orgstdphpothlpdphr","cmbhremploymentunit","cmbhremploymentunit",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hremploymnt_hdnvw",FlowAttribute.None,"orgstdphpothlpdphr","cmbhremploymentunit","hhremploymnt_hdnvw",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrguid",FlowAttribute.XOut,"orgstdphpothlpdphr","hdnguid","hdnguid",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrhdntext1",FlowAttribute.XOut,"orgstdphpothlpdphr","hdntextcontrol1","hdntextcontrol1",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrhdntext2",FlowAttribute.XOut,"orgstdphpothlpdphr","hdntextcontrol2","hdntextcontrol2",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrouid",FlowAttribute.XOut,"orgstdphpothlpdphr","hdnorguntcd","hdnorguntcd",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrsearchcriteria",FlowAttribute.XOut,"orgstdphpothlpdphr","hdnsearchcriteria","hdnsearchcriteria",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrtimestamp",FlowAttribute.XOut,"orgstdphpothlpdphr","hdntimestamp","hdntimestamp",string.Empty);
					vwServiceExecutor.SetSegmentContext("mseg","2",true,FlowAttribute.In,false);
					vwServiceExecutor.SetServiceDataSource("hrcostcentercd2",FlowAttribute.In,"orgstdphpothlpdphr","mldepartmentdetails","4",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrcostcenterdescription2",FlowAttribute.In,"orgstdphpothlpdphr","mldepartmentdetails","5",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdept_type",FlowAttribute.In,"orgstdphpothlpdphr","mldepartmentdetails","9",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdeptcode1",FlowAttribute.In,"orgstdphpothlpdphr","mldepartmentdetails","1",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdeptlgdesc1",FlowAttribute.In,"orgstdphpothlpdphr","mldepartmentdetails","3",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hrdeptshdesc1",FlowAttribute.In,"orgstdphpothlpdphr","mldepartmentdetails","2",string.Empty);
					vwServiceExecutor.SetServiceDataSource("hremploymentunit1",FlowAttribute.In,"orgstdphpothlpdphr","mldepartmentdetails","8",string.Empty);
					vwServiceExecutor.SetServiceDataSource("mldept_type_hdn",FlowAttribute.In,"orgstdphpothlpdphr","mldepartmentdetails","10",string.Empty);

					if (iEDKEIExists)
					{
						return base.BeginExecuteService(cb, reqState, vwServiceExecutor);
					} 
					else
					{
						return vwServiceExecutor.BeginExecuteService(cb, reqState);
					}
				}

				else
				{
					if (iEDKEIExists)
						return base.BeginExecuteService(cb, reqState, null);
					else
					    throw new Exception("Invalid Service");
				}

			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : BeginExecuteService(sServiceName = \"" + ((VWMsgRequest)reqState).ServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion

		#region End Execute Service
		protected override bool EndExecuteService(IAsyncResult ar)
		{
			bool bExecutionReturn = true;
			VWRequestState reqState = ar.AsyncState as VWRequestState;

			try
			{
                ISessionManager vwSessionManager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
                IServiceExecutor vwServiceExecutor = vwSessionManager.GetServiceExecutor();
				if (((VWMsgRequest)reqState).ServiceName == "egsmaineesrinit")
				{
					bExecutionReturn = vwServiceExecutor.EndExecuteService(ar);
				}
				else
				if (((VWMsgRequest)reqState).ServiceName == "hroshde_svfet")
				{
					bExecutionReturn = vwServiceExecutor.EndExecuteService(ar);
				}
				else
				if (((VWMsgRequest)reqState).ServiceName == "hroshde_svsave")
				{
					bExecutionReturn = vwServiceExecutor.EndExecuteService(ar);
				}
			
				else
				{
					if (iEDKEIExists)
						return base.EndExecuteService(ar);
				}
				if (bExecutionReturn)
					bExecutionReturn = PostServiceProcess(reqState.TaskName, ((VWMsgRequest)reqState).ServiceName);
				return bExecutionReturn;
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : EndExecuteService(sServiceName = \"" + ((VWMsgRequest)reqState).ServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion

		#endregion

		#region Tab and Layout Control Support Methods
		private void InitializeTabControls()
		{
			_mainpage.SetIdentity("mainpage");
			AddTabControl(_mainpage);
            if (iEDKEIExists)
            {
                base.InitializeTabControls();
            }
		}

		private void InitializeLayoutControls()
		{
			//Button
			_orgsthdphpttrn1.SetIdentity("orgsthdphpttrn1");
			_mainpage.AddLayoutControl("orgsthdphpttrn1");
			//Section
			_egs_mainee_mainee_sec1.SetIdentity("egs_mainee_mainee_sec1");
			_mainpage.AddLayoutControl("egs_mainee_mainee_sec1");
			_egs_mainee_mainee_sec2.SetIdentity("egs_mainee_mainee_sec2");
			_mainpage.AddLayoutControl("egs_mainee_mainee_sec2");
			_egs_mainee_mainee_sec3.SetIdentity("egs_mainee_mainee_sec3");
			_mainpage.AddLayoutControl("egs_mainee_mainee_sec3");
			_egs_mainee_mainee_sec4.SetIdentity("egs_mainee_mainee_sec4");
			_mainpage.AddLayoutControl("egs_mainee_mainee_sec4");
            if (iEDKEIExists)
            {
                base.InitializeLayoutControls();
            }
        }

		public override void ResetTabControls()
		{
			_mainpage.Clear();
            if (iEDKEIExists)
            {
                base.ResetTabControls();
            }
		}

		public override void ResetLayoutControls()
		{
			_orgsthdphpttrn1.Clear();
			_egs_mainee_mainee_sec1.Clear();
			_egs_mainee_mainee_sec2.Clear();
			_egs_mainee_mainee_sec3.Clear();
			_egs_mainee_mainee_sec4.Clear();
            if (iEDKEIExists)
            {
                base.ResetLayoutControls();
            }
        }

		public override ITabControl GetTabControl(string tabName)
		{
			try
			{
				switch (tabName)
				{
                    case "mainpage":
						return _mainpage;
					case "":
						return _mainpage;
					default:
						return base.GetTabControl(tabName);

				}
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : GetTabControl(tabName = \"" + tabName + "\")", "ILBO0105", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		public override ILayoutControl GetLayoutControl(string layoutControlName)
		{
			try
			{
				switch (layoutControlName)
				{
                    
                    case "orgsthdphpttrn1":
						return _orgsthdphpttrn1;
					case "egs_mainee_mainee_sec1":
						return _egs_mainee_mainee_sec1;
					case "egs_mainee_mainee_sec2":
						return _egs_mainee_mainee_sec2;
					case "egs_mainee_mainee_sec3":
						return _egs_mainee_mainee_sec3;
					case "egs_mainee_mainee_sec4":
						return _egs_mainee_mainee_sec4;
					default:
						return base.GetLayoutControl(layoutControlName);

				}
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : GetLayoutControl(layoutControlName = \"" + layoutControlName + "\")", "ILBO0104", e.Message);
				throw new Exception(e.Message, e);
			}
		}
		#endregion

		#region Update Screen Data

		#region Update Screen Data - Orient View

		public override void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{

				switch(sTabName)
				{
					default:
						base.UpdateScreenData(sTabName, nodeScreenInfo);
						break;
				}
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
				throw new Exception(e.Message, e);
			}
		}

		#endregion
		#endregion

		#region Get ScreenData
		public override void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{

                ISessionManager vwSessionManager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
                IContext sessionContext = vwSessionManager.GetContextObject();
                IAuthorizedInfo authorizedContext = vwSessionManager.GetAuthorizedInfoObject();

                XmlDocument xmlDocument = nodeScreenInfo.OwnerDocument;

                XmlElement eltIntegratedControlInfo = null;
                XmlElement eltdirtyTabInfo = null;
                if (xmlDocument.SelectSingleNode("trpi/scri/ii") == null)
                {
                    eltIntegratedControlInfo = xmlDocument.CreateElement("ii");
                    nodeScreenInfo.AppendChild(eltIntegratedControlInfo);
                    eltIntegratedControlInfo.SetAttribute("dst", "1");
                    sessionContext.SetContextValue("SCT_SETPAGE_STATUS", "0");
                    if (sTabName == string.Empty)
                    {
                        eltIntegratedControlInfo.SetAttribute("at", (string)GetContextValue("ICT_ACTIVE_TAB"));

                        if ((string)(sessionContext.GetContextValue("SCT_LASTTASK_TYPE")) == "HELP" &&
                                (GetContextValue("ICT_PARENTILBO") != null) && 
                                (sessionContext.GetContextValue("ICT_HELPTASK_TYPE")) == null)
                        {
                            SetContextValue("ICT_HELPTASK_TYPE", sessionContext.GetContextValue("SCT_LASTTASK_TYPE"));
                        }

                        if ((string)GetContextValue("ICT_HELPTASK_TYPE") == "HELP")
                        {
                            eltIntegratedControlInfo.SetAttribute("ttype", "HELP");
                            sessionContext.SetContextValue("SCT_LASTTASK_TYPE", string.Empty);
                        }
                        else
                        {
                            SetContextValue("ICT_HELPTASK_TYPE", "NOTHELP");
                            eltIntegratedControlInfo.SetAttribute("ttype", "NOTHELP");
                        }
                    }

                    eltdirtyTabInfo = xmlDocument.CreateElement("dti");
                    nodeScreenInfo.AppendChild(eltdirtyTabInfo);
                    GetControlInfoElement(xmlDocument, nodeScreenInfo);
                    GetLayoutControlInfoElement(xmlDocument, nodeScreenInfo);
                }
                else
                {
                    eltIntegratedControlInfo = xmlDocument.SelectSingleNode("trpi/scri/ii") as XmlElement;

                }


				sTabName.ToLower();
				
				switch(sTabName)
				{
					default:
                        
                    if  (sTabName == string.Empty)
                    {
                        try
                        {
                            string ddtString = string.Empty;
							ddtString = oDDTask.GetDDTDetails("1", "HRMSORGST","orgstcredphp","orgstdphpothlpdphr");
                            if(!string.IsNullOrEmpty(ddtString))
                            {
                                XmlElement eltddtInfo = (XmlElement)nodeScreenInfo.SelectSingleNode("ddt");
                                if (eltddtInfo == null)
								    eltddtInfo = nodeScreenInfo.OwnerDocument.CreateElement("ddt");
                                eltddtInfo.InnerXml = ddtString;
                                nodeScreenInfo.AppendChild(eltddtInfo);                               
                            }
				            base.GetScreenData(sTabName, nodeScreenInfo);              
                        }                      
                        catch(Exception)
                        {   
                            throw;
                        }
                    }
                    else
                    {
                        base.GetScreenData(sTabName, nodeScreenInfo);
                    }
                        break;
				}
			}
			catch(Exception e)
			{
				FillMessageObject("orgstdphpothlpdphr : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				throw new Exception(e.Message, e);
			}
		}
        #endregion

        private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {
                ISessionManager vwSessionManager = (ISessionManager)(System.Web.HttpContext.Current.Session["SessionManager"]);
                IMessage vwMessage = vwSessionManager.GetMessageObject();
                vwMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {
            }
        }
    }
	#endregion
}
