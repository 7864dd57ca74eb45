/*
 * Fills a copy of the bundled annual branch-return Excel template from the on-screen grids, and
 * handles the save, verify, submit, reset, payment and zero-filing buttons of this report control.
 * ExportExcel opens the .xls or .xlsx template that matches the target file's extension and works
 * through four named sheets in turn. It fills a sheet only when its tab is visible and otherwise
 * removes it, then stamps the filing status, protects the workbook and saves it. The save, verify,
 * submit and zero-filing handlers all call SaveReport first and read its string result the same
 * way. They update reportStatus through ChangeButtonStatus, and most of them log the outcome
 * through Common.ExecuteDataWriteBack.
 */
#pragma warning disable 1591

namespace Mibeto.KJPT.Client.SDSNB.UserControls {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.ClientBLL;
    using Mibeto.KJPT.ClientEntity;
    
    
    /// <summary>
    /// UCAnnualIncomeTaxFZJG
    /// </summary>
    public partial class UCAnnualIncomeTaxFZJG : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        /// <summary>
        ///2014A 类报表导出EXCEL
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcel(string savePath)
        {
            try
            {
                // The extension is compared exactly, so only lowercase ".xls" or ".xlsx" picks a
                // template and loads it into the matching workbook variable. Any other extension
                // leaves both workbooks null. Every later Common.Excel* helper receives both
                // variables and acts on whichever one is non-null.
                string fileExtension = Path.GetExtension(savePath);
                NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = null;
                NPOI.XSSF.UserModel.XSSFWorkbook xssfworkbook = null;
                NPOI.SS.UserModel.ISheet sheet = null;
                string path = "";
                if (".xls" == fileExtension)
                {
                    path = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\AnnualIncomeTaxReport\\企业所得税年报分支机构申报表.xls";
                    hssfworkbook = Common.ExcelOpen_97_2003(path);
                }
                else if (".xlsx" == fileExtension)
                {
                    path = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\AnnualIncomeTaxReport\\企业所得税年报分支机构申报表.xlsx";
                    xssfworkbook = Common.ExcelOpen_2007(path);
                }
                //Sheet 纳税申报表(A类, 2014年版)对照表
                sheet = null;
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("企业所得税年度纳税申报表（A类，2014年版）");
                }
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("企业所得税年度纳税申报表（A类，2014年版）");
                }
                Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                //Sheet 纳税申报跨地区经营汇总纳税企业的分支机构年度纳税申报表 SDS_AMRB_FZJG_002
                sheet = null;
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("跨地区经营汇总纳税企业的分支机构年度纳税申报表 ");
                }
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("跨地区经营汇总纳税企业的分支机构年度纳税申报表 ");
                }
                // The detail sheet is filled only while the quarterly A tab is shown; otherwise it
                // is removed from the output. Rows 2 to 4 of column 0 take the period, taxpayer
                // number and taxpayer name labels as prefixed text.
                if (tiQuarterlyReportA2014.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间： " + lbQYSDS_YJD_A_2014_SKSSQ.Content.ToString());
                    sheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号： " + lbQYSDS_YJD_A_2014_NSRSBH.Content.ToString());
                    sheet.GetRow(4).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人名称： " + lbQYSDS_YJD_A_2014_NSRMC.Content.ToString());
                    // Grid rows map to sheet rows by position, not by ID: item i goes to sheet row
                    // 6 + i, so the third item (i = 2) lands on row 8. Columns 3 and 4 (BNJE,
                    // LJJE) are written for every item.
                    for (int i = 0; i < summaryGrid.DataSource.Count; i++)
                    {
                        // Column 1 (Project1) is written only for IDs 2–17 and 19–24, and column 2
                        // (Project2) only for IDs 28–33. The cells of every other item keep
                        // whatever the template already holds in those two columns.
                        if ((summaryGrid.DataSource[i].ID >= 2 && summaryGrid.DataSource[i].ID <= 17) || (summaryGrid.DataSource[i].ID >= 19 && summaryGrid.DataSource[i].ID <= 24))
                        {
                            sheet.GetRow(6 + i).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(summaryGrid.DataSource[i].Project1);
                        }
                        if (summaryGrid.DataSource[i].ID >= 28 && summaryGrid.DataSource[i].ID <= 33)
                        {
                            sheet.GetRow(6 + i).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(summaryGrid.DataSource[i].Project2);
                        }
                        sheet.GetRow(6 + i).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(summaryGrid.DataSource[i].BNJE);
                        sheet.GetRow(6 + i).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(summaryGrid.DataSource[i].LJJE);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }



                //Sheet 纳税申报汇总纳税分支机构分配表 SDS_AMRB_FZJG_201
                sheet = null;
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("中华人民共和国企业所得税汇总纳税分支机构分配表");
                }
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("中华人民共和国企业所得税汇总纳税分支机构分配表");
                }
                // The allocation sheet is filled only when the 2014 allocation detail tab is
                // visible. Row 3 takes its taxpayer number from the quarterly-A label, and row 4
                // column 0 is set to an empty string.
                if (tiIncomeTaxAllocationTable2014MX.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属期间： " + lbQYSDS_FZJGSDSFPB_2014_SKSSQ.Content.ToString());
                    sheet.GetRow(3).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号： " + lbQYSDS_YJD_A_2014_NSRSBH.Content.ToString());
                    sheet.GetRow(4).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                    //汇总纳税企业基本信息表
                    List<QYSDSNB_FZJG_2014_01Entity> hzlsqyjbxxb = headOfficeGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    for (int j = 0; j < hzlsqyjbxxb.Count; j++)
                    {
                        sheet.GetRow(7).GetCell(0, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(hzlsqyjbxxb[j].ZJGNSRSBH);
                        sheet.GetRow(7).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(hzlsqyjbxxb[j].YNSDSE);
                        sheet.GetRow(7).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(hzlsqyjbxxb[j].ZJGFTSDSE);
                        sheet.GetRow(7).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(hzlsqyjbxxb[j].ZJGCZJZFPSDSE);
                        sheet.GetRow(7).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(hzlsqyjbxxb[j].FZJGFTSDSE);
                    }
                    //分支机构基本信息表
                    List<QYSDSNB_FZJG_2014_02Entity> fzjgjbxxb = branchListGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    for (int k = 0; k < fzjgjbxxb.Count; k++)
                    {
                        sheet.GetRow(k + 10).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgjbxxb[k].FZJGNSRSBH);
                        sheet.GetRow(k + 10).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgjbxxb[k].FZJGMC);
                        sheet.GetRow(k + 10).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgjbxxb[k].YYSR);
                        sheet.GetRow(k + 10).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgjbxxb[k].ZGXQ);
                        sheet.GetRow(k + 10).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgjbxxb[k].ZCZE);
                        sheet.GetRow(k + 10).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgjbxxb[k].FPBL);
                        sheet.GetRow(k + 10).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgjbxxb[k].XXDFJMFD);
                        sheet.GetRow(k + 10).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgjbxxb[k].XXDFJMJE);
                        sheet.GetRow(k + 10).GetCell(9, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(fzjgjbxxb[k].FPSDSE);
                    }
                    //合计
                    sheet.GetRow(fzjgjbxxb.Count + 10).GetCell(1, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("--");
                    sheet.GetRow(fzjgjbxxb.Count + 10).GetCell(2, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("--");
                    sheet.GetRow(fzjgjbxxb.Count + 10).GetCell(3, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(branchListGrid.GetFooterCellValue("3", "0", false));
                    sheet.GetRow(fzjgjbxxb.Count + 10).GetCell(4, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(branchListGrid.GetFooterCellValue("4", "0", false));
                    sheet.GetRow(fzjgjbxxb.Count + 10).GetCell(5, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(branchListGrid.GetFooterCellValue("5", "0", false));
                    sheet.GetRow(fzjgjbxxb.Count + 10).GetCell(6, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(branchListGrid.GetFooterCellValue("6", "0", false));
                    sheet.GetRow(fzjgjbxxb.Count + 10).GetCell(7, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(branchListGrid.GetFooterCellValue("7", "0", false));
                    sheet.GetRow(fzjgjbxxb.Count + 10).GetCell(8, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(branchListGrid.GetFooterCellValue("8", "0", false));
                    sheet.GetRow(fzjgjbxxb.Count + 10).GetCell(9, NPOI.SS.UserModel.MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(branchListGrid.GetFooterCellValue("9", "0", false));


                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }



                //Sheet 纳税申报2014 SDS_AMRB_FZJG_2014
                sheet = null;
                if (xssfworkbook != null)
                {
                    sheet = xssfworkbook.GetSheet("企业所得税汇总纳税分支机构所得税分配表(2014年版)");
                }
                if (hssfworkbook != null)
                {
                    sheet = hssfworkbook.GetSheet("企业所得税汇总纳税分支机构所得税分配表(2014年版)");
                }
                // This sheet is removed before the visibility test. When the tab is hidden,
                // ExcelRemoveSheet is called a second time with the same sheet reference.
                Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                if (tiIncomeTaxAllocationTable2014MX.Visibility != Visibility.Visible)
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }
                // Status text is written only when the status list has a non-null entry for the
                // selected taxpayer number and this report code. Both indexers are read directly,
                // so the outer list must already contain the taxpayer number.
                if (App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][reportCode] != null)
                {
                    Common.ExcelSetSheetStat(hssfworkbook, xssfworkbook, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][reportCode].SBZT_MC);
                }
                // After sheets have been removed, index 0 is made the selected sheet so the saved
                // file opens on a sheet that still exists. Protection is applied before the save,
                // so the protected state is what gets written to savePath.
                Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);
                Common.ExcelSetProtect(hssfworkbook, xssfworkbook);
                Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);
            }
            catch (Exception)
            {
                // The catch block only rethrows, so any failure in reading the template, a missing
                // sheet or a missing row reaches the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// Save button: only SaveReport's result decides the outcome here, and no validation is
        /// run. A non-empty result counts as success and an empty one as failure.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string strError = SaveReport();
                if (!string.IsNullOrEmpty(strError))
                {
                    // "SuccessNoSave" is a marker result that ends the handler silently: no status
                    // change, no log entry and no message. Every other non-empty string is treated
                    // as a completed save.
                    if (strError.Equals("SuccessNoSave"))
                    {
                        return;
                    }
                    // A successful save moves the report to status "1", and ChangeButtonStatus
                    // updates the buttons to match. The save is then logged as "true" under the
                    // annual financial report save path.
                    reportStatus = "1";
                    ChangeButtonStatus(reportStatus);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>保存", App.SelectedQYXX.QYSH, "true", null);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "保存成功！");
                }
                else
                {
                    // A failed save sets status "0" and is logged as "false" with a failure
                    // message before the user is told.
                    reportStatus = "0";
                    ChangeButtonStatus(reportStatus);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>保存", App.SelectedQYXX.QYSH, "false", "保存失败！");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "保存失败！");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>保存", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// Submit button: saves, runs VerificationForm and, only when that returns "0", asks for
        /// confirmation before calling Submit. Any other return value is the error text shown to
        /// the user.
        /// </summary>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string strError = SaveReport();
                if (!string.IsNullOrEmpty(strError))
                {
                    if (strError.Equals("SuccessNoSave"))
                    {
                        return;
                    }
                    string vstrError = VerificationForm();
                    if (vstrError.Equals("0"))
                    {
                        // The confirmation text is built from the branch grid's footer value for
                        // column 9. The export writes that same footer into the totals row under
                        // the FPSDSE column.
                        string yhsum = branchListGrid.GetFooterCellValue("9", "0", false);
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, ReportCommon.YHSumbitInfomation(yhsum), "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                        {
                            // Submit runs only when the user answers Yes. Answering No leaves
                            // reportStatus as it was and writes no log entry.
                            Submit();
                        }
                    }
                    else
                    {
                        // A validation failure puts the report back to status "1", so the buttons
                        // show the saved but unverified state. It is logged as a failed submit
                        // before the error text appears in a warning box.
                        reportStatus = "1";
                        ChangeButtonStatus(reportStatus);
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交", App.SelectedQYXX.QYSH, "false", "校验错误");
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, vstrError, "校验错误");
                    }
                }
                else
                {
                    // An empty SaveReport result stops the submit before validation and is logged
                    // as a save failure during filing.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交", App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Verify button: same save-then-validate sequence as submit, but it never files and never
        /// logs through ExecuteDataWriteBack.
        /// </summary>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                string strError = SaveReport();
                if (!string.IsNullOrEmpty(strError))
                {
                    if (strError.Equals("SuccessNoSave"))
                    {
                        return;
                    }
                    string vstrError = VerificationForm();
                    if (vstrError.Equals("0"))
                    {
                        // Passing validation sets status "2", which ChangeButtonStatus uses to
                        // enable the next step. The message then tells the user to press submit.
                        reportStatus = "2";
                        ChangeButtonStatus(reportStatus);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, "校验通过，请单击提交按钮将报表提交到税务局。");
                    }
                    else
                    {
                        // Failing validation sets status "1" again, so an earlier "2" from a
                        // previous verification no longer applies.
                        reportStatus = "1";
                        ChangeButtonStatus(reportStatus);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, vstrError, "校验错误");
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// Reset button: after confirmation it deletes the stored report, tears down the three
        /// grids and reloads the report on a background worker.
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    // The apply key combines the selected taxpayer number, this report code and
                    // the period end date. The same key is passed to both delete calls, so both
                    // act on the same stored report.
                    string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, reportCode, TaxPeriodEnd);
                    //删除汇总纳税分支机构所得税分配表
                    this.DeleteAnnualIncomeTaxFZJGReport(applyKey);
                    //删除BLL中的数据
                    UC_SDSNBDeleteReportBLL deleteBLL = new UC_SDSNBDeleteReportBLL();
                    deleteBLL.DeleteAnnualIncomeTaxFZJGReport(applyKey);
                    branchNameTextBox.Clear();              
                    // Each grid's name is unregistered from the control's name scope before its
                    // element is removed, so the same names are free to be registered again.
                    // RemoveAt on Count − 1 removes the last child of each container. This relies
                    // on the head-office grid and then the branch grid being the last children of
                    // gIncomeTaxAllocationTable2014MX, and on the summary grid being the last
                    // child of gQuarterlyReportA2014.
                    this.UnregisterName(this.headOfficeGrid.Name);
                    gIncomeTaxAllocationTable2014MX.Children.RemoveAt(gIncomeTaxAllocationTable2014MX.Children.Count - 1);
                    this.UnregisterName(this.branchListGrid.Name);
                    gIncomeTaxAllocationTable2014MX.Children.RemoveAt(gIncomeTaxAllocationTable2014MX.Children.Count - 1);
                    //删除A类季度报表明细表
                    this.UnregisterName(this.summaryGrid.Name);
                    gQuarterlyReportA2014.Children.RemoveAt(gQuarterlyReportA2014.Children.Count - 1);
                    // The reload runs through a BackgroundWorker. ReportLoadingWorker_DoWork does
                    // the loading and ReportLoadingWorker_RunWorkerCompleted handles the
                    // completion, so the handler returns before the report is rebuilt.
                    System.ComponentModel.BackgroundWorker ReportLoadingWorker = new System.ComponentModel.BackgroundWorker();
                    ReportLoadingWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    ReportLoadingWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    ReportLoadingWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Payment button: passes the current tax period's start and end dates, together with the
        /// code "04", to Common.SkipCutPayment with this control as the first argument.
        /// </summary>
        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                DateTime start = TaxPeriodStart;
                DateTime end = TaxPeriodEnd;
                Common.SkipCutPayment(this, start, end, "04");
            }
            catch (Exception ex)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 一键0申报：
        /// 1、将报表数据清零
        /// 2、保存
        /// 3、提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnZeroSubmit_Click(object sender, RoutedEventArgs e)
        {
            // Only an explicit No cancels. Any other result from the confirmation box goes on to
            // clear the data.
            try
            {
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "一键0申报是将您本期《企业所得税年度纳税申报表》进行空表申报，若本期填写了数据，数据将会清零。您是否进行一键0申报？点击“是”进行一键0申报，点击“否”取消一键0申报。") == MibetoMessageResult.No)
                {
                    return;
                }

                //清零
                ldwindow = new LoadlingWindow("数据正在清零，请稍候。");
                ldwindow.Topmost = true;
                ldwindow.Show();
                RestReport();
                ldwindow.Close();

                string strError = SaveReport();
                // Unlike the other handlers, the empty-result failure is tested first and returns
                // early. After that, a "SuccessNoSave" result also ends the flow with no message.
                if (string.IsNullOrEmpty(strError))
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交", App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "申报过程中保存失败。");
                    return;
                }
                if (strError.Equals("SuccessNoSave"))
                {
                    return;
                }
                string vstrError = VerificationForm();
                if (vstrError.Equals("0"))
                {
                    // Once validation passes, the zeroed report follows the same confirmation and
                    // Submit path as the submit button. The confirmation text is again built from
                    // the branch grid's column 9 footer total.
                    string yhsum = branchListGrid.GetFooterCellValue("9", "0", false);
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, ReportCommon.YHSumbitInfomation(yhsum), "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                    {
                        Submit();
                    }
                }
                else
                {
                    // A failed validation after zeroing sets status "1" and logs a validation
                    // error. The user then gets a Yes/No box, and only the Yes choice, labelled as
                    // details, opens the full error text. The other choice closes without showing
                    // the errors.
                    reportStatus = "1";
                    ChangeButtonStatus(reportStatus);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交", App.SelectedQYXX.QYSH, "false", "校验错误");
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "尊敬的纳税人：\n    您的本期增值税无法通过申报系统表内表间校验规则，申报系统无法0申报。点击“详细信息”查看具体信息。", "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "详细信息", noMessage = "返回修改"}) == MibetoMessageResult.Yes)
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, vstrError, "校验错误");
                    }                        
                }
            }
            catch (Exception ex)
            {
                // Any exception in the zero-filing flow is logged as a failed submit with the
                // exception message before the system error box is shown.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
#pragma warning restore 1591
