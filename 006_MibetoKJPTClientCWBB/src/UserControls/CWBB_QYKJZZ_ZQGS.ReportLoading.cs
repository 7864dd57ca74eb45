/*
 * Lets the user pick a financial-report filing period on this control, checks the choice against
 * periods already submitted, and loads the report pages for that period in either normal filing or
 * correction mode. ReloadReport validates the chosen dates, then writes the period and a status
 * code into the shared App.EnterpriseReportStatusList entry for the selected enterprise and
 * CWBBLBDM. It then starts a BackgroundWorker whose DoWork reads that entry back. DoWork runs its
 * body on the UI dispatcher, refreshes Common.ListCWBBSumbited (the list later validations
 * consult), merges templates into dTemplate and branches to ReportLoading or UpdateReportLoading.
 * Both loaders reset the page headers through Initialization, build a report dictionary and pass
 * it to ReportShow and ChangeButtonStatus, logging a statistics record on failure.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.CWBB.ReportShowWindows;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Microsoft.Win32;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Common = Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// CWBB_QYKJZZ_ZQGS.xaml 的交互逻辑
    /// </summary>
    public partial class CWBB_QYKJZZ_ZQGS : UserControl
    {
        #region 重新加载报表
        /// <summary>
        /// 加载财务报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="dtstarttime"></param>
        /// <param name="dtendtime"></param>
        /// <param name="BBRQ"></param>
        private void ReloadReport(object sender, System.DateTime dtstarttime, System.DateTime dtendtime, System.DateTime BBRQ)
        {
            // Called with the range picked on a date control, with sender being that control; any
            // exception is rethrown to the caller unchanged.
            try
            {
                //如果所属期改变，加载报表
                if (dtSSJSRQ == dtendtime && dtSSKSRQ == dtstarttime)
                {
                    ///判断是不是选择改变期间。
                    ReChoiceMessage(sender, "");
                    // Picking the range that is already loaded reloads nothing; the empty message
                    // makes ReChoiceMessage put the picker back silently, without a message box.
                    return;
                }

                // Only month numbers are compared, so a start and end in the same month give 0 and
                // take the first branch below; a start in month 4 and an end in month 6 give 2 and
                // take the else branch.
                int dateVatTax = dtendtime.Month - dtstarttime.Month;//系统时间的要求
                // Stays empty unless a check below fails or the else branch fills in a quarter
                // label.
                string informationMessage = "";
                #region---------------------财务报表实行按季申报，相关验证规则如下：
                // The submitted-period checks apply only when the end date is on or after
                // VATMinApplyTime and the control is not in correction mode; in any other case the
                // code goes straight to saving the period and loading.
                if (dtendtime >= Common.Common.VATMinApplyTime && IsUpdateReport == false)
                {
                    if (dateVatTax == 0)//按季申报 成功验证
                    {
                        // Maps the end month to a zero-based quarter: month 5 gives (5-1)/3 = 1,
                        // so the window becomes April 1 to June 30 of the end date's year.
                        int quarterIndex = ((dtendtime.Month - 1) / 3);
                        // Both dates start at the DateTime default and are always replaced,
                        // because quarterIndex can only be 0 to 3 for a valid month.
                        DateTime dtBegin = new DateTime(), dtEnd = new DateTime();
                        #region 获取季度初始日期
                        switch (quarterIndex)
                        {
                            case 0:
                                dtBegin = new DateTime(dtendtime.Year, 1, 1);
                                dtEnd = new DateTime(dtendtime.Year, 3, 31);
                                break;
                            case 1:
                                dtBegin = new DateTime(dtendtime.Year, 4, 1);
                                dtEnd = new DateTime(dtendtime.Year, 6, 30);
                                break;
                            case 2:
                                dtBegin = new DateTime(dtendtime.Year, 7, 1);
                                dtEnd = new DateTime(dtendtime.Year, 9, 30);
                                break;
                            case 3:
                                dtBegin = new DateTime(dtendtime.Year, 10, 1);
                                dtEnd = new DateTime(dtendtime.Year, 12, 31);
                                break;

                        }
                        #endregion

                        //当前所属期与按月申报所属期重复
                        bool isExeist = Common.Common.GetJRQYSubmitStatus(Common.Common.ListCWBBSumbited, dtBegin, dtEnd, Common.Common.VATMinApplyTime);
                        // A submission already found inside the quarter that contains the chosen
                        // month blocks the choice, and the picker is reset to the current period
                        // end.
                        if (isExeist)
                        {
                            informationMessage = "您所选择的月份：" + dtendtime.ToString("yyyy年MM月") + Environment.NewLine + "已经按季申报，请重新选择需要申报的所属期。";
                            ReChoiceMessage(sender, informationMessage);
                            return;
                        }

                        //当前所属期与按月申报所属期不同，上期未申报，不能申报
                        bool IsLastTimeIsSumbited = Common.Common.GetJRQYSubmitStatus(Common.Common.ListCWBBSumbited, dtstarttime.AddMonths(-1), dtstarttime.AddDays(-1), Common.Common.VATMinApplyTime);
                        // Defaults to true so that, when the quarter window is not checked, only
                        // the previous-month result can block the choice.
                        bool IsLastQuarterIsSumbited = true;
                        // The previous quarter window (three months before the start up to the day
                        // before it) is checked only when VATMinApplyTime lies earlier than the
                        // start of that window.
                        if (Common.Common.VATMinApplyTime < dtstarttime.AddMonths(-3))
                        {
                            ///如果当前企业的实施时间跨季度，则上次报税时间才继续计算
                            IsLastQuarterIsSumbited = Common.Common.GetJRQYSubmitStatus(Common.Common.ListCWBBSumbited, dtstarttime.AddMonths(-3), dtstarttime.AddDays(-1), Common.Common.VATMinApplyTime);
                        }
                        // The choice is refused only when both the previous month and the previous
                        // quarter window have no submission; either one being found lets loading
                        // go ahead.
                        if (!IsLastTimeIsSumbited && !IsLastQuarterIsSumbited)
                        {
                            informationMessage = "您所选择的月份：" + dtendtime.ToString("yyyy年MM月") + Environment.NewLine + "上期未申报，请重新选择需要申报的所属期。";
                            ReChoiceMessage(sender, informationMessage);
                            return;
                        }
                    }
                    else//按月申报 验证失败
                    {
                        // Labels only quarter-ending months 3, 6, 9 and 12; for any other end
                        // month the label stays empty and the messages below show no quarter name.
                        switch (dtendtime.Month)
                        {
                            case 3:
                                informationMessage = dtendtime.ToString("yyyy年MM月dd日") + "（第一季度）";
                                break;
                            case 6:
                                informationMessage = dtendtime.ToString("yyyy年MM月dd日") + "（第二季度）";
                                break;
                            case 9:
                                informationMessage = dtendtime.ToString("yyyy年MM月dd日") + "（第三季度）";
                                break;
                            case 12:
                                informationMessage = dtendtime.ToString("yyyy年MM月dd日") + "（第四季度）";
                                break;
                        }
                        ///直接增加判断依据，判断当前所属季度是否申报过，如果申报过则不需要判断
                        bool daytimeIsExeist = Common.Common.GetJRQYSubmitStatus(Common.Common.ListCWBBSumbited, new DateTime(dtendtime.Year, dtendtime.Month, 1), dtendtime, 3);
                        if (daytimeIsExeist)
                        {
                            informationMessage = "您所选择的季度：" + Environment.NewLine + informationMessage + Environment.NewLine + "已经按月申报，请重新选择需要申报的所属期。";
                            ReChoiceMessage(sender, informationMessage);
                            return;
                        }

                        //检查有没有上次未申报
                        if (Common.Common.VATMinApplyTime < dtstarttime)
                        {
                            // Despite the variable names, this call checks the three months before
                            // the start and the next one checks only the single month before it;
                            // the choice is refused only when neither window has a submission.
                            bool IsLastMonthSumbited = Common.Common.GetJRQYSubmitStatus(Common.Common.ListCWBBSumbited, dtstarttime.AddMonths(-3), dtstarttime.AddDays(-1), Common.Common.VATMinApplyTime);
                            bool IsLastQuaterSumbited = Common.Common.GetJRQYSubmitStatus(Common.Common.ListCWBBSumbited, dtstarttime.AddMonths(-1), dtstarttime.AddDays(-1), Common.Common.VATMinApplyTime);
                            if (!IsLastMonthSumbited && !IsLastQuaterSumbited)
                            {
                                informationMessage = "您所选择的季度：" + Environment.NewLine + informationMessage + Environment.NewLine + "上期未申报，请重新选择需要申报的所属期。";
                                ReChoiceMessage(sender, informationMessage);
                                return;
                            }
                        }
                    }
                }
                #endregion
                // The chosen period is stored as yyyy-MM-dd strings in the shared status entry;
                // ReportLoadingWorker_DoWork parses these back into dtSSKSRQ and dtSSJSRQ, so they
                // must be written before the worker starts.
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ = dtendtime.ToString("yyyy-MM-dd");
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQQ = dtstarttime.ToString("yyyy-MM-dd");
                Mibeto.KJPT.Client.Commons.App.ApplyEndDateForFinancial = BBRQ;
                // Sets the status code that DoWork copies into SBZTBM, which ReportLoading passes
                // to DrawReport and compares against "00".
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM = "01";

                btnOutPut.Visibility = Visibility.Visible;
                btnPrint.Visibility = Visibility.Visible;
                IsRepayAKindness = false;
                // Date pickers stay disabled while loading; the correction path in DoWork turns
                // them back on.
                SetDatePickerIsEnabled(false);
                ///财务报表加载
                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                ReportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region 更改申报状态
        /// <summary>
        /// 恢复所选日期为当前所属期，并提示信息
        /// </summary>
        /// <param name="sender">日期控件</param>
        /// <param name="informationMessage">提示信息</param>
        private void ReChoiceMessage(object sender, string informationMessage)
        {
            // Any exception is rethrown unchanged, including the one raised when sender is not a
            // DatePicker and the as-cast yields null.
            try
            {
                // The flag is cleared while the picker is set back to dtSSJSRQ and set to true
                // afterward, whatever its value was before the call.
                IsRepayAKindness = false;//财务更正标识
                (sender as System.Windows.Controls.DatePicker).SelectedDate = dtSSJSRQ;
                (sender as System.Windows.Controls.DatePicker).Text = dtSSJSRQ.ToString();
                IsRepayAKindness = true;//财务更正标识
                // An empty or null message only resets the picker; any other text is shown in an
                // info box.
                if (!string.IsNullOrEmpty(informationMessage))
                {
                    Common.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, informationMessage);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        /// <summary>
        /// 获取当前控件的名字，确定选择的时间格式（上月时间还是时季度时间）；
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dpBBRQ_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Runs in the tunneling preview phase, so the name is recorded before the DatePicker
            // itself handles the click; a sender that is not a DatePicker raises an exception that
            // is shown as an error box.
            try
            {
                selectedDatePickerName = (sender as System.Windows.Controls.DatePicker).Name;
            }
            catch (Exception ex) { Common.Common.ShowErrorMesssgeBoxMibeto(ex.Message); }
        }

        #region 后台线程
        /// <summary>
        /// 财务报表加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The outer catch covers failures in the two dispatcher calls themselves and reports
            // them on the UI thread.
            try
            {
                // Dispatcher.Invoke blocks this worker thread until the UI thread has run the
                // whole block, so every step below runs on the UI thread in order.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        // Must run before the status entry is read, because IsUpdateMode can set
                        // CWBBLBDM, which is the key of that entry.
                        IsUpdateReport = IsUpdateMode();
                        dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQQ);
                        dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);

                        // When the period fails the company-opening-time check the tab is closed;
                        // the return leaves only this lambda, so the second dispatcher call below
                        // still runs.
                        bool isExist = Common.Common.ReportInitCheckCompanyOpenTime(dtSSKSRQ, dtSSJSRQ, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].CWBBLB_MC);
                        if (!isExist)
                        {
                            Common.Common.CloseTabItemByUserControl(this);
                            return;
                        }
                        //  申报状态
                        SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM;
                        // serverDate must be set before any Initialization call, because
                        // Initialization copies it into dtTBRQ as the filling date.
                        serverDate = Common.Common.GetServerDataTime();
                        //加载企业申报表
                        ListJRQYSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 01), serverDate);
                        Mibeto.KJPT.Client.Commons.Common.ListCWBBSumbited = ListJRQYSumbited;
                        if (!IsUpdateReport)
                        {
                            List<UC_SB_BBMBEntity> listReportTemplate = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "FirmAccountantMent" });
                            // Templates are merged by name into dTemplate; a name already present
                            // keeps its first entry and a null result adds nothing.
                            if (listReportTemplate != null) { foreach (UC_SB_BBMBEntity template in listReportTemplate) { if (!dTemplate.ContainsKey(template.MBMC)) { dTemplate.Add(template.MBMC, template); } } }
                            ReportLoading();
                        }
                        else
                        {
                            #region 财务更正

                            // Looks for a submitted summary whose start, end and category all
                            // match the current period; the dates are compared as yyyy-MM-dd
                            // strings.
                            UC_JRQYCWGYXXFKEntity FinanceReportSummary = ListJRQYSumbited.Find(p => (p.SSSQQ == dtSSKSRQ.ToString("yyyy-MM-dd") && p.SSSQZ == dtSSJSRQ.ToString("yyyy-MM-dd") && p.CWBBLBDM == CWBBLBDM));
                            if (FinanceReportSummary == null)
                            {
                                // With no submitted report to correct, the user chooses: yes loads
                                // the normal filing pages with correction mode turned off, no only
                                // resets the headers.
                                if (Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, "尊敬的纳税人：" + Environment.NewLine + "您当前所属期的财务报表未申报，无需进行财务报表更正，是否通过此功能直接申报？", "提示"
                                    , MibetoMessageButtonType.Must, new ButtonMessage { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                                {
                                    IsUpdateReport = false;
                                    // 获取企业模板链接
                                    List<UC_SB_BBMBEntity> listReportTemplate = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "FirmAccountantMent" });
                                    if (listReportTemplate != null) { foreach (UC_SB_BBMBEntity template in listReportTemplate) { if (!dTemplate.ContainsKey(template.MBMC)) { dTemplate.Add(template.MBMC, template); } } }
                                    //加载报表
                                    ReportLoading();
                                }
                                else { Initialization(); }
                            }
                            else
                            {
                                List<UC_SB_BBMBEntity> listReportTemplate = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "FirmAccountantMent" });
                                if (listReportTemplate != null) { foreach (UC_SB_BBMBEntity template in listReportTemplate) { if (!dTemplate.ContainsKey(template.MBMC)) { dTemplate.Add(template.MBMC, template); } } }
                                // A matching summary exists, so the report is rebuilt from it in
                                // correction mode.
                                UpdateReportLoading(FinanceReportSummary);
                            }
                            // These steps run after either branch above, so the repay button is
                            // hidden and the pickers enabled even when the user chose to file
                            // normally.
                            btnRepayAKindness.Visibility = Visibility.Collapsed;
                            SetDatePickerIsEnabled(true);
                            IsRepayAKindness = true;
                            Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报 > 纳税申报 > 财务报表月季报申报更正 > 打开", App.SelectedQYXX.QYSH, "true", null); 
                            #endregion
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure inside the UI block is logged as a failed open with the
                        // exception text and shown in a plain message box.
                        Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                        MessageBox.Show(ex.Message);
                    }
                }));

                // Runs after the first block finishes, even when that block closed the tab or
                // caught an exception.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    // When Common.IsZzrqOverdue is set the output button is hidden, even though
                    // ReloadReport made it visible.
                    if (Common.Common.IsZzrqOverdue)
                    {
                        btnOutPut.Visibility = Visibility.Collapsed;
                    }
                    if (IsUpdateReport)
                    {
                        btnRepayAKindness.Visibility = Visibility.Collapsed;
                    }
                }));
            }
            catch (Exception ex)
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                    MessageBox.Show(ex.Message);
                }));
            }
        }

        /// <summary>
        /// 财务报表更正加载
        /// </summary>
        /// <param name="FinanceReportSummary"></param>
        private void UpdateReportLoading(UC_JRQYCWGYXXFKEntity FinanceReportSummary)
        {
            // Called from inside the UI dispatcher block in DoWork, so each Invoke below runs
            // inline on the UI thread.
            try
            {
                this.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            // The loading window is kept in the ldwindow field so the error paths
                            // can close it.
                            ldwindow = new LoadlingWindow("正在提取您在税务系统的数据，请稍候……");
                            ldwindow.Topmost = true;
                            ldwindow.Show();
                        }
                        catch (Exception ex)
                        {
                            Common.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                        }

                    }));
                string QYSH = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH;
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Initialization();
                    Dictionary<string, object> reportDictionary = null;
                    if (FinanceReportSummary != null)
                    {
                        // Builds the page values from the submitted summary and the merged
                        // templates; the third argument is passed as false.
                        reportDictionary = CWBBReportShow.ReportLoadingFromSummaryInformations(FinanceReportSummary, dTemplate, false);
                    }
                    // Falls back to DrawReportFromDataBase when no dictionary came back or it
                    // carries a returnCode other than "100"; a dictionary without a returnCode key
                    // is used as it is.
                    if (reportDictionary == null || (reportDictionary.ContainsKey("returnCode") && !reportDictionary["returnCode"].Equals("100")))
                    {
                        if (reportDictionary != null)
                        {
                            reportDictionary.Clear();
                        }
                        // _TBZT and _CZWDBH are passed by ref, so the database draw can set the
                        // fill status and document key used later.
                        reportDictionary = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
                    }
                    else { _CZWDBH = Common.Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ); }

                    List<string> str = new List<string>();
                    if (reportDictionary != null)
                    {
                        ReportShow(reportDictionary, str);
                    }
                    // Correction mode always sets button status "2", whatever _TBZT holds.
                    ChangeButtonStatus("2");
                    
                }));
            }
            catch (Exception ex)
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    // On failure the loading window is closed, the error shown and the tab
                    // removed.
                    ldwindow.Close();
                    Common.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// 财务报表加载
        /// </summary>
        private void ReportLoading()
        {
            try
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        // The loading window is stored in ldwindow so that the later branches and
                        // the catch can close it.
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        ///提示用户上期是否申报

                        Common.Common.ReportInitCheckLastIsSumbited(dtSSKSRQ, dtSSJSRQ, null, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].CWBBLB_MC, CWBBLBDM);
                    }
                    catch (Exception ex)
                    {
                        Common.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));
                //企业识别码
                string QYSH = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH;
                // Parses the saved period start again, separately from dtSSKSRQ, which DoWork
                // already parsed from the same entry.
                DateTime dtQuarterly = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQQ);
                // Fetched on the calling thread with the enterprise field, the period and the
                // category; the result decides which branch below builds the pages.
                FinancialBaseDataEntity financialBaseData = GetFinancialBaseData(App.SelectedQYXX.QYBZZD_1, dtSSKSRQ, dtSSJSRQ, CWBBLBDM);
                if (financialBaseData == null)
                {
                    // With no base data and a status other than "00", the user is told to fill
                    // every value by hand and an empty report is drawn; with "00", the tab gets
                    // status "3" and no report is drawn.
                    if (!SBZTBM.Equals("00"))
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            ldwindow.Close();
                            Common.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info
                                , "   当期数据未获取到基础数据，请手工填写所有数据！", "温馨提示"
                                , MibetoMessageButtonType.Yes
                                , new ButtonMessage { okMessage = "知道了" });
                            Initialization();
                            // DrawReport sets _TBZT and _CZWDBH through ref, and _TBZT then
                            // chooses the button status on the next lines.
                            Dictionary<string, object> reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
                            List<string> str = new List<string>();
                            if (reportDictionary != null)
                            {
                                ReportShow(reportDictionary, str);
                            }
                            ChangeButtonStatus(_TBZT);
                        }));
                    }
                    else
                    {
                        this.Dispatcher.Invoke(new Action(delegate { Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报申报更正>打开", App.SelectedQYXX.QYSH, "false", null); Initialization(); ChangeButtonStatus("3"); }));
                    }
                    
                }
                else if (financialBaseData.returnCode.Equals("100")||financialBaseData.returnCode.Equals("105"))
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            Initialization();
                            Dictionary<string, object> reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
                            // A _TBZT of "3" skips showing the report and tells the user this
                            // period is already submitted.
                            if (!_TBZT.Equals("3"))
                            {
                                List<string> str = new List<string>();
                                // With returnCode "105" and _TBZT "0" the server message is shown
                                // and no base data is written into the pages; in every other case
                                // the base data is merged and str collects what
                                // WriteReportBasicData reports.
                                if (financialBaseData.returnCode.Equals("105") && _TBZT.Equals("0"))
                                {
                                    if (_TBZT.Equals("0"))
                                    {
                                        Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorSystem, financialBaseData.returnMessage);
                                    }
                                }
                                else
                                {
                                    WriteReportBasicData(reportDictionary, financialBaseData, ref str);
                                }
                                if (reportDictionary != null)
                                {
                                    ReportShow(reportDictionary, str);
                                }
                            }
                            else
                            { Common.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "当期财务报表已申报成功，请单击补报按钮选择补报以前的报表。" 
                                , "提示", MibetoMessageButtonType.Yes, new ButtonMessage { okMessage = "知道了" }); }
                            // Runs in both branches, so button state always follows the _TBZT
                            // value set by DrawReport.
                            ChangeButtonStatus(_TBZT);
                        }
                        catch (Exception ex)
                        {
                            Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报申报更正>打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                            ldwindow.Close();
                            Common.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                            Common.Common.CloseTabItemByUserControl(this);
                        }
                    }));
                }
                else if (financialBaseData != null && financialBaseData.returnCode == "103207")
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", financialBaseData.returnMessage);
                        Initialization();
                        ChangeButtonStatus("3");
                        this.btnOutPut.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnPrint.Visibility = System.Windows.Visibility.Collapsed;
                    }));
                }
                else
                {
                    // Any other return code is logged and shown as an error, and the tab is
                    // closed.
                    this.Dispatcher.Invoke(new Action(() =>
                        {
                            Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", financialBaseData.returnMessage);
                            ldwindow.Close();
                            Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, financialBaseData.returnMessage);
                            Mibeto.KJPT.Client.Commons.Common.CloseTabItemByUserControl(this);
                        }));
                }

            }
            catch (Exception ex)
            {
                // Exceptions on the calling thread are reported on the UI thread, and the tab is
                // closed.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                    ldwindow.Close();
                    Common.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.Common.CloseTabItemByUserControl(this);
                }));
            }
        }
        #endregion
        /// <summary>
        /// Decides correction mode from the control's Name. The first listed name sets CWBBLBDM and
        /// returns false. The second returns true only if CWBBLBDM already holds that same code,
        /// and any other name returns false with CWBBLBDM unchanged.
        /// </summary>
        private bool IsUpdateMode()
        {
            bool isResult = false;
            switch (this.Name)
            {
                case "JID82HFK9C094FAIBFD427D02D21FGYX":
                    {
                        CWBBLBDM = "ZL1001019";
                        break;
                    }
                case "JID82HFK9C094FAIBFD678D02D23FGYX":
                    {
                        if (CWBBLBDM == "ZL1001019")
                        {
                            isResult = true;
                        }
                        break;
                    }
                default:
                    break;
            }
            return isResult;
        }
        /// <summary>
        /// 变量赋初值
        /// </summary>
        private void Initialization()
        {
            // Resets the shared page headers and is called before every report draw, so it needs
            // serverDate and the period dates set first.
            try
            {

                // The pull-down menu is rebuilt from scratch each time, so repeated loads leave
                // exactly one entry.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                lbPullDownMenu.ItemsSource = menuList;

                #region 填表日期，所属期起止日期

                dtTBRQ = serverDate;
                // All four pages show the same period text, e.g. a start of April 1 and an end of
                // June 30 display as both dates in yyyy年MM月dd日 form joined by 至.
                lbSSQZ1.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbSSQZ2.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbSSQZ3.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                lbSSQZ4.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");

                // Each report-date picker starts at the period end date, and each page's filling
                // date comes from the server date rather than the local clock.
                dpZCFZB_BBRQ.SelectedDate = dtSSJSRQ;
                lbZCFZB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbZCFZB_BZDW.Content = App.SelectedQYXX.QYMC;

                dpSRZC_YB_BBRQ.SelectedDate = dtSSJSRQ;
                lbSRZC_YB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbSRZC_YB_BZDW.Content = App.SelectedQYXX.QYMC;

                dpXJLLB_CWBB2005_BBRQ.SelectedDate = dtSSJSRQ;
                lbCZBZSRZCB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbCZBZSRZCB_BZDW.Content = App.SelectedQYXX.QYMC;

                dpCZBZSRZCB_BBRQ.SelectedDate = dtSSJSRQ;
                lbXJLLB_CWBB2005_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                lbXJLLB_CWBB2005_BZDW.Content = App.SelectedQYXX.QYMC;
                #endregion
            }
            catch (System.Exception ex) { throw ex; }
        }
    }
}
