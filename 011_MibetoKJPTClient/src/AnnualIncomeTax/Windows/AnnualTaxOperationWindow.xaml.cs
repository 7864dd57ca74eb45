/*
 * Saves a company-restructuring report when its button is clicked. The handler checks the form and
 * asks the user to confirm. It then copies the header fields, the checked flags and the rows of
 * every visible section's grids into service entities held on SaveNBSDS. The same inputs are
 * written a second time as an XML text, which becomes FB_XML on the new header row and is also
 * kept in a CzSaveReportEntity appended to listCzSaveReport. A section (debt restructuring, equity
 * acquisition, asset acquisition, merger, division) is packaged only while its tab item is
 * visible, and every section row links to the new header through F_CLBG_ZJ. The window closes only
 * after a complete pass, and any exception is caught and shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media.Animation;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity;
using Microsoft.Win32;
using Mibeto.KJPT.ClientBLL.ReportFormsBLL;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.AnnualIncomeTax.Windows
{
	/// <summary>
	/// AnnualTaxOperationWindow.xaml 的交互逻辑
	/// </summary>
	public partial class AnnualTaxOperationWindow : BaseWindow
	{
		#region 增加或保存按钮事件
		/// <summary>
		/// 点击增加按钮
		/// </summary>
		private void btnSaveReport_Click(object sender, RoutedEventArgs e)
		{
			// One try block covers the whole save. A failed number or date conversion, a missing
			// status entry or a grid with too few rows stops it part-way. SaveNBSDS arrays are
			// assigned as each section finishes, so sections handled before the failure keep their
			// new arrays. Later sections and the header list keep their old ones, and the window
			// stays open.
			try
			{
                //提交数据，保存单据
				#region 验证
				if (!VerificationForm())
				{
					// When VerificationForm returns false the handler returns at once, with the
					// window still open and SaveNBSDS not yet touched, so the user can correct the
					// entries and click again.
					return;
				}
				#endregion

				#region 封装数据对象
				// The guard tests only five of the restructuring-type check boxes. cbFLXSGB is not
				// among them, so a form with only that box ticked is treated as having no type and
				// takes the close path below.
				if (CbDebtRestructuring.IsChecked != true && CbEquityAcquisition.IsChecked != true && CbAssetAcquisition.IsChecked != true && CbMerger.IsChecked != true && CbDivision.IsChecked != true)
				{
					Common.ShowMesssgeBoxMibeto("未选择重组类型，添加无效");
					// With no type selected the window is closed without saving anything. The
					// return after Close keeps the rest of the handler from running.
					base.Close();
					return;
				}
				// The confirmation dialog comes after validation and the type check. Only a Cancel
				// result aborts the save and leaves the window open; any other result carries on.
				if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.MibetoMsgQuestion, "请确认您所要保存的报表。", "温馨提示", MibetoMessageButtonType.OkCancel, new ButtonMessage
				{
					yesMessage = "已确认",
					noMessage = "重新检查"
				}) == MibetoMessageResult.Cancel)
				{
					return;
				}

				// The shared loading cache is cleared only after the user has confirmed, so
				// cancelling the dialog leaves it as it was.
				ReportHelper.dLoadingReports.Clear();

				// For OperationType "1", Common.UpdateZWCZNew runs on SaveNBSDS with _strCurKey
				// before anything is built. Every array assigned below is set on the object that
				// call returns.
				if (OperationType == "1")
				{
					SaveNBSDS = Common.UpdateZWCZNew(_strCurKey, SaveNBSDS);
				}

				M_SaveReportEntity entity = new M_SaveReportEntity();
				// SSJSRQ is looked up in the status list, first by the selected enterprise's QYSH
				// and then by PZZLDM. A missing key throws KeyNotFoundException and text that is
				// not a date throws FormatException; both end in the catch block before any entity
				// is filled.
				SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
				// listReport_NEW is replaced by an empty dictionary on each save, which drops any
				// entries from an earlier pass.
				listReport_NEW = new Dictionary<string, M_SaveReportEntity>();
				#region 企业重组填报

				// listCZ_CLBG starts empty and is replaced further down by a copy of the existing
				// header rows, so the new header is appended to earlier ones rather than
				// overwriting them.
				List<Server.MibetoService.SB_SDSNBA_CZ_CLBGEntity> listCZ_CLBG = new List<Server.MibetoService.SB_SDSNBA_CZ_CLBGEntity>();
				Server.MibetoService.SB_SDSNBA_CZ_CLBGEntity czclbgEntity = new Server.MibetoService.SB_SDSNBA_CZ_CLBGEntity();
				// Each save creates a new header key, in update mode too. The "N" format gives 32
				// hex digits without hyphens. Every section header and every child row copies this
				// value into F_CLBG_ZJ, which ties the whole save together.
				czclbgEntity.ZJ = Guid.NewGuid().ToString("N");
				czclbgEntity.NSRMC = txtNSRMC.Text;
				czclbgEntity.NSRSBH = txtNSRSBH.Text;
				czclbgEntity.CZWDBH = _CZWDBH;
				czclbgEntity.DWDZ = txtDWDZ.Text;
				czclbgEntity.CWFZR = txtCWFZR.Text;
				czclbgEntity.ZGSWJGBM = txtZGSWJG.Text;
				czclbgEntity.LXDH = txtLXDH.Text;
				// CZR is set only when the date box shows non-blank text. With blank text it keeps
				// the entity's default value.
				if (txtCZR.Text.Trim() != "")
				{
					czclbgEntity.CZR = txtCZR.SelectedDate;
				}
				// The start and completion year boxes are copied as plain text with no format
				// check. Empty boxes leave CZYWKSND and CZYWWCND unset.
				if (txtCZ_KSND.Text != "")
				{
					czclbgEntity.CZYWKSND = txtCZ_KSND.Text;
				}
				if (txtCZ_WCND.Text != "")
				{
					czclbgEntity.CZYWWCND = txtCZ_WCND.Text;
				}
				// These role tests are separate ifs, not an else-if chain, so when more than one
				// role button is checked the last one tested wins. For example, rb_ZWR and
				// RB_BFLQYGD both checked leave DSFLX as "被分立企业股东". With none checked DSFLX stays
				// unset.
				if (rb_ZWR.IsChecked == true)
				{
					czclbgEntity.DSFLX = "债务人";
				}
				if (rb_ZQR.IsChecked == true)
				{
					czclbgEntity.DSFLX = "债权人";
				}
				if (rb_SGF.IsChecked == true)
				{
					czclbgEntity.DSFLX = "股权收购收购方";
				}
				if (rb_ZRF.IsChecked == true)
				{
					czclbgEntity.DSFLX = "股权收购转让方";
				}
				if (rb_BSGQY.IsChecked == true)
				{
					czclbgEntity.DSFLX = "股权收购被收购企业";
				}
				if (RB_ZCSG_SGF.IsChecked == true)
				{
					czclbgEntity.DSFLX = "资产收购收购方";
				}
				if (RB_ZCSG_ZRF.IsChecked == true)
				{
					czclbgEntity.DSFLX = "资产收购转让方";
				}
				if (RB_HBQY.IsChecked == true)
				{
					czclbgEntity.DSFLX = "合并企业";
				}
				if (RB_BHBQY.IsChecked == true)
				{
					czclbgEntity.DSFLX = "被合并企业";
				}
				if (RB_BHBGD.IsChecked == true)
				{
					czclbgEntity.DSFLX = "被合并企业股东";
				}

				if (RB_FLQY.IsChecked == true)
				{
					czclbgEntity.DSFLX = "分立企业";
				}
				if (RB_FL_BHBQY.IsChecked == true)
				{
					czclbgEntity.DSFLX = "被分立企业";
				}
				if (RB_BFLQYGD.IsChecked == true)
				{
					czclbgEntity.DSFLX = "被分立企业股东";
				}



				// The transaction type uses the same last-wins order. With CbDebtRestructuring and
				// CbMerger both checked, CZJYLX ends as "合并" because the merger test runs later.
				// "法律形式改变" survives only when none of the five later boxes is checked.
				if (cbFLXSGB.IsChecked == true)
				{
					czclbgEntity.CZJYLX = "法律形式改变";
				}
				if (CbDebtRestructuring.IsChecked == true)
				{
					czclbgEntity.CZJYLX = "债务重组";
				}
				if (CbEquityAcquisition.IsChecked == true)
				{
					czclbgEntity.CZJYLX = "股权收购";
				}
				if (CbAssetAcquisition.IsChecked == true)
				{
					czclbgEntity.CZJYLX = "资产收购";
				}

				if (CbMerger.IsChecked == true)
				{
					czclbgEntity.CZJYLX = "合并";
				}

				if (CbDivision.IsChecked == true)
				{
					czclbgEntity.CZJYLX = "分立";
				}


				// Each of the five special-treatment conditions is stored as 1 when checked and 0
				// otherwise, so these fields are always set. The XML below writes "1" or an empty
				// value for the same boxes.
				if (CK_TSXSWCLTJ_1.IsChecked == true)
				{
					czclbgEntity.TSXSWCL_1 = 1;

				}
				else
				{
					czclbgEntity.TSXSWCL_1 = 0;
				}
				if (CK_TSXSWCLTJ_2.IsChecked == true)
				{
					czclbgEntity.TSXSWCL_2 = 1;

				}
				else
				{
					czclbgEntity.TSXSWCL_2 = 0;
				}
				if (CK_TSXSWCLTJ_3.IsChecked == true)
				{
					czclbgEntity.TSXSWCL_3 = 1;

				}
				else
				{
					czclbgEntity.TSXSWCL_3 = 0;
				}
				if (CK_TSXSWCLTJ_4.IsChecked == true)
				{
					czclbgEntity.TSXSWCL_4 = 1;

				}
				else
				{
					czclbgEntity.TSXSWCL_4 = 0;
				}
				if (CK_TSXSWCLTJ_5.IsChecked == true)
				{
					czclbgEntity.TSXSWCL_5 = 1;

				}
				else
				{
					czclbgEntity.TSXSWCL_5 = 0;
				}
				if (TXT_TSXSWCLTJ_1.Text != "")
				{
					czclbgEntity.TSXSWCL_2_BL = Convert.ToDouble(TXT_TSXSWCLTJ_1.Text);
				}
				if (TXT_TSXSWCLTJ_2.Text != "")
				{
					czclbgEntity.TSXSWCL_5_BL = Convert.ToDouble(TXT_TSXSWCLTJ_2.Text);
				}

				// Server time is fetched separately for this header, for each section header and
				// again for every child row. Each row costs one call, and the stamps within one
				// save can differ slightly.
				czclbgEntity.GXSJ = Common.GetServerDataTime();
				czclbgEntity.GXR = App.loginResultEntity.userEntity.Guid;
				// The row-state rule used throughout the handler: OperationType "0" marks every
				// built row CreateState, and any other value, "1" included, marks it UpdateState.
				if (OperationType == "0")
				{
					czclbgEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
				}
				else
				{
					czclbgEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
				}
				//企业重组文档实体
				if (SaveNBSDS.listSB_SDSNBA_CZ_CLBG != null)
				{
					// When SaveNBSDS already holds header rows they are copied into the working
					// list. After the append near the end, the header array has grown by one row
					// for each successful save.
					listCZ_CLBG = SaveNBSDS.listSB_SDSNBA_CZ_CLBG.ToList();
				}

				// A section is packaged only while its tab item is Visible. A hidden tab leaves
				// that section's SaveNBSDS arrays exactly as they were before the click, and the
				// XML part later skips the same section.
				if (tiM_SB_SDSNBA_ZWCZ.Visibility == Visibility.Visible)
				{
					//债务重组
					List<Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity> listSB_SDSNBA_CZ_ZWCZ_BTEntity = new List<Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity>();
					Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity zwczzjbtEntity = new Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_BTEntity();
					// The section header gets its own new key and is linked to the report header
					// through F_CLBG_ZJ, the same link that every child row below uses.
					zwczzjbtEntity.ZJ = Guid.NewGuid().ToString("N");
					zwczzjbtEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
					zwczzjbtEntity.CZWDBH = _CZWDBH;
					// ZWCZFS is 0 for cbCZSD and 1 for cbZZG, in last-wins order, so both checked
					// gives 1 and neither leaves it unset. The XML below codes the same boxes as
					// "1" and "2" and gives cbCZSD precedence.
					if (cbCZSD.IsChecked == true)
					{
						zwczzjbtEntity.ZWCZFS = 0;
					}
					if (cbZZG.IsChecked == true)
					{
						zwczzjbtEntity.ZWCZFS = 1;
					}
					// An empty book-value box is skipped; any other text is parsed and throws when
					// it is not a number.
					if (!string.IsNullOrEmpty(txtZWCZ_ZMJZ.Text))
					{
						zwczzjbtEntity.ZMJZ = Convert.ToDouble(txtZWCZ_ZMJZ.Text);
					}
					zwczzjbtEntity.GXSJ = Common.GetServerDataTime();
					zwczzjbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
					if (OperationType == "0")
					{
						zwczzjbtEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
					}
					else
					{
						zwczzjbtEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
					}
					listSB_SDSNBA_CZ_ZWCZ_BTEntity.Add(zwczzjbtEntity);
					SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_BT = listSB_SDSNBA_CZ_ZWCZ_BTEntity.ToArray();

					// Rows marked DeleteState are left out of the array sent to the service. The
					// unfiltered DataSource, deleted rows included, is what entity receives a few
					// lines below.
					List<M_SB_SDSNBA_CZ_ZWCZ_MXEntity> zwczMxs = rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_MXEntity> zwczmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_MXEntity>();
					for (int i = 0; i < zwczMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_MXEntity zwczmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_MXEntity();
						// Child rows keep the key they already have in the grid instead of getting
						// a new one, while their parent link is rewritten to this save's header
						// key.
						zwczmxEntity.ZJ = zwczMxs[i].ZJ;
						zwczmxEntity.CZWDBH = _CZWDBH;
						zwczmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						zwczmxEntity.GXSJ = Common.GetServerDataTime();
						zwczmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						zwczmxEntity.XMMC1 = zwczMxs[i].XMMC1;
						zwczmxEntity.XMMC2 = zwczMxs[i].XMMC2;
						if (OperationType == "0")
						{
							zwczmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							zwczmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						if (zwczMxs[i].XMJE1 != "")
						{
							zwczmxEntity.XMJE1 = Convert.ToDouble(zwczMxs[i].XMJE1);
						}
						zwczmxEntity.XMMC3 = zwczMxs[i].XMMC3;
						if (zwczMxs[i].XMJE2 != "")
						{
							zwczmxEntity.XMJE2 = Convert.ToDouble(zwczMxs[i].XMJE2);
						}

						zwczmxEntities.Add(zwczmxEntity);
					}
					// The assignment replaces any earlier detail array for this section; rows from
					// previous saves are not merged in.
					SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_MX = zwczmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_ZWCZ_MX = rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource;

					// Creditor rows from the ZQ grid become WQ entities tagged ZWLX "1" and are
					// stored in listM_SB_SDSNBA_CZ_ZWCZ_ZQ.
					List<M_SB_SDSNBA_CZ_ZWCZ_ZQEntity> zwczzqMxs = rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity> zwczzqmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity>();
					for (int i = 0; i < zwczzqMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity zwczmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity();
						zwczmxEntity.ZJ = zwczzqMxs[i].ZJ;
						zwczmxEntity.CZWDBH = _CZWDBH;
						zwczmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						zwczmxEntity.GXSJ = Common.GetServerDataTime();
						zwczmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						zwczmxEntity.ZWLX = "1";
						zwczmxEntity.ZWRMC = zwczzqMxs[i].ZWRMC;
						zwczmxEntity.ZWRSBH = zwczzqMxs[i].ZWRSBH;
						zwczmxEntity.ZWRSSZGSWJG = zwczzqMxs[i].ZWRSSZGSWJG;
						if (OperationType == "0")
						{
							zwczmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							zwczmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						zwczzqmxEntities.Add(zwczmxEntity);
					}
					SaveNBSDS.listM_SB_SDSNBA_CZ_ZWCZ_ZQ = zwczzqmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_ZWCZ_ZQ = rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource;

					List<M_SB_SDSNBA_CZ_ZWCZ_ZWEntity> zwczzwMxs = rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity> zwczzwmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity>();
					for (int i = 0; i < zwczzwMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity zwczmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_ZWCZ_WQEntity();
						zwczmxEntity.ZJ = zwczzwMxs[i].ZJ;
						zwczmxEntity.CZWDBH = _CZWDBH;
						zwczmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						zwczmxEntity.GXSJ = Common.GetServerDataTime();
						zwczmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						// Debtor rows from the ZW grid use the same WQ type but carry ZWLX "0" and
						// are stored in listSB_SDSNBA_CZ_ZWCZ_WQ, a separate array from the
						// creditor rows.
						zwczmxEntity.ZWLX = "0";
						zwczmxEntity.ZWRMC = zwczzwMxs[i].ZWRMC;
						zwczmxEntity.ZWRSBH = zwczzwMxs[i].ZWRSBH;
						zwczmxEntity.ZWRSSZGSWJG = zwczzwMxs[i].ZWRSSZGSWJG;
						if (OperationType == "0")
						{
							zwczmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							zwczmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						zwczzwmxEntities.Add(zwczmxEntity);
					}
					SaveNBSDS.listSB_SDSNBA_CZ_ZWCZ_WQ = zwczzwmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_ZWCZ_ZW = rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource;
				}

				// Equity acquisition follows the debt pattern: one header row with a new key, then
				// five grids, each filtered for deleted rows before conversion.
				if (tiM_SB_SDSNBA_GQSG.Visibility == Visibility.Visible)
				{
					//股权收购
					List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_BTEntity> listSB_SDSNBA_CZ_GQSG_BTEntity = new List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_BTEntity>();
					Server.MibetoService.SB_SDSNBA_CZ_GQSG_BTEntity gqsgzjbtEntity = new Server.MibetoService.SB_SDSNBA_CZ_GQSG_BTEntity();
					gqsgzjbtEntity.ZJ = Guid.NewGuid().ToString("N");
					gqsgzjbtEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
					gqsgzjbtEntity.GXSJ = Common.GetServerDataTime();
					gqsgzjbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
					gqsgzjbtEntity.CZWDBH = _CZWDBH;
					gqsgzjbtEntity.BSGQYMC = txtBSGQYMC.Text;
					gqsgzjbtEntity.BSGQYSH = txtBSGQYSBH.Text;
					gqsgzjbtEntity.BSGQYSWJG = txtBSGQYSSSWJGMC.Text;
					gqsgzjbtEntity.GQSGFMC = txtGQSGFMC.Text;
					gqsgzjbtEntity.GQSGFSH = txtGQSGFNSRSBH.Text;
					gqsgzjbtEntity.GQSGFSWJG = txtGQSGFSSZGSWJGMC.Text;

					// Each numeric box is parsed only when its text is not empty. A non-numeric
					// entry in any of them throws, and the catch block stops the save.
					if (txt_GQSGFGQBL.Text != "")
					{
						gqsgzjbtEntity.GQSGFGQBL = Convert.ToDouble(txt_GQSGFGQBL.Text);
					}
					if (txt_GQSGFZEBL.Text != "")
					{
						gqsgzjbtEntity.GQSGFZEBL = Convert.ToDouble(txt_GQSGFZEBL.Text);
					}
					if (txt_GQSGZFZE.Text != "")
					{
						gqsgzjbtEntity.GQSGZFZE = Convert.ToDouble(txt_GQSGZFZE.Text);
					}
					if (txt_GQZFE.Text != "")
					{
						gqsgzjbtEntity.GQZFE = Convert.ToDouble(txt_GQZFE.Text);
					}
					if (txt_FGQZFE.Text != "")
					{
						gqsgzjbtEntity.FGQZFE = Convert.ToDouble(txt_FGQZFE.Text);
					}
					// The effective date and the registration date are parsed from text with
					// Convert.ToDateTime under the current culture, while the XML below writes the
					// raw text of the same boxes.
					if (txt_SXR.Text != "")
					{
						gqsgzjbtEntity.SXR = Convert.ToDateTime(txt_SXR.Text);
					}
					if (txt_BGDJR.Text != "")
					{
						gqsgzjbtEntity.BGDJR = Convert.ToDateTime(txt_BGDJR.Text);
					}

					// SFGLQY is 0 for rb_yes_Zr, 1 for rb_no_zr and 2 when neither is checked. The
					// XML writes the same three cases as "1", "2" and an empty value.
					if (rb_yes_Zr.IsChecked == true)
					{
						gqsgzjbtEntity.SFGLQY = 0;
					}
					else
					{
						if (rb_no_zr.IsChecked == true)
						{
							gqsgzjbtEntity.SFGLQY = 1;
						}
						else
						{
							gqsgzjbtEntity.SFGLQY = 2;
						}

					}
					// SFBCBB uses the same 0, 1, 2 coding from rb_yes and rb_no, with 2 meaning no
					// choice was made.
					if (rb_yes.IsChecked == true)
					{
						gqsgzjbtEntity.SFBCBB = 0;
					}
					else
					{
						if (rb_no.IsChecked == true)
						{
							gqsgzjbtEntity.SFBCBB = 1;
						}
						else
						{
							gqsgzjbtEntity.SFBCBB = 2;
						}
					}
					if (txt_ZCZRSDHSS.Text != "")
					{
						gqsgzjbtEntity.ZCZRSDHSS = Convert.ToDouble(txt_ZCZRSDHSS.Text);
					}
					if (txt_gyjz.Text != "")
					{
						gqsgzjbtEntity.GYJZ = Convert.ToDouble(txt_gyjz.Text);
					}
					if (txt_jsjc.Text != "")
					{
						gqsgzjbtEntity.JSJC = Convert.ToDouble(txt_jsjc.Text);
					}
					if (OperationType == "0")
					{
						gqsgzjbtEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
					}
					else
					{
						gqsgzjbtEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
					}
					listSB_SDSNBA_CZ_GQSG_BTEntity.Add(gqsgzjbtEntity);
					SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT = listSB_SDSNBA_CZ_GQSG_BTEntity.ToArray();

					// Two grids feed the same GQSG entity type. Rows from the GQSG grid carry GQLX
					// "0" and go to listSB_SDSNBA_CZ_GQSG_GQSG. Rows from the GQSGF grid carry
					// GQLX "1" and go to listSB_SDSNBA_CZ_GQSG_GQSG1.
					List<M_SB_SDSNBA_CZ_GQSG_GQSGEntity> gqsgMxs = rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity> gqsgmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity>();
					for (int i = 0; i < gqsgMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity gqsgmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity();
						gqsgmxEntity.ZJ = gqsgMxs[i].ZJ;
						gqsgmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						gqsgmxEntity.GXSJ = Common.GetServerDataTime();
						gqsgmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						gqsgmxEntity.CZWDBH = _CZWDBH;
						gqsgmxEntity.XMMC = gqsgMxs[i].XMMC;
						gqsgmxEntity.GQLX = "0";
						if (!string.IsNullOrEmpty(gqsgMxs[i].GYJZ))
						{
							gqsgmxEntity.GYJZ = Convert.ToDouble(gqsgMxs[i].GYJZ);
						}
						if (!string.IsNullOrEmpty(gqsgMxs[i].ZMJZ))
						{
							gqsgmxEntity.ZMJZ = Convert.ToDouble(gqsgMxs[i].ZMJZ);
						}
						if (!string.IsNullOrEmpty(gqsgMxs[i].YJSJC))
						{
							gqsgmxEntity.YJSJC = Convert.ToDouble(gqsgMxs[i].YJSJC);
						}
						if (OperationType == "0")
						{
							gqsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							gqsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						gqsgmxEntities.Add(gqsgmxEntity);
					}
					SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG = gqsgmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_GQSG_GQSG = rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource;


					List<M_SB_SDSNBA_CZ_GQSG_GQSGFEntity> gqsgfMxs = rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity> gqsgfmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity>();
					for (int i = 0; i < gqsgfMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity gqsgmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQSGEntity();
						gqsgmxEntity.ZJ = gqsgfMxs[i].ZJ;
						gqsgmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						gqsgmxEntity.GXSJ = Common.GetServerDataTime();
						gqsgmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						gqsgmxEntity.CZWDBH = _CZWDBH;
						gqsgmxEntity.GQLX = "1";
						gqsgmxEntity.XMMC = gqsgfMxs[i].XMMC;
						if (!string.IsNullOrEmpty(gqsgfMxs[i].GYJZ))
						{
							gqsgmxEntity.GYJZ = Convert.ToDouble(gqsgfMxs[i].GYJZ);
						}
						if (!string.IsNullOrEmpty(gqsgfMxs[i].ZMJZ))
						{
							gqsgmxEntity.ZMJZ = Convert.ToDouble(gqsgfMxs[i].ZMJZ);
						}
						if (!string.IsNullOrEmpty(gqsgfMxs[i].YJSJC))
						{
							gqsgmxEntity.YJSJC = Convert.ToDouble(gqsgfMxs[i].YJSJC);
						}
						if (OperationType == "0")
						{
							gqsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							gqsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						gqsgfmxEntities.Add(gqsgmxEntity);
					}
					SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQSG1 = gqsgfmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_GQSG_GQSGF = rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.DataSource;

					// Rows of the GQZC grid keep NSRSBH and XMMC as text and parse only GYJZ and
					// JSJC. string.IsNullOrEmpty treats null and empty alike here, unlike the
					// plain empty-string tests in the debt grid.
					List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQZCEntity> gqsgzcmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQZCEntity>();
					List<M_SB_SDSNBA_CZ_GQSG_GQZCEntity> gqsgzcMxs = rdgM_SB_SDSNBA_CZ_GQSG_GQZC.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					for (int i = 0; i < gqsgzcMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQZCEntity gqsgmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_GQSG_GQZCEntity();
						gqsgmxEntity.ZJ = gqsgzcMxs[i].ZJ;
						gqsgmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						gqsgmxEntity.GXSJ = Common.GetServerDataTime();
						gqsgmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						gqsgmxEntity.CZWDBH = _CZWDBH;
						gqsgmxEntity.NSRSBH = gqsgzcMxs[i].NSRSBH;
						gqsgmxEntity.XMMC = gqsgzcMxs[i].XMMC;
						if (!string.IsNullOrEmpty(gqsgzcMxs[i].GYJZ))
						{
							gqsgmxEntity.GYJZ = Convert.ToDouble(gqsgzcMxs[i].GYJZ);
						}
						if (!string.IsNullOrEmpty(gqsgzcMxs[i].JSJC))
						{
							gqsgmxEntity.JSJC = Convert.ToDouble(gqsgzcMxs[i].JSJC);
						}
						if (OperationType == "0")
						{
							gqsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							gqsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}

						gqsgzcmxEntities.Add(gqsgmxEntity);
					}
					SaveNBSDS.listSB_SDSNBA_CZ_GQSG_GQZC = gqsgzcmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_GQSG_GQZC = rdgM_SB_SDSNBA_CZ_GQSG_GQZC.DataSource;


					List<M_SB_SDSNBA_CZ_GQSG_XMMXEntity> gqsgproMxs = rdgM_SB_SDSNBA_CZ_GQSG_XMMX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_XMMXEntity> gqsgpromxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_XMMXEntity>();
					for (int i = 0; i < gqsgproMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_GQSG_XMMXEntity gqsgmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_GQSG_XMMXEntity();
						gqsgmxEntity.ZJ = gqsgproMxs[i].ZJ;
						gqsgmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						gqsgmxEntity.GXSJ = Common.GetServerDataTime();
						gqsgmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						gqsgmxEntity.CZWDBH = _CZWDBH;
						gqsgmxEntity.NSRSBH = gqsgproMxs[i].NSRSBH;
						gqsgmxEntity.XMMC = gqsgproMxs[i].XMMC;
						if (!string.IsNullOrEmpty(gqsgproMxs[i].GYJZ))
						{
							gqsgmxEntity.GYJZ = Convert.ToDouble(gqsgproMxs[i].GYJZ);
						}
						if (!string.IsNullOrEmpty(gqsgproMxs[i].ZMJZ))
						{
							gqsgmxEntity.ZMJZ = Convert.ToDouble(gqsgproMxs[i].ZMJZ);
						}
						if (!string.IsNullOrEmpty(gqsgproMxs[i].YJSJC))
						{
							gqsgmxEntity.YJSJC = Convert.ToDouble(gqsgproMxs[i].YJSJC);
						}
						if (OperationType == "0")
						{
							gqsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							gqsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						gqsgpromxEntities.Add(gqsgmxEntity);
					}
					SaveNBSDS.listSB_SDSNBA_CZ_GQSG_XMMX = gqsgpromxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_GQSG_XMMX = rdgM_SB_SDSNBA_CZ_GQSG_XMMX.DataSource;


					// Transferor rows parse BL and SDHSS, skipping null or empty text. The array
					// goes into the SaveNBSDS field whose name begins listSSB.
					List<M_SB_SDSNBA_CZ_GQSG_ZREntity> gqsgzrMxs = rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_ZREntity> gqsgzjzrmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_ZREntity>();
					for (int i = 0; i < gqsgzrMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_GQSG_ZREntity gqsgmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_GQSG_ZREntity();
						gqsgmxEntity.ZJ = gqsgzrMxs[i].ZJ;
						gqsgmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						gqsgmxEntity.GXSJ = Common.GetServerDataTime();
						gqsgmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						gqsgmxEntity.CZWDBH = _CZWDBH;
						gqsgmxEntity.NSRSBH = gqsgzrMxs[i].NSRSBH;
						gqsgmxEntity.NSRMC = gqsgzrMxs[i].NSRMC;
						gqsgmxEntity.ZGSWJG = gqsgzrMxs[i].ZGSWJG;
						if (!string.IsNullOrEmpty(gqsgzrMxs[i].BL))
						{
							gqsgmxEntity.BL = Convert.ToDouble(gqsgzrMxs[i].BL);
						}
						if (!string.IsNullOrEmpty(gqsgzrMxs[i].SDHSS))
						{
							gqsgmxEntity.SDHSS = Convert.ToDouble(gqsgzrMxs[i].SDHSS);
						}
						if (OperationType == "0")
						{
							gqsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							gqsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						gqsgzjzrmxEntities.Add(gqsgmxEntity);
					}
					SaveNBSDS.listSSB_SDSNBA_CZ_GQSG_ZR = gqsgzjzrmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_GQSG_ZR = rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource;
				}
				// The asset-acquisition header copies its party fields as typed and parses amounts
				// only when their boxes are non-empty.
				if (tiM_SB_SDSNBA_ZCSG.Visibility == Visibility.Visible)
				{
					//资产收购
					List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity> listSB_SDSNBA_CZ_ZCSG_BTEntity = new List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity>();
					Server.MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity zcsgzjbtEntity = new Server.MibetoService.SB_SDSNBA_CZ_ZCSG_BTEntity();
					zcsgzjbtEntity.ZJ = Guid.NewGuid().ToString("N");
					zcsgzjbtEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
					zcsgzjbtEntity.GXSJ = Common.GetServerDataTime();
					zcsgzjbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
					zcsgzjbtEntity.CZWDBH = _CZWDBH;
					zcsgzjbtEntity.SBQYMC = TXTQYSBMC.Text;
					// SBQYMC comes from TXTQYSBMC and the transferor tax number from
					// txtZCZRFNSRSBH. The XML later writes App.SelectedQYXX.QYMC under sbqymc
					// instead of this box.
					zcsgzjbtEntity.ZCZRFSH = txtZCZRFNSRSBH.Text;
					if (OperationType == "0")
					{
						zcsgzjbtEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
					}
					else
					{
						zcsgzjbtEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
					}
					zcsgzjbtEntity.ZCZRFMC = TXTZCZRFMC.Text;
					zcsgzjbtEntity.ZCZRFSWJG = txtZCZRFSSSWJGQC.Text;

					if (txt_ZCZRFQBJZ.Text != "")
					{
						zcsgzjbtEntity.ZCZRFQBJZ = Convert.ToDouble(txt_ZCZRFQBJZ.Text);
					}


					if (txt_ZCZRFGYJZ.Text != "")
					{
						zcsgzjbtEntity.ZCZRFGYJZ = Convert.ToDouble(txt_ZCZRFGYJZ.Text);
					}


					if (txt_ZCZB.Text != "")
					{
						zcsgzjbtEntity.ZCZB = Convert.ToDouble(txt_ZCZB.Text);
					}


					zcsgzjbtEntity.ZCSRFSH = txt_ZCSRFSH.Text;
					zcsgzjbtEntity.ZCSRFMC = txtZCSRFMC.Text;
					zcsgzjbtEntity.ZCSRFSWJG = txt_ZCSRFSWJG.Text;

					if (txt_ZFZB.Text != "")
					{
						zcsgzjbtEntity.ZFZB = Convert.ToDouble(txt_ZFZB.Text);
					}
					if (txt_ZCSGZFZE.Text != "")
					{
						zcsgzjbtEntity.ZCSGZFZE = Convert.ToDouble(txt_ZCSGZFZE.Text);
					}

					if (!string.IsNullOrEmpty(txtGQZFE.Text))
					{
						zcsgzjbtEntity.GQZFE = Convert.ToDouble(txtGQZFE.Text);
					}
					if (txt_FGQZFE1.Text != "")
					{
						zcsgzjbtEntity.FGQZFE = Convert.ToDouble(txt_FGQZFE1.Text);
					}

					// SFCZZCSG is 0 for rbSFJC_YES and 1 for rbSFJC_NO, the same codes the XML
					// writes, and stays unset when neither is checked.
					if (rbSFJC_YES.IsChecked == true)
					{
						zcsgzjbtEntity.SFCZZCSG = 0;
					}
					if (rbSFJC_NO.IsChecked == true)
					{
						zcsgzjbtEntity.SFCZZCSG = 1;
					}

					// The year counts go through Convert.ToInt16. Values outside -32768 to 32767
					// throw OverflowException, and decimal text such as "1.5" throws
					// FormatException.
					if (txt_YHYZXNX.Text != "")
					{
						zcsgzjbtEntity.YHYZXNX = Convert.ToInt16(txt_YHYZXNX.Text);
					}


					if (txt_YHSYNX.Text != "")
					{
						zcsgzjbtEntity.YHSYNX = Convert.ToInt16(txt_YHSYNX.Text);
					}

					listSB_SDSNBA_CZ_ZCSG_BTEntity.Add(zcsgzjbtEntity);
					SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT = listSB_SDSNBA_CZ_ZCSG_BTEntity.ToArray();

					// Asset detail rows from the MX grid store GYJZ and JSJZ. In the XML the same
					// rows appear under the zcsrfsjqdgqjqqtzc element.
					List<M_SB_SDSNBA_CZ_ZCSG_MXEntity> zcsgmxs = rdgM_SB_SDSNBA_CZ_ZCSG_MX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity> zcsgmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity>();
					for (int i = 0; i < zcsgmxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity zcsgmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_ZCSG_MXEntity();
						zcsgmxEntity.ZJ = zcsgmxs[i].ZJ;
						zcsgmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						zcsgmxEntity.GXSJ = Common.GetServerDataTime();
						zcsgmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						zcsgmxEntity.CZWDBH = _CZWDBH;
						if (OperationType == "0")
						{
							zcsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							zcsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						zcsgmxEntity.XMMC = zcsgmxs[i].XMMC;
						if (!string.IsNullOrEmpty(zcsgmxs[i].GYJZ))
						{
							zcsgmxEntity.GYJZ = Convert.ToDouble(zcsgmxs[i].GYJZ);
						}
						if (!string.IsNullOrEmpty(zcsgmxs[i].JSJZ))
						{
							zcsgmxEntity.JSJZ = Convert.ToDouble(zcsgmxs[i].JSJZ);
						}
						zcsgmxEntities.Add(zcsgmxEntity);
					}
					SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_MX = zcsgmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_ZCSG_MX = rdgM_SB_SDSNBA_CZ_ZCSG_MX.DataSource;

					List<M_SB_SDSNBA_CZ_ZCSG_SREntity> zcsgsrMxs = rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity> zcsgsrmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity>();
					for (int i = 0; i < zcsgsrMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity zcsgmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity();
						zcsgmxEntity.ZJ = zcsgsrMxs[i].ZJ;
						zcsgmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						zcsgmxEntity.GXSJ = Common.GetServerDataTime();
						zcsgmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						zcsgmxEntity.CZWDBH = _CZWDBH;
						if (OperationType == "0")
						{
							zcsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							zcsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						// XMLX 0 marks rows from the SR grid and XMLX 1 marks rows from the SRF
						// grid. Both use the SR entity type but land in different arrays,
						// listSB_SDSNBA_CZ_ZCSG_SR and listSB_SDSNBA_CZ_ZCSG_SR1.
						zcsgmxEntity.XMLX = 0;
						zcsgmxEntity.XMMC = zcsgsrMxs[i].XMMC;
						if (!string.IsNullOrEmpty(zcsgsrMxs[i].GYJZ))
						{
							zcsgmxEntity.GYJZ = Convert.ToDouble(zcsgsrMxs[i].GYJZ);
						}
						if (!string.IsNullOrEmpty(zcsgsrMxs[i].ZMJZ))
						{
							zcsgmxEntity.ZMJZ = Convert.ToDouble(zcsgsrMxs[i].ZMJZ);
						}
						if (!string.IsNullOrEmpty(zcsgsrMxs[i].YJSJZ))
						{
							zcsgmxEntity.YJSJZ = Convert.ToDouble(zcsgsrMxs[i].YJSJZ);
						}
						if (!string.IsNullOrEmpty(zcsgsrMxs[i].ZRSDHSS))
						{
							zcsgmxEntity.ZRSDHSS = Convert.ToDouble(zcsgsrMxs[i].ZRSDHSS);
						}
						zcsgsrmxEntities.Add(zcsgmxEntity);
					}
					SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR = zcsgsrmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_ZCSG_SR = rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource;

					List<M_SB_SDSNBA_CZ_ZCSG_SRFEntity> zcsgsrfMxs = rdgM_SB_SDSNBA_CZ_ZCSG_SRF.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity> zcsgsrfxmmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity>();
					for (int i = 0; i < zcsgsrfMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity zcsgmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_ZCSG_SREntity();
						zcsgmxEntity.ZJ = zcsgsrfMxs[i].ZJ;
						zcsgmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						zcsgmxEntity.GXSJ = Common.GetServerDataTime();
						zcsgmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						zcsgmxEntity.CZWDBH = _CZWDBH;
						if (OperationType == "0")
						{
							zcsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							zcsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						zcsgmxEntity.XMLX = 1;
						zcsgmxEntity.XMMC = zcsgsrfMxs[i].XMMC;
						if (!string.IsNullOrEmpty(zcsgsrfMxs[i].GYJZ))
						{
							zcsgmxEntity.GYJZ = Convert.ToDouble(zcsgsrfMxs[i].GYJZ);
						}
						if (!string.IsNullOrEmpty(zcsgsrfMxs[i].ZMJZ))
						{
							zcsgmxEntity.ZMJZ = Convert.ToDouble(zcsgsrfMxs[i].ZMJZ);
						}
						if (!string.IsNullOrEmpty(zcsgsrfMxs[i].YJSJZ))
						{
							zcsgmxEntity.YJSJZ = Convert.ToDouble(zcsgsrfMxs[i].YJSJZ);
						}
						if (!string.IsNullOrEmpty(zcsgsrfMxs[i].ZRSDHSS))
						{
							zcsgmxEntity.ZRSDHSS = Convert.ToDouble(zcsgsrfMxs[i].ZRSDHSS);
						}
						zcsgsrfxmmxEntities.Add(zcsgmxEntity);
					}
					SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_SR1 = zcsgsrfxmmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_ZCSG_SRF = rdgM_SB_SDSNBA_CZ_ZCSG_SRF.DataSource;

					// XM grid rows store GYJZ and JSJC. The XML writes their JSJC value under the
					// yjsjc tag.
					List<M_SB_SDSNBA_CZ_ZCSG_XMEntity> zcsgxmMxs = rdgM_SB_SDSNBA_CZ_ZCSG_XM.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity> zcsgxmmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity>();
					for (int i = 0; i < zcsgxmMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity zcsgmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_ZCSG_XMEntity();
						zcsgmxEntity.ZJ = zcsgxmMxs[i].ZJ;
						zcsgmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						zcsgmxEntity.GXSJ = Common.GetServerDataTime();
						zcsgmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						zcsgmxEntity.CZWDBH = _CZWDBH;
						if (OperationType == "0")
						{
							zcsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							zcsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						zcsgmxEntity.XMMC = zcsgxmMxs[i].XMMC;
						if (!string.IsNullOrEmpty(zcsgxmMxs[i].GYJZ))
						{
							zcsgmxEntity.GYJZ = Convert.ToDouble(zcsgxmMxs[i].GYJZ);
						}
						if (!string.IsNullOrEmpty(zcsgxmMxs[i].JSJC))
						{
							zcsgmxEntity.JSJC = Convert.ToDouble(zcsgxmMxs[i].JSJC);
						}
						zcsgxmmxEntities.Add(zcsgmxEntity);
					}
					SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_XM = zcsgxmmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_ZCSG_XM = rdgM_SB_SDSNBA_CZ_ZCSG_XM.DataSource;

					// Transferor rows from the ZR grid carry four amounts, each parsed only when
					// present.
					List<M_SB_SDSNBA_CZ_ZCSG_ZREntity> zcsgzrMxs = rdgM_SB_SDSNBA_CZ_ZCSG_ZR.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity> zcsgzrmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity>();
					for (int i = 0; i < zcsgzrMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity zcsgmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_ZCSG_ZREntity();
						zcsgmxEntity.ZJ = zcsgzrMxs[i].ZJ;
						zcsgmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						zcsgmxEntity.GXSJ = Common.GetServerDataTime();
						zcsgmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						zcsgmxEntity.CZWDBH = _CZWDBH;
						if (OperationType == "0")
						{
							zcsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							zcsgmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						zcsgmxEntity.XMMC = zcsgzrMxs[i].XMMC;
						if (!string.IsNullOrEmpty(zcsgzrMxs[i].GYJZ))
						{
							zcsgmxEntity.GYJZ = Convert.ToDouble(zcsgzrMxs[i].GYJZ);
						}
						if (!string.IsNullOrEmpty(zcsgzrMxs[i].ZMJZ))
						{
							zcsgmxEntity.ZMJZ = Convert.ToDouble(zcsgzrMxs[i].ZMJZ);
						}
						if (!string.IsNullOrEmpty(zcsgzrMxs[i].YJSJC))
						{
							zcsgmxEntity.YJSJC = Convert.ToDouble(zcsgzrMxs[i].YJSJC);
						}
						if (!string.IsNullOrEmpty(zcsgzrMxs[i].ZRSDHSS))
						{
							zcsgmxEntity.ZRSDHSS = Convert.ToDouble(zcsgzrMxs[i].ZRSDHSS);
						}
						zcsgzrmxEntities.Add(zcsgmxEntity);
					}
					SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_ZR = zcsgzrmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_ZCSG_ZR = rdgM_SB_SDSNBA_CZ_ZCSG_ZR.DataSource;
				}
				// The merger section builds one header row plus rows from three grids:
				// merged-company information, shareholders and asset details.
				if (tiM_SB_SDSNBA_QYHB.Visibility == Visibility.Visible)
				{
					//企业合并
					List<Server.MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity> listSB_SDSNBA_CZ_QYHB_BTEntity = new List<Server.MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity>();
					Server.MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity qyhbbtEntity = new Server.MibetoService.SB_SDSNBA_CZ_QYHB_BTEntity();
					qyhbbtEntity.ZJ = Guid.NewGuid().ToString("N");
					qyhbbtEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
					qyhbbtEntity.GXSJ = Common.GetServerDataTime();
					qyhbbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
					qyhbbtEntity.CZWDBH = _CZWDBH;
					if (OperationType == "0")
					{
						qyhbbtEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
					}
					else
					{
						qyhbbtEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
					}
					// The header's company name here comes from txtSBQYMC_QYHB, while the XML's
					// sbqymc uses the selected enterprise name.
					qyhbbtEntity.SBQYMC = txtSBQYMC_QYHB.Text;
					qyhbbtEntity.HBQYSH = txtHBQYNSRSBH.Text;
					qyhbbtEntity.HBQYMC = txtHBQYMC.Text;
					qyhbbtEntity.HBQYSWJG = txHBSSZGSWJGMC.Text;
					if (txt_HBJYZFZE1.Text != "")
					{
						qyhbbtEntity.HBJYZFZE = Convert.ToDouble(txt_HBJYZFZE1.Text);
					}


					if (txt_ZFZEBL1.Text != "")
					{
						qyhbbtEntity.ZFZEBL = Convert.ToDouble(txt_ZFZEBL1.Text);
					}
					if (txt_GQZFE_GY1.Text != "")
					{
						qyhbbtEntity.GQZFE_GY = Convert.ToDouble(txt_GQZFE_GY1.Text);
					}
					if (txt_GQZFE_JS.Text != "")
					{
						qyhbbtEntity.GQZFE_JS = Convert.ToDouble(txt_GQZFE_JS.Text);
					}

					if (txt_FGQZFE_GY.Text != "")
					{
						qyhbbtEntity.FGQZFE_GY = Convert.ToDouble(txt_FGQZFE_GY.Text);
					}
					if (txt_FGQZFE_JS.Text != "")
					{
						qyhbbtEntity.FGQZFE_JS = Convert.ToDouble(txt_FGQZFE_JS.Text);
					}
					// SFHB is 1 for rb_yes_hb and 0 for rb_no_hb, and stays unset when neither is
					// checked. The XML writes "Y" and "N" for the same choices.
					if (rb_yes_hb.IsChecked == true)
					{
						qyhbbtEntity.SFHB = 1;
					}
					if (rb_no_hb.IsChecked == true)
					{
						qyhbbtEntity.SFHB = 0;
					}
					if (!string.IsNullOrEmpty(txt_ZRSDHSS.Text))
					{
						qyhbbtEntity.ZRSDHSS = Convert.ToDouble(txt_ZRSDHSS.Text);
					}
					if (!string.IsNullOrEmpty(txt_MBDKSE.Text))
					{
						qyhbbtEntity.MBDKSE = Convert.ToDouble(txt_MBDKSE.Text);
					}
					if (!string.IsNullOrEmpty(txt_JZCGYJZ.Text))
					{
						qyhbbtEntity.JZCGYJZ = Convert.ToDouble(txt_JZCGYJZ.Text);
					}
					if (!string.IsNullOrEmpty(txt_GZLL.Text))
					{
						qyhbbtEntity.GZLL = Convert.ToDouble(txt_GZLL.Text);
					}
					if (!string.IsNullOrEmpty(txt_KSDXE.Text))
					{
						qyhbbtEntity.KSDXE = Convert.ToDouble(txt_KSDXE.Text);
					}
					if (!string.IsNullOrEmpty(txt_BHBZCYJSJC.Text))
					{
						qyhbbtEntity.BHBZCYJSJC = Convert.ToDouble(txt_BHBZCYJSJC.Text);
					}
					if (!string.IsNullOrEmpty(txt_HBZCYJSJC.Text))
					{
						qyhbbtEntity.HBZCYJSJC = Convert.ToDouble(txt_HBZCYJSJC.Text);
					}
					if (!string.IsNullOrEmpty(txt_BHBFZYJSJC.Text))
					{
						qyhbbtEntity.BHBFZYJSJC = Convert.ToDouble(txt_BHBFZYJSJC.Text);
					}
					if (!string.IsNullOrEmpty(txt_HBFZJSJC.Text))
					{
						qyhbbtEntity.HBFZJSJC = Convert.ToDouble(txt_HBFZJSJC.Text);
					}
					if (!string.IsNullOrEmpty(txt_WQRDZCSS.Text))
					{
						qyhbbtEntity.WQRDZCSS = Convert.ToDouble(txt_WQRDZCSS.Text);
					}
					if (!string.IsNullOrEmpty(txt_FQQRDSR.Text))
					{
						qyhbbtEntity.FQQRDSR = Convert.ToDouble(txt_FQQRDSR.Text);
					}

					// KSNX and JSNX use Convert.ToInt16 like the asset-acquisition years, with the
					// same range and format failures.
					if (!string.IsNullOrEmpty(txt_KSNX.Text))
					{
						qyhbbtEntity.KSNX = Convert.ToInt16(txt_KSNX.Text);
					}
					if (!string.IsNullOrEmpty(txt_JSNX.Text))
					{
						qyhbbtEntity.JSNX = Convert.ToInt16(txt_JSNX.Text);
					}
					listSB_SDSNBA_CZ_QYHB_BTEntity.Add(qyhbbtEntity);
					SaveNBSDS.listSB_SDSNBA_CZ_QYHB_BT = listSB_SDSNBA_CZ_QYHB_BTEntity.ToArray();


					// Shareholder rows copy tax number, name and authority as text and parse only
					// CGBL.
					List<M_SB_SDSNBA_CZ_QYHB_GDXXEntity> qyhbgdMxs = rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_QYHB_GDXXEntity> qyhbgdmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_QYHB_GDXXEntity>();
					for (int i = 0; i < qyhbgdMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_QYHB_GDXXEntity qyhbgdmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_QYHB_GDXXEntity();
						qyhbgdmxEntity.ZJ = qyhbgdMxs[i].ZJ;
						qyhbgdmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						qyhbgdmxEntity.GXSJ = Common.GetServerDataTime();
						qyhbgdmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						qyhbgdmxEntity.CZWDBH = _CZWDBH;
						if (OperationType == "0")
						{
							qyhbgdmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							qyhbgdmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						qyhbgdmxEntity.NSRSBH = qyhbgdMxs[i].NSRSBH;
						qyhbgdmxEntity.BHBQYGDMC = qyhbgdMxs[i].BHBQYGDMC;
						if (!string.IsNullOrEmpty(qyhbgdMxs[i].CGBL))
						{
							qyhbgdmxEntity.CGBL = Convert.ToDouble(qyhbgdMxs[i].CGBL);
						}
						qyhbgdmxEntity.BHBSWJG = qyhbgdMxs[i].BHBSWJG;
						qyhbgdmxEntities.Add(qyhbgdmxEntity);
					}
					SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GDXX = qyhbgdmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_QYHB_GDXX = rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource;


					// Asset rows of the merged company carry a shareholder name, an item name and
					// two parsed amounts.
					List<M_SB_SDSNBA_CZ_QYHB_GQZCEntity> qyhbzcMxs = rdgM_SB_SDSNBA_CZ_QYHB_GQZC.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_QYHB_GQZCEntity> qyhbzcmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_QYHB_GQZCEntity>();
					for (int i = 0; i < qyhbzcMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_QYHB_GQZCEntity qyhbzcmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_QYHB_GQZCEntity();
						qyhbzcmxEntity.ZJ = qyhbzcMxs[i].ZJ;
						qyhbzcmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						qyhbzcmxEntity.GXSJ = Common.GetServerDataTime();
						qyhbzcmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						qyhbzcmxEntity.CZWDBH = _CZWDBH;
						if (OperationType == "0")
						{
							qyhbzcmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							qyhbzcmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						qyhbzcmxEntity.GDMC = qyhbzcMxs[i].GDMC;
						qyhbzcmxEntity.XMMC = qyhbzcMxs[i].XMMC;
						if (!string.IsNullOrEmpty(qyhbzcMxs[i].GYJZ))
						{
							qyhbzcmxEntity.GYJZ = Convert.ToDouble(qyhbzcMxs[i].GYJZ);
						}
						if (!string.IsNullOrEmpty(qyhbzcMxs[i].JSJC))
						{
							qyhbzcmxEntity.JSJC = Convert.ToDouble(qyhbzcMxs[i].JSJC);
						}
						qyhbzcmxEntities.Add(qyhbzcmxEntity);
					}
					SaveNBSDS.listSB_SDSNBA_CZ_QYHB_GQZC = qyhbzcmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_QYHB_GQZC = rdgM_SB_SDSNBA_CZ_QYHB_GQZC.DataSource;


					// Company-information rows hold text fields only, so nothing in this loop can
					// fail to convert.
					List<M_SB_SDSNBA_CZ_QYHB_QYXXEntity> qyhbqyMxs = rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_QYHB_QYXXEntity> qyhbqymxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_QYHB_QYXXEntity>();
					for (int i = 0; i < qyhbqyMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_QYHB_QYXXEntity qyhbqymxEntity = new Server.MibetoService.SB_SDSNBA_CZ_QYHB_QYXXEntity();
						qyhbqymxEntity.ZJ = qyhbqyMxs[i].ZJ;
						qyhbqymxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						qyhbqymxEntity.GXSJ = Common.GetServerDataTime();
						qyhbqymxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						qyhbqymxEntity.CZWDBH = _CZWDBH;
						if (OperationType == "0")
						{
							qyhbqymxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							qyhbqymxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						qyhbqymxEntity.BHBNSRSBH = qyhbqyMxs[i].BHBNSRSBH;
						qyhbqymxEntity.BHBQYMC = qyhbqyMxs[i].BHBQYMC;
						qyhbqymxEntity.BHBSWJG = qyhbqyMxs[i].BHBSWJG;

						qyhbqymxEntities.Add(qyhbqymxEntity);
					}
					SaveNBSDS.listSB_SDSNBA_CZ_QYHB_QYXX = qyhbqymxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_QYHB_QYXX = rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource;

				}
				// The division section builds one header row and four grids of rows, following the
				// same filter-and-link steps.
				if (tiM_SB_SDSNBA_QYFL.Visibility == Visibility.Visible)
				{
					//企业分立
					List<Server.MibetoService.SB_SDSNBA_CZ_QYFL_BTEntity> listSB_SDSNBA_CZ_QYFL_BTEntity = new List<Server.MibetoService.SB_SDSNBA_CZ_QYFL_BTEntity>();
					Server.MibetoService.SB_SDSNBA_CZ_QYFL_BTEntity qyflbtEntity = new Server.MibetoService.SB_SDSNBA_CZ_QYFL_BTEntity();
					qyflbtEntity.ZJ = Guid.NewGuid().ToString("N");
					qyflbtEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
					qyflbtEntity.GXSJ = Common.GetServerDataTime();
					qyflbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
					qyflbtEntity.CZWDBH = _CZWDBH;
					if (OperationType == "0")
					{
						qyflbtEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
					}
					else
					{
						qyflbtEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
					}
					// SBQYMC is filled with _CZWDBH rather than with a name box. The divided
					// company's details are read from the boxes named txt_HBQY*.
					qyflbtEntity.SBQYMC = _CZWDBH;
					qyflbtEntity.HBQYSH = txt_HBQYSH.Text;
					qyflbtEntity.HBQYMC = txt_HBQYMC.Text;
					qyflbtEntity.HBQYSWJG = txt_HBQYSWJG.Text;
					if (txt_HBJYZFZE.Text != "")
					{
						qyflbtEntity.HBJYZFZE = Convert.ToDouble(txt_HBJYZFZE.Text);
					}


					if (txt_ZFZEBL.Text != "")
					{
						qyflbtEntity.ZFZEBL = Convert.ToDouble(txt_ZFZEBL.Text);
					}
					if (txt_GQZFE_GY.Text != "")
					{
						qyflbtEntity.GQZFE_GY = Convert.ToDouble(txt_GQZFE_GY.Text);
					}
					// The second set of totals reads the boxes with suffix 2 into the fields with
					// suffix 2; empty boxes leave those fields unset.
					if (txt_HBJYZFZE2.Text != "")
					{
						qyflbtEntity.HBJYZFZE2 = Convert.ToDouble(txt_HBJYZFZE2.Text);
					}


					if (txt_ZFZEBL2.Text != "")
					{
						qyflbtEntity.ZFZEBL2 = Convert.ToDouble(txt_ZFZEBL2.Text);
					}
					if (txt_GQZFE_GY2.Text != "")
					{
						qyflbtEntity.GQZFE_GY2 = Convert.ToDouble(txt_GQZFE_GY2.Text);
					}
					listSB_SDSNBA_CZ_QYFL_BTEntity.Add(qyflbtEntity);
					SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT = listSB_SDSNBA_CZ_QYFL_BTEntity.ToArray();


					// BFL grid rows follow the merger asset rows: a shareholder name, an item name
					// and two parsed amounts.
					List<M_SB_SDSNBA_CZ_QYFL_BFLEntity> qyflbflMxs = rdgM_SB_SDSNBA_CZ_QYFL_BFL.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_QYFL_BFLEntity> qyflbflmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_QYFL_BFLEntity>();
					for (int i = 0; i < qyflbflMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_QYFL_BFLEntity qyflbflmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_QYFL_BFLEntity();
						qyflbflmxEntity.ZJ = qyflbflMxs[i].ZJ;
						qyflbflmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						qyflbflmxEntity.GXSJ = Common.GetServerDataTime();
						qyflbflmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						qyflbflmxEntity.CZWDBH = _CZWDBH;
						if (OperationType == "0")
						{
							qyflbflmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							qyflbflmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						qyflbflmxEntity.GDMC = qyflbflMxs[i].GDMC;
						qyflbflmxEntity.XMMC = qyflbflMxs[i].XMMC;
						if (!string.IsNullOrEmpty(qyflbflMxs[i].GYJZ))
						{
							qyflbflmxEntity.GYJZ = Convert.ToDouble(qyflbflMxs[i].GYJZ);
						}
						if (!string.IsNullOrEmpty(qyflbflMxs[i].JSJC))
						{
							qyflbflmxEntity.JSJC = Convert.ToDouble(qyflbflMxs[i].JSJC);
						}
						qyflbflmxEntities.Add(qyflbflmxEntity);
					}
					SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BFL = qyflbflmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_QYFL_BFL = rdgM_SB_SDSNBA_CZ_QYFL_BFL.DataSource;

					// FLXX grid rows are filtered here before conversion, but the XML part reads
					// the same grid by position without filtering.
					List<M_SB_SDSNBA_CZ_QYFL_FLXXEntity> qyflflxxMxs = rdgM_SB_SDSNBA_CZ_QYFL_FLXX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_QYFL_FLXXEntity> qyflflxxmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_QYFL_FLXXEntity>();
					for (int i = 0; i < qyflflxxMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_QYFL_FLXXEntity qyflflxxmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_QYFL_FLXXEntity();
						qyflflxxmxEntity.ZJ = qyflflxxMxs[i].ZJ;
						qyflflxxmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						qyflflxxmxEntity.GXSJ = Common.GetServerDataTime();
						qyflflxxmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						qyflflxxmxEntity.CZWDBH = _CZWDBH;
						if (OperationType == "0")
						{
							qyflflxxmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							qyflflxxmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}

						qyflflxxmxEntity.NSRSBH = qyflflxxMxs[i].NSRSBH;
						if (!string.IsNullOrEmpty(qyflflxxMxs[i].JSJCZC))
						{
							qyflflxxmxEntity.JSJCZC = Convert.ToDouble(qyflflxxMxs[i].JSJCZC);
						}
						qyflflxxmxEntity.QYMC = qyflflxxMxs[i].QYMC;
						if (!string.IsNullOrEmpty(qyflflxxMxs[i].JSJCFZ))
						{
							qyflflxxmxEntity.JSJCFZ = Convert.ToDouble(qyflflxxMxs[i].JSJCFZ);
						}
						qyflflxxmxEntities.Add(qyflflxxmxEntity);
					}
					SaveNBSDS.listSB_SDSNBA_CZ_QYFL_FLXX = qyflflxxmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_QYFL_FLXX = rdgM_SB_SDSNBA_CZ_QYFL_FLXX.DataSource;


					// Shareholder rows parse three numbers. BFLSWJG is copied only when non-empty,
					// so an empty authority stays at the entity's default.
					List<M_SB_SDSNBA_CZ_QYFL_GDXXEntity> qyflgdxxMxs = rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_QYFL_GDXXEntity> qyflgdxxmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_QYFL_GDXXEntity>();
					for (int i = 0; i < qyflgdxxMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_QYFL_GDXXEntity qyflgdxxmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_QYFL_GDXXEntity();
						qyflgdxxmxEntity.ZJ = qyflgdxxMxs[i].ZJ;
						qyflgdxxmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						qyflgdxxmxEntity.GXSJ = Common.GetServerDataTime();
						qyflgdxxmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						qyflgdxxmxEntity.CZWDBH = _CZWDBH;
						if (OperationType == "0")
						{
							qyflgdxxmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							qyflgdxxmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						qyflgdxxmxEntity.BFLNSRSBH = qyflgdxxMxs[i].BFLNSRSBH;
						qyflgdxxmxEntity.BFLGDMC = qyflgdxxMxs[i].BFLGDMC;
						if (!string.IsNullOrEmpty(qyflgdxxMxs[i].CGBL))
						{
							qyflgdxxmxEntity.CGBL = Convert.ToDouble(qyflgdxxMxs[i].CGBL);
						}
						if (!string.IsNullOrEmpty(qyflgdxxMxs[i].GQGYJZ))
						{
							qyflgdxxmxEntity.GQGYJZ = Convert.ToDouble(qyflgdxxMxs[i].GQGYJZ);
						}
						if (!string.IsNullOrEmpty(qyflgdxxMxs[i].GQYJSJC))
						{
							qyflgdxxmxEntity.GQYJSJC = Convert.ToDouble(qyflgdxxMxs[i].GQYJSJC);
						}
						if (!string.IsNullOrEmpty(qyflgdxxMxs[i].BFLSWJG))
						{
							qyflgdxxmxEntity.BFLSWJG = qyflgdxxMxs[i].BFLSWJG;
						}

						qyflgdxxmxEntities.Add(qyflgdxxmxEntity);
					}
					SaveNBSDS.listSB_SDSNBA_CZ_QYFL_GDXX = qyflgdxxmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_QYFL_GDXX = rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource;


					// Every company row is tagged FLLX 0 and parses six amounts, each skipped when
					// null or empty.
					List<M_SB_SDSNBA_CZ_QYFL_QYXXEntity> qyflqyxxMxs = rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					List<Server.MibetoService.SB_SDSNBA_CZ_QYFL_QYXXEntity> qyflqyxxmxEntities = new List<Server.MibetoService.SB_SDSNBA_CZ_QYFL_QYXXEntity>();
					for (int i = 0; i < qyflqyxxMxs.Count; i++)
					{
						Server.MibetoService.SB_SDSNBA_CZ_QYFL_QYXXEntity qyflqyxxmxEntity = new Server.MibetoService.SB_SDSNBA_CZ_QYFL_QYXXEntity();
						qyflqyxxmxEntity.ZJ = qyflqyxxMxs[i].ZJ;
						qyflqyxxmxEntity.F_CLBG_ZJ = czclbgEntity.ZJ;
						qyflqyxxmxEntity.GXSJ = Common.GetServerDataTime();
						qyflqyxxmxEntity.GXR = App.loginResultEntity.userEntity.Guid;
						qyflqyxxmxEntity.CZWDBH = _CZWDBH;
						if (OperationType == "0")
						{
							qyflqyxxmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.CreateState;
						}
						else
						{
							qyflqyxxmxEntity.BES = Server.MibetoService.BaseEntity.BaseEntityState.UpdateState;
						}
						qyflqyxxmxEntity.FLLX = 0;
						qyflqyxxmxEntity.NSRSBH = qyflqyxxMxs[i].NSRSBH;
						qyflqyxxmxEntity.QYMC = qyflqyxxMxs[i].QYMC;
						qyflqyxxmxEntity.SWJG = qyflqyxxMxs[i].SWJG;
						if (!string.IsNullOrEmpty(qyflqyxxMxs[i].JSJCZC))
						{
							qyflqyxxmxEntity.JSJCZC = Convert.ToDouble(qyflqyxxMxs[i].JSJCZC);
						}
						if (!string.IsNullOrEmpty(qyflqyxxMxs[i].JSJCFZ))
						{
							qyflqyxxmxEntity.JSJCFZ = Convert.ToDouble(qyflqyxxMxs[i].JSJCFZ);
						}
						if (!string.IsNullOrEmpty(qyflqyxxMxs[i].JSJCJZC))
						{
							qyflqyxxmxEntity.JSJCJZC = Convert.ToDouble(qyflqyxxMxs[i].JSJCJZC);
						}
						if (!string.IsNullOrEmpty(qyflqyxxMxs[i].GYJZZC))
						{
							qyflqyxxmxEntity.GYJZZC = Convert.ToDouble(qyflqyxxMxs[i].GYJZZC);
						}
						if (!string.IsNullOrEmpty(qyflqyxxMxs[i].GYJZFZ))
						{
							qyflqyxxmxEntity.GYJZFZ = Convert.ToDouble(qyflqyxxMxs[i].GYJZFZ);
						}
						if (!string.IsNullOrEmpty(qyflqyxxMxs[i].GYJZJZC))
						{
							qyflqyxxmxEntity.GYJZJZC = Convert.ToDouble(qyflqyxxMxs[i].GYJZJZC);
						}


						qyflqyxxmxEntities.Add(qyflqyxxmxEntity);
					}
					SaveNBSDS.listSB_SDSNBA_CZ_QYFL_QYXX = qyflqyxxmxEntities.ToArray();
					entity.listM_SB_SDSNBA_CZ_QYFL_QYXX = rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource;
				}
				#endregion

				#region 企业重组文档XML
				// The XML text is built by concatenation, with a newline after each element.
				// Element names and their order are written exactly as listed, and empty values
				// still produce their element, so the output has the same shape whatever the user
				// filled in.
				StringBuilder xmls = new StringBuilder();
				xmls.Append("<qyczsdstsxswclbgbFormVO>" + Environment.NewLine);
				xmls.Append("<qyczsdstsxswcbbgb>" + Environment.NewLine);
				// Each value is passed to Common.GetApplyRowForCommon with its tag name. The
				// header block uses the two-argument form; the four-argument form appears further
				// down for ratios and amounts.
				xmls.Append(Common.GetApplyRowForCommon(txtNSRMC.Text, "nsrmc"));
				xmls.Append(Common.GetApplyRowForCommon(txtNSRSBH.Text, "nsrsbh"));
				xmls.Append(Common.GetApplyRowForCommon(txtDWDZ.Text, "zcdz"));
				xmls.Append(Common.GetApplyRowForCommon(txtCWFZR.Text, "cwfzrxm"));
				xmls.Append(Common.GetApplyRowForCommon(txtZGSWJG.Text, "zgswjgmc"));
				xmls.Append(Common.GetApplyRowForCommon(txtLXDH.Text, "zcdlxdh"));
				// czri is written from the selected date and left empty when no date was picked,
				// matching the entity's CZR.
				xmls.Append(Common.GetApplyRowForCommon(txtCZR.SelectedDate.HasValue ? txtCZR.SelectedDate.Value.ToString("yyyy-MM-dd") : "", "czri"));
				// The year boxes are written as raw text, empty when left blank.
				xmls.Append(Common.GetApplyRowForCommon(txtCZ_KSND.Text, "czywksnd"));
				xmls.Append(Common.GetApplyRowForCommon(txtCZ_WCND.Text, "czywwcnd"));

				// Flags in the XML are "1" when checked and an empty value otherwise, not the 1
				// and 0 stored on the entity.
				if (cbFLXSGB.IsChecked == true)
				{
					xmls.Append(Common.GetApplyRowForCommon("1", "flxsgb"));
				}
				else
				{
					xmls.Append(Common.GetApplyRowForCommon("", "flxsgb"));
				}
				// Each role group here is an else-if chain, so the first checked button in the
				// group wins and no check gives an empty value. This is the opposite order from
				// DSFLX above. The debt roles are coded "2" for debtor and "3" for creditor.
				if (rb_ZWR.IsChecked == true)
				{
					xmls.Append(Common.GetApplyRowForCommon("2", "zwcz"));
				}
				else
				{
					if (rb_ZQR.IsChecked == true)
					{
						xmls.Append(Common.GetApplyRowForCommon("3", "zwcz"));
					}
					else
					{
						xmls.Append(Common.GetApplyRowForCommon("", "zwcz"));
					}
				}
				// The equity-acquisition roles map to "4", "5" and "6", in the order acquirer,
				// transferor, acquired company.
				if (rb_SGF.IsChecked == true)
				{
					xmls.Append(Common.GetApplyRowForCommon("4", "gqsg"));
				}
				else
				{
					if (rb_ZRF.IsChecked == true)
					{
						xmls.Append(Common.GetApplyRowForCommon("5", "gqsg"));
					}
					else
					{
						if (rb_BSGQY.IsChecked == true)
						{
							xmls.Append(Common.GetApplyRowForCommon("6", "gqsg"));
						}
						else
						{
							xmls.Append(Common.GetApplyRowForCommon("", "gqsg"));
						}
					}
				}
				// Asset acquisition has two roles, "7" for the acquirer and "8" for the
				// transferor, and an empty value when neither is checked.
				if (RB_ZCSG_SGF.IsChecked == true)
				{
					xmls.Append(Common.GetApplyRowForCommon("7", "zcsg"));
				}
				else
				{
					if (RB_ZCSG_ZRF.IsChecked == true)
					{
						xmls.Append(Common.GetApplyRowForCommon("8", "zcsg"));

					}
					else
					{
						xmls.Append(Common.GetApplyRowForCommon("", "zcsg"));
					}
				}
				// The merger roles take "9" to "11". The division roles below take "12" to "14",
				// so each role across the groups has its own number.
				if (RB_HBQY.IsChecked == true)
				{
					xmls.Append(Common.GetApplyRowForCommon("9", "hb"));
				}
				else
				{
					if (RB_BHBQY.IsChecked == true)
					{
						xmls.Append(Common.GetApplyRowForCommon("10", "hb"));
					}
					else
					{
						if (RB_BHBGD.IsChecked == true)
						{
							xmls.Append(Common.GetApplyRowForCommon("11", "hb"));
						}
						else
						{
							xmls.Append(Common.GetApplyRowForCommon("", "hb"));
						}
					}
				}
				if (RB_FLQY.IsChecked == true)
				{
					xmls.Append(Common.GetApplyRowForCommon("12", "fenl"));
				}
				else
				{
					if (RB_FL_BHBQY.IsChecked == true)
					{
						xmls.Append(Common.GetApplyRowForCommon("13", "fenl"));

					}
					else
					{
						if (RB_BFLQYGD.IsChecked == true)
						{
							xmls.Append(Common.GetApplyRowForCommon("14", "fenl"));

						}
						else
						{
							xmls.Append(Common.GetApplyRowForCommon("", "fenl"));
						}
					}
				}
				if (CK_TSXSWCLTJ_1.IsChecked == true)
				{
					xmls.Append(Common.GetApplyRowForCommon("1", "tsxswcltjsymd"));
				}
				else
				{
					xmls.Append(Common.GetApplyRowForCommon("", "tsxswcltjsymd"));
				}
				// For condition 2, the ratio from TXT_TSXSWCLTJ_1 is written in both branches, so
				// a ratio typed while the box is unchecked still reaches the XML; only the flag
				// value changes.
				if (CK_TSXSWCLTJ_2.IsChecked == true)
				{
					xmls.Append(Common.GetApplyRowForCommon("1", "tsxswcltjbsghbflbz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(TXT_TSXSWCLTJ_1.Text, "tsxswcltjbsghbflbzbl", true, true));
				}
				else
				{
					xmls.Append(Common.GetApplyRowForCommon("", "tsxswcltjbsghbflbz"));
					xmls.Append(Common.GetApplyRowForCommon(TXT_TSXSWCLTJ_1.Text, "tsxswcltjbsghbflbzbl", true, true));
				}
				if (CK_TSXSWCLTJ_3.IsChecked == true)
				{
					xmls.Append(Common.GetApplyRowForCommon("1", "tsxswcltjqyczhd"));
				}
				else
				{
					xmls.Append(Common.GetApplyRowForCommon("", "tsxswcltjqyczhd"));
				}
				// Condition 4 is paired with TXT_TSXSWCLTJ_2 the same way, with its ratio written
				// whether or not the box is checked.
				if (CK_TSXSWCLTJ_4.IsChecked == true)
				{
					xmls.Append(Common.GetApplyRowForCommon("1", "tsxswcltjczjydjbz"));
					xmls.Append(Common.GetApplyRowForCommon(TXT_TSXSWCLTJ_2.Text, "tsxswcltjczjydjbl", true, true));
				}
				else
				{
					xmls.Append(Common.GetApplyRowForCommon("", "tsxswcltjczjydjbz"));
					xmls.Append(Common.GetApplyRowForCommon(TXT_TSXSWCLTJ_2.Text, "tsxswcltjczjydjbl", true, true));
				}
				if (CK_TSXSWCLTJ_5.IsChecked == true)
				{
					xmls.Append(Common.GetApplyRowForCommon("1", "tsxswcltjgqzf"));
				}
				else
				{
					xmls.Append(Common.GetApplyRowForCommon("", "tsxswcltjgqzf"));
				}
				// The tax-authority opinion and the other-notes elements are always written with
				// empty values.
				xmls.Append(Common.GetApplyRowForCommon("", "zgswjgslyj"));
				xmls.Append(Common.GetApplyRowForCommon("", "qtxysmdshx"));
				// This closes the header block. The section elements that follow are written only
				// for visible tabs, matching the entity step.
				xmls.Append("</qyczsdstsxswcbbgb>" + Environment.NewLine);
				if (tiM_SB_SDSNBA_ZWCZ.Visibility == Visibility.Visible)
				{
					var zwczmxs = rdgM_SB_SDSNBA_CZ_ZWCZ_MX.DataSource;
					var zwczzqs = rdgM_SB_SDSNBA_CZ_ZWCZ_ZQ.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					var zwczzws = rdgM_SB_SDSNBA_CZ_ZWCZ_ZW.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();

					xmls.Append("<zwcz bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
					xmls.Append("<zwczFormVO>" + Environment.NewLine);
					// In every section, sbqymc comes from the selected enterprise's QYMC, not from
					// txtNSRMC.
					xmls.Append(Common.GetApplyRowForCommon(App.SelectedQYXX.QYMC, "sbqymc"));

					// cbCZSD checked gives "1" even when cbZZG is checked too, because this is an
					// else-if. For ZWCZFS above, cbZZG wins in that case.
					if (cbCZSD.IsChecked == true)
					{
						xmls.Append(Common.GetApplyRowForCommon("1", "zwczfs"));

					}
					else
					{
						if (cbZZG.IsChecked == true)
						{
							xmls.Append(Common.GetApplyRowForCommon("2", "zwczfs"));
						}
						else
						{
							xmls.Append(Common.GetApplyRowForCommon("", "zwczfs"));
						}

					}
					// The book value is written as the raw box text; apart from the comma removal
					// at the end, it appears unchanged.
					xmls.Append(Common.GetApplyRowForCommon(txtZWCZ_ZMJZ.Text, "zwzmjz"));
					// The tax rows are read by fixed position from the full grid source, deleted
					// rows included, so the grid must hold at least twelve rows in a fixed order;
					// fewer rows throw an index exception that the catch block shows.
					xmls.Append(Common.GetApplyRowForCommon(zwczmxs[0].XMJE1, "zwrczywjsjc"));
					xmls.Append(Common.GetApplyRowForCommon(zwczmxs[0].XMJE2, "yfzkjsjc"));
					xmls.Append(Common.GetApplyRowForCommon(zwczmxs[1].XMJE2, "qtyfkjsjc"));
					xmls.Append(Common.GetApplyRowForCommon(zwczmxs[2].XMJE2, "jkjsjc"));
					xmls.Append(Common.GetApplyRowForCommon(zwczmxs[3].XMJE2, "qtzwjsjc"));
					xmls.Append(Common.GetApplyRowForCommon(zwczmxs[4].XMJE1, "zcgyjz"));
					xmls.Append(Common.GetApplyRowForCommon(zwczmxs[4].XMJE2, "xjin"));
					xmls.Append(Common.GetApplyRowForCommon(zwczmxs[5].XMJE2, "yhck"));
					xmls.Append(Common.GetApplyRowForCommon(zwczmxs[6].XMJE2, "fhbzc"));
					xmls.Append(Common.GetApplyRowForCommon(zwczmxs[7].XMJE2, "qtjsjc"));
					xmls.Append(Common.GetApplyRowForCommon(zwczmxs[8].XMJE1, "zwrzwczsd"));
					xmls.Append(Common.GetApplyRowForCommon(zwczmxs[9].XMJE1, "zwrbndynssde"));
					xmls.Append(Common.GetApplyRowForCommon(zwczmxs[9].XMJE2, "sdebz"));
					xmls.Append(Common.GetApplyRowForCommon(zwczmxs[10].XMJE1, "gqzzwrqbgqbl"));
					xmls.Append(Common.GetApplyRowForCommon(zwczmxs[10].XMJE2, "gyjz"));
					xmls.Append(Common.GetApplyRowForCommon(zwczmxs[11].XMJE1, "jsjc"));
					xmls.Append(Common.GetApplyRowForCommon(zwczmxs[11].XMJE2, "bqrzwczsd"));
					xmls.Append("</zwczFormVO>" + Environment.NewLine);
					// After filtering, an empty grid produces a self-closing element instead of
					// leaving the element out. The null test is never true because ToList does not
					// return null.
					if (zwczzws != null && zwczzws.Count > 0)
					{
						xmls.Append("<zwrxxGrid>" + Environment.NewLine);
						foreach (var zwrxx in zwczzws)
						{
							xmls.Append("<zwrxxMx>" + Environment.NewLine);
							xmls.Append(Common.GetApplyRowForCommon(zwrxx.ZWRSBH, "nsrsbh"));
							xmls.Append(Common.GetApplyRowForCommon(zwrxx.ZWRMC, "nsrmc"));
							xmls.Append(Common.GetApplyRowForCommon(zwrxx.ZWRSSZGSWJG, "swjgmc"));
							xmls.Append("</zwrxxMx>" + Environment.NewLine);
						}
						xmls.Append("</zwrxxGrid>" + Environment.NewLine);
					}
					else
					{
						xmls.Append("<zwrxxGrid/>" + Environment.NewLine);
					}
					// Creditor rows from the ZQ grid are written under their own tag names, even
					// though the source fields are named ZWR*.
					if (zwczzqs != null && zwczzqs.Count > 0)
					{
						xmls.Append("<zqrxxGrid>" + Environment.NewLine);
						foreach (var zqr in zwczzqs)
						{
							xmls.Append("<zqrxxMx>" + Environment.NewLine);
							xmls.Append(Common.GetApplyRowForCommon(zqr.ZWRSBH, "zqrnssbh"));
							xmls.Append(Common.GetApplyRowForCommon(zqr.ZWRMC, "zqrmc"));
							xmls.Append(Common.GetApplyRowForCommon(zqr.ZWRSSZGSWJG, "zqrsszgswjg"));
							xmls.Append("</zqrxxMx>" + Environment.NewLine);
						}
						xmls.Append("</zqrxxGrid>" + Environment.NewLine);
					}
					else
					{
						xmls.Append("<zqrxxGrid/>" + Environment.NewLine);
					}
					xmls.Append("</zwcz>" + Environment.NewLine);

				}
				// The equity-acquisition XML reads the same boxes and grids as the entity step,
				// but writes the text values rather than the parsed numbers.
				if (tiM_SB_SDSNBA_GQSG.Visibility == Visibility.Visible)
				{
					//股权收购
					var gqsggqfs = rdgM_SB_SDSNBA_CZ_GQSG_GQSG.DataSource;
					// These four grids are filtered for deleted rows. gqsggqfs, taken from the
					// GQSG grid just above, is left unfiltered so it can be read by position.
					var gqsgzrfs = rdgM_SB_SDSNBA_CZ_GQSG_ZR.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					var gqsgspxms = rdgM_SB_SDSNBA_CZ_GQSG_XMMX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					var sjqdgqjqtzcs = rdgM_SB_SDSNBA_CZ_GQSG_GQZC.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					var sgfsgqfs = rdgM_SB_SDSNBA_CZ_GQSG_GQSGF.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();

					xmls.Append("<gqsg bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
					xmls.Append("<gqsgFormVO>" + Environment.NewLine);
					xmls.Append(Common.GetApplyRowForCommon(App.SelectedQYXX.QYMC, "sbqymc"));
					xmls.Append(Common.GetApplyRowForCommon(txtBSGQYSBH.Text, "bsgqynssbh"));
					xmls.Append(Common.GetApplyRowForCommon(txtBSGQYMC.Text, "bsgqymc"));
					xmls.Append(Common.GetApplyRowForCommon(txtBSGQYSSSWJGMC.Text, "bsgqysszgswjg"));
					xmls.Append(Common.GetApplyRowForCommon(txtGQSGFNSRSBH.Text, "gqsgfnssbh"));
					xmls.Append(Common.GetApplyRowForCommon(txtGQSGFMC.Text, "gqsgfmc"));
					xmls.Append(Common.GetApplyRowForCommon(txtGQSGFSSZGSWJGMC.Text, "gqsgfsszgswjgqc"));
					// Ratios and amounts go through the four-argument overload and are taken from
					// the text boxes, not from the parsed entity values.
					xmls.Append(Common.GetApplyRowForCommon(txt_GQSGFGQBL.Text, "gmgqbl", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_GQSGFZEBL.Text, "zfjebl", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_GQSGZFZE.Text, "gqsgjyzfze", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_GQZFE.Text, "gqzfe", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_FGQZFE.Text, "fgqzfe", true, true));
					// The dates are written as the raw box text, in whatever format the box holds,
					// while the entity holds parsed DateTime values.
					xmls.Append(Common.GetApplyRowForCommon(txt_SXR.Text, "gqzrhtsxr"));
					xmls.Append(Common.GetApplyRowForCommon(txt_BGDJR.Text, "gsbgdjr"));
					// The codes here are "1", "2" or empty, not the 0, 1 and 2 stored in SFGLQY.
					if (rb_yes_Zr.IsChecked == true)
					{
						xmls.Append(Common.GetApplyRowForCommon("1", "sfwglqy", true, true));
					}
					else
					{
						if (rb_no_zr.IsChecked == true)
						{
							xmls.Append(Common.GetApplyRowForCommon("2", "sfwglqy", true, true));
						}
						else
						{
							xmls.Append(Common.GetApplyRowForCommon("", "sfwglqy", true, true));
						}
					}
					// jsjcsfbcbb uses the same "1", "2" or empty coding, against 0, 1 and 2 in
					// SFBCBB.
					if (rb_yes.IsChecked == true)
					{
						xmls.Append(Common.GetApplyRowForCommon("1", "jsjcsfbcbb", true, true));
					}
					else
					{
						if (rb_no.IsChecked == true)
						{
							xmls.Append(Common.GetApplyRowForCommon("2", "jsjcsfbcbb", true, true));

						}
						else
						{
							xmls.Append(Common.GetApplyRowForCommon("", "jsjcsfbcbb", true, true));
						}
					}
					xmls.Append(Common.GetApplyRowForCommon(txt_ZCZRSDHSS.Text, "zczrsdhss", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_gyjz.Text, "gyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_jsjc.Text, "jsjc", true, true));
					// gqsggqfs is the unfiltered GQSG grid, read at positions 0 to 4, three
					// columns each. The grid must hold at least five rows, in the order these tags
					// expect. A grid with four rows throws an index exception at gqsggqfs[4], and
					// the catch block shows it.
					xmls.Append(Common.GetApplyRowForCommon(gqsggqfs[0].GYJZ, "hjgyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(gqsggqfs[0].ZMJZ, "hjzmjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(gqsggqfs[0].YJSJC, "hjyjsjc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(gqsggqfs[1].GYJZ, "fgqzfegyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(gqsggqfs[1].ZMJZ, "fgqzfezmjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(gqsggqfs[1].YJSJC, "fgqzfeyjsjc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(gqsggqfs[2].GYJZ, "gqzfegyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(gqsggqfs[2].ZMJZ, "gqzfezmjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(gqsggqfs[2].YJSJC, "gqzfeyjsjc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(gqsggqfs[3].GYJZ, "bqygqgyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(gqsggqfs[3].ZMJZ, "bqygqzmjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(gqsggqfs[3].YJSJC, "bqygqyjsjc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(gqsggqfs[4].GYJZ, "qkgqygqgyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(gqsggqfs[4].ZMJZ, "qkgqygqzmjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(gqsggqfs[4].YJSJC, "qkgqyyjsjc", true, true));


					xmls.Append("</gqsgFormVO>" + Environment.NewLine);

					// Transferor rows from the ZR grid are written with BL and SDHSS as raw text
					// under the four-argument overload.
					if (gqsgzrfs != null && gqsgzrfs.Count > 0)
					{
						xmls.Append("<gqzrfGrid>" + Environment.NewLine);
						foreach (var gqzrf in gqsgzrfs)
						{
							xmls.Append("<gqzrfMx>" + Environment.NewLine);
							xmls.Append(Common.GetApplyRowForCommon(gqzrf.NSRSBH, "gqzrfnssbh"));
							xmls.Append(Common.GetApplyRowForCommon(gqzrf.NSRMC, "gqzrfmc"));
							xmls.Append(Common.GetApplyRowForCommon(gqzrf.ZGSWJG, "gqzrfsszgswjgqc"));
							xmls.Append(Common.GetApplyRowForCommon(gqzrf.BL, "zrgqbl", true, true));
							xmls.Append(Common.GetApplyRowForCommon(gqzrf.SDHSS, "fgqzfdydzczrsdhss", true, true));
							xmls.Append("</gqzrfMx>" + Environment.NewLine);
						}
						xmls.Append("</gqzrfGrid>" + Environment.NewLine);
					}
					else
					{
						xmls.Append("<gqzrfGrid/>" + Environment.NewLine);
					}
					// Project rows from the XMMX grid carry a tax number, an item name and three
					// amounts.
					if (gqsgspxms != null && gqsgspxms.Count > 0)
					{
						xmls.Append("<xmmxGrid>" + Environment.NewLine);
						foreach (var gqsgspxm in gqsgspxms)
						{
							xmls.Append("<xmmxMx>" + Environment.NewLine);
							xmls.Append(Common.GetApplyRowForCommon(gqsgspxm.NSRSBH, "nsrsbh"));
							xmls.Append(Common.GetApplyRowForCommon(gqsgspxm.XMMC, "xmmc"));
							xmls.Append(Common.GetApplyRowForCommon(gqsgspxm.GYJZ, "gyjz", true, true));
							xmls.Append(Common.GetApplyRowForCommon(gqsgspxm.ZMJZ, "zmjz", true, true));
							xmls.Append(Common.GetApplyRowForCommon(gqsgspxm.YJSJC, "yjsjc", true, true));
							xmls.Append("</xmmxMx>" + Environment.NewLine);
						}
						xmls.Append("</xmmxGrid>" + Environment.NewLine);
					}
					else
					{
						xmls.Append("<xmmxGrid/>" + Environment.NewLine);
					}
					// GQZC rows go under gqzrfxxsjqdgqjqtzc, each with two amounts.
					if (sjqdgqjqtzcs != null && sjqdgqjqtzcs.Count > 0)
					{
						xmls.Append("<gqzrfxxsjqdgqjqtzc>" + Environment.NewLine);
						foreach (var sjqdgqjqtzc in sjqdgqjqtzcs)
						{
							xmls.Append("<sjqdgqjqtzcMx>" + Environment.NewLine);
							xmls.Append(Common.GetApplyRowForCommon(sjqdgqjqtzc.NSRSBH, "nsrsbh"));
							xmls.Append(Common.GetApplyRowForCommon(sjqdgqjqtzc.XMMC, "xmmc"));
							xmls.Append(Common.GetApplyRowForCommon(sjqdgqjqtzc.GYJZ, "gyjz", true, true));
							xmls.Append(Common.GetApplyRowForCommon(sjqdgqjqtzc.JSJC, "jsjc", true, true));
							xmls.Append("</sjqdgqjqtzcMx>" + Environment.NewLine);
						}
						xmls.Append("</gqzrfxxsjqdgqjqtzc>" + Environment.NewLine);
					}
					else
					{
						xmls.Append("<gqzrfxxsjqdgqjqtzc/>" + Environment.NewLine);
					}
					// The acquirer list nests differently from the others: the container is sgfmx,
					// and each row is an element named sgfmxGrid.
					if (sgfsgqfs != null && sgfsgqfs.Count > 0)
					{
						xmls.Append("<sgfmx>" + Environment.NewLine);

						foreach (var sgfsgqf in sgfsgqfs)
						{
							xmls.Append("<sgfmxGrid>" + Environment.NewLine);
							xmls.Append(Common.GetApplyRowForCommon(sgfsgqf.XMMC, "xmmc"));
							xmls.Append(Common.GetApplyRowForCommon(sgfsgqf.GYJZ, "gyjz", true, true));
							xmls.Append(Common.GetApplyRowForCommon(sgfsgqf.ZMJZ, "zmjz", true, true));
							xmls.Append(Common.GetApplyRowForCommon(sgfsgqf.YJSJC, "yjsjc", true, true));
							xmls.Append("</sgfmxGrid>" + Environment.NewLine);
						}
						xmls.Append("</sgfmx>" + Environment.NewLine);
					}
					else
					{
						xmls.Append("<sgfmx/>" + Environment.NewLine);
					}

					// This closes the equity-acquisition section.
					xmls.Append("</gqsg>" + Environment.NewLine);
				}
				if (tiM_SB_SDSNBA_ZCSG.Visibility == Visibility.Visible)
				{
					//资产收购
					var zcsgs = rdgM_SB_SDSNBA_CZ_ZCSG_SR.DataSource;
					// Four asset grids are filtered for deleted rows. zcsgs, from the SR grid
					// above, is left unfiltered so it can be read by position.
					var zcsgzrs = rdgM_SB_SDSNBA_CZ_ZCSG_ZR.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					var zcsgsrfs = rdgM_SB_SDSNBA_CZ_ZCSG_SRF.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					var zcsgxms = rdgM_SB_SDSNBA_CZ_ZCSG_XM.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					var zczrfsjqdgqjqqtzcs = rdgM_SB_SDSNBA_CZ_ZCSG_MX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					xmls.Append("<zcsg bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
					xmls.Append("<zcsgFormmVO>" + Environment.NewLine);
					xmls.Append(Common.GetApplyRowForCommon(App.SelectedQYXX.QYMC, "sbqymc"));
					xmls.Append(Common.GetApplyRowForCommon(txtZCZRFNSRSBH.Text, "zczrfnssbh"));
					xmls.Append(Common.GetApplyRowForCommon(TXTZCZRFMC.Text, "zczrfmc"));
					xmls.Append(Common.GetApplyRowForCommon(txtZCZRFSSSWJGQC.Text, "zczrfsszgswjgqc"));
					// Values come from the boxes as typed. The acquirer fields are interleaved
					// with the ratio, in the fixed order listed here.
					xmls.Append(Common.GetApplyRowForCommon(txt_ZCZRFQBJZ.Text, "qbzcgyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_ZCZRFGYJZ.Text, "szrzcgyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_ZCZB.Text, "szrzczqbzcbl", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_ZCSRFSH.Text, "zcsrfnssbh"));
					xmls.Append(Common.GetApplyRowForCommon(txt_ZCSRFSWJG.Text, "zcsrfsszgswjgqc"));
					xmls.Append(Common.GetApplyRowForCommon(txt_ZFZB.Text, "qgzfjezjyzfzedbl", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txtZCSRFMC.Text, "zcsrfmc"));
					xmls.Append(Common.GetApplyRowForCommon(txt_ZCSGZFZE.Text, "zcsgjyzfze", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txtGQZFE.Text, "gqzfe", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_FGQZFE1.Text, "fgqzfe", true, true));
					// zcsgs is the unfiltered SR grid, read at positions 0 to 4 with four columns
					// each, so it needs at least five rows. The SRF grid supplies the repeated
					// detail list below.
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[0].GYJZ, "hjgyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[0].ZMJZ, "hjzmjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[0].YJSJZ, "hjyjsjc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[0].ZRSDHSS, "hjzczrsdhss", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[1].GYJZ, "fgqzfegyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[1].ZMJZ, "fgqzfezmjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[1].YJSJZ, "fgqzfeyjsjc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[1].ZRSDHSS, "fgqzfezczrsdhss", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[2].GYJZ, "gqzfegyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[2].ZMJZ, "gqzfezmjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[2].YJSJZ, "gqzfeyjsjc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[2].ZRSDHSS, "gqzfezczrsdhss", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[3].GYJZ, "bqygqgyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[3].ZMJZ, "bqygqzmjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[3].YJSJZ, "bqygqyjsjc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[3].ZRSDHSS, "bqygqzczrsdhss", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[4].GYJZ, "qkgqygqgyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[4].ZMJZ, "qkgqygqzmjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[4].YJSJZ, "qkgqyyjsjc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(zcsgs[4].ZRSDHSS, "qkgqyzczrsdhss", true, true));
					// sfczyhjc uses "0", "1" or empty, the same codes as SFCZZCSG on the entity.
					if (rbSFJC_YES.IsChecked == true)
					{
						xmls.Append(Common.GetApplyRowForCommon("0", "sfczyhjc"));
					}
					else
					{
						if (rbSFJC_NO.IsChecked == true)
						{
							xmls.Append(Common.GetApplyRowForCommon("1", "sfczyhjc"));
						}
						else
						{
							xmls.Append(Common.GetApplyRowForCommon("", "sfczyhjc"));
						}
					}
					// The year counts are written as raw text, while the entity stores them as
					// Int16.
					xmls.Append(Common.GetApplyRowForCommon(txt_YHYZXNX.Text, "yhyzxnx"));
					xmls.Append(Common.GetApplyRowForCommon(txt_YHSYNX.Text, "yhsynx"));
					xmls.Append("</zcsgFormmVO>" + Environment.NewLine);
					// zcsgzrfGrid is filled from the ZR grid rows, four amounts each.
					if (zcsgzrs != null && zcsgzrs.Count > 0)
					{
						xmls.Append("<zcsgzrfGrid>" + Environment.NewLine);
						foreach (var zcsgzr in zcsgzrs)
						{
							xmls.Append("<zcsgzrfMx>" + Environment.NewLine);
							xmls.Append(Common.GetApplyRowForCommon(zcsgzr.XMMC, "xmmc"));
							xmls.Append(Common.GetApplyRowForCommon(zcsgzr.GYJZ, "gyjz", true, true));
							xmls.Append(Common.GetApplyRowForCommon(zcsgzr.ZMJZ, "zmjz", true, true));
							xmls.Append(Common.GetApplyRowForCommon(zcsgzr.YJSJC, "yjsjc", true, true));
							xmls.Append(Common.GetApplyRowForCommon(zcsgzr.ZRSDHSS, "zczrsdhss", true, true));
							xmls.Append("</zcsgzrfMx>" + Environment.NewLine);
						}
						xmls.Append("</zcsgzrfGrid>" + Environment.NewLine);
					}
					else
					{
						xmls.Append("<zcsgzrfGrid/>" + Environment.NewLine);
					}
					// zcsgmxGrid takes the SRF rows. Their YJSJZ value goes under the yjsjc tag.
					if (zcsgsrfs != null && zcsgsrfs.Count > 0)
					{
						xmls.Append("<zcsgmxGrid>" + Environment.NewLine);
						foreach (var zcsgsrf in zcsgsrfs)
						{
							xmls.Append("<zcsgMxxx>" + Environment.NewLine);
							xmls.Append(Common.GetApplyRowForCommon(zcsgsrf.XMMC, "xmmc"));
							xmls.Append(Common.GetApplyRowForCommon(zcsgsrf.GYJZ, "gyjz", true, true));
							xmls.Append(Common.GetApplyRowForCommon(zcsgsrf.ZMJZ, "zmjz", true, true));
							xmls.Append(Common.GetApplyRowForCommon(zcsgsrf.YJSJZ, "yjsjc", true, true));
							xmls.Append(Common.GetApplyRowForCommon(zcsgsrf.ZRSDHSS, "zczrsdhss", true, true));
							xmls.Append("</zcsgMxxx>" + Environment.NewLine);
						}
						xmls.Append("</zcsgmxGrid>" + Environment.NewLine);
					}
					else
					{
						xmls.Append("<zcsgmxGrid/>" + Environment.NewLine);
					}
					// XM rows go under zczrfsjqdgqjqqtzc, with JSJC written under yjsjc.
					if (zcsgxms != null && zcsgxms.Count > 0)
					{
						xmls.Append("<zczrfsjqdgqjqqtzc>" + Environment.NewLine);
						foreach (var zcsgxm in zcsgxms)
						{
							xmls.Append("<zczrfsjqdgqjqqtzcMx>" + Environment.NewLine);
							xmls.Append(Common.GetApplyRowForCommon(zcsgxm.XMMC, "xmmc"));
							xmls.Append(Common.GetApplyRowForCommon(zcsgxm.GYJZ, "gyjz", true, true));
							xmls.Append(Common.GetApplyRowForCommon(zcsgxm.JSJC, "yjsjc", true, true));
							xmls.Append("</zczrfsjqdgqjqqtzcMx>" + Environment.NewLine);
						}
						xmls.Append("</zczrfsjqdgqjqqtzc>" + Environment.NewLine);
					}
					else
					{
						xmls.Append("<zczrfsjqdgqjqqtzc/>" + Environment.NewLine);
					}
					// MX grid rows go under zcsrfsjqdgqjqqtzc, with JSJZ written under jsjc.
					if (zczrfsjqdgqjqqtzcs != null && zczrfsjqdgqjqqtzcs.Count > 0)
					{
						xmls.Append("<zcsrfsjqdgqjqqtzc>" + Environment.NewLine);
						foreach (var zczrfsjqdgqjqqtzc in zczrfsjqdgqjqqtzcs)
						{
							xmls.Append("<zcsrfsjqdgqjqqtzcMx>" + Environment.NewLine);
							xmls.Append(Common.GetApplyRowForCommon(zczrfsjqdgqjqqtzc.XMMC, "xmmc"));
							xmls.Append(Common.GetApplyRowForCommon(zczrfsjqdgqjqqtzc.GYJZ, "gyjz", true, true));
							xmls.Append(Common.GetApplyRowForCommon(zczrfsjqdgqjqqtzc.JSJZ, "jsjc", true, true));
							xmls.Append("</zcsrfsjqdgqjqqtzcMx>" + Environment.NewLine);
						}
						xmls.Append("</zcsrfsjqdgqjqqtzc>" + Environment.NewLine);
					}
					else
					{
						xmls.Append("<zcsrfsjqdgqjqqtzc/>" + Environment.NewLine);
					}
					xmls.Append("</zcsg>" + Environment.NewLine);
				}
				// The merger XML reads three filtered grids and writes no positional rows, so
				// short grids cannot fail here.
				if (tiM_SB_SDSNBA_QYHB.Visibility == Visibility.Visible)
				{
					//企业合并
					var qyhbqys = rdgM_SB_SDSNBA_CZ_QYHB_QYXX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					var qyhbgds = rdgM_SB_SDSNBA_CZ_QYHB_GDXX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					var qyhbzcs = rdgM_SB_SDSNBA_CZ_QYHB_GQZC.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();

					xmls.Append("<qyhb bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
					xmls.Append("<qyhbFormVO>" + Environment.NewLine);
					// An inner qyhb element sits inside qyhbFormVO, which is inside the outer qyhb
					// element opened just above. The close a little further down ends the inner
					// element, and the close at the end of the section ends the outer one.
					xmls.Append("<qyhb>" + Environment.NewLine);
					xmls.Append(Common.GetApplyRowForCommon(App.SelectedQYXX.QYMC, "sbqymc"));
					xmls.Append(Common.GetApplyRowForCommon(txtHBQYNSRSBH.Text, "hbqynssbh"));
					xmls.Append(Common.GetApplyRowForCommon(txHBSSZGSWJGMC.Text, "hbqysszgswjgqc"));
					xmls.Append(Common.GetApplyRowForCommon(txtHBQYMC.Text, "hbqymc"));
					xmls.Append(Common.GetApplyRowForCommon(txt_HBJYZFZE1.Text, "hbjydzfze", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_ZFZEBL1.Text, "gqzfezjyzedbl", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_GQZFE_GY1.Text, "gqzfegyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_GQZFE_JS.Text, "gqzfeyjsjc", true, true));
					// The entity stores 1 and 0 for this choice, but the XML writes "Y" and "N",
					// or an empty value when neither is checked.
					if (rb_yes_hb.IsChecked == true)
					{
						xmls.Append(Common.GetApplyRowForCommon("Y", "sftykzbxyzwdjdhb"));
					}
					else
					{
						if (rb_no_hb.IsChecked == true)
						{
							xmls.Append(Common.GetApplyRowForCommon("N", "sftykzbxyzwdjdhb"));
						}
						else
						{
							xmls.Append(Common.GetApplyRowForCommon("", "sftykzbxyzwdjdhb"));
						}
					}
					// Tag names differ from the entity field names, so matching a box to its tag
					// means reading this list. For example, txt_ZRSDHSS fills fgqzfdydzczrsdhss.
					xmls.Append(Common.GetApplyRowForCommon(txt_ZRSDHSS.Text, "fgqzfdydzczrsdhss", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_FGQZFE_JS.Text, "fgqzfeyjsjc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_FGQZFE_GY.Text, "fgqzfegyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_MBDKSE.Text, "bhbqysqswmbdkse", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_JZCGYJZ.Text, "bhbqyjzcgyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_GZLL.Text, "zcqxgzll", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_KSDXE.Text, "bhbqyksxe", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_BHBFZYJSJC.Text, "bhbqyfzdyjsjc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_HBFZJSJC.Text, "hbqyjsbhbqyfzdjsjc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_BHBZCYJSJC.Text, "bhbqyzcdyjsjc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_HBZCYJSJC.Text, "hbqyjsbhbqyzcdjsjc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_WQRDZCSS.Text, "wqrdzcss", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_FQQRDSR.Text, "fqqrdsr", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_KSNX.Text, "ksnx"));
					xmls.Append(Common.GetApplyRowForCommon(txt_JSNX.Text, "jsnx"));

					xmls.Append("</qyhb>" + Environment.NewLine);
					xmls.Append("</qyhbFormVO>" + Environment.NewLine);
					if (qyhbqys != null && qyhbqys.Count > 0)
					{
						xmls.Append("<bhbqyxx>" + Environment.NewLine);
						foreach (var qyhbqy in qyhbqys)
						{
							xmls.Append("<bhbqyxxMX>" + Environment.NewLine);
							xmls.Append(Common.GetApplyRowForCommon(qyhbqy.BHBNSRSBH, "nsrsbh"));
							xmls.Append(Common.GetApplyRowForCommon(qyhbqy.BHBQYMC, "nsrmc"));
							xmls.Append(Common.GetApplyRowForCommon(qyhbqy.BHBSWJG, "swjgmc"));
							xmls.Append("</bhbqyxxMX>" + Environment.NewLine);
						}
						xmls.Append("</bhbqyxx>" + Environment.NewLine);
					}
					else
					{
						xmls.Append("<bhbqyxx/>" + Environment.NewLine);
					}
					if (qyhbgds != null && qyhbgds.Count > 0)
					{
						xmls.Append("<bhbqygdxx>" + Environment.NewLine);
						foreach (var qyhbgd in qyhbgds)
						{
							xmls.Append("<bhbqygdxxMX>" + Environment.NewLine);
							xmls.Append(Common.GetApplyRowForCommon(qyhbgd.NSRSBH, "nsrsbh"));
							xmls.Append(Common.GetApplyRowForCommon(qyhbgd.BHBQYGDMC, "nsrmc"));
							xmls.Append(Common.GetApplyRowForCommon(qyhbgd.CGBL, "cgbl", true, true));
							xmls.Append(Common.GetApplyRowForCommon(qyhbgd.BHBSWJG, "swjgmc"));
							xmls.Append("</bhbqygdxxMX>" + Environment.NewLine);
						}
						xmls.Append("</bhbqygdxx>" + Environment.NewLine);
					}
					else
					{
						xmls.Append("<bhbqygdxx/>" + Environment.NewLine);
					}
					if (qyhbzcs != null && qyhbzcs.Count > 0)
					{
						xmls.Append("<bhbqyxxzcqk>" + Environment.NewLine);
						foreach (var qyhbzc in qyhbzcs)
						{
							xmls.Append("<bhbqyxxzcqkMX>" + Environment.NewLine);
							xmls.Append(Common.GetApplyRowForCommon(qyhbzc.GDMC, "gdmc"));
							xmls.Append(Common.GetApplyRowForCommon(qyhbzc.XMMC, "xmmc"));
							xmls.Append(Common.GetApplyRowForCommon(qyhbzc.GYJZ, "gyjz", true, true));
							xmls.Append(Common.GetApplyRowForCommon(qyhbzc.JSJC, "jsjc", true, true));
							xmls.Append("</bhbqyxxzcqkMX>" + Environment.NewLine);
						}
						xmls.Append("</bhbqyxxzcqk>" + Environment.NewLine);
					}
					else
					{
						xmls.Append("<bhbqyxxzcqk/>" + Environment.NewLine);
					}
					// This closes the outer merger element.
					xmls.Append("</qyhb>" + Environment.NewLine);
				}
				// The division XML mixes the header boxes, positional rows from the FLXX grid and
				// three filtered lists.
				if (tiM_SB_SDSNBA_QYFL.Visibility == Visibility.Visible)
				{
					//企业分立
					var qyflflxxs = rdgM_SB_SDSNBA_CZ_QYFL_FLXX.DataSource;
					var qyflgds = rdgM_SB_SDSNBA_CZ_QYFL_GDXX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					var qyflqys = rdgM_SB_SDSNBA_CZ_QYFL_QYXX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();
					var qyflzcs = rdgM_SB_SDSNBA_CZ_QYFL_BFL.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DeleteState).ToList();

					xmls.Append("<qyfl bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\">" + Environment.NewLine);
					xmls.Append("<qyflFormVO>" + Environment.NewLine);
					xmls.Append("<qyfl>" + Environment.NewLine);
					xmls.Append(Common.GetApplyRowForCommon(App.SelectedQYXX.QYMC, "sbqymc"));
					// The bflqy tags take their values from the txt_HBQY boxes.
					xmls.Append(Common.GetApplyRowForCommon(txt_HBQYSH.Text, "bflqynssbh"));
					xmls.Append(Common.GetApplyRowForCommon(txt_HBQYSWJG.Text, "bflqysszgswjgqc"));
					xmls.Append(Common.GetApplyRowForCommon(txt_HBQYMC.Text, "bflqymc"));
					// The six total boxes map in order to jsjczc through gyjzjzc: HBJYZFZE, ZFZEBL
					// and GQZFE_GY first, then the same three with suffix 2.
					xmls.Append(Common.GetApplyRowForCommon(txt_HBJYZFZE.Text, "jsjczc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_ZFZEBL.Text, "jsjcfz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_GQZFE_GY.Text, "jsjcjzc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_HBJYZFZE2.Text, "gyjzzc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_ZFZEBL2.Text, "gyjzfz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(txt_GQZFE_GY2.Text, "gyjzjzc", true, true));
					// qyflflxxs is the unfiltered FLXX grid, read at positions 0 to 6 through its
					// JSJCZC and JSJCFZ columns, so it needs at least seven rows. Row 3
					// contributes only JSJCZC. A six-row grid throws at qyflflxxs[6].
					xmls.Append(Common.GetApplyRowForCommon(qyflflxxs[0].JSJCZC, "fljydzfze", true, true));
					xmls.Append(Common.GetApplyRowForCommon(qyflflxxs[0].JSJCFZ, "gqzfezjyzedbl", true, true));
					xmls.Append(Common.GetApplyRowForCommon(qyflflxxs[1].JSJCZC, "gqzfegyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(qyflflxxs[1].JSJCFZ, "gqzfeyjsjc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(qyflflxxs[2].JSJCZC, "fgqzfegyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(qyflflxxs[2].JSJCFZ, "fgqzfeyjsjc", true, true));
					xmls.Append(Common.GetApplyRowForCommon(qyflflxxs[3].JSJCZC, "zczrsdhss", true, true));
					xmls.Append(Common.GetApplyRowForCommon(qyflflxxs[4].JSJCZC, "bflqyflzcgyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(qyflflxxs[4].JSJCFZ, "bflqyqbzcgyjz", true, true));
					xmls.Append(Common.GetApplyRowForCommon(qyflflxxs[5].JSJCZC, "bflqywcgfdmbqxdkse", true, true));
					xmls.Append(Common.GetApplyRowForCommon(qyflflxxs[5].JSJCFZ, "flqykmbdbflqyswmbdkse", true, true));
					xmls.Append(Common.GetApplyRowForCommon(qyflflxxs[6].JSJCZC, "wqrdzcss", true, true));
					xmls.Append(Common.GetApplyRowForCommon(qyflflxxs[6].JSJCFZ, "fqqrdsr", true, true));
					xmls.Append("</qyfl>" + Environment.NewLine);
					xmls.Append("</qyflFormVO>" + Environment.NewLine);
					// Shareholder rows include CGBL, GQGYJZ and GQYJSJC, written with the
					// four-argument overload.
					if (qyflgds != null && qyflgds.Count > 0)
					{
						xmls.Append("<bflqygdxx>" + Environment.NewLine);
						foreach (var qyflgd in qyflgds)
						{
							xmls.Append("<bflqygdxxMX>" + Environment.NewLine);
							xmls.Append(Common.GetApplyRowForCommon(qyflgd.BFLNSRSBH, "nsrsbh"));
							xmls.Append(Common.GetApplyRowForCommon(qyflgd.BFLGDMC, "nsrmc"));
							xmls.Append(Common.GetApplyRowForCommon(qyflgd.CGBL, "cgbl", true, true));
							xmls.Append(Common.GetApplyRowForCommon(qyflgd.GQGYJZ, "gyjz", true, true));
							xmls.Append(Common.GetApplyRowForCommon(qyflgd.GQYJSJC, "yjsjc", true, true));
							xmls.Append(Common.GetApplyRowForCommon(qyflgd.BFLSWJG, "swjgmc"));
							xmls.Append("</bflqygdxxMX>" + Environment.NewLine);
						}
						xmls.Append("</bflqygdxx>" + Environment.NewLine);
					}
					else
					{
						xmls.Append("<bflqygdxx/>" + Environment.NewLine);
					}
					// Each company row writes all six amounts, in the same order as the header
					// totals.
					if (qyflqys != null && qyflqys.Count > 0)
					{
						xmls.Append("<flqyxx>" + Environment.NewLine);
						foreach (var qyflqy in qyflqys)
						{
							xmls.Append("<flqyxxMX>" + Environment.NewLine);
							xmls.Append(Common.GetApplyRowForCommon(qyflqy.NSRSBH, "nsrsbh"));
							xmls.Append(Common.GetApplyRowForCommon(qyflqy.QYMC, "nsrmc"));
							xmls.Append(Common.GetApplyRowForCommon(qyflqy.SWJG, "swjgmc"));
							xmls.Append(Common.GetApplyRowForCommon(qyflqy.JSJCZC, "jsjczc", true, true));
							xmls.Append(Common.GetApplyRowForCommon(qyflqy.JSJCFZ, "jsjcfz", true, true));
							xmls.Append(Common.GetApplyRowForCommon(qyflqy.JSJCJZC, "jsjcjzc", true, true));
							xmls.Append(Common.GetApplyRowForCommon(qyflqy.GYJZZC, "gyjzzc", true, true));
							xmls.Append(Common.GetApplyRowForCommon(qyflqy.GYJZFZ, "gyjzfz", true, true));
							xmls.Append(Common.GetApplyRowForCommon(qyflqy.GYJZJZC, "gyjzjzc", true, true));
							xmls.Append("</flqyxxMX>" + Environment.NewLine);
						}
						xmls.Append("</flqyxx>" + Environment.NewLine);
					}
					else
					{
						xmls.Append("<flqyxx/>" + Environment.NewLine);
					}
					// BFL rows go under bflqyxxzcqk, each with a shareholder name, an item name
					// and two amounts.
					if (qyflzcs != null && qyflzcs.Count > 0)
					{
						xmls.Append("<bflqyxxzcqk>" + Environment.NewLine);
						foreach (var qyflzc in qyflzcs)
						{
							xmls.Append("<bflqyxxzcqkMX>" + Environment.NewLine);
							xmls.Append(Common.GetApplyRowForCommon(qyflzc.GDMC, "gdmc"));
							xmls.Append(Common.GetApplyRowForCommon(qyflzc.XMMC, "xmmc"));
							xmls.Append(Common.GetApplyRowForCommon(qyflzc.GYJZ, "gyjz", true, true));
							xmls.Append(Common.GetApplyRowForCommon(qyflzc.JSJC, "jsjc", true, true));
							xmls.Append("</bflqyxxzcqkMX>" + Environment.NewLine);
						}
						xmls.Append("</bflqyxxzcqk>" + Environment.NewLine);
					}
					else
					{
						xmls.Append("<bflqyxxzcqk/>" + Environment.NewLine);
					}
					xmls.Append("</qyfl>" + Environment.NewLine);
				}
				// The root element is closed only after every visible section has been written.
				xmls.Append("</qyczsdstsxswclbgbFormVO>" + Environment.NewLine);

				// Every comma is removed from the finished text, in numbers and free text alike.
				// For example, "1,234.50" becomes "1234.50", and a name "A, B" becomes "A B".
				czclbgEntity.FB_XML = xmls.ToString().Replace(",", "");
				#endregion

				// The new header row joins the copied list, and the whole list is written back to
				// SaveNBSDS as an array.
				listCZ_CLBG.Add(czclbgEntity);
				SaveNBSDS.listSB_SDSNBA_CZ_CLBG = listCZ_CLBG.ToArray();
				// CzSaveReport is replaced on each save and also appended to listCzSaveReport. The
				// list grows by one entry for each successful save, while the field holds the
				// latest one.
				CzSaveReport = new CzSaveReportEntity();
				CzSaveReport.ZJ = czclbgEntity.ZJ;
				// CZR here is the date box's display text, not its SelectedDate value.
				CzSaveReport.CZR = txtCZR.Text;
				CzSaveReport.CZYWKSND = txtCZ_KSND.Text;
				CzSaveReport.CZYWWCND = txtCZ_WCND.Text;
				CzSaveReport.CZJYLX = czclbgEntity.CZJYLX;
				// The XML is rendered again from the same builder with the same comma removal, so
				// it matches FB_XML.
				CzSaveReport.XML = xmls.ToString().Replace(",", "");
				listCzSaveReport.Add(CzSaveReport);
				#endregion

				// Closing is the last step, reached only when every step above has succeeded.
				base.Close();
            }
			catch (Exception ex)
			{
				// The error is shown here, as the other click handlers do.
				Common.ShowSystemErrorMesssgeBoxMibeto(ex);
			}
        }
		#endregion
	}
}
