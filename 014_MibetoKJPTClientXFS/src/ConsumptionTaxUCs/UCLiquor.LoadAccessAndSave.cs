/*
 * Loads the liquor consumption-tax report's sheets into editable grids and saves them through two
 * separate save paths. ReportLoadingFromAccess reads the stored rows for the current document
 * number (_CZWDBH) sheet by sheet, overlays them onto template rows built from each sheet's MBNR,
 * and returns one grid per sheet, keyed by sheet name. SaveReportToOracle and SaveReportToAccess
 * build header entities from App.SelectedQYXX, the period and fill-in dates, and the logged-in
 * user. They then turn the grids into entity lists through the matching ReportTemplateTo... method
 * and save with an insert flag that is true when _CZWDBH is empty. SaveReportToAccess can take the
 * key produced by the other save; when the storage location is 3 and that key is non-empty, it
 * reuses the key and does not write the SB_SBJLB record itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Markup;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// UCLiquor.xaml 的交互逻辑
    /// </summary>
	public partial class UCLiquor : UserControl
	{
		/// <summary>
		/// dTemplate must hold entries for LiquorZB, LiquorFB1MX1, LiquorFB1MX2, LiquorFB2,
		/// LiquorFB3 and LiquorFB4, because each is read with the indexer. A missing key throws,
		/// and the exception reaches the caller. Each entry of the returned dictionary is a
		/// ReportDataGrid for one sheet, and IsReadOnly is passed to every grid.
		/// </summary>
		private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
		{
			Dictionary<string, object> dictionary;
			try
			{
				// This shared collection on ReportHelper is emptied before any grid is built, so
				// nothing from an earlier load stays in it during this one.
				ReportHelper.dLoadingReports.Clear();
				dictionary = new Dictionary<string, object>();
				// Stored rows are filtered only by the current document number. A null result
				// leaves the template rows untouched and unmarked, so the grid shows the blank
				// form.
				List<UC_SB_XFS_JLZBEntity> list = new UC_SB_XFS_JLZBBLL().ScreenUC_SB_XFS_JLZB(new UC_SB_XFS_JLZBEntity
				{
					CZWDBH = this._CZWDBH
				});
				List<LiquorZBEntity> template = ReportHelper.GetTemplate<LiquorZBEntity>("LiquorZB", dTemplate["LiquorZB"].MBNR);
				bool flag = list != null;
				if (flag)
				{
					// Stored rows are matched to template rows by position: stored row i fills
					// template row i. This fixed-layout sheet is not padded, so it needs at least
					// as many template rows as stored rows, otherwise template[i] throws. Only
					// non-empty strings and non-null values overwrite, so a blank stored field
					// keeps the template's default text.
					for (int i = 0; i < list.Count; i++)
					{
						bool flag2 = !string.IsNullOrEmpty(list[i].ZJ);
						if (flag2)
						{
							template[i].ZJ = list[i].ZJ;
						}
						bool flag3 = list[i].DZSL != null;
						if (flag3)
						{
							template[i].DZSL = list[i].DZSL.ToString();
						}
						bool flag4 = list[i].BLSLS != null;
						if (flag4)
						{
							template[i].BLSLS = list[i].BLSLS.ToString();
						}
						bool flag5 = list[i].XSSL != null;
						if (flag5)
						{
							template[i].XSSL = list[i].XSSL.ToString();
						}
						bool flag6 = list[i].XSE != null;
						if (flag6)
						{
							template[i].XSE = list[i].XSE.ToString();
						}
						bool flag7 = list[i].YNSE != null;
						if (flag7)
						{
							template[i].YNSE = list[i].YNSE.ToString();
						}
						template[i].BBXMBM = template[i].BBXMBM;
						// Each template row that was paired with a stored row is set to the Update
						// state, whether or not any of its fields were copied.
						template[i].BES = BaseEntity.BaseEntityState.Update;
					}
				}
				ReportDataGrid<LiquorZBEntity> dataGrid = ReportHelper.GenerateForm<LiquorZBEntity>("LiquorZB", "LiquorZB", dTemplate["LiquorZB"].MBNR, template, IsReadOnly);
				dictionary.Add("LiquorZB", dataGrid);
				List<UC_SB_XFS_JLFB1MX1Entity> list2 = new UC_SB_XFS_JLFB1MX1BLL().ScreenUC_SB_XFS_JLFB1MX1(new UC_SB_XFS_JLFB1MX1Entity
				{
					CZWDBH = this._CZWDBH
				});
				List<LiquorFB1MX1Entity> template2 = ReportHelper.GetTemplate<LiquorFB1MX1Entity>("LiquorFB1MX1", dTemplate["LiquorFB1MX1"].MBNR);
				bool flag8 = list2 != null;
				if (flag8)
				{
					for (int j = 0; j < list2.Count; j++)
					{
						bool flag9 = !string.IsNullOrEmpty(list2[j].ZJ);
						if (flag9)
						{
							template2[j].ZJ = list2[j].ZJ;
						}
						bool flag10 = list2[j].NR != null;
						if (flag10)
						{
							template2[j].NR = list2[j].NR.ToString();
						}
						template2[j].BES = BaseEntity.BaseEntityState.Update;
					}
				}
				ReportDataGrid<LiquorFB1MX1Entity> dataGrid2 = ReportHelper.GenerateForm<LiquorFB1MX1Entity>("LiquorFB1MX1", "LiquorFB1MX1", dTemplate["LiquorFB1MX1"].MBNR, template2, IsReadOnly);
				// The header of the first detail sheet is adjusted after generation. Row 0,
				// columns 1 and 2, are merged into one cell, and that title cell is then
				// left-aligned.
				dataGrid2.MergeCells(new GridPointEntity
				{
					ColumnPoint = 1,
					RowPoint = 0
				}, new GridPointEntity
				{
					ColumnPoint = 2,
					RowPoint = 0
				}, false);
				dataGrid2.SetTitleCellAlignment("1", "0", TextAlignment.Left);
				dictionary.Add("LiquorFB1MX1", dataGrid2);
				List<UC_SB_XFS_JLFB1MX2Entity> list3 = new UC_SB_XFS_JLFB1MX2BLL().ScreenUC_SB_XFS_JLFB1MX2(new UC_SB_XFS_JLFB1MX2Entity
				{
					CZWDBH = this._CZWDBH
				});
				List<LiquorFB1MX2Entity> template3 = ReportHelper.GetTemplate<LiquorFB1MX2Entity>("LiquorFB1MX2", dTemplate["LiquorFB1MX2"].MBNR);
				bool flag11 = list3 != null;
				if (flag11)
				{
					// This sheet has a variable length, so blank entities are appended until the
					// template has as many rows as the stored data. For example, 3 template rows
					// and 5 stored rows results in 2 appended rows, and all 5 are then filled by
					// index.
					while (template3.Count < list3.Count)
					{
						template3.Add(new LiquorFB1MX2Entity());
					}
					for (int k = 0; k < list3.Count; k++)
					{
						bool flag12 = !string.IsNullOrEmpty(list3[k].ZJ);
						if (flag12)
						{
							template3[k].ZJ = list3[k].ZJ;
						}
						bool flag13 = !string.IsNullOrEmpty(list3[k].HM);
						if (flag13)
						{
							template3[k].HM = list3[k].HM;
						}
						bool flag14 = list3[k].KPRQ != null;
						if (flag14)
						{
							// The invoice date is converted and written as text with a 24-hour
							// clock, so 2:05 PM becomes "... 14:05:00".
							template3[k].KPRQ = Convert.ToDateTime(list3[k].KPRQ).ToString("yyyy-MM-dd HH:mm:ss");
						}
						bool flag15 = list3[k].SL != null;
						if (flag15)
						{
							template3[k].SL = list3[k].SL.ToString();
						}
						bool flag16 = list3[k].DJ != null;
						if (flag16)
						{
							template3[k].DJ = list3[k].DJ.ToString();
						}
						bool flag17 = list3[k].DESL != null;
						if (flag17)
						{
							// The stored DESL value goes into the DESLValue property, not into a
							// property named DESL.
							template3[k].DESLValue = list3[k].DESL.ToString();
						}
						template3[k].BES = BaseEntity.BaseEntityState.Update;
					}
				}
				ReportDataGrid<LiquorFB1MX2Entity> dataGrid3 = ReportHelper.GenerateForm<LiquorFB1MX2Entity>("LiquorFB1MX2", "LiquorFB1MX2", dTemplate["LiquorFB1MX2"].MBNR, template3, IsReadOnly);
				// When nothing is stored, the generated grid's data source is cleared and rebound.
				// The sheet then opens with no rows instead of the template's placeholder rows.
				bool flag18 = list3 == null;
				if (flag18)
				{
					dataGrid3.DataSource.Clear();
					dataGrid3.DataBinding(dataGrid3.DataSource);
				}
				dictionary.Add("LiquorFB1MX2", dataGrid3);
				List<UC_SB_XFS_JLFB2Entity> list4 = new UC_SB_XFS_JLFB2BLL().ScreenUC_SB_XFS_JLFB2(new UC_SB_XFS_JLFB2Entity
				{
					CZWDBH = this._CZWDBH
				});
				List<LiquorFB2Entity> template4 = ReportHelper.GetTemplate<LiquorFB2Entity>("LiquorFB2", dTemplate["LiquorFB2"].MBNR);
				bool flag19 = list4 != null;
				if (flag19)
				{
					for (int l = 0; l < list4.Count; l++)
					{
						bool flag20 = !string.IsNullOrEmpty(list4[l].ZJ);
						if (flag20)
						{
							template4[l].ZJ = list4[l].ZJ;
						}
						bool flag21 = list4[l].LSBJ != null;
						if (flag21)
						{
							template4[l].LSBJ = list4[l].LSBJ.ToString();
						}
						bool flag22 = list4[l].SLBJ != null;
						if (flag22)
						{
							template4[l].SLBJ = list4[l].SLBJ.ToString();
						}
						bool flag23 = list4[l].PJ220 != null;
						if (flag23)
						{
							template4[l].PJ220 = list4[l].PJ220.ToString();
						}
						bool flag24 = list4[l].PJ250 != null;
						if (flag24)
						{
							template4[l].PJ250 = list4[l].PJ250.ToString();
						}
						bool flag25 = list4[l].HJ != null;
						if (flag25)
						{
							template4[l].HJ = list4[l].HJ.ToString();
						}
						bool flag26 = list4[l].QTJ != null;
						if (flag26)
						{
							template4[l].QTJ = list4[l].QTJ.ToString();
						}
						// Unlike the other fields of this sheet, HEJI is a string, so it is
						// checked for empty text rather than for null.
						bool flag27 = !string.IsNullOrEmpty(list4[l].HEJI);
						if (flag27)
						{
							template4[l].HEJI = list4[l].HEJI.ToString();
						}
						template4[l].BES = BaseEntity.BaseEntityState.Update;
					}
				}
				ReportDataGrid<LiquorFB2Entity> dataGrid4 = ReportHelper.GenerateForm<LiquorFB2Entity>("LiquorFB2", "LiquorFB2", dTemplate["LiquorFB2"].MBNR, template4, IsReadOnly);
				// After generation, the cell addressed by "9", "5" on this sheet is right-aligned.
				dataGrid4.SetCellAlignment("9", "5", TextAlignment.Right);
				dictionary.Add("LiquorFB2", dataGrid4);
				List<UC_SB_XFS_JLFB3Entity> list5 = new UC_SB_XFS_JLFB3BLL().ScreenUC_SB_XFS_JLFB3(new UC_SB_XFS_JLFB3Entity
				{
					CZWDBH = this._CZWDBH
				});
				List<LiquorFB3Entity> template5 = ReportHelper.GetTemplate<LiquorFB3Entity>("LiquorFB3", dTemplate["LiquorFB3"].MBNR);
				bool flag28 = list5 != null;
				if (flag28)
				{
					for (int m = 0; m < list5.Count; m++)
					{
						bool flag29 = !string.IsNullOrEmpty(list5[m].ZJ);
						if (flag29)
						{
							template5[m].ZJ = list5[m].ZJ;
						}
						bool flag30 = list5[m].LSBJ != null;
						if (flag30)
						{
							template5[m].LSBJ = list5[m].LSBJ.ToString();
						}
						bool flag31 = list5[m].SLBJ != null;
						if (flag31)
						{
							template5[m].SLBJ = list5[m].SLBJ.ToString();
						}
						bool flag32 = list5[m].PJ220 != null;
						if (flag32)
						{
							template5[m].PJ220 = list5[m].PJ220.ToString();
						}
						bool flag33 = list5[m].PJ250 != null;
						if (flag33)
						{
							template5[m].PJ250 = list5[m].PJ250.ToString();
						}
						bool flag34 = list5[m].HJ != null;
						if (flag34)
						{
							template5[m].HJ = list5[m].HJ.ToString();
						}
						bool flag35 = list5[m].QTJ != null;
						if (flag35)
						{
							template5[m].QTJ = list5[m].QTJ.ToString();
						}
						template5[m].BES = BaseEntity.BaseEntityState.Update;
					}
				}
				ReportDataGrid<LiquorFB3Entity> dataGrid5 = ReportHelper.GenerateForm<LiquorFB3Entity>("LiquorFB3", "LiquorFB3", dTemplate["LiquorFB3"].MBNR, template5, IsReadOnly);
				dictionary.Add("LiquorFB3", dataGrid5);
				List<UC_SB_XFS_JLFB4Entity> list6 = new UC_SB_XFS_JLFB4BLL().ScreenUC_SB_XFS_JLFB4(new UC_SB_XFS_JLFB4Entity
				{
					CZWDBH = this._CZWDBH
				});
				List<LiquorFB4Entity> template6 = ReportHelper.GetTemplate<LiquorFB4Entity>("LiquorFB4", dTemplate["LiquorFB4"].MBNR);
				bool flag36 = list6 != null;
				if (flag36)
				{
					// The same padding as the LiquorFB1MX2 sheet applies here. All fields copied
					// on this sheet are strings, so each is copied only when it is non-empty.
					while (template6.Count < list6.Count)
					{
						template6.Add(new LiquorFB4Entity());
					}
					for (int n = 0; n < list6.Count; n++)
					{
						bool flag37 = !string.IsNullOrEmpty(list6[n].BZ);
						if (flag37)
						{
							template6[n].BZ = list6[n].BZ;
						}
						bool flag38 = !string.IsNullOrEmpty(list6[n].CCJG);
						if (flag38)
						{
							template6[n].CCJG = list6[n].CCJG;
						}
						bool flag39 = !string.IsNullOrEmpty(list6[n].GG);
						if (flag39)
						{
							template6[n].GG = list6[n].GG;
						}
						bool flag40 = !string.IsNullOrEmpty(list6[n].HDXFSZDJSJG);
						if (flag40)
						{
							template6[n].HDXFSZDJSJG = list6[n].HDXFSZDJSJG;
						}
						bool flag41 = !string.IsNullOrEmpty(list6[n].PM);
						if (flag41)
						{
							template6[n].PM = list6[n].PM;
						}
						bool flag42 = !string.IsNullOrEmpty(list6[n].ZJ);
						if (flag42)
						{
							template6[n].ZJ = list6[n].ZJ;
						}
						template6[n].BES = BaseEntity.BaseEntityState.Update;
					}
				}
				ReportDataGrid<LiquorFB4Entity> dataGrid6 = ReportHelper.GenerateForm<LiquorFB4Entity>("LiquorFB4", "LiquorFB4", dTemplate["LiquorFB4"].MBNR, template6, IsReadOnly);
				// As with LiquorFB1MX2, having no stored rows leaves this grid empty instead of
				// showing template rows.
				bool flag43 = list6 == null;
				if (flag43)
				{
					dataGrid6.DataSource.Clear();
					dataGrid6.DataBinding(dataGrid6.DataSource);
				}
				dictionary.Add("LiquorFB4", dataGrid6);
				// The exemption-detail sheet is built by a shared XFSCommon helper from the
				// document number, the dTemplate and dZSPMXX. Its dictionary key is the
				// JMSBMXModelName value, not a fixed string, and the save methods read it back
				// under the same key.
				ReportDataGrid<LiquorJMSBMXEntity> dataGrid7 = XFSCommon.ReportLoadingFromAccessForXFSJMSBMX(IsReadOnly, this._CZWDBH, this.JMSBMXModelName, dTemplate, this.dZSPMXX);
				dictionary.Add(this.JMSBMXModelName, dataGrid7);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return dictionary;
		}

		/// <summary>
		/// Builds the summary, header and declaration-record entities plus the per-sheet arrays,
		/// and returns whatever this.SaveConsumptionTaxReport returns.
		/// </summary>
		private string SaveReportToOracle()
		{
			string text;
			try
			{
				SB_SBZBEntity sb_SBZBEntity = new SB_SBZBEntity();
				// The summary key is derived from the enterprise tax id, the form type code and
				// the period end date. The header's CZWDBH on the next lines is set to this same
				// key.
				sb_SBZBEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, this.PZZLDM, this.SSJSRQ);
				sb_SBZBEntity.SBBLB = this.PZZLDM;
				SB_XFS_BTEntity sb_XFS_BTEntity = new SB_XFS_BTEntity();
				sb_XFS_BTEntity.CZWDBH = sb_SBZBEntity.ZJ;
				// An empty _CZWDBH means a report that has never been saved, so a new key is made:
				// a GUID in "N" format, which is 32 hex digits with no hyphens, in upper case.
				// Otherwise the existing document number is reused, so the save addresses the same
				// report.
				bool flag = string.IsNullOrEmpty(this._CZWDBH);
				if (flag)
				{
					sb_XFS_BTEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
				}
				else
				{
					sb_XFS_BTEntity.F_SQZB_ZJ = this._CZWDBH;
				}
				sb_XFS_BTEntity.QYSH = App.SelectedQYXX.QYSH;
				sb_XFS_BTEntity.QYMC = App.SelectedQYXX.QYMC;
				sb_XFS_BTEntity.SSKSRQ = new DateTime?(this.SSKSRQ);
				sb_XFS_BTEntity.SSJSRQ = new DateTime?(this.SSJSRQ);
				sb_XFS_BTEntity.TBRQ = new DateTime?(this.TBRQ);
				sb_XFS_BTEntity.GXR = App.loginResultEntity.userEntity.Guid;
				sb_XFS_BTEntity.GXSJ = new DateTime?(Common.GetServerDataTime());
				sb_XFS_BTEntity.TBZT = this._TBZT;
				SB_SBJLBEntity sb_SBJLBEntity = new SB_SBJLBEntity();
				// The declaration record uses the header key as both its ZJ and its CZWDBH, and
				// points to the summary through F_SBZB_ZJ. Its SBZT is set to 1.
				sb_SBJLBEntity.ZJ = sb_XFS_BTEntity.F_SQZB_ZJ;
				sb_SBJLBEntity.CZWDBH = sb_XFS_BTEntity.F_SQZB_ZJ;
				sb_SBJLBEntity.F_SBZB_ZJ = sb_SBZBEntity.ZJ;
				sb_SBJLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
				sb_SBJLBEntity.NSRSBH = App.SelectedQYXX.QYSH;
				sb_SBJLBEntity.NSRMC = App.SelectedQYXX.QYMC;
				sb_SBJLBEntity.PZZLDM = this.PZZLDM;
				sb_SBJLBEntity.SBLBDM = this.PZZLDM;
				sb_SBJLBEntity.SSSQQ = new DateTime?(this.SSKSRQ);
				sb_SBJLBEntity.SSSQZ = new DateTime?(this.SSJSRQ);
				sb_SBJLBEntity.SBZT = new short?(Convert.ToInt16(1));
				sb_SBJLBEntity.BCR = App.loginResultEntity.YHGLGUID;
				sb_SBJLBEntity.BCSJ = new DateTime?(Common.GetServerDataTime());
				// Each sheet's list is used only when it has the expected entity type. A type
				// mismatch leaves that array unset on the save entity. A missing key, such as a
				// JMSBMXModelName that differs from the one used when loading, throws.
				Dictionary<string, object> dictionary = this.ReportTemplateToReportOracleEntity(sb_XFS_BTEntity.F_SQZB_ZJ);
				SaveConsumptionTaxReportEntity saveConsumptionTaxReportEntity = new SaveConsumptionTaxReportEntity();
				saveConsumptionTaxReportEntity.sb_sbzbentity = sb_SBZBEntity;
				saveConsumptionTaxReportEntity.sb_xfs_btentity = sb_XFS_BTEntity;
				saveConsumptionTaxReportEntity.sb_sbjlb = sb_SBJLBEntity;
				bool flag2 = dictionary["LiquorZB"] is List<SB_XFS_JLZBEntity>;
				if (flag2)
				{
					saveConsumptionTaxReportEntity.listSB_XFS_JLZB = (dictionary["LiquorZB"] as List<SB_XFS_JLZBEntity>).ToArray();
				}
				bool flag3 = dictionary["LiquorFB1MX1"] is List<SB_XFS_JLFB1MX1Entity>;
				if (flag3)
				{
					saveConsumptionTaxReportEntity.listSB_XFS_JLFB1MX1 = (dictionary["LiquorFB1MX1"] as List<SB_XFS_JLFB1MX1Entity>).ToArray();
				}
				bool flag4 = dictionary["LiquorFB1MX2"] is List<SB_XFS_JLFB1MX2Entity>;
				if (flag4)
				{
					saveConsumptionTaxReportEntity.listSB_XFS_JLFB1MX2 = (dictionary["LiquorFB1MX2"] as List<SB_XFS_JLFB1MX2Entity>).ToArray();
				}
				bool flag5 = dictionary["LiquorFB2"] is List<SB_XFS_JLFB2Entity>;
				if (flag5)
				{
					saveConsumptionTaxReportEntity.listSB_XFS_JLFB2 = (dictionary["LiquorFB2"] as List<SB_XFS_JLFB2Entity>).ToArray();
				}
				bool flag6 = dictionary["LiquorFB3"] is List<SB_XFS_JLFB3Entity>;
				if (flag6)
				{
					saveConsumptionTaxReportEntity.listSB_XFS_JLFB3 = (dictionary["LiquorFB3"] as List<SB_XFS_JLFB3Entity>).ToArray();
				}
				bool flag7 = dictionary["LiquorFB4"] is List<SB_XFS_JLFB4Entity>;
				if (flag7)
				{
					saveConsumptionTaxReportEntity.listSB_XFS_JLFB4 = (dictionary["LiquorFB4"] as List<SB_XFS_JLFB4Entity>).ToArray();
				}
				bool flag8 = dictionary[this.JMSBMXModelName] is List<SB_XFS_JMSBMXEntity>;
				if (flag8)
				{
					saveConsumptionTaxReportEntity.listSB_XFS_JMSBMXEntity = (dictionary[this.JMSBMXModelName] as List<SB_XFS_JMSBMXEntity>).ToArray();
				}
				// The second argument is true only for a never-saved report (empty _CZWDBH); "002"
				// is passed in both branches.
				bool flag9 = string.IsNullOrEmpty(this._CZWDBH);
				if (flag9)
				{
					text = this.SaveConsumptionTaxReport(saveConsumptionTaxReportEntity, true, "002");
				}
				else
				{
					text = this.SaveConsumptionTaxReport(saveConsumptionTaxReportEntity, false, "002");
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return text;
		}

		/// <summary>
		/// oracleCZWDBH is the key returned by the other save path. It takes effect only when this
		/// control's storage-location value is 3.
		/// </summary>
		private string SaveReportToAccess(string oracleCZWDBH)
		{
			string result;
			try
			{
				// The storage location is looked up under this control's full type name; a null
				// value means the reuse branch below is never taken.
				int? num = App.dStorageLocation["Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs.UCLiquor"];
				UC_SB_SBZBEntity uC_SB_SBZBEntity = new UC_SB_SBZBEntity();
				uC_SB_SBZBEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, this.PZZLDM, this.SSJSRQ);
				uC_SB_SBZBEntity.SBBLB = this.PZZLDM;
				UC_SB_XFS_BTEntity uC_SB_XFS_BTEntity = new UC_SB_XFS_BTEntity();
				uC_SB_XFS_BTEntity.CZWDBH = uC_SB_SBZBEntity.ZJ;
				// Reuse case: with location 3 and a non-empty oracleCZWDBH, the stored header gets
				// the same key as the other save. For example, location 3 with an empty key falls
				// through to the GUID or _CZWDBH choice instead.
				if (num != null && num.GetValueOrDefault() == 3 && num != null && !string.IsNullOrEmpty(oracleCZWDBH))
				{
					uC_SB_XFS_BTEntity.F_SQZB_ZJ = oracleCZWDBH;
				}
				else
				{
					bool flag = string.IsNullOrEmpty(this._CZWDBH);
					if (flag)
					{
						uC_SB_XFS_BTEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
					}
					else
					{
						uC_SB_XFS_BTEntity.F_SQZB_ZJ = this._CZWDBH;
					}
				}
				uC_SB_XFS_BTEntity.QYSH = App.SelectedQYXX.QYSH;
				uC_SB_XFS_BTEntity.QYMC = App.SelectedQYXX.QYMC;
				// Wrapping each date in a nullable and taking .Value yields the same date that is
				// stored in the field.
				uC_SB_XFS_BTEntity.SSKSRQ = new DateTime?(this.SSKSRQ).Value;
				uC_SB_XFS_BTEntity.SSJSRQ = new DateTime?(this.SSJSRQ).Value;
				uC_SB_XFS_BTEntity.TBRQ = new DateTime?(this.TBRQ).Value;
				uC_SB_XFS_BTEntity.GXR = App.loginResultEntity.userEntity.Guid;
				uC_SB_XFS_BTEntity.GXSJ = new DateTime?(Common.GetServerDataTime()).Value;
				uC_SB_XFS_BTEntity.TBZT = this._TBZT;
				Dictionary<string, object> dictionary = this.ReportTemplateToReportAccessEntity(uC_SB_XFS_BTEntity.F_SQZB_ZJ);
				UC_SaveConsumptionTaxReportEntity uC_SaveConsumptionTaxReportEntity = new UC_SaveConsumptionTaxReportEntity();
				uC_SaveConsumptionTaxReportEntity.uc_sb_sbzbentity = uC_SB_SBZBEntity;
				uC_SaveConsumptionTaxReportEntity.uc_sb_xfs_btentity = uC_SB_XFS_BTEntity;
				// The lists are assigned directly rather than copied with ToArray, so the save
				// entity holds the same list instances that the conversion method returned.
				bool flag2 = dictionary["LiquorZB"] is List<UC_SB_XFS_JLZBEntity>;
				if (flag2)
				{
					uC_SaveConsumptionTaxReportEntity.listUC_SB_XFS_JLZB = (dictionary["LiquorZB"] as List<UC_SB_XFS_JLZBEntity>);
				}
				bool flag3 = dictionary["LiquorFB1MX1"] is List<UC_SB_XFS_JLFB1MX1Entity>;
				if (flag3)
				{
					uC_SaveConsumptionTaxReportEntity.listUC_SB_XFS_JLFB1MX1 = (dictionary["LiquorFB1MX1"] as List<UC_SB_XFS_JLFB1MX1Entity>);
				}
				bool flag4 = dictionary["LiquorFB1MX2"] is List<UC_SB_XFS_JLFB1MX2Entity>;
				if (flag4)
				{
					uC_SaveConsumptionTaxReportEntity.listUC_SB_XFS_JLFB1MX2 = (dictionary["LiquorFB1MX2"] as List<UC_SB_XFS_JLFB1MX2Entity>);
				}
				bool flag5 = dictionary["LiquorFB2"] is List<UC_SB_XFS_JLFB2Entity>;
				if (flag5)
				{
					uC_SaveConsumptionTaxReportEntity.listUC_SB_XFS_JLFB2 = (dictionary["LiquorFB2"] as List<UC_SB_XFS_JLFB2Entity>);
				}
				bool flag6 = dictionary["LiquorFB3"] is List<UC_SB_XFS_JLFB3Entity>;
				if (flag6)
				{
					uC_SaveConsumptionTaxReportEntity.listUC_SB_XFS_JLFB3 = (dictionary["LiquorFB3"] as List<UC_SB_XFS_JLFB3Entity>);
				}
				bool flag7 = dictionary["LiquorFB4"] is List<UC_SB_XFS_JLFB4Entity>;
				if (flag7)
				{
					uC_SaveConsumptionTaxReportEntity.listUC_SB_XFS_JLFB4 = (dictionary["LiquorFB4"] as List<UC_SB_XFS_JLFB4Entity>);
				}
				bool flag8 = dictionary[this.JMSBMXModelName] is List<UC_SB_XFS_JMSBMXEntity>;
				if (flag8)
				{
					uC_SaveConsumptionTaxReportEntity.listUC_SB_XFS_JMSBMX = (dictionary[this.JMSBMXModelName] as List<UC_SB_XFS_JMSBMXEntity>);
				}
				string text = null;
				bool flag9 = string.IsNullOrEmpty(this._CZWDBH);
				if (flag9)
				{
					// The insert-or-update flag again depends only on _CZWDBH, not on which key
					// was chosen above.
					text = new UC_XFSSaveReportBLL().SaveConsumptionTaxReport(uC_SaveConsumptionTaxReportEntity, true, "002");
				}
				else
				{
					text = new UC_XFSSaveReportBLL().SaveConsumptionTaxReport(uC_SaveConsumptionTaxReportEntity, false, "002");
				}
				// The declaration record is written here only outside the reuse case, with the
				// same field values as in SaveReportToOracle. For example, location 2 with any
				// key, or location 3 with an empty key, writes it, while location 3 with a key
				// skips it.
				bool flag10 = num != null && num.GetValueOrDefault() == 3 && num != null && !string.IsNullOrEmpty(oracleCZWDBH);
				if (!flag10)
				{
					SB_SBJLBEntity sB_SBJLBEntity = new SB_SBJLBEntity();
					sB_SBJLBEntity.ZJ = uC_SB_XFS_BTEntity.F_SQZB_ZJ;
					sB_SBJLBEntity.CZWDBH = uC_SB_XFS_BTEntity.F_SQZB_ZJ;
					sB_SBJLBEntity.F_SBZB_ZJ = uC_SB_SBZBEntity.ZJ;
					sB_SBJLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
					sB_SBJLBEntity.NSRSBH = App.SelectedQYXX.QYSH;
					sB_SBJLBEntity.NSRMC = App.SelectedQYXX.QYMC;
					sB_SBJLBEntity.PZZLDM = this.PZZLDM;
					sB_SBJLBEntity.SBLBDM = this.PZZLDM;
					sB_SBJLBEntity.SSSQQ = new DateTime?(this.SSKSRQ);
					sB_SBJLBEntity.SSSQZ = new DateTime?(this.SSJSRQ);
					sB_SBJLBEntity.SBZT = new short?(Convert.ToInt16(1));
					sB_SBJLBEntity.BCR = App.loginResultEntity.YHGLGUID;
					sB_SBJLBEntity.BCSJ = new DateTime?(Common.GetServerDataTime());
					// A never-saved report inserts the record, and a report with a document number
					// updates it. Either way the record's key is the header key chosen above.
					bool flag11 = string.IsNullOrEmpty(this._CZWDBH);
					if (flag11)
					{
						ServerConfigManager.InsertSB_SBJLB(sB_SBJLBEntity);
					}
					else
					{
						ServerConfigManager.UpdateSB_SBJLB(sB_SBJLBEntity);
					}
				}
				// The result of the save-report BLL call is returned, not anything from the record
				// insert or update.
				result = text;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}
	}
}
