/*
 * Checks a newly chosen reporting period against submission history, builds the filing XML,
 * exports the report grids into an Excel template, and prepares print-preview data for the same
 * grids. ReloadReport validates the period using Common.GetJRQYSubmitStatus. If the period passes,
 * it writes the period into the shared App.EnterpriseReportStatusList entry and starts a
 * BackgroundWorker to reload. JointSubmitXMLHeadAndEnd reads the period from the dtSSKSRQ and
 * dtSSJSRQ fields, not from parameters, so those fields must already hold the intended period.
 * PrintLoading chains FilltiZCFZB, FilltiLRB, FilltiXJLLB and FilltiSYZQYBDB into one dictionary,
 * adds a status and opens a modal preview.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
	public partial class UCBXGS_CWBB : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
	{
		/// <summary>
		/// Rebuilds sbNew from scratch as a complete filing document. XML is placed as-is inside
		/// cjbdxml, the company name is XML-escaped and the period values are placed directly
		/// between tags.
		/// </summary>
		private void JointSubmitXMLHeadAndEnd(string XML, System.Text.StringBuilder sbNew, int zlsl, string zlbsdlDm, string zlbsxlDm, string sBSZLDM)
		{
			try
			{
				// Clearing first discards whatever the caller's builder held, and the caller reads
				// the finished document through the same builder reference it passed in.
				sbNew.Clear();
				sbNew.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + System.Environment.NewLine);
				// The root declares a default namespace, so every element appended below,
				// including the embedded fragment, falls in that namespace.
				sbNew.Append("<taxML xsi:type=\"HXZGSB01341Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + System.Environment.NewLine);
				sbNew.Append("<SB100VO>" + System.Environment.NewLine);
				sbNew.Append("<SB100BdxxVO>" + System.Environment.NewLine);
				sbNew.Append("<zlbsuuid></zlbsuuid>" + System.Environment.NewLine);
				// djxh comes from QYBZZD_1 and is written twice, here and in the grid row below,
				// so both copies always match.
				sbNew.Append("<djxh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>" + System.Environment.NewLine);
				sbNew.Append("<nsrsbh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
				sbNew.Append("<nsrmc>" + System.Security.SecurityElement.Escape(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
				sbNew.Append("<zlbsdlDm>" + zlbsdlDm + "</zlbsdlDm>" + System.Environment.NewLine);
				sbNew.Append("<zlbsxlDm>" + zlbsxlDm + "</zlbsxlDm>" + System.Environment.NewLine);
				sbNew.Append("<zllx>1</zllx>" + System.Environment.NewLine);
				// The int is formatted by string.Concat, so zlsl 4 yields <zlsl>4</zlsl>.
				sbNew.Append(string.Concat(new object[]
				{
					"<zlsl>",
					zlsl,
					"</zlsl>",
					System.Environment.NewLine
				}));
				sbNew.Append("<cfdz></cfdz>" + System.Environment.NewLine);
				// Because the fragment is not escaped, its markup becomes child elements of
				// cjbdxml, and a malformed fragment makes the whole document malformed.
				sbNew.Append("<cjbdxml>" + XML + "</cjbdxml>" + System.Environment.NewLine);
				sbNew.Append("<SBCjbmxGrid>" + System.Environment.NewLine);
				sbNew.Append("<SBCjbmxGridlb>" + System.Environment.NewLine);
				sbNew.Append("<zlbsuuid></zlbsuuid>" + System.Environment.NewLine);
				sbNew.Append("<djxh>" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYBZZD_1 + "</djxh>" + System.Environment.NewLine);
				// ssqq and ssqz use the yyyy-MM-dd format and come from the dtSSKSRQ and dtSSJSRQ
				// fields, the same values repeated in ZlbssldjNsrxxVO below.
				sbNew.Append("<ssqq>" + this.dtSSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + System.Environment.NewLine);
				sbNew.Append("<ssqz>" + this.dtSSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + System.Environment.NewLine);
				sbNew.Append("<bszlDm>" + sBSZLDM + "</bszlDm>" + System.Environment.NewLine);
				sbNew.Append("<zlbscjuuid></zlbscjuuid>" + System.Environment.NewLine);
				sbNew.Append("</SBCjbmxGridlb>" + System.Environment.NewLine);
				sbNew.Append("</SBCjbmxGrid>" + System.Environment.NewLine);
				sbNew.Append("</SB100BdxxVO>" + System.Environment.NewLine);
				sbNew.Append("</SB100VO>" + System.Environment.NewLine);
				sbNew.Append("<ZlbssldjNsrxxVO>" + System.Environment.NewLine);
				sbNew.Append("<ssqq>" + this.dtSSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + System.Environment.NewLine);
				sbNew.Append("<ssqz>" + this.dtSSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + System.Environment.NewLine);
				sbNew.Append("</ZlbssldjNsrxxVO>" + System.Environment.NewLine);
				// GetJRQYSubmit appends into the same builder before the root is closed, so its
				// output lands inside taxML; moving the call after the next line would put it
				// outside the root.
				Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmit(sbNew);
				sbNew.Append("</taxML>" + System.Environment.NewLine);
			}
			catch (System.Exception)
			{
				// The bare throw rethrows with the original stack trace; nothing is handled here,
				// and a partly built builder is left as it was.
				throw;
			}
		}
		/// <summary>
		/// Accepts or rejects a chosen period. A rejection calls ReChoiceMessage with a message and
		/// returns. An unchanged period calls ReChoiceMessage with an empty string and updates
		/// nothing. An accepted period updates shared status and starts a background reload.
		/// </summary>
		private void ReloadReport(object sender, System.DateTime dtstarttime, System.DateTime dtendtime, System.DateTime BBRQ)
		{
			try
			{
				// Both bounds must equal the current fields; if either differs, the period counts
				// as new and is validated.
				if (this.dtSSJSRQ == dtendtime && this.dtSSKSRQ == dtstarttime)
				{
					this.ReChoiceMessage(sender, "");
				}
				else
				{
					// Only month numbers are compared, so 0 means start and end share a month and
					// the period is treated as monthly; for example, months 4 to 6 give 2 and take
					// the quarter branch.
					int monthSpan = dtendtime.Month - dtstarttime.Month;
					string message = "";
					if (monthSpan == 0)
					{
						// (Month - 1) / 3 maps months 1–3 to 0, 4–6 to 1, 7–9 to 2 and 10–12 to 3;
						// end month 8 gives 7 / 3 = 2, the July-to-September quarter of the end
						// date's year.
						int quarterIndex = (dtendtime.Month - 1) / 3;
						System.DateTime quarterStart = default(System.DateTime);
						System.DateTime quarterEnd = default(System.DateTime);
						switch (quarterIndex)
						{
						case 0:
							quarterStart = new System.DateTime(dtendtime.Year, 1, 1);
							quarterEnd = new System.DateTime(dtendtime.Year, 3, 31);
							break;
						case 1:
							quarterStart = new System.DateTime(dtendtime.Year, 4, 1);
							quarterEnd = new System.DateTime(dtendtime.Year, 6, 30);
							break;
						case 2:
							quarterStart = new System.DateTime(dtendtime.Year, 7, 1);
							quarterEnd = new System.DateTime(dtendtime.Year, 9, 30);
							break;
						case 3:
							quarterStart = new System.DateTime(dtendtime.Year, 10, 1);
							quarterEnd = new System.DateTime(dtendtime.Year, 12, 31);
							break;
						}
						// A monthly period is rejected if any submission in ListCWBBSumbited
						// covers its enclosing quarter.
						bool submittedByQuarter = Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmitStatus(Mibeto.KJPT.Client.Commons.Common.ListCWBBSumbited, quarterStart, quarterEnd, Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime);
						if (submittedByQuarter)
						{
							message = string.Concat(new string[]
							{
								"您所选择的月份：",
								dtendtime.ToString("yyyy年MM月"),
								System.Environment.NewLine,
								"已经按季申报，请重新选择需要申报的所属期。"
							});
							this.ReChoiceMessage(sender, message);
							return;
						}
						else
						{
							// The previous month runs from one month before the start to the day
							// before it; a start on the first of month 5 checks month 4 in full.
							bool lastMonthSubmitted = Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmitStatus(Mibeto.KJPT.Client.Commons.Common.ListCWBBSumbited, dtstarttime.AddMonths(-1), dtstarttime.AddDays(-1.0), Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime);
							// Defaulting to true means that when the quarter check below is
							// skipped, the rejection at the next test can never fire.
							bool lastQuarterSubmitted = true;
							// The check runs only when VATMinApplyTime has a value earlier than
							// three months before the start; GetValueOrDefault after the null test
							// just reads that value.
							if (Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime != null && Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime.GetValueOrDefault() < dtstarttime.AddMonths(-3))
							{
								lastQuarterSubmitted = Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmitStatus(Mibeto.KJPT.Client.Commons.Common.ListCWBBSumbited, dtstarttime.AddMonths(-3), dtstarttime.AddDays(-1.0), Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime);
							}
							// Rejection needs both checks to be false, so a submission for either
							// the previous month or the previous quarter is enough to proceed.
							if (!lastMonthSubmitted && !lastQuarterSubmitted)
							{
								message = string.Concat(new string[]
								{
									"您所选择的月份：",
									dtendtime.ToString("yyyy年MM月"),
									System.Environment.NewLine,
									"上期未申报，请重新选择需要申报的所属期。"
								});
								this.ReChoiceMessage(sender, message);
								return;
							}
						}
					}
					else
					{
						// The label depends only on the end month; any end month other than 3, 6,
						// 9 or 12 leaves message empty, and the later texts then show a blank
						// middle line.
						int month = dtendtime.Month;
						switch (month)
						{
						case 3:
							message = dtendtime.ToString("yyyy年MM月dd日") + "（第一季度）";
							break;
						case 6:
							message = dtendtime.ToString("yyyy年MM月dd日") + "（第二季度）";
							break;
						case 9:
							message = dtendtime.ToString("yyyy年MM月dd日") + "（第三季度）";
							break;
						case 12:
							message = dtendtime.ToString("yyyy年MM月dd日") + "（第四季度）";
							break;
						}
						// The quarter is rejected if anything is already filed from the first of
						// its end month through the end date.
						bool submittedByMonth = Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmitStatus(Mibeto.KJPT.Client.Commons.Common.ListCWBBSumbited, new System.DateTime(dtendtime.Year, dtendtime.Month, 1), dtendtime, 3);
						if (submittedByMonth)
						{
							message = "您所选择的季度：" + System.Environment.NewLine + message + System.Environment.NewLine + "已经按月申报，请重新选择需要申报的所属期。";
							this.ReChoiceMessage(sender, message);
							return;
						}
						else
						{
							// The previous-period checks run only when VATMinApplyTime has a value
							// earlier than the start; otherwise the quarter is accepted without
							// them.
							if (Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime != null && Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime.GetValueOrDefault() < dtstarttime)
							{
								// The previous quarter spans three months before the start through
								// the day before it; as in the monthly branch, either check
								// passing lets the quarter through.
								bool lastQuarterSubmitted = Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmitStatus(Mibeto.KJPT.Client.Commons.Common.ListCWBBSumbited, dtstarttime.AddMonths(-3), dtstarttime.AddDays(-1.0), Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime);
								bool lastMonthSubmitted = Mibeto.KJPT.Client.Commons.Common.GetJRQYSubmitStatus(Mibeto.KJPT.Client.Commons.Common.ListCWBBSumbited, dtstarttime.AddMonths(-1), dtstarttime.AddDays(-1.0), Mibeto.KJPT.Client.Commons.Common.VATMinApplyTime);
								if (!lastQuarterSubmitted && !lastMonthSubmitted)
								{
									message = "您所选择的季度：" + System.Environment.NewLine + message + System.Environment.NewLine + "上期未申报，请重新选择需要申报的所属期。";
									this.ReChoiceMessage(sender, message);
									return;
								}
							}
						}
					}
					// The indexer needs both the taxpayer ID key and the CWBBLBDM key to exist in
					// the shared status list, or it throws KeyNotFoundException.
					Mibeto.KJPT.Client.Commons.App.EnterpriseReportStatusList[Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH][this.CWBBLBDM].SBSSQZ = dtendtime.ToString("yyyy-MM-dd");
					Mibeto.KJPT.Client.Commons.App.EnterpriseReportStatusList[Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH][this.CWBBLBDM].SBSSQQ = dtstarttime.ToString("yyyy-MM-dd");
					// This field takes BBRQ, not dtendtime, so the report date and the period end
					// are stored separately.
					Mibeto.KJPT.Client.Commons.App.ApplyEndDateForFinancial = new System.DateTime?(BBRQ);
					Mibeto.KJPT.Client.Commons.App.EnterpriseReportStatusList[Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH][this.CWBBLBDM].SBZT_DM = "01";
					this.IsRepayAKindness = false;
					// The date pickers are disabled before the worker starts, so they are off
					// while ReportLoadingWorker_DoWork runs.
					this.SetDatePickerIsEnabled(false);
					System.ComponentModel.BackgroundWorker backgroundWorker = new System.ComponentModel.BackgroundWorker();
					backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ReportLoadingWorker_DoWork);
					backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ReportLoadingWorker_RunWorkerCompleted);
					// RunWorkerAsync returns at once, and DoWork runs on a pool thread, so this
					// method returns before the reload finishes.
					backgroundWorker.RunWorkerAsync();
				}
			}
			catch (System.Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Loads the template matching savePath's extension. It fills or removes each of the four
		/// sheets, then stamps a status, selects the first sheet, protects the workbook and saves
		/// it to savePath.
		/// </summary>
		private void ExportExcel(string savePath, bool isSubmitOut = false)
		{
			try
			{
				string sheetStatus = "";
				string extension = System.IO.Path.GetExtension(savePath);
				NPOI.HSSF.UserModel.HSSFWorkbook hSSFWorkbook = null;
				NPOI.XSSF.UserModel.XSSFWorkbook xSSFWorkbook = null;
				string templatePath = string.Empty;
				string extensionKey = extension;
				// The match is exact and case-sensitive: only .xls opens an HSSF workbook and only
				// .xlsx opens an XSSF one, so at most one workbook is non-null.
				if (extensionKey != null)
				{
					if (!(extensionKey == ".xls"))
					{
						if (extensionKey == ".xlsx")
						{
							templatePath = System.AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\企业会计准则（保险公司）财务报表报送与信息采集.xlsx";
							xSSFWorkbook = Mibeto.KJPT.Client.Commons.Common.ExcelOpen_2007(templatePath);
						}
					}
					else
					{
						templatePath = System.AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\企业会计准则（保险公司）财务报表报送与信息采集.xls";
						hSSFWorkbook = Mibeto.KJPT.Client.Commons.Common.ExcelOpen_97_2003(templatePath);
					}
				}
				// Since only one workbook is loaded, at most one of the following GetSheet calls
				// runs for each sheet.
				NPOI.SS.UserModel.ISheet iSheet = null;
				if (hSSFWorkbook != null)
				{
					iSheet = hSSFWorkbook.GetSheet("资产负债表");
				}
				if (xSSFWorkbook != null)
				{
					iSheet = xSSFWorkbook.GetSheet("资产负债表");
				}
				// Each sheet's visibility test reads its own tab, so each sheet is filled or
				// removed on its own.
				if (this.tiZCFZB.Visibility == System.Windows.Visibility.Visible)
				{
					// Zero-based rows 2 to 4 hold the period, date, taxpayer ID and name; the
					// column for the taxpayer ID varies by sheet: 4 here, 2 in the next two sheets
					// and 5 in the last.
					iSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.lbSSQZ1.Content);
					iSheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + this.lbZCFZB_LRRQ.Content.ToString());
					iSheet.GetRow(3).GetCell(4).SetCellValue("纳税人识别号：" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH);
					iSheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + this.lbZCFZB_BZDW.Content.ToString());
					// Grid row i goes to sheet row i + 6, and i = 0 is skipped, so sheet row 6
					// keeps the template's content and grid row 1 lands in sheet row 7.
					for (int i = 0; i < this.rdgBXGS_CWBB_ZCFZB.DataSource.Count; i++)
					{
						if (i > 0)
						{
							iSheet.GetRow(i + 6).GetCell(0).SetCellValue(this.rdgBXGS_CWBB_ZCFZB.DataSource[i].L1);
							iSheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgBXGS_CWBB_ZCFZB.DataSource[i].L7);
							iSheet.GetRow(i + 6).GetCell(3).SetCellValue(this.rdgBXGS_CWBB_ZCFZB.DataSource[i].L2);
							iSheet.GetRow(i + 6).GetCell(4).SetCellValue(this.rdgBXGS_CWBB_ZCFZB.DataSource[i].L3);
							iSheet.GetRow(i + 6).GetCell(5).SetCellValue(this.rdgBXGS_CWBB_ZCFZB.DataSource[i].L4);
							iSheet.GetRow(i + 6).GetCell(6).SetCellValue(this.rdgBXGS_CWBB_ZCFZB.DataSource[i].L8);
							iSheet.GetRow(i + 6).GetCell(7).SetCellValue(this.rdgBXGS_CWBB_ZCFZB.DataSource[i].L5);
							iSheet.GetRow(i + 6).GetCell(8).SetCellValue(this.rdgBXGS_CWBB_ZCFZB.DataSource[i].L6);
						}
					}
				}
				else
				{
					// Both workbooks are passed along with the sheet, and one of them is null.
					Mibeto.KJPT.Client.Commons.Common.ExcelRemoveSheet(hSSFWorkbook, xSSFWorkbook, iSheet);
				}
				// Resetting the variable keeps the previous sheet from being reused if the next
				// lookup does not run.
				iSheet = null;
				if (hSSFWorkbook != null)
				{
					iSheet = hSSFWorkbook.GetSheet("利润表");
				}
				if (xSSFWorkbook != null)
				{
					iSheet = xSSFWorkbook.GetSheet("利润表");
				}
				if (this.tiLRB.Visibility == System.Windows.Visibility.Visible)
				{
					iSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.lbSSQZ1.Content);
					iSheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + this.lbZCFZB_LRRQ.Content.ToString());
					iSheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH);
					iSheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + this.lbZCFZB_BZDW.Content.ToString());
					// Unlike the first sheet, every row is written from i = 0, starting at sheet
					// row 6, with L2 to L4 in columns 1 to 3; L1 is not written.
					for (int i = 0; i < this.rdgBXGS_CWBB_LRB.DataSource.Count; i++)
					{
						iSheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgBXGS_CWBB_LRB.DataSource[i].L2);
						iSheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgBXGS_CWBB_LRB.DataSource[i].L3);
						iSheet.GetRow(i + 6).GetCell(3).SetCellValue(this.rdgBXGS_CWBB_LRB.DataSource[i].L4);
					}
				}
				else
				{
					Mibeto.KJPT.Client.Commons.Common.ExcelRemoveSheet(hSSFWorkbook, xSSFWorkbook, iSheet);
				}
				iSheet = null;
				if (hSSFWorkbook != null)
				{
					iSheet = hSSFWorkbook.GetSheet("现金流量表");
				}
				if (xSSFWorkbook != null)
				{
					iSheet = xSSFWorkbook.GetSheet("现金流量表");
				}
				if (this.tiXJLLB.Visibility == System.Windows.Visibility.Visible)
				{
					iSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.lbSSQZ1.Content);
					iSheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + this.lbZCFZB_LRRQ.Content.ToString());
					iSheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH);
					iSheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + this.lbZCFZB_BZDW.Content.ToString());
					// As in the first sheet, grid row 0 is skipped, so data starts at sheet row 7.
					for (int i = 0; i < this.rdgBXGS_CWBB_XJLLB.DataSource.Count; i++)
					{
						if (i > 0)
						{
							iSheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgBXGS_CWBB_XJLLB.DataSource[i].L2);
							iSheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgBXGS_CWBB_XJLLB.DataSource[i].L3);
							iSheet.GetRow(i + 6).GetCell(3).SetCellValue(this.rdgBXGS_CWBB_XJLLB.DataSource[i].L4);
						}
					}
				}
				else
				{
					Mibeto.KJPT.Client.Commons.Common.ExcelRemoveSheet(hSSFWorkbook, xSSFWorkbook, iSheet);
				}
				iSheet = null;
				if (hSSFWorkbook != null)
				{
					iSheet = hSSFWorkbook.GetSheet("所有者权益变动表");
				}
				if (xSSFWorkbook != null)
				{
					iSheet = xSSFWorkbook.GetSheet("所有者权益变动表");
				}
				if (this.tiSYZQYBDB.Visibility == System.Windows.Visibility.Visible)
				{
					iSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.lbSSQZ1.Content);
					iSheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + this.lbZCFZB_LRRQ.Content.ToString());
					iSheet.GetRow(3).GetCell(5).SetCellValue("纳税人识别号：" + Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH);
					iSheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + this.lbZCFZB_BZDW.Content.ToString());
					// This sheet starts one row lower, at i + 7, and maps L2 through L16 to
					// columns 1 through 15; for example, L9 goes to column 8.
					for (int i = 0; i < this.rdgBXGS_CWBB_SYZQYBDB.DataSource.Count; i++)
					{
						iSheet.GetRow(i + 7).GetCell(1).SetCellValue(this.rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2);
						iSheet.GetRow(i + 7).GetCell(2).SetCellValue(this.rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L3);
						iSheet.GetRow(i + 7).GetCell(3).SetCellValue(this.rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L4);
						iSheet.GetRow(i + 7).GetCell(4).SetCellValue(this.rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L5);
						iSheet.GetRow(i + 7).GetCell(5).SetCellValue(this.rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L6);
						iSheet.GetRow(i + 7).GetCell(6).SetCellValue(this.rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L7);
						iSheet.GetRow(i + 7).GetCell(7).SetCellValue(this.rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L8);
						iSheet.GetRow(i + 7).GetCell(8).SetCellValue(this.rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L9);
						iSheet.GetRow(i + 7).GetCell(9).SetCellValue(this.rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L10);
						iSheet.GetRow(i + 7).GetCell(10).SetCellValue(this.rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L11);
						iSheet.GetRow(i + 7).GetCell(11).SetCellValue(this.rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L12);
						iSheet.GetRow(i + 7).GetCell(12).SetCellValue(this.rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L13);
						iSheet.GetRow(i + 7).GetCell(13).SetCellValue(this.rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L14);
						iSheet.GetRow(i + 7).GetCell(14).SetCellValue(this.rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L15);
						iSheet.GetRow(i + 7).GetCell(15).SetCellValue(this.rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L16);
					}
				}
				else
				{
					Mibeto.KJPT.Client.Commons.Common.ExcelRemoveSheet(hSSFWorkbook, xSSFWorkbook, iSheet);
				}
				// The status is 已申报 when the LRB grid is disabled or the caller passes
				// isSubmitOut; otherwise it is 未申报.
				if (!this.rdgBXGS_CWBB_LRB.IsEnabled || isSubmitOut)
				{
					sheetStatus = "已申报";
				}
				else
				{
					sheetStatus = "未申报";
				}
				// Saving comes last so the status, selected sheet and protection are all in the
				// written file.
				Mibeto.KJPT.Client.Commons.Common.ExcelSetSheetStat(hSSFWorkbook, xSSFWorkbook, sheetStatus);
				Mibeto.KJPT.Client.Commons.Common.ExcelSetSelectedSheetIndex(hSSFWorkbook, xSSFWorkbook, 0);
				Mibeto.KJPT.Client.Commons.Common.ExcelSetProtect(hSSFWorkbook, xSSFWorkbook);
				Mibeto.KJPT.Client.Commons.Common.ExcelSave(hSSFWorkbook, xSSFWorkbook, savePath);
			}
			catch (System.Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Builds one print entry per sheet in a fixed order, tags them with a status taken from
		/// the ZCFZB grid's IsEnabled, and shows them together with dReportStream in a modal
		/// window.
		/// </summary>
		private void PrintLoading()
		{
			try
			{
				System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> dictionary = new System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity>();
				// Each Fill method adds its key with Dictionary.Add, which throws
				// ArgumentException on a duplicate, so each one runs once per dictionary.
				dictionary = this.FilltiZCFZB(dictionary);
				dictionary = this.FilltiLRB(dictionary);
				dictionary = this.FilltiXJLLB(dictionary);
				dictionary = this.FilltiSYZQYBDB(dictionary);
				string sbzt = (!this.rdgBXGS_CWBB_ZCFZB.IsEnabled) ? "已申报" : "未申报";
				dictionary = Mibeto.KJPT.Client.Commons.Common.PrintAddSBZT(dictionary, sbzt);
				Mibeto.KJPT.Client.Commons.ReportPrintWindow reportPrintWindow = new Mibeto.KJPT.Client.Commons.ReportPrintWindow(dictionary, this.dReportStream);
				// ShowDialog blocks until the preview window closes.
				reportPrintWindow.ShowDialog();
			}
			catch (System.Exception)
			{
				throw;
			}
		}
		/// <summary>
		/// Turns the ZCFZB grid into a typed DataTable plus four string parameters, and adds them
		/// under the key 资产负债表 with the .rdlc path.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FilltiZCFZB(System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport)
		{
			try
			{
				System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.BXGS_CWBB_ZCFZBEntity> dataSource = this.rdgBXGS_CWBB_ZCFZB.DataSource;
				System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.CellEntity> cellList = new System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.CellEntity>();
				Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_BXGS_CWBB_ZCFZBDataTable dT_BXGS_CWBB_ZCFZBDataTable = new Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_BXGS_CWBB_ZCFZBDataTable();
				Mibeto.KJPT.ClientEntity.CellEntity sssjCell = new Mibeto.KJPT.ClientEntity.CellEntity();
				Mibeto.KJPT.ClientEntity.CellEntity lrsjCell = new Mibeto.KJPT.ClientEntity.CellEntity();
				Mibeto.KJPT.ClientEntity.CellEntity bbsjCell = new Mibeto.KJPT.ClientEntity.CellEntity();
				Mibeto.KJPT.ClientEntity.CellEntity bzdwCell = new Mibeto.KJPT.ClientEntity.CellEntity();
				sssjCell.ParameterName = "Sssj";
				lrsjCell.ParameterName = "Lrsj";
				bbsjCell.ParameterName = "Bbsj";
				bzdwCell.ParameterName = "Bzdw";
				sssjCell.CellDataType = Mibeto.KJPT.ClientEntity.DataType.String;
				lrsjCell.CellDataType = Mibeto.KJPT.ClientEntity.DataType.String;
				bbsjCell.CellDataType = Mibeto.KJPT.ClientEntity.DataType.String;
				bzdwCell.CellDataType = Mibeto.KJPT.ClientEntity.DataType.String;
				sssjCell.CellValue = this.lbSSQZ1.Content;
				lrsjCell.CellValue = this.lbZCFZB_LRRQ.Content.ToString();
				// Bbsj holds the taxpayer ID, the same value ExportExcel writes into the sheet
				// header.
				bbsjCell.CellValue = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH;
				bzdwCell.CellValue = this.lbZCFZB_BZDW.Content.ToString();
				cellList.Add(sssjCell);
				cellList.Add(lrsjCell);
				cellList.Add(bbsjCell);
				cellList.Add(bzdwCell);
				// The loop starts at 1, skipping the first grid row as ExportExcel does for this
				// sheet.
				for (int i = 1; i < dataSource.Count; i++)
				{
					System.Data.DataRow dataRow = dT_BXGS_CWBB_ZCFZBDataTable.NewRow();
					dataRow["L1"] = dataSource[i].L1;
					dataRow["L2"] = dataSource[i].L2;
					dataRow["L3"] = dataSource[i].L3;
					// L4 is always copied, but L5 and L6 are copied only when the row's L8 is
					// non-empty; otherwise they are blanked.
					if (!string.IsNullOrEmpty(dataSource[i].L8))
					{
						dataRow["L4"] = dataSource[i].L4;
						dataRow["L5"] = dataSource[i].L5;
						dataRow["L6"] = dataSource[i].L6;
					}
					else
					{
						dataRow["L4"] = dataSource[i].L4;
						dataRow["L5"] = "";
						dataRow["L6"] = "";
					}
					dataRow["L8"] = dataSource[i].L8;
					dT_BXGS_CWBB_ZCFZBDataTable.Rows.Add(dataRow);
				}
				System.Data.DataSet dataSet = new System.Data.DataSet();
				// A DataTable can belong to only one DataSet, so the table is created fresh on
				// each call; Tables[0] is this same table.
				dataSet.Tables.Add(dT_BXGS_CWBB_ZCFZBDataTable);
				cellList.Add(new Mibeto.KJPT.ClientEntity.CellEntity
				{
					CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable,
					CellValue = dataSet.Tables[0],
					ParameterName = "DS_BXGS_CWBB_ZCFZB"
				});
				string reportPath = System.AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\CWBB\\Rp_BXGS_CWBB_ZCFZB.rdlc";
				// The stream is registered with the same path that is stored in ReportPath below.
				this.AddRdlcToMemoryStream(reportPath);
				// The dictionary key and ReportName are the same string, so adding this report a
				// second time to the same dictionary throws.
				listReport.Add("资产负债表", new Mibeto.KJPT.ClientEntity.PrintPreviewEntity
				{
					ReportPath = reportPath,
					CellEntities = cellList,
					ReportName = "资产负债表"
				});
			}
			catch (System.Exception)
			{
				throw;
			}
			return listReport;
		}
		/// <summary>
		/// Follows the same pattern as FilltiZCFZB for the LRB grid, with three fixed label
		/// parameters added first. The header values come from the lbSSQZ2 and lbSRZC_YB labels
		/// rather than the ZCFZB ones.
		/// </summary>
		private System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> FilltiLRB(System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport)
		{
			try
			{
				System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.BXGS_CWBB_LRBEntity> dataSource = this.rdgBXGS_CWBB_LRB.DataSource;
				System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.CellEntity> cellList = new System.Collections.Generic.List<Mibeto.KJPT.ClientEntity.CellEntity>();
				Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_BXGS_CWBB_LRBDataTable dT_BXGS_CWBB_LRBDataTable = new Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_BXGS_CWBB_LRBDataTable();
				// XM1, XM2 and LX are constant strings, so the list ends with eight cells: three
				// labels, four header values and the table.
				Mibeto.KJPT.ClientEntity.CellEntity xm1Cell = new Mibeto.KJPT.ClientEntity.CellEntity();
				xm1Cell.ParameterName = "XM1";
				xm1Cell.CellDataType = Mibeto.KJPT.ClientEntity.DataType.String;
				xm1Cell.CellValue = "本期金额";
				cellList.Add(xm1Cell);
				Mibeto.KJPT.ClientEntity.CellEntity xm2Cell = new Mibeto.KJPT.ClientEntity.CellEntity();
				xm2Cell.ParameterName = "XM2";
				xm2Cell.CellDataType = Mibeto.KJPT.ClientEntity.DataType.String;
				xm2Cell.CellValue = "上期金额";
				cellList.Add(xm2Cell);
				Mibeto.KJPT.ClientEntity.CellEntity lxCell = new Mibeto.KJPT.ClientEntity.CellEntity();
				lxCell.ParameterName = "LX";
				lxCell.CellDataType = Mibeto.KJPT.ClientEntity.DataType.String;
				lxCell.CellValue = "（适用执行企业会计准则的保险公司）";
				cellList.Add(lxCell);
				Mibeto.KJPT.ClientEntity.CellEntity sssjCell = new Mibeto.KJPT.ClientEntity.CellEntity();
				Mibeto.KJPT.ClientEntity.CellEntity lrsjCell = new Mibeto.KJPT.ClientEntity.CellEntity();
				Mibeto.KJPT.ClientEntity.CellEntity bbsjCell = new Mibeto.KJPT.ClientEntity.CellEntity();
				Mibeto.KJPT.ClientEntity.CellEntity bzdwCell = new Mibeto.KJPT.ClientEntity.CellEntity();
				sssjCell.ParameterName = "Sssj";
				lrsjCell.ParameterName = "Lrsj";
				bbsjCell.ParameterName = "Bbsj";
				bzdwCell.ParameterName = "Bzdw";
				sssjCell.CellDataType = Mibeto.KJPT.ClientEntity.DataType.String;
				lrsjCell.CellDataType = Mibeto.KJPT.ClientEntity.DataType.String;
				bbsjCell.CellDataType = Mibeto.KJPT.ClientEntity.DataType.String;
				bzdwCell.CellDataType = Mibeto.KJPT.ClientEntity.DataType.String;
				sssjCell.CellValue = this.lbSSQZ2.Content;
				lrsjCell.CellValue = this.lbSRZC_YB_LRRQ.Content.ToString();
				bbsjCell.CellValue = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH;
				bzdwCell.CellValue = this.lbSRZC_YB_BZDW.Content.ToString();
				cellList.Add(sssjCell);
				cellList.Add(lrsjCell);
				cellList.Add(bbsjCell);
				cellList.Add(bzdwCell);
				// Every grid row is included, starting from index 0.
				for (int i = 0; i < dataSource.Count; i++)
				{
					System.Data.DataRow dataRow = dT_BXGS_CWBB_LRBDataTable.NewRow();
					dataRow["L1"] = dataSource[i].L1;
					dataRow["L2"] = dataSource[i].L2;
					// L1 and L2 are always copied; L3 and L4 are blanked whenever the row's L2 is
					// empty.
					if (!string.IsNullOrEmpty(dataSource[i].L2))
					{
						dataRow["L3"] = dataSource[i].L3;
						dataRow["L4"] = dataSource[i].L4;
					}
					else
					{
						dataRow["L3"] = "";
						dataRow["L4"] = "";
					}
					dT_BXGS_CWBB_LRBDataTable.Rows.Add(dataRow);
				}
				System.Data.DataSet dataSet = new System.Data.DataSet();
				dataSet.Tables.Add(dT_BXGS_CWBB_LRBDataTable);
				cellList.Add(new Mibeto.KJPT.ClientEntity.CellEntity
				{
					CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable,
					CellValue = dataSet.Tables[0],
					ParameterName = "DS_BXGS_CWBB_LRB"
				});
				string reportPath = System.AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\CWBB\\Rp_BXGS_CWBB_LRB.rdlc";
				this.AddRdlcToMemoryStream(reportPath);
				listReport.Add("利润表", new Mibeto.KJPT.ClientEntity.PrintPreviewEntity
				{
					ReportPath = reportPath,
					CellEntities = cellList,
					ReportName = "利润表"
				});
			}
			catch (System.Exception)
			{
				throw;
			}
			// The dictionary passed in is returned after this method has added its entry to it.
			return listReport;
		}
	}
}
