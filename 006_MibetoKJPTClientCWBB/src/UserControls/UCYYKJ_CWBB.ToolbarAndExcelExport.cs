/*
 * Handles the toolbar buttons of the hospital-accounting financial report control: late filing,
 * reset, Excel export and print. Late filing turns on a shared flag, reloads submitted reports
 * from the server and fills every report date picker from the enterprise's stored status. Reset
 * deletes the cached report on the server and locally, detaches the five report grids from their
 * host panels and reloads them on a background worker. Export opens an annual or monthly workbook
 * template, copies the header labels and grid rows into its sheets, drops sheets whose tables are
 * hidden, then stamps, protects and saves the file.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;


namespace Mibeto.KJPT.Client.CWBB.UserControls
{
	public partial class UCYYKJ_CWBB : UserControl
	{

		/// <summary>
		/// Switches the control into late-filing mode. The button state and date pickers are
		/// changed before the flag is set, and the flag is set before the pickers are given dates
		/// below. Shared values in Common (the VAT minimum apply time and the list of submitted
		/// reports) are refreshed here using the server date.
		/// </summary>
		private void btnRepayAKindness_Click(System.Object sender, System.Windows.RoutedEventArgs e)
		{
			try {
				// The pickers are made selectable so the user can choose the past month or quarter
				// after the prompt.
				this.ChangeButtonStatus("3");

				//日期框可选
				this.SetDatePickerIsEnabled(true);

                //开启补报开关
                this.IsRepayAKindness = true;

                //会计制度2015.12.15 增值税最小开始日期设定 开
                Common.VATMinApplyTime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
                //会计制度2015.12.15 增值税最小开始日期设定 开

                //请求编辑过的报表
                Common.ListCWBBSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 01), serverDate);

                //弹出提示框
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "补报功能已开启，请在报表日期选择框中选择您要补报的月季度!");                

				//填写选择框的日期
				this.dpYYKJ_ZCFZB_BBRQ.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList [App.SelectedQYXX.QYSH] [this.CWBBLBDM].SBSSQZ);
				// Every picker gets the same SBSSQZ value, looked up by the selected enterprise's
				// QYSH and then this control's CWBBLBDM. A missing entry or an unparsable value
				// throws, and the catch below reports it.
				this.dpYYKJ_SRFYZB_BBRQ.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList [App.SelectedQYXX.QYSH] [this.CWBBLBDM].SBSSQZ);
				this.dpYYKJ_XJLLB_BBRQ.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList [App.SelectedQYXX.QYSH] [this.CWBBLBDM].SBSSQZ);
				this.dpYYKJ_YLSRFYMXB_BBRQ.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList [App.SelectedQYXX.QYSH] [this.CWBBLBDM].SBSSQZ);
				this.dpYYKJ_CZBZSZQKB_BBRQ.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList [App.SelectedQYXX.QYSH] [this.CWBBLBDM].SBSSQZ);

			} catch (Exception ex) {
				// The steps that already ran (button state, enabled pickers, flag, Common values)
				// are not rolled back when a later step fails.
				Common.ShowErrorMesssgeBoxMibeto(ex.Message);
			}
		}

		/// <summary>
		/// Throws away the current report and rebuilds it from scratch. The order matters: confirm,
		/// clear the loading cache, delete stored copies, detach the grids, reset state fields,
		/// then start the background reload that rebuilds the grids.
		/// </summary>
		private void btnReset_Click(System.Object sender, System.Windows.RoutedEventArgs e)
		{
			try {

				// Any answer other than OK returns before anything has been cleared or deleted.
				if (Common.ShowMesssgeBoxMibeto (MibetoMessageType.Question, "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？") != MibetoMessageResult.OK) {
					return;
				}

				// The shared loading cache is emptied first so the reload below does not reuse
				// reports that were loaded earlier.
				ReportHelper.dLoadingReports.Clear();

				//删除缓存中的财务报表数据
				{
                    // The client is disposed when the block ends. The key is built from the report
                    // type code and the period start and end, so it names exactly this period's
                    // report. The server copy is deleted before the local one; if the server call
                    // throws, the local copy is left and the grids are not touched.
                    using (MibetoServiceClient mibetoServiceClient = Common.GenerateMibetoServiceClient())
                    {
						string strReportKey = Common.GetApplyReportKey (this.CWBBLBDM, this.dtSSKSRQ, this.dtSSJSRQ);
						mibetoServiceClient.GYDeleteFinancialStatementReport (App.loginResultEntity.userEntity, strReportKey);
                        new UC_CWBBDeleteReportBLL().GYDeleteFinancialStatementReport(strReportKey);
					}						
				}

				

				// Each grid's registered name is removed and the last child of its host panel is
				// removed by index, so the grid must be that last child; otherwise a different
				// element would be removed.
				this.UnregisterName (this.rdgYYKJ_ZCFZB.Name);
				this.gFinancialStatementZCFZB.Children.RemoveAt (this.gFinancialStatementZCFZB.Children.Count - 1);

				// Only month numbers are compared. Example: start January (1), end December (12)
				// gives 12 - 1 = 11, so the annual (NB) grid is the one detached; a single month
				// such as March to March gives 0 and the monthly grid is detached.
				if (this.dtSSJSRQ.Month - this.dtSSKSRQ.Month == 11) {
					this.UnregisterName (this.rdgYYKJ_YLSRFYMXBNB.Name);
					this.gFinancialStatementYYKJ_YLSRFYMXB.Children.RemoveAt (this.gFinancialStatementYYKJ_YLSRFYMXB.Children.Count - 1);
				} else {
					this.UnregisterName (this.rdgYYKJ_YLSRFYMXB.Name);
					this.gFinancialStatementYYKJ_YLSRFYMXB.Children.RemoveAt (this.gFinancialStatementYYKJ_YLSRFYMXB.Children.Count - 1);
				}

				this.UnregisterName (this.rdgYYKJ_XJLLB.Name);
				this.gFinancialStatementYYKJ_XJLLB.Children.RemoveAt (this.gFinancialStatementYYKJ_XJLLB.Children.Count - 1);

				// Same annual test as above, choosing between the annual and monthly income
				// summary grids.
				if (this.dtSSJSRQ.Month - this.dtSSKSRQ.Month == 11) {
					this.UnregisterName (this.rdgYYKJ_SRFYZBNB.Name);
					this.gFinancialStatementYYJK_SRFYZB.Children.RemoveAt (this.gFinancialStatementYYJK_SRFYZB.Children.Count - 1);
				} else {
					this.UnregisterName (this.rdgYYKJ_SRFYZB.Name);
					this.gFinancialStatementYYJK_SRFYZB.Children.RemoveAt (this.gFinancialStatementYYJK_SRFYZB.Children.Count - 1);
				}

				// The three fiscal-subsidy grids share one host panel, so three calls each remove
				// whatever child is last at that moment; together they remove the panel's last
				// three children.
				this.UnregisterName (this.rdgYYKJ_CZBZSZQKB_1.Name);
				this.gFinancialStatementYYKJ_CZBZSZQKB.Children.RemoveAt (this.gFinancialStatementYYKJ_CZBZSZQKB.Children.Count - 1);

				this.UnregisterName (this.rdgYYKJ_CZBZSZQKB_2.Name);
				this.gFinancialStatementYYKJ_CZBZSZQKB.Children.RemoveAt (this.gFinancialStatementYYKJ_CZBZSZQKB.Children.Count - 1);

				this.UnregisterName (this.rdgYYKJ_CZBZSZQKB_3.Name);
				this.gFinancialStatementYYKJ_CZBZSZQKB.Children.RemoveAt (this.gFinancialStatementYYKJ_CZBZSZQKB.Children.Count - 1);

				// State fields are reset before the reload so the rebuilt report starts from "0"
				// and has no _CZWDBH value.
				this._TBZT = "0";

				this._CZWDBH = null;

				// ReportLoadingWorker_DoWork runs on a pool thread and the completed handler is
				// raised when it finishes. Under WPF that handler is raised back on the UI thread,
				// where the grids can be re-added. Reset returns without waiting for the reload.
				BackgroundWorker bgwWorker = new BackgroundWorker ();
				bgwWorker.DoWork += this.ReportLoadingWorker_DoWork;
				bgwWorker.RunWorkerCompleted += this.ReportLoadingWorker_RunWorkerCompleted;
				bgwWorker.RunWorkerAsync ();

			} catch (Exception ex) {
				// Errors from the confirmation, the deletions or the grid removal stop the reset
				// here. Anything already deleted stays deleted and the reload is not started.
				Common.ShowErrorMesssgeBoxMibeto (ex.Message);
			}

		}

		/// <summary>
		/// Asks for a save path and writes the workbook there. Any error thrown by ExportExcel
		/// arrives here and is shown as a message.
		/// </summary>
		private void btnOutPut_Click(System.Object sender, System.Windows.RoutedEventArgs e)
		{
			try {

				// The suggested file name carries the period. Example: 2016-01-01 to 2016-12-31
				// gives "医院会计制度财务报表（2016年01月01日至2016年12月31日）".
				string savePath = Common.ExcelGetSavePath (string.Format ("{0}（{1}至{2}）", "医院会计制度财务报表", this.dtSSKSRQ.ToString("yyyy年MM月dd日"), this.dtSSJSRQ.ToString("yyyy年MM月dd日")));

				// A null or empty path skips the export and shows no message.
				if (!string.IsNullOrEmpty (savePath)) {
					this.ExportExcel (savePath);
					// The success box appears only after ExportExcel has returned without
					// throwing.
					Common.ShowMesssgeBoxMibeto (MibetoMessageType.Information, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OKMessage, new ButtonMessage { okMessage = "知道了" });
				}

			} catch (Exception ex) {
				Common.ShowErrorMesssgeBoxMibeto (ex.Message);
			}
		}

		/// <summary>
		/// 导出Excel文件
		/// </summary>
		/// <param name="savePath">保存文件的路径</param>
		/// <param name="isSubmitOut">是否是申报导出，申报导出执行的时候表示已申报的数据，由于没有对按钮禁用，所以这里解决一下</param>
		private void ExportExcel (string savePath, bool isSubmitOut = false)
		{
			// Failures are not handled here; they propagate to the caller, which shows the
			// message.
			try {

				// Filled near the end with the filing status that is stamped into the workbook.
				string tbzt = string.Empty;

				// The extension of the chosen path decides the template format: ".xls" opens an
				// HSSF workbook and ".xlsx" opens an XSSF workbook.
				string extension = System.IO.Path.GetExtension (savePath);

				// Only one of the two workbooks is opened. Each sheet lookup below checks which
				// one is non-null, and the Common helpers are passed both.
				NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = null;
				NPOI.XSSF.UserModel.XSSFWorkbook xssfworkbook = null;
				NPOI.SS.UserModel.ISheet innerSheet = null;


				string templateFileName = string.Empty;

                #region 2016年1月1日 新会计制度的模板 开

                // A period whose end month minus start month is 11 (for example January to
                // December) uses the annual template; any other period uses the monthly template.
                // Both are read from ExcelTemplate\FinanceReports under the application base
                // directory.
                if (this.dtSSJSRQ.Month - this.dtSSKSRQ.Month == 11)
                {
                    switch (extension)
                    {
                        case ".xls":
                            templateFileName = string.Format("{0}ExcelTemplate\\FinanceReports\\{1}.xls", AppDomain.CurrentDomain.BaseDirectory, "企业会计准则（医院会计）财务报表报送与信息采集(年报)");
                            hssfworkbook = Common.ExcelOpen_97_2003(templateFileName);
                            break;
                        case ".xlsx":
                            templateFileName = string.Format("{0}ExcelTemplate\\FinanceReports\\{1}.xlsx", AppDomain.CurrentDomain.BaseDirectory, "企业会计准则（医院会计）财务报表报送与信息采集(年报)");
                            xssfworkbook = Common.ExcelOpen_2007(templateFileName);
                            break;
                    }
                }
                else
                {
                    switch (extension)
                    {
                        case ".xls":
                            templateFileName = string.Format("{0}ExcelTemplate\\FinanceReports\\{1}.xls", AppDomain.CurrentDomain.BaseDirectory, "企业会计准则（医院会计）财务报表报送与信息采集(月报)");
                            hssfworkbook = Common.ExcelOpen_97_2003(templateFileName);
                            break;
                        case ".xlsx":
                            templateFileName = string.Format("{0}ExcelTemplate\\FinanceReports\\{1}.xlsx", AppDomain.CurrentDomain.BaseDirectory, "企业会计准则（医院会计）财务报表报送与信息采集(月报)");
                            xssfworkbook = Common.ExcelOpen_2007(templateFileName);
                            break;
                    }
                }

                // The same month test splits the filling. The annual branch writes the income
                // tables from the NB grids; the monthly branch below uses the ordinary grids.
                if (this.dtSSJSRQ.Month - this.dtSSKSRQ.Month == 11)
                {
                    innerSheet = null;
                    if (hssfworkbook != null)
                    {
                        // The sheet is looked up by its tab name in whichever workbook was opened.
                        innerSheet = hssfworkbook.GetSheet("资产负债表");
                    }
                    if (xssfworkbook != null)
                    {
                        innerSheet = xssfworkbook.GetSheet("资产负债表");
                    }
                    // A visible table is copied into its sheet; a hidden table has its sheet
                    // removed from the output.
                    if (this.YYKJ_ZCFZB.Visibility == System.Windows.Visibility.Visible)
                    {
                        // Header cells use zero-based rows: row 2 holds the period, row 3 the
                        // entry date and taxpayer number, row 4 the preparing unit.
                        // lbSSQZ1.Content is concatenated directly, so a null value adds nothing,
                        // while the .ToString() calls need non-null Content.
                        innerSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.lbSSQZ1.Content);
                        innerSheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.lbYYKJ_ZCFZB_LRRQ.Content.ToString());
                        innerSheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        innerSheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.lbYYKJ_ZCFZB_BZDW.Content.ToString());

                        // Item 0 is skipped and item i goes to zero-based row i + 6. Example: item
                        // 1 lands in row 7 (Excel row 8), with L2, L3, L5 and L6 in columns 1, 2,
                        // 4 and 5. NPOI's GetRow returns null for a row missing from the template,
                        // so the template must already contain every row written.
                        for (int i = 0; i < this.rdgYYKJ_ZCFZB.DataSource.Count; i++)
                        {
                            if (i > 0)
                            {

                                innerSheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L2);
                                innerSheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L3);
                                innerSheet.GetRow(i + 6).GetCell(4).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L5);
                                innerSheet.GetRow(i + 6).GetCell(5).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L6);
                            }
                        }
                    }
                    else
                    {

                        // Hidden tables are left out of the saved file instead of being exported
                        // blank.
                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);
                    }

                    innerSheet = null;
                    // One of the two income summary sheets (monthly or "-年报") is removed by the
                    // month test, and the other becomes the sheet that is filled or removed below.
                    if (this.dtSSJSRQ.Month - this.dtSSKSRQ.Month != 11)
                    {
                        if (hssfworkbook != null)
                        {
                            innerSheet = hssfworkbook.GetSheet("收入费用总表-年报");
                        }
                        if (xssfworkbook != null)
                        {
                            innerSheet = xssfworkbook.GetSheet("收入费用总表-年报");
                        }
                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);

                        if (hssfworkbook != null)
                        {
                            innerSheet = hssfworkbook.GetSheet("收入费用总表");
                        }
                        if (xssfworkbook != null)
                        {
                            innerSheet = xssfworkbook.GetSheet("收入费用总表");
                        }
                    }
                    else
                    {
                        if (hssfworkbook != null)
                        {
                            innerSheet = hssfworkbook.GetSheet("收入费用总表");
                        }
                        if (xssfworkbook != null)
                        {
                            innerSheet = xssfworkbook.GetSheet("收入费用总表");
                        }
                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);

                        if (hssfworkbook != null)
                        {
                            innerSheet = hssfworkbook.GetSheet("收入费用总表-年报");
                        }
                        if (xssfworkbook != null)
                        {
                            innerSheet = xssfworkbook.GetSheet("收入费用总表-年报");
                        }
                    }
                    // The taxpayer number here goes to column 1, not column 2 as on the balance
                    // sheet, following this sheet's layout.
                    if (this.YYKJ_SRFYZB.Visibility == System.Windows.Visibility.Visible)
                    {
                        innerSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.lbSSQZ1.Content);
                        innerSheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.lbYYKJ_SRFYZB_LRRQ.Content.ToString());
                        innerSheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        innerSheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.lbYYKJ_SRFYZB_BZDW.Content.ToString());

                        // Every row of the annual grid is written, with none skipped, starting at
                        // row 6: item 0 goes to row 6 and item 3 to row 9, with L2 and L3 in
                        // columns 1 and 2.
                        for (int i = 0; i < this.rdgYYKJ_SRFYZBNB.DataSource.Count; i++)
                        {
                            innerSheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgYYKJ_SRFYZBNB.DataSource[i].L2);
                            innerSheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgYYKJ_SRFYZBNB.DataSource[i].L3);
                        }
                    }
                    else
                    {

                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);
                    }

                    innerSheet = null;
                    // The medical income detail sheet is chosen the same way: one of the monthly
                    // and annual versions is removed and the other is kept for filling.
                    if (this.dtSSJSRQ.Month - this.dtSSKSRQ.Month != 11)
                    {
                        if (hssfworkbook != null)
                        {
                            innerSheet = hssfworkbook.GetSheet("医疗收入费用明细表-年报");
                        }
                        if (xssfworkbook != null)
                        {
                            innerSheet = xssfworkbook.GetSheet("医疗收入费用明细表-年报");
                        }
                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);

                        if (hssfworkbook != null)
                        {
                            innerSheet = hssfworkbook.GetSheet("医疗收入费用明细表");
                        }
                        if (xssfworkbook != null)
                        {
                            innerSheet = xssfworkbook.GetSheet("医疗收入费用明细表");
                        }
                    }
                    else
                    {
                        if (hssfworkbook != null)
                        {
                            innerSheet = hssfworkbook.GetSheet("医疗收入费用明细表");
                        }
                        if (xssfworkbook != null)
                        {
                            innerSheet = xssfworkbook.GetSheet("医疗收入费用明细表");
                        }
                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);

                        if (hssfworkbook != null)
                        {
                            innerSheet = hssfworkbook.GetSheet("医疗收入费用明细表-年报");
                        }
                        if (xssfworkbook != null)
                        {
                            innerSheet = xssfworkbook.GetSheet("医疗收入费用明细表-年报");
                        }
                    }
                    if (this.YYKJ_YLSRFYMXB.Visibility == System.Windows.Visibility.Visible)
                    {
                        innerSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.lbSSQZ1.Content);
                        innerSheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.lbYYKJ_YLSRFYMXB_LRRQ.Content.ToString());
                        innerSheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        innerSheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.lbYYKJ_YLSRFYMXB_BZDW.Content.ToString());

                        // Detail rows start one row lower, at i + 7. Example: item 0 goes to row 7
                        // (Excel row 8), with L2, L3, L5 and L6 in columns 1, 2, 4 and 5.
                        for (int i = 0; i < this.rdgYYKJ_YLSRFYMXBNB.DataSource.Count; i++)
                        {
                            innerSheet.GetRow(i + 7).GetCell(1).SetCellValue(this.rdgYYKJ_YLSRFYMXBNB.DataSource[i].L2);
                            innerSheet.GetRow(i + 7).GetCell(2).SetCellValue(this.rdgYYKJ_YLSRFYMXBNB.DataSource[i].L3);
                            innerSheet.GetRow(i + 7).GetCell(4).SetCellValue(this.rdgYYKJ_YLSRFYMXBNB.DataSource[i].L5);
                            innerSheet.GetRow(i + 7).GetCell(5).SetCellValue(this.rdgYYKJ_YLSRFYMXBNB.DataSource[i].L6);
                        }
                    }
                    else
                    {

                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);
                    }

                    // The cash flow sheet has only one version and is looked up the same way in
                    // both branches.
                    innerSheet = null;
                    if (hssfworkbook != null)
                    {
                        innerSheet = hssfworkbook.GetSheet("现金流量表");
                    }
                    if (xssfworkbook != null)
                    {
                        innerSheet = xssfworkbook.GetSheet("现金流量表");
                    }
                    if (this.YYKJ_XJLLB.Visibility == System.Windows.Visibility.Visible)
                    {
                        innerSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.lbSSQZ1.Content);
                        innerSheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.lbYYKJ_XJLLB_LRRQ.Content.ToString());
                        innerSheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        innerSheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.lbYYKJ_XJLLB_BZDW.Content.ToString());

                        // As on the balance sheet, item 0 is skipped. Item i goes to row i + 6,
                        // with L2 and L3 in columns 1 and 2.
                        for (int i = 0; i < this.rdgYYKJ_XJLLB.DataSource.Count; i++)
                        {
                            if (i > 0)
                            {
                                innerSheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgYYKJ_XJLLB.DataSource[i].L2);
                                innerSheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgYYKJ_XJLLB.DataSource[i].L3);
                            }
                        }
                    }
                    else
                    {

                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);
                    }

                    // The fiscal subsidy sheet receives three grids, each written into its own
                    // block of rows.
                    innerSheet = null;
                    if (hssfworkbook != null)
                    {
                        innerSheet = hssfworkbook.GetSheet("财政补助收支情况表");
                    }
                    if (xssfworkbook != null)
                    {
                        innerSheet = xssfworkbook.GetSheet("财政补助收支情况表");
                    }
                    if (this.YYKJ_CZBZSZQKB.Visibility == System.Windows.Visibility.Visible)
                    {
                        innerSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.lbSSQZ1.Content);
                        innerSheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.lbYYKJ_CZBZSZQKB_LRRQ.Content.ToString());
                        innerSheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        innerSheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.lbYYKJ_CZBZSZQKB_BZDW.Content.ToString());

                        // The first grid fills column 1 from row 6. Example: its item 2 goes to
                        // row 8.
                        for (int i = 0; i < this.rdgYYKJ_CZBZSZQKB_1.DataSource.Count; i++)
                        {
                            innerSheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgYYKJ_CZBZSZQKB_1.DataSource[i].L2);
                        }
                        // The second grid starts at row 15 and writes L2 and L3. Example: its item
                        // 0 goes to row 15 and item 4 to row 19.
                        for (int i = 0; i < this.rdgYYKJ_CZBZSZQKB_2.DataSource.Count; ++i)
                        {
                            innerSheet.GetRow(i + 15).GetCell(1).SetCellValue(this.rdgYYKJ_CZBZSZQKB_2.DataSource[i].L2);
                            innerSheet.GetRow(i + 15).GetCell(2).SetCellValue(this.rdgYYKJ_CZBZSZQKB_2.DataSource[i].L3);
                        }
                        // The third grid starts at row 31 and fills column 1 only.
                        for (int i = 0; i < this.rdgYYKJ_CZBZSZQKB_3.DataSource.Count; ++i)
                        {
                            innerSheet.GetRow(i + 31).GetCell(1).SetCellValue(this.rdgYYKJ_CZBZSZQKB_3.DataSource[i].L2);
                        }
                    }
                    else
                    {

                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);
                    }
                }
                else
                {
                    // The monthly branch repeats the same steps against the monthly template,
                    // using the non-NB income grids.
                    innerSheet = null;
                    if (hssfworkbook != null)
                    {
                        innerSheet = hssfworkbook.GetSheet("资产负债表");
                    }
                    if (xssfworkbook != null)
                    {
                        innerSheet = xssfworkbook.GetSheet("资产负债表");
                    }
                    if (this.YYKJ_ZCFZB.Visibility == System.Windows.Visibility.Visible)
                    {
                        innerSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.lbSSQZ1.Content);
                        innerSheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.lbYYKJ_ZCFZB_LRRQ.Content.ToString());
                        innerSheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        innerSheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.lbYYKJ_ZCFZB_BZDW.Content.ToString());

                        for (int i = 0; i < this.rdgYYKJ_ZCFZB.DataSource.Count; i++)
                        {
                            if (i > 0)
                            {

                                innerSheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L2);
                                innerSheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L3);
                                innerSheet.GetRow(i + 6).GetCell(4).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L5);
                                innerSheet.GetRow(i + 6).GetCell(5).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L6);
                            }
                        }
                    }
                    else
                    {

                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);
                    }

                    innerSheet = null;
                    // The same month test removes one income summary sheet and keeps the other as
                    // innerSheet.
                    if (this.dtSSJSRQ.Month - this.dtSSKSRQ.Month != 11)
                    {
                        if (hssfworkbook != null)
                        {
                            innerSheet = hssfworkbook.GetSheet("收入费用总表-年报");
                        }
                        if (xssfworkbook != null)
                        {
                            innerSheet = xssfworkbook.GetSheet("收入费用总表-年报");
                        }
                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);

                        if (hssfworkbook != null)
                        {
                            innerSheet = hssfworkbook.GetSheet("收入费用总表");
                        }
                        if (xssfworkbook != null)
                        {
                            innerSheet = xssfworkbook.GetSheet("收入费用总表");
                        }
                    }
                    else
                    {
                        if (hssfworkbook != null)
                        {
                            innerSheet = hssfworkbook.GetSheet("收入费用总表");
                        }
                        if (xssfworkbook != null)
                        {
                            innerSheet = xssfworkbook.GetSheet("收入费用总表");
                        }
                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);

                        if (hssfworkbook != null)
                        {
                            innerSheet = hssfworkbook.GetSheet("收入费用总表-年报");
                        }
                        if (xssfworkbook != null)
                        {
                            innerSheet = xssfworkbook.GetSheet("收入费用总表-年报");
                        }
                    }
                    if (this.YYKJ_SRFYZB.Visibility == System.Windows.Visibility.Visible)
                    {
                        innerSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.lbSSQZ1.Content);
                        innerSheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.lbYYKJ_SRFYZB_LRRQ.Content.ToString());
                        innerSheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        innerSheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.lbYYKJ_SRFYZB_BZDW.Content.ToString());

                        // Data comes from the monthly income summary grid; item i goes to row i +
                        // 6 with no item skipped.
                        for (int i = 0; i < this.rdgYYKJ_SRFYZB.DataSource.Count; i++)
                        {
                            innerSheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgYYKJ_SRFYZB.DataSource[i].L2);
                            innerSheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgYYKJ_SRFYZB.DataSource[i].L3);
                        }
                    }
                    else
                    {

                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);
                    }

                    innerSheet = null;
                    // The detail sheet is chosen by the same month test, as in the annual branch.
                    if (this.dtSSJSRQ.Month - this.dtSSKSRQ.Month != 11)
                    {
                        if (hssfworkbook != null)
                        {
                            innerSheet = hssfworkbook.GetSheet("医疗收入费用明细表-年报");
                        }
                        if (xssfworkbook != null)
                        {
                            innerSheet = xssfworkbook.GetSheet("医疗收入费用明细表-年报");
                        }
                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);

                        if (hssfworkbook != null)
                        {
                            innerSheet = hssfworkbook.GetSheet("医疗收入费用明细表");
                        }
                        if (xssfworkbook != null)
                        {
                            innerSheet = xssfworkbook.GetSheet("医疗收入费用明细表");
                        }
                    }
                    else
                    {
                        if (hssfworkbook != null)
                        {
                            innerSheet = hssfworkbook.GetSheet("医疗收入费用明细表");
                        }
                        if (xssfworkbook != null)
                        {
                            innerSheet = xssfworkbook.GetSheet("医疗收入费用明细表");
                        }
                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);

                        if (hssfworkbook != null)
                        {
                            innerSheet = hssfworkbook.GetSheet("医疗收入费用明细表-年报");
                        }
                        if (xssfworkbook != null)
                        {
                            innerSheet = xssfworkbook.GetSheet("医疗收入费用明细表-年报");
                        }
                    }
                    if (this.YYKJ_YLSRFYMXB.Visibility == System.Windows.Visibility.Visible)
                    {
                        innerSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.lbSSQZ1.Content);
                        innerSheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.lbYYKJ_YLSRFYMXB_LRRQ.Content.ToString());
                        innerSheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        innerSheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.lbYYKJ_YLSRFYMXB_BZDW.Content.ToString());

                        // Data comes from the monthly detail grid; item i goes to row i + 7, in
                        // columns 1, 2, 4 and 5.
                        for (int i = 0; i < this.rdgYYKJ_YLSRFYMXB.DataSource.Count; i++)
                        {
                            innerSheet.GetRow(i + 7).GetCell(1).SetCellValue(this.rdgYYKJ_YLSRFYMXB.DataSource[i].L2);
                            innerSheet.GetRow(i + 7).GetCell(2).SetCellValue(this.rdgYYKJ_YLSRFYMXB.DataSource[i].L3);
                            innerSheet.GetRow(i + 7).GetCell(4).SetCellValue(this.rdgYYKJ_YLSRFYMXB.DataSource[i].L5);
                            innerSheet.GetRow(i + 7).GetCell(5).SetCellValue(this.rdgYYKJ_YLSRFYMXB.DataSource[i].L6);
                        }
                    }
                    else
                    {

                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);
                    }

                    innerSheet = null;
                    if (hssfworkbook != null)
                    {
                        innerSheet = hssfworkbook.GetSheet("现金流量表");
                    }
                    if (xssfworkbook != null)
                    {
                        innerSheet = xssfworkbook.GetSheet("现金流量表");
                    }
                    if (this.YYKJ_XJLLB.Visibility == System.Windows.Visibility.Visible)
                    {
                        innerSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.lbSSQZ1.Content);
                        innerSheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.lbYYKJ_XJLLB_LRRQ.Content.ToString());
                        innerSheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        innerSheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.lbYYKJ_XJLLB_BZDW.Content.ToString());

                        for (int i = 0; i < this.rdgYYKJ_XJLLB.DataSource.Count; i++)
                        {
                            if (i > 0)
                            {
                                innerSheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgYYKJ_XJLLB.DataSource[i].L2);
                                innerSheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgYYKJ_XJLLB.DataSource[i].L3);
                            }
                        }
                    }
                    else
                    {
                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);
                    }

                    // The fiscal subsidy layout uses the same row offsets of 6, 15 and 31 as in
                    // the annual branch.
                    innerSheet = null;
                    if (hssfworkbook != null)
                    {
                        innerSheet = hssfworkbook.GetSheet("财政补助收支情况表");
                    }
                    if (xssfworkbook != null)
                    {
                        innerSheet = xssfworkbook.GetSheet("财政补助收支情况表");
                    }
                    if (this.YYKJ_CZBZSZQKB.Visibility == System.Windows.Visibility.Visible)
                    {
                        innerSheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.lbSSQZ1.Content);
                        innerSheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.lbYYKJ_CZBZSZQKB_LRRQ.Content.ToString());
                        innerSheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        innerSheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.lbYYKJ_CZBZSZQKB_BZDW.Content.ToString());

                        for (int i = 0; i < this.rdgYYKJ_CZBZSZQKB_1.DataSource.Count; i++)
                        {
                            innerSheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgYYKJ_CZBZSZQKB_1.DataSource[i].L2);
                        }
                        for (int i = 0; i < this.rdgYYKJ_CZBZSZQKB_2.DataSource.Count; ++i)
                        {
                            innerSheet.GetRow(i + 15).GetCell(1).SetCellValue(this.rdgYYKJ_CZBZSZQKB_2.DataSource[i].L2);
                            innerSheet.GetRow(i + 15).GetCell(2).SetCellValue(this.rdgYYKJ_CZBZSZQKB_2.DataSource[i].L3);
                        }
                        for (int i = 0; i < this.rdgYYKJ_CZBZSZQKB_3.DataSource.Count; ++i)
                        {
                            innerSheet.GetRow(i + 31).GetCell(1).SetCellValue(this.rdgYYKJ_CZBZSZQKB_3.DataSource[i].L2);
                        }
                    }
                    else
                    {

                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, innerSheet);
                    }
                }

                #endregion
                // The status reads "已申报" when the cash flow grid is disabled or when the caller
                // passes isSubmitOut; otherwise it reads "未申报".
                if (!this.rdgYYKJ_XJLLB.IsEnabled || isSubmitOut) {
					tbzt = "已申报";
				} else {
					tbzt = "未申报";
				}

				// The steps run in order: stamp the status, select the first remaining sheet
				// (after the removals above), apply protection, then write the file to savePath.
				Common.ExcelSetSheetStat (hssfworkbook, xssfworkbook, tbzt);

				Common.ExcelSetSelectedSheetIndex (hssfworkbook, xssfworkbook, 0);

				Common.ExcelSetProtect (hssfworkbook, xssfworkbook);

				Common.ExcelSave (hssfworkbook, xssfworkbook, savePath);

			} catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// Starts printing through PrintLoading, and any error it throws is shown as a message box.
		/// </summary>
		private void btnPrint_Click(System.Object sender, System.Windows.RoutedEventArgs e)
		{
			try {
				this.PrintLoading ();
			} catch (Exception ex) {
				Common.ShowErrorMesssgeBoxMibeto (ex.Message);
			}
		}

		
	}
}
