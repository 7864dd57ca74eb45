/*
 * Fills a financial-report Excel template from the control's four grids, checks a newly chosen
 * filing period and the entered figures, and saves the report. ExportExcel opens the template that
 * matches the target file's extension. It writes header text and grid values into each sheet whose
 * tab is visible and deletes the other sheets, then sets status, selection and protection before
 * saving. ReloadReport checks a picked period against the submission records held in Common. If
 * the period is rejected, ReChoiceMessage restores the picker; otherwise ReloadReport records the
 * period in App state and starts a background load. VerificationForm stops at its first failed
 * rule, and SaveReport writes through the configured save methods and then resets entity states.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HSSF.Util;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// CWBB_QYKJZZ_DBGS.xaml 的交互逻辑
    /// </summary>
    public partial class CWBB_QYKJZZ_DBGS : UserControl
    {
        #region Excel导出
        /// <summary>
        /// Excel导出
        /// </summary>
        /// <param name="savePath">保存路径</param>
        private void ExportExcel(string savePath, bool isSubmitOut = false)
        {
            try
            {
                // Only ".xls" and ".xlsx" select a template. The extension decides both the
                // template file and which of the two workbook variables is set, so at most one of
                // them is non-null afterwards.
                string ext = Path.GetExtension(savePath);
                string resultFile = "";
                HSSFWorkbook hssfworkbook_97 = null;
                XSSFWorkbook hssfworkbook_07 = null;

                switch (ext)
                {
                    case ".xls":
                        // The template path is built from the application base directory, and the
                        // 97-2003 format is opened as an HSSF workbook.
                        resultFile = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\《（适用执行企业会计准则的担保公司）》.xls";
                        hssfworkbook_97 = Common.ExcelOpen_97_2003(resultFile);
                        break;
                    case ".xlsx":
                        resultFile = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\《（适用执行企业会计准则的担保公司）》.xlsx";
                        hssfworkbook_07 = Common.ExcelOpen_2007(resultFile);
                        break;
                }

                // Each of the four sections below resets sheet and fetches its sheet by name from
                // whichever workbook was opened. It then either fills that sheet or removes it.
                ISheet sheet = null;

                #region 资产负债表
                sheet = null;
                if (hssfworkbook_97 != null)
                    sheet = hssfworkbook_97.GetSheet("资产负债表");

                if (hssfworkbook_07 != null)
                    sheet = hssfworkbook_07.GetSheet("资产负债表");



                // A sheet is filled only when its tab is visible in the control. Otherwise the
                // template sheet is deleted, so the exported file keeps only the reports that are
                // shown.
                if (this.tiZCFZB.Visibility == Visibility.Visible)
                {
                    // Header cells use zero-based NPOI indices: row 2 holds the period range, row
                    // 3 the filing date and the identification number, and row 4 the name. Both
                    // period dates are formatted as yyyy年MM月dd日 and joined by 至.
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时期：" + this.dtSSQQ.ToString("yyyy年MM月dd日") + "至" + this.dtSSQZ.ToString("yyyy年MM月dd日"));
                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + this.serverDate.ToString("yyyy年MM月dd日"));
                    sheet.GetRow(3).GetCell(3).SetCellValue("纳税人识别号：" + this.NSRSBH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + this.NSRMC);

                    // Grid row i maps to sheet row i + 6, so grid row 0 lands in zero-based row 6,
                    // the seventh row in Excel. Columns 2 and 3 take the first start/end pair, and
                    // columns 6 and 7 take the second pair. The code writes into rows and cells
                    // the template already has rather than creating them.
                    for (int i = 0; i < rdgZCFZB.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgZCFZB.DataSource[i].YearStart1);
                        sheet.GetRow(i + 6).GetCell(3).SetCellValue(rdgZCFZB.DataSource[i].YearEnd1);
                        sheet.GetRow(i + 6).GetCell(6).SetCellValue(rdgZCFZB.DataSource[i].YearStart2);
                        sheet.GetRow(i + 6).GetCell(7).SetCellValue(rdgZCFZB.DataSource[i].YearEnd2);
                    }
                }
                else
                    Common.ExcelRemoveSheet(hssfworkbook_97, hssfworkbook_07, sheet);
                #endregion

                #region 资产负债表_表外项目
                sheet = null;
                if (hssfworkbook_97 != null)
                    sheet = hssfworkbook_97.GetSheet("资产负债表表外项目");

                if (hssfworkbook_07 != null)
                    sheet = hssfworkbook_07.GetSheet("资产负债表表外项目");


                if (this.tiZCFZBBWXM.Visibility == Visibility.Visible)
                {

                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时期：" + this.dtSSQQ.ToString("yyyy年MM月dd日") + "至" + this.dtSSQZ.ToString("yyyy年MM月dd日"));
                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + this.serverDate.ToString("yyyy年MM月dd日"));
                    // In this sheet the identification number goes in column 1 instead of column
                    // 3.
                    sheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + this.NSRSBH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + this.NSRMC);

                    for (int i = 0; i < rdgZCFZBBWXM.DataSource.Count; i++)
                    {
                        // This sheet has only two values per row: current-term end in column 1 and
                        // previous-term end in column 2.
                        sheet.GetRow(i + 6).GetCell(1).SetCellValue(rdgZCFZBBWXM.DataSource[i].CurrentTermEnd);
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgZCFZBBWXM.DataSource[i].PreviousTermEnd);
                    }
                }
                else
                    Common.ExcelRemoveSheet(hssfworkbook_97, hssfworkbook_07, sheet);
                #endregion

                #region 利润及利润分配表
                sheet = null;
                if (hssfworkbook_97 != null)
                    sheet = hssfworkbook_97.GetSheet("利润及利润分配表");

                if (hssfworkbook_07 != null)
                    sheet = hssfworkbook_07.GetSheet("利润及利润分配表");


                if (this.tiLRJLRFPB.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时期：" + this.dtSSQQ.ToString("yyyy年MM月dd日") + "至" + this.dtSSQZ.ToString("yyyy年MM月dd日"));
                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + this.serverDate.ToString("yyyy年MM月dd日"));
                    sheet.GetRow(3).GetCell(3).SetCellValue("纳税人识别号：" + this.NSRSBH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + this.NSRMC);

                    for (int i = 0; i < rdgLRJLRFPB.DataSource.Count; i++)
                    {
                        // Every row except the last writes both column pairs. The last grid row
                        // fills only columns 2 and 3, leaving columns 6 and 7 of its sheet row
                        // untouched. Example: with 30 grid rows, grid row 29 writes sheet row 35
                        // in two columns only.
                        if (i < rdgLRJLRFPB.DataSource.Count - 1)
                        {
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgLRJLRFPB.DataSource[i].PreviousTermSum1);
                            sheet.GetRow(i + 6).GetCell(3).SetCellValue(rdgLRJLRFPB.DataSource[i].CurrentTermSum1);
                            sheet.GetRow(i + 6).GetCell(6).SetCellValue(rdgLRJLRFPB.DataSource[i].PreviousTermSum2);
                            sheet.GetRow(i + 6).GetCell(7).SetCellValue(rdgLRJLRFPB.DataSource[i].CurrentTermSum2);
                        }
                        else
                        {
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgLRJLRFPB.DataSource[i].PreviousTermSum1);
                            sheet.GetRow(i + 6).GetCell(3).SetCellValue(rdgLRJLRFPB.DataSource[i].CurrentTermSum1);
                        }
                    }
                }
                else
                    Common.ExcelRemoveSheet(hssfworkbook_97, hssfworkbook_07, sheet);
                #endregion

                #region 所有者权益（或股东权益）增减变动表
                sheet = null;
                if (hssfworkbook_97 != null)
                    sheet = hssfworkbook_97.GetSheet("所有者权益（或股东权益）增减变动表");

                if (hssfworkbook_07 != null)
                    sheet = hssfworkbook_07.GetSheet("所有者权益（或股东权益）增减变动表");


                if (this.tiSYZQYBDB.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时期：" + this.dtSSQQ.ToString("yyyy年MM月dd日") + "至" + this.dtSSQZ.ToString("yyyy年MM月dd日"));
                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + this.serverDate.ToString("yyyy年MM月dd日"));
                    sheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + this.NSRSBH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + this.NSRMC);

                    for (int i = 0; i < rdgSYZQYBDB.DataSource.Count; i++)
                    {
                        // Same pattern with one value per side: Sum1 goes to column 2 and Sum2 to
                        // column 5, and the last grid row writes only Sum1.
                        if (i < rdgSYZQYBDB.DataSource.Count - 1)
                        {
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgSYZQYBDB.DataSource[i].Sum1);
                            sheet.GetRow(i + 6).GetCell(5).SetCellValue(rdgSYZQYBDB.DataSource[i].Sum2);
                        }
                        else
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgSYZQYBDB.DataSource[i].Sum1);
                    }
                }
                else
                    Common.ExcelRemoveSheet(hssfworkbook_97, hssfworkbook_07, sheet);
                #endregion

                //设置表格状态，必须以工作薄为单位在Sheet创建之后统一设置，不能与ExcelHistory混用
                string tableStat = "未申报";
                // The status becomes 已申报 when the profit-statement container is disabled or the
                // caller passes isSubmitOut; otherwise it stays 未申报.
                if (!this.gFinancialStatementLRJLRFPB.IsEnabled || isSubmitOut)
                    tableStat = "已申报";
                Common.ExcelSetSheetStat(hssfworkbook_97, hssfworkbook_07, tableStat);
                // This runs after any sheets were removed, so index 0 refers to the first sheet
                // that remains.
                Common.ExcelSetSelectedSheetIndex(hssfworkbook_97, hssfworkbook_07, 0);
                Common.ExcelSetProtect(hssfworkbook_97, hssfworkbook_07);
                // Saving comes last, so the status, selected sheet and protection set just above
                // are included in the written file.
                Common.ExcelSave(hssfworkbook_97, hssfworkbook_07, savePath);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region 窗口加载报表至全局Stream
        /// <summary>
        /// 窗口加载报表至全局Stream
        /// </summary>
        /// <param name="ReportPath">报表路径</param>
        /// <returns>MemoryStream</returns>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // dReportStream holds one entry per report path. A repeated path is not skipped:
                // GetRdlc runs again and overwrites the stored value, so each call reloads the
                // report.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 重新加载报表
        private void ReloadReport(object sender, DateTime dtstarttime, DateTime dtendtime, DateTime BBRQ)
        {
            try
            {
                string str = "";
                // Choosing the same start and end as the current period is not treated as an
                // error. ReChoiceMessage gets an empty message, so it only resets the picker and
                // shows nothing.
                if (dtSSQZ == dtendtime && dtSSQQ == dtstarttime)
                {
                    ReChoiceMessage(sender, "");
                    return;
                }
                // Only the month numbers are compared, so a zero difference marks a single-month
                // period and any other difference is handled as a quarter.
                int mothDis = dtendtime.Month - dtstarttime.Month;
                if (mothDis == 0)
                {
                    // Maps the month to a zero-based quarter index. Example: May gives (5 - 1) / 3
                    // = 1, which selects 1 April to 30 June of the end date's year.
                    int iMonth = (dtendtime.Month - 1) / 3;
                    DateTime dtSSQQJD = new DateTime(), dtSSQZJD = new DateTime();
                    switch (iMonth)
                    {
                        case 0:
                            dtSSQQJD = new DateTime(dtendtime.Year, 1, 1);
                            dtSSQZJD = new DateTime(dtendtime.Year, 3, 31);
                            break;
                        case 1:
                            dtSSQQJD = new DateTime(dtendtime.Year, 4, 1);
                            dtSSQZJD = new DateTime(dtendtime.Year, 6, 30);
                            break;
                        case 2:
                            dtSSQQJD = new DateTime(dtendtime.Year, 7, 1);
                            dtSSQZJD = new DateTime(dtendtime.Year, 9, 30);
                            break;
                        case 3:
                            dtSSQQJD = new DateTime(dtendtime.Year, 10, 1);
                            dtSSQZJD = new DateTime(dtendtime.Year, 12, 31);
                            break;
                    }
                    // A month is rejected if its whole quarter is already in the submitted list,
                    // using the quarter range computed above.
                    bool flag = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtSSQQJD, dtSSQZJD, Common.VATMinApplyTime);
                    if (flag == true)
                    {
                        str = "您所选择的月份：" + dtendtime.ToString("yyyy年MM月") + Environment.NewLine + "已经按季申报，请重新选择需要申报的所属期。";
                        ReChoiceMessage(sender, str);
                        return;
                    }
                    // The previous-month range ends the day before the start. Example: a 1 May
                    // start gives 1 April to 30 April.
                    bool flag2 = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtstarttime.AddMonths(-1), dtstarttime.AddDays(-1), Common.VATMinApplyTime);
                    // flag3 starts true, so the previous-quarter check only counts when
                    // VATMinApplyTime is set and earlier than three months before the start. In
                    // that case a 1 May start checks 1 February to 30 April.
                    bool flag3 = true;
                    if (Common.VATMinApplyTime != null && Common.VATMinApplyTime < dtstarttime.AddMonths(-3))
                    {
                        flag3 = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtstarttime.AddMonths(-3), dtstarttime.AddDays(-1), Common.VATMinApplyTime);
                    }
                    // The month is rejected only when neither the previous month nor the previous
                    // quarter, when checked, was submitted; either one being submitted lets it
                    // through.
                    if (flag2 == false && flag3 == false)
                    {
                        str = "您所选择的月份：" + dtendtime.ToString("yyyy年MM月") + Environment.NewLine + "上期未申报，请重新选择需要申报的所属期。";
                        ReChoiceMessage(sender, str);
                        return;
                    }
                }
                else
                {
                    // Builds the quarter label from the end month. An end month other than 3, 6, 9
                    // or 12 leaves str empty, so the messages below carry no quarter label.
                    switch (dtendtime.Month)
                    {
                        case 3:
                            str = dtendtime.ToString("yyyy年MM月dd日") + "（第一季度）"; break;
                        case 6:
                            str = dtendtime.ToString("yyyy年MM月dd日") + "（第二季度）"; break;
                        case 9:
                            str = dtendtime.ToString("yyyy年MM月dd日") + "（第三季度）"; break;
                        case 12:
                            str = dtendtime.ToString("yyyy年MM月dd日") + "（第四季度）"; break;
                    }
                    // Checks the last month of the chosen quarter, from the first of the end month
                    // to the end date, for an existing monthly filing. Unlike the other calls,
                    // this one passes the literal 3 as its last argument.
                    bool flag = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, new DateTime(dtendtime.Year, dtendtime.Month, 1), dtendtime, 3);
                    if (flag == true)
                    {
                        str = "您所选择的季度：" + Environment.NewLine + str + Environment.NewLine + "已经按月申报，请重新选择需要申报的所属期。";
                        ReChoiceMessage(sender, str);
                        return;
                    }
                    // The predecessor checks run only when VATMinApplyTime is set and earlier than
                    // the start. Otherwise a quarter passes after the monthly-filing check alone.
                    if (Common.VATMinApplyTime != null && Common.VATMinApplyTime < dtstarttime)
                    {
                        // For a 1 July start, flag2 covers 1 April to 30 June and flag3 covers 1
                        // June to 30 June. The quarter is rejected only when both are unsubmitted.
                        bool flag2 = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtstarttime.AddMonths(-3), dtstarttime.AddDays(-1), Common.VATMinApplyTime);
                        bool flag3 = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtstarttime.AddMonths(-1), dtstarttime.AddDays(-1), Common.VATMinApplyTime);
                        if (flag2 == false && flag3 == false)
                        {
                            str = "您所选择的季度：" + Environment.NewLine + str + Environment.NewLine + "上期未申报，请重新选择需要申报的所属期。";
                            ReChoiceMessage(sender, str);
                            return;
                        }
                    }
                }
                #region 设置标题栏选定报表信息
                // This is reached only after every check has passed. The new period is stored as
                // yyyy-MM-dd strings in the status entry for the selected enterprise and this
                // report category, an entry the two-level lookup expects to exist.
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.CWBBLBDM].SBSSQZ = dtendtime.ToString("yyyy-MM-dd");
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.CWBBLBDM].SBSSQQ = dtstarttime.ToString("yyyy-MM-dd");
                App.ApplyEndDateForFinancial = BBRQ;

                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.CWBBLBDM].SBZT_DM = "01";
                #endregion

                // The date pickers are disabled before the worker starts. Loading runs in
                // ReportLoadingWorker_DoWork and finishes in
                // ReportLoadingWorker_RunWorkerCompleted.
                IsRepayAKindness = false;
                this.SetDatePickerIsEnabled(false);
                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                ReportLoadingWorker.RunWorkerAsync();

                // RunWorkerAsync returns at once, so the export and print buttons become visible
                // while loading is still running.
                this.btnOutPut.Visibility = Visibility.Visible;
                this.btnPrint.Visibility = Visibility.Visible;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region 日期选择重点类
        /// <summary>
        /// Puts the picker that raised the change back to the current period end, and shows an
        /// error when a message is given.
        /// </summary>
        private void ReChoiceMessage(object sender, string informationMessage)
        {
            try
            {
                // The flag is false while the picker's date and text are reset and true again
                // afterwards, so anything that reads it during the reset sees false.
                IsRepayAKindness = false;

                (sender as DatePicker).SelectedDate = dtSSQZ;
                (sender as DatePicker).Text = dtSSQZ.ToString();

                IsRepayAKindness = true;

                // An empty message means a silent revert; ReloadReport uses this when the chosen
                // period equals the current one.
                if (!string.IsNullOrEmpty(informationMessage))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.MsError, informationMessage);
                }
            }
            catch (Exception)
            { throw; }
        }
        #endregion

        #region 校验
        /// <summary>
        /// 校验
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, NewMessageEntity> VerificationForm()
        {
            // When a rule fails, the method returns one entry under key "1" holding the message
            // for that rule's code, and later rules are not checked. When every rule passes, it
            // returns one entry under key "0" whose XXDM is "0".
            try
            {
                String str_CreatBusinessDate = App.SelectedQYXX.BYZD_4;/*设立时间*/
                Dictionary<string, NewMessageEntity> dic = new Dictionary<string, NewMessageEntity>();
                bool b = true;

                // Convert.ToDateTime throws on a value it cannot parse, and the exception is
                // rethrown. If the establishment year is before the period-end year, all four
                // balance-sheet columns must hold data; otherwise only the two end columns are
                // checked.
                if (!(string.IsNullOrEmpty(str_CreatBusinessDate)) && (Convert.ToDateTime(str_CreatBusinessDate).Year < dtSSQZ.Year))
                {

                    #region 资产负债表
                    #region 第一条校验
                    b = true;
                    // A column counts as filled when at least one row holds a value that is
                    // non-null, non-blank after trimming and not exactly "0.00". Because this is a
                    // string comparison, "0" or "0.0" count as data. Example: a column whose rows
                    // are all "0.00" or empty leaves b true and fails the rule.
                    foreach (UC_TableBodyZCFZBEntity item in rdgZCFZB.DataSource)
                    {
                        if (!(string.IsNullOrEmpty(item.YearStart1)) && !(string.IsNullOrEmpty(item.YearStart1.Trim())) && (item.YearStart1 != "0.00"))
                        {
                            b = false;
                            break;
                        }
                    }

                    if (b == true)
                    {
                        dic.Clear();
                        dic.Add("1", Common.NewMessageShow("11105830"));
                        return dic;
                    }
                    #endregion

                    #region 第二条校验
                    b = true;
                    foreach (UC_TableBodyZCFZBEntity item in rdgZCFZB.DataSource)
                    {
                        if (!(string.IsNullOrEmpty(item.YearStart2)) && !(string.IsNullOrEmpty(item.YearStart2.Trim())) && (item.YearStart2 != "0.00"))
                        {
                            b = false;
                            break;
                        }
                    }

                    if (b == true)
                    {
                        dic.Clear();
                        dic.Add("1", Common.NewMessageShow("11105831"));
                        return dic;
                    }
                    #endregion

                    #region 第三条校验
                    b = true;
                    foreach (UC_TableBodyZCFZBEntity item in rdgZCFZB.DataSource)
                    {
                        if (!(string.IsNullOrEmpty(item.YearEnd1)) && !(string.IsNullOrEmpty(item.YearEnd1.Trim())) && (item.YearEnd1 != "0.00"))
                        {
                            b = false;
                            break;
                        }
                    }

                    if (b == true)
                    {
                        dic.Clear();
                        dic.Add("1", Common.NewMessageShow("11105832"));
                        return dic;
                    }
                    #endregion

                    #region 第四条校验
                    b = true;
                    foreach (UC_TableBodyZCFZBEntity item in rdgZCFZB.DataSource)
                    {
                        if (!(string.IsNullOrEmpty(item.YearEnd2)) && !(string.IsNullOrEmpty(item.YearEnd2.Trim())) && (item.YearEnd2 != "0.00"))
                        {
                            b = false;
                            break;
                        }
                    }

                    if (b == true)
                    {
                        dic.Clear();
                        dic.Add("1", Common.NewMessageShow("11105833"));
                        return dic;
                    }
                    #endregion
                }
                else
                {
                    #region 第五条校验
                    // With no establishment date, or an establishment year equal to or after the
                    // period-end year, the start columns are not checked and only the two end
                    // columns must hold data.
                    b = true;
                    foreach (UC_TableBodyZCFZBEntity item in rdgZCFZB.DataSource)
                    {
                        if (!(string.IsNullOrEmpty(item.YearEnd1)) && !(string.IsNullOrEmpty(item.YearEnd1.Trim())) && (item.YearEnd1 != "0.00"))
                        {
                            b = false;
                            break;
                        }
                    }

                    if (b == true)
                    {
                        dic.Clear();
                        dic.Add("1", Common.NewMessageShow("11105834"));
                        return dic;
                    }
                    #endregion

                    #region 第六条校验
                    b = true;
                    foreach (UC_TableBodyZCFZBEntity item in rdgZCFZB.DataSource)
                    {
                        if (!(string.IsNullOrEmpty(item.YearEnd2)) && !(string.IsNullOrEmpty(item.YearEnd2.Trim())) && (item.YearEnd2 != "0.00"))
                        {
                            b = false;
                            break;
                        }
                    }

                    if (b == true)
                    {
                        dic.Clear();
                        dic.Add("1", Common.NewMessageShow("11105835"));
                        return dic;
                    }
                    #endregion
                }

                #region 第七条校验
                // The last grid row is treated as the total row. Its two start values are compared
                // as strings, so equal amounts written differently, such as "100" and "100.00",
                // fail this rule.
                if (rdgZCFZB.DataSource[rdgZCFZB.DataSource.Count - 1].YearStart1 != rdgZCFZB.DataSource[rdgZCFZB.DataSource.Count - 1].YearStart2)
                {
                    dic.Clear();
                    dic.Add("1", Common.NewMessageShow("11105836"));
                    return dic; /*资产总计：行期初余额应与列期初余额相等。*/
                }
                #endregion

                #region 第八条校验
                if (rdgZCFZB.DataSource[rdgZCFZB.DataSource.Count - 1].YearEnd1 != rdgZCFZB.DataSource[rdgZCFZB.DataSource.Count - 1].YearEnd2)
                {
                    dic.Clear();
                    dic.Add("1", Common.NewMessageShow("11105837"));
                    return dic; /*资产总计：行期末余额应与列期末余额相等。*/
                }
                #endregion
                #endregion

                #region 利润及利润分配表
                #region 第九条校验
                b = true;
                // This rule applies only when the establishment date is strictly before the period
                // start, comparing full dates rather than years as above. It passes when any row
                // has a non-empty PreviousTermSum1 or PreviousTermSum2 other than "0.00". Values
                // are not trimmed here, so whitespace counts as data.
                if (!string.IsNullOrEmpty(str_CreatBusinessDate) && (Convert.ToDateTime(str_CreatBusinessDate) < dtSSQQ))
                {
                    foreach (UC_TableBodyLRJLRFPBEntity item in rdgLRJLRFPB.DataSource)
                    {
                        if (!(string.IsNullOrEmpty(item.PreviousTermSum1)) && (item.PreviousTermSum1 != "0.00"))
                        {
                            b = false;
                            break;
                        }

                        if (!(string.IsNullOrEmpty(item.PreviousTermSum2)) && (item.PreviousTermSum2 != "0.00"))
                        {
                            b = false;
                            break;
                        }
                    }

                    if (b == true)
                    {
                        dic.Clear();
                        dic.Add("1", Common.NewMessageShow("11105838"));
                        return dic; /*“利润及利润分配表”上期金额没有数据*/
                    }
                }
                #endregion

                #region 第十条校验
                b = true;
                // This rule applies whatever the establishment date: at least one current-term
                // amount in either column must be non-empty and not "0.00".
                foreach (UC_TableBodyLRJLRFPBEntity item in rdgLRJLRFPB.DataSource)
                {
                    if (!(string.IsNullOrEmpty(item.CurrentTermSum1)) && (item.CurrentTermSum1 != "0.00"))
                    {
                        b = false;
                        break;
                    }

                    if (!(string.IsNullOrEmpty(item.CurrentTermSum2)) && (item.CurrentTermSum2 != "0.00"))
                    {
                        b = false;
                        break;
                    }
                }

                if (b == true)
                {
                    dic.Clear();
                    dic.Add("1", Common.NewMessageShow("11105839"));
                    return dic; /*“利润及利润分配表”本期金额不能为零*/
                }
                #endregion

                #endregion

                return new Dictionary<string, NewMessageEntity>() { { "0", new NewMessageEntity() { XXDM = "0", XXNR = "校验通过" } } };
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region SaveReport()
        /// <summary>
        /// 保存报表
        /// </summary>
        /// <returns>操作文单编号</returns>
        private string SaveReport()
        {
            try
            {
                // The loading window is shown before saving and closed on every exit path,
                // including when a save method throws.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string CZWDBH = null;

                //判断加载方式
                int? LoadType = App.dStorageLocation[this.GetType().ToString()];
                // The storage type is looked up by this control's full type name. 1 uses
                // SaveReportToAccess and 2 uses SaveReportToOracle. 3 uses SaveReportToOracle,
                // then, if that returned a number, SaveReportToAccess with that number, and that
                // result replaces it. Null or any other value falls back to SaveReportToAccess.
                switch (LoadType)
                {
                    case 1:
                        CZWDBH = SaveReportToAccess();
                        break;
                    case 2:
                        CZWDBH = SaveReportToOracle();
                        break;
                    case 3:
                        CZWDBH = SaveReportToOracle();
                        if (!string.IsNullOrEmpty(CZWDBH))
                        {
                            CZWDBH = SaveReportToAccess(CZWDBH);
                        }
                        break;
                    default:
                        CZWDBH = SaveReportToAccess();
                        break;
                }

                // A null or empty number means the save produced no document number. Entity states
                // are then left unchanged and null is returned.
                if (!string.IsNullOrEmpty(CZWDBH))
                {
                    #region 修改保存完成的实体状态
                    // After a successful save, every row in the four grids that is not New is
                    // marked UnChanged; rows in the New state keep that state.
                    foreach (var item in rdgZCFZB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.UnChanged;
                        }
                    }

                    foreach (var item in rdgZCFZBBWXM.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.UnChanged;
                        }
                    }

                    foreach (var item in rdgLRJLRFPB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.UnChanged;
                        }
                    }

                    foreach (var item in rdgSYZQYBDB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.New)
                        {
                            item.BES = BaseEntity.BaseEntityState.UnChanged;
                        }
                    }
                    #endregion

                    // The number is kept in _CZWDBH as well as being returned.
                    this._CZWDBH = CZWDBH;
                    ldwindow.Close();
                    return _CZWDBH;
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                throw ex;
            }
        }
        #endregion
    }
}
