/*
 * Loads, shows and submits one enterprise's financial statements for one reporting period in this
 * user control. A background worker's DoWork handler reads the period and filing status from
 * App.EnterpriseReportStatusList and loads the "EA_SYYH" templates into dTemplate. It then sends
 * control to ReportLoading for a new filing or to UpdateReportLoading for correcting a report
 * already filed, and RunWorkerCompleted closes the loading window. The fields dtSSKSRQ, dtSSJSRQ,
 * SBZTBM, serverDate, dTemplate, _TBZT, _CZWDBH and ldwindow are set along that path and read by
 * later methods, so DoWork must run first. SumbitReport checks period-ordering rules against the
 * list of filed reports before it calls Submit.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.CWBB.ReportShowWindows;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    public partial class CWBB_QYKJZZ_SYYH : UserControl
    {
        #region 初始化
        /// <summary>
        /// Worker body that opens the tab: sets the period and status fields, refreshes the
        /// filed-report list, fills dTemplate and picks the new-filing or correction path. Any
        /// exception is recorded as a failed open and shown to the user. It is not rethrown.
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Dispatcher.Invoke blocks the worker until the delegate finishes. ReportLoading
                // and UpdateReportLoading are called inside this delegate, so their own
                // Dispatcher.Invoke calls run inline on the UI thread.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    IsUpdateMode();//是否修正状态判断
                    // The lookup is keyed first by taxpayer number (App.SelectedQYXX.QYSH) and
                    // then by report type CWBBLBDM. The entry's SBSSQQ and SBSSQZ strings become
                    // the period bounds used by every later method.
                    dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQQ);
                    dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
                    bool bCheckBegin = Common.ReportInitCheckCompanyOpenTime(dtSSKSRQ, dtSSJSRQ, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].CWBBLB_MC);
                    // This return leaves only the first delegate. The second Dispatcher.Invoke
                    // below still runs after the tab has been closed.
                    if (!bCheckBegin) { Common.CloseTabItemByUserControl(this); return; }
                    SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM;
                    // serverDate is the upper bound when the filed-report list is fetched next,
                    // from a fixed early start date so every filed period is covered.
                    // Initialization later uses it as the fill date.
                    serverDate = Common.GetServerDataTime();
                    //提取财务报表已申报数据
                    Common.ListCWBBSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 01), serverDate);
                    // Not in correction mode, so this is a plain new filing: load templates, then
                    // draw the report.
                    if (!IsUpdateReport)
                    {
                        //加载一个企业会计制度和小企业会计准则的报表模板
                        List<UC_SB_BBMBEntity> listTemplate = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "EA_SYYH" });
                        // A null template list leaves dTemplate as it was, and ReportLoading still
                        // runs.
                        if (listTemplate != null)
                        {
                            foreach (UC_SB_BBMBEntity item in listTemplate)
                            {
                                // Templates are keyed by MBMC. A duplicate name keeps the first
                                // entry, and entries already in dTemplate from an earlier load are
                                // not replaced.
                                if (!dTemplate.ContainsKey(item.MBMC))
                                {
                                    dTemplate.Add(item.MBMC, item);
                                }
                            }
                        }
                        ReportLoading();
                    }
                    else
                    {
                        //判断是否有 可修的期--不管是月报还是季报
                        UC_JRQYCWGYXXFKEntity FinanceReportSummary = Common.ListCWBBSumbited.Find(p => p.SSSQQ == dtSSKSRQ.ToString("yyyy-MM-dd") && p.SSSQZ == dtSSJSRQ.ToString("yyyy-MM-dd") && p.CWBBLBDM == CWBBLBDM);
                        // No filed summary matched. Find compared SSSQQ and SSSQZ with the period
                        // bounds written as yyyy-MM-dd, and CWBBLBDM with the report type. For
                        // example, 2021-04-01 to 2021-06-30 matches only a summary stored with
                        // exactly those strings.
                        if (FinanceReportSummary == null)
                        {
                            if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.question,
                                                            "尊敬的纳税人：" + Environment.NewLine + "您当前所属期的财务报表未申报，无需进行财务报表更正，是否通过此功能直接申报？",
                                                            "提示", MibetoMessageButtonType.YesNo, new ButtonMessage { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                            {
                                // Answering Yes turns the correction into a normal filing.
                                // IsUpdateReport is cleared first, so the second delegate below
                                // does not hide btnRepayAKindness because of it.
                                IsUpdateReport = false;
                                //加载一个企业会计制度和小企业会计准则的报表模板
                                List<UC_SB_BBMBEntity> listTemplate = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "EA_SYYH" });
                                if(listTemplate != null)
                                {
                                    foreach (UC_SB_BBMBEntity item in listTemplate)
                                    {
                                        // Same template load as the new-filing branch: the first
                                        // entry per MBMC wins.
                                        if (!dTemplate.ContainsKey(item.MBMC))
                                        {
                                            dTemplate.Add(item.MBMC, item);
                                        }
                                    }
                                }
                                ReportLoading();//使用初始化的报表加载方法———申报
                            }
                            else
                            {
                                // Answering No only fills the header labels. No report data is
                                // loaded, so the tab shows empty reports.
                                Initialization();//加载时间以及当前账套的一些静态信息
                            }
                        }
                        else
                        {
                            //加载一个企业会计制度和小企业会计准则的报表模板
                            List<UC_SB_BBMBEntity> listTemplate = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "EA_SYYH" });
                            if (listTemplate != null)
                            {
                                foreach (UC_SB_BBMBEntity item in listTemplate)
                                {
                                    if (!dTemplate.ContainsKey(item.MBMC))
                                    {
                                        dTemplate.Add(item.MBMC, item);
                                    }
                                }
                            }
                            // A filed summary exists for this period and type, so the correction
                            // loader rebuilds the report from it.
                            UpdateReportLoading(FinanceReportSummary);
                        }
                        // These three lines run on every correction-mode branch, including when
                        // the user chose to file normally instead.
                        btnRepayAKindness.Visibility = System.Windows.Visibility.Hidden;
                        SetDatePickerIsEnabled(true);
                        IsRepayAKindness = true;        //加载修正报表调用 

                    }
                    // Records a successful open. The catch below records the same event with
                    // "false" and the exception message.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "true", null);
                }));

                // Runs after the first delegate returns, including after its early return when the
                // company-open-time check failed.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    // When Common.IsZzrqOverdue is set, the export button is hidden whatever path
                    // ran above.
                    if (Common.IsZzrqOverdue)
                    {
                        btnOutPut.Visibility = System.Windows.Visibility.Hidden;
                    }

                    if (IsUpdateReport)
                    {
                        btnRepayAKindness.Visibility = System.Windows.Visibility.Hidden;
                    }
                }));
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }



        }
        /// <summary>
        /// Runs after DoWork has returned. It closes the shared loading window that is left open by
        /// paths that do not close it themselves, such as the "103207" branch and the end of
        /// UpdateReportLoading.
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Any exception from closing the window is shown rather than passed on.
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 报表提取

        /// <summary>
        /// New-filing loader. It shows the loading window and fetches base data. Based on the base
        /// data's returnCode it then stops, closes the tab, or draws the report and writes the base
        /// data into it.
        /// </summary>
        private void ReportLoading()
        {
            try
            {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            // The new window replaces the shared ldwindow field. The later
                            // branches here and RunWorkerCompleted close this instance.
                            ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                            ldwindow.Topmost = true;
                            ldwindow.Show();

                            // Checks whether the previous period was filed. Errors from this check
                            // are shown, but loading continues.
                            Common.ReportInitCheckLastIsSumbited(dtSSKSRQ, dtSSJSRQ, null, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].CWBBLB_MC, CWBBLBDM);

                        }
                        catch (Exception ex)
                        {
                            Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                        }
                    }));

                    String sbzch = App.SelectedQYXX.QYSH;
                    
                    FinancialBaseDataEntity FinancialBaseData = null;
                    // A null result means no base data was returned. It is handled below as a
                    // manual-entry case, not as an error.
                    FinancialBaseData = GetFinancialBaseData(App.SelectedQYXX.QYBZZD_1, dtSSKSRQ, dtSSJSRQ, CWBBLBDM);
                    // Code "103207" keeps the tab open. Headers are filled, button status is set
                    // to "3", and export and print are hidden. The loading window is left for
                    // RunWorkerCompleted to close.
                    if (FinancialBaseData != null && FinancialBaseData.returnCode == "103207")
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            Initialization();
                            ChangeButtonStatus("3");
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", FinancialBaseData.returnMessage);
                            btnOutPut.Visibility = Visibility.Hidden;
                            btnPrint.Visibility = Visibility.Hidden;
                        }));
                        return;
                    }
                    //基础数据错误
                    if (FinancialBaseData != null && !FinancialBaseData.returnCode.Equals("100") && !FinancialBaseData.returnCode.Equals("105"))
                    {
                        // Any returnCode other than "100" or "105" counts as a base-data error.
                        // The failure is recorded, the loading window closed, the message shown
                        // and the tab removed.
                        this.Dispatcher.Invoke(new Action(() =>
                       {
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", FinancialBaseData.returnMessage);
                            ldwindow.Close();
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.error, FinancialBaseData.returnMessage);
                            Common.CloseTabItemByUserControl(this);
                        }));
                        return;
                    }
                    // SBZTBM "00" ends the method here with nothing drawn. Every other status goes
                    // on to draw the report.
                    if (!SBZTBM.Equals("00"))
                    {
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                Initialization();
                                // _TBZT and _CZWDBH are passed by ref, so DrawReport's assignments
                                // update the fields that ChangeButtonStatus reads below.
                                Dictionary<string, object> FinanceIncomReportAll = DrawReport(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, sbzch, dTemplate, SBZTBM);
                                //协议用户——提取报表时间
                                List<string> extractReportTimes = new List<string>();
                                // This code already runs on the UI thread, so the nested Invoke
                                // runs at once and shows the same loading window again.
                                this.Dispatcher.Invoke(new Action(() => ldwindow.Show()));
                                if (FinancialBaseData == null)
                                {
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.prompt, "   当期数据未获取到基础数据，请手工填写所有数据！", "温馨提示", MibetoMessageButtonType.Ok, new ButtonMessage { okMessage = "知道了" });
                                }
                                else
                                {
                                    //未填写状态并且有警告提示信息
                                    if (FinancialBaseData.returnCode.Equals("105") && _TBZT.Equals("0"))
                                    {
                                        // "105" carries a warning message. It is shown only while
                                        // the report is still unfilled (_TBZT "0").
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.warning, FinancialBaseData.returnMessage);
                                    }

                                    //已提取过报表，不再写入基础数据
                                    string reportTypeKey = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                                    // Base data is written only when neither the local UC_SB_SBZB
                                    // store nor the server has a main record under the key built
                                    // from report type and period. A saved or filed report
                                    // therefore keeps its own figures.
                                    if ((new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(reportTypeKey) == null
                                        && ServerConfigManager.QuerySB_SBZBByGUID(reportTypeKey) == null))
                                    {
                                        WriteReportBasicData(FinanceIncomReportAll, FinancialBaseData, ref extractReportTimes);
                                    }
                                }
                                // DrawReport returns an empty dictionary, not null, for statuses
                                // it does not handle, so ReportShow still runs in that case.
                                if (FinanceIncomReportAll != null)
                                {
                                    ReportShow(FinanceIncomReportAll, extractReportTimes);
                                }
                                // Buttons follow the filing state that DrawReport left in _TBZT,
                                // for example "3" for filed.
                                ChangeButtonStatus(_TBZT);
                                btnOutPut.Visibility = Visibility.Visible;
                                btnPrint.Visibility = Visibility.Visible;
                                // This path closes its own loading window. RunWorkerCompleted
                                // closes it again later.
                                ldwindow.Close();

                            }));
                    }


            }
            catch (Exception ex)
            {
                // Exceptions go up to DoWork's catch, which records a failed open and shows the
                // message.
                throw ex;
            }
        }


        #region 申报操作---
        /// <summary>
        /// Submission gate. The period must not end before Common.VATMinApplyTime and must not
        /// already be filed, either as a whole or by month or quarter. The previous period must
        /// also be filed. Only then is Submit called.
        /// </summary>
        private void SumbitReport()
        {

            try
            {
                //提取财务报表已申报数据
                Common.ListCWBBSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 01), serverDate);
                // ListCWBBSumbited is fetched again just above, so the checks see filings made
                // after the tab opened. When VATMinApplyTime has no value, every check is skipped
                // and Submit runs directly.
                if (Common.VATMinApplyTime.HasValue)
                {
                    // A period that ends before the earliest application time needs no filing.
                    if (Common.VATMinApplyTime > dtSSJSRQ)
                    {
                        Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + dtSSKSRQ.ToString("yyyy年MM月") + "至" + dtSSJSRQ.ToString("yyyy年MM月") + "不需要申报。");
                        return;
                    }
                    //判断本期是否已申报
                    if (dtSSJSRQ.Month - dtSSKSRQ.Month == 2)
                    {
                        // A month gap of 2 marks a quarterly period: January to March gives 3 - 1
                        // = 2. A monthly period gives 0, so it takes the else branch.
                        bool isSubmitted = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtSSKSRQ, dtSSJSRQ, Common.VATMinApplyTime);
                        if (isSubmitted)
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + dtSSKSRQ.ToString("yyyy年MM月") + "至" + dtSSJSRQ.ToString("yyyy年MM月") + "已经申报。");
                            return;
                        }
                        // Looks for a monthly filing of the quarter's last month. A period ending
                        // 2021-06-30 searches 2021-06-01 to 2021-06-30, and the last argument 3 is
                        // passed unchanged.
                        UC_JRQYCWGYXXFKEntity monthSubmitted = Common.GetJRQYSubmited(Common.ListCWBBSumbited, new DateTime(dtSSJSRQ.Year, dtSSJSRQ.Month, 1), dtSSJSRQ, 3);
                        if (monthSubmitted != null)
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + DateTime.Parse(monthSubmitted.SSSQQ).ToString("yyyy年MM月") + "已经按月申报，请重新选择补报时间！");
                            return;
                        }
                    }
                    else
                    {
                        bool isSubmitted = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtSSKSRQ, dtSSJSRQ, Common.VATMinApplyTime);
                        if (isSubmitted)
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + dtSSJSRQ.ToString("yyyy年MM月") + "已经申报。");
                            return;
                        }
                        // Quarter number from the end month: month 5 gives (5 - 1) / 3 + 1 = 2,
                        // and month 12 gives (12 - 1) / 3 + 1 = 4.
                        int quarter = (dtSSJSRQ.Month - 1) / 3 + 1;
                        bool quarterSubmitted = false;
                        string quarterName = "";
                        // Each case checks the whole calendar quarter of the start year that
                        // contains the month.
                        switch (quarter)
                        {
                            case 1:
                                quarterName = dtSSKSRQ.Year + "第一季度";
                                quarterSubmitted = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, new DateTime(dtSSKSRQ.Year, 1, 1), new DateTime(dtSSKSRQ.Year, 3, 31), Common.VATMinApplyTime);
                                break;
                            case 2:
                                quarterName = dtSSKSRQ.Year + "第二季度";
                                quarterSubmitted = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, new DateTime(dtSSKSRQ.Year, 4, 1), new DateTime(dtSSKSRQ.Year, 6, 30), Common.VATMinApplyTime);
                                break;
                            case 3:
                                quarterName = dtSSKSRQ.Year + "第三季度";
                                quarterSubmitted = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, new DateTime(dtSSKSRQ.Year, 7, 1), new DateTime(dtSSKSRQ.Year, 9, 30), Common.VATMinApplyTime);
                                break;
                            case 4:
                                quarterName = dtSSKSRQ.Year + "第四季度";
                                quarterSubmitted = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, new DateTime(dtSSKSRQ.Year, 10, 1), new DateTime(dtSSKSRQ.Year, 12, 31), Common.VATMinApplyTime);
                                break;
                        }
                        // A monthly filing is refused when its quarter was already filed
                        // quarterly.
                        if (quarterSubmitted)
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + quarterName + "已经按季申报，请重新选择补报时间！");
                            return;
                        }
                    }
                    //判断上期是否已申报
                    if (dtSSJSRQ.Month - dtSSKSRQ.Month == 2)
                    {
                        // The previous quarter is the three months before the start. A start of
                        // 2021-04-01 checks 2021-01-01 to 2021-03-31.
                        bool lastSubmitted = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtSSKSRQ.AddMonths(-3), dtSSKSRQ.AddDays(-1), Common.VATMinApplyTime);
                        if (!lastSubmitted)
                        {
                            // If no quarterly filing is found, a filing of just the previous month
                            // is tried, with the extra true flag passed to the status check.
                            lastSubmitted = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtSSKSRQ.AddMonths(-1), dtSSKSRQ.AddDays(-1), Common.VATMinApplyTime, true);
                            if (!lastSubmitted)
                            {
                                string lastQuarterName = "";
                                // The quarter name comes from the end month minus three. An end in
                                // June gives 3 and the first quarter. An end in March gives 0,
                                // which names the fourth quarter of the previous year.
                                switch (dtSSJSRQ.Month - 3)
                                {
                                    case 3:
                                        lastQuarterName = dtSSJSRQ.Year + "第一季度";
                                        break;
                                    case 6:
                                        lastQuarterName = dtSSJSRQ.Year + "第二季度";
                                        break;
                                    case 9:
                                        lastQuarterName = dtSSJSRQ.Year + "第三季度";
                                        break;
                                    case 0:
                                        lastQuarterName = (dtSSJSRQ.Year - 1) + "年第四季度";
                                        break;
                                }
                                Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + lastQuarterName + "未申报，请补充申报！");
                                return;
                            }
                        }
                    }
                    else
                    {
                        // The previous month for a start of 2021-05-01 is 2021-04-01 to
                        // 2021-04-30.
                        bool lastSubmitted = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtSSKSRQ.AddMonths(-1), dtSSKSRQ.AddDays(-1), Common.VATMinApplyTime);
                        if (!lastSubmitted)
                        {
                            // When the previous month ends a quarter, a quarterly filing also
                            // counts. A start of 2021-04-01 gives 2021-03-31, 3 % 3 == 0, so
                            // 2021-01-01 to 2021-03-31 is checked.
                            if (dtSSKSRQ.AddDays(-1).Month % 3 == 0)
                            {
                                lastSubmitted = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtSSKSRQ.AddMonths(-3), dtSSKSRQ.AddDays(-1), Common.VATMinApplyTime);
                            }
                            if (!lastSubmitted)
                            {
                                Common.ShowMesssgeBoxMibeto("尊敬的纳税人:您在" + dtSSKSRQ.AddMonths(-1).ToString("yyyy年MM月") + "未申报，请补充申报！");
                                return;
                            }
                        }
                    }
                }
                // Reached only when every check above passed or VATMinApplyTime has no value.
                Submit();
            }
            catch (Exception ex)
            {
                // Errors are shown and the submission is abandoned. Nothing is rethrown.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
         }
        #endregion

        #region 修正报表
        /// <summary>
        /// Correction loader. It rebuilds the report from the filed summary and falls back to
        /// locally stored data when that fails. It ends with button status "2".
        /// </summary>
        private void UpdateReportLoading(UC_JRQYCWGYXXFKEntity FinanceReportSummary)
        {
            try
            {
                this.Dispatcher.Invoke(new Action(() =>
                {

                    try
                    {
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();

                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));


                this.Dispatcher.Invoke(new Action(() =>
                {
                    Initialization();
                    Dictionary<string, object> FinanceIncomReportAll = null;
                    //从最近申报保存的数据里获取数据
                    if (FinanceReportSummary != null)
                    {
                        //获取最近申报数据成功
                        FinanceIncomReportAll = CWBBReportShow.ReportLoadingFromSummaryInformations(FinanceReportSummary, dTemplate, false);
                    }
                    // The summary data is replaced when it is null or its "returnCode" entry is
                    // anything but "100". A dictionary without that key is used as it is.
                    if (FinanceIncomReportAll == null || (FinanceIncomReportAll.ContainsKey("returnCode") && !FinanceIncomReportAll["returnCode"].Equals("100")))
                    {
                        if (FinanceIncomReportAll != null)
                        {
                            // The failed result is cleared before being dropped, and the local
                            // database copy is loaded in its place.
                            FinanceIncomReportAll.Clear();
                        }
                        //本地有报表数据无法使用
                        FinanceIncomReportAll = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, App.SelectedQYXX.QYSH, dTemplate, SBZTBM);
                    }
                    else
                    {
                        // On success, _CZWDBH becomes the key built from report type and period.
                        // AccessIsNull records whether the local UC_SB_GY_SBZB store has no record
                        // under that key.
                        _CZWDBH = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                        AccessIsNull = new UC_SB_GY_SBZBBLL().QueryUC_SB_GY_SBZBByGUID(Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ)) == null ? true : false;
                    }
                    //再次获取基础数据进行财务一致性校验
                    GetFinancialBaseData(App.SelectedQYXX.QYBZZD_1, dtSSKSRQ, dtSSJSRQ, CWBBLBDM);
                    //协议用户——提取报表时间
                    List<string> extractReportTimes = new List<string>();
                    // The base data fetched just above is not kept here. extractReportTimes stays
                    // empty, unlike in ReportLoading, where WriteReportBasicData may fill it.
                    if (FinanceIncomReportAll != null)
                    {
                        ReportShow(FinanceIncomReportAll, extractReportTimes);
                    }

                    // Status "2" is set whichever source supplied the data. The loading window is
                    // left for RunWorkerCompleted to close.
                    ChangeButtonStatus("2");
                }));

            }
            catch (Exception ex)
            {
                // On failure the loading window is closed, the error shown and the tab removed.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }
        #endregion


        /// <summary>
        /// 初始化界面数据
        /// </summary>
        private void Initialization()
        {
            // Resets the pull-down menu, then fills the headers of the four report tabs with the
            // period range, fill date, report date and company name. The tab prefixes are Zcfzb,
            // Lrb, Xjllb and Syzqybdb. It reads serverDate, dtSSKSRQ and dtSSJSRQ, so it must run
            // after DoWork has set them.
            try
            {
                // Clearing first keeps the menu at a single guide entry when this method is called
                // more than once.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                lbPullDownMenu.ItemsSource = menuList;
                //填报日期
                dtTBRQ = serverDate;
                // The period label reads like "2021年04月01日至2021年06月30日". The same text is repeated
                // on each of the four tabs.
                Zcfzb_Sssj.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                Zcfzb_Lrrq.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                // Each report-date picker defaults to the period end date.
                Zcfzb_Bbrq.SelectedDate = dtSSJSRQ;
                Zcfzb_Bzdw.Content = App.SelectedQYXX.QYMC;
                Lrb_Sssj.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                Lrb_Lrrq.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                Lrb_Bbrq.SelectedDate = dtSSJSRQ;
                Lrb_Bzdw.Content = App.SelectedQYXX.QYMC;
                Xjllb_Sssj.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                Xjllb_Lrrq.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                Xjllb_Bbrq.SelectedDate = dtSSJSRQ;
                Xjllb_Bzdw.Content = App.SelectedQYXX.QYMC;
                Syzqybdb_Sssj.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                Syzqybdb_Lrrq.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                Syzqybdb_Bbrq.SelectedDate = dtSSJSRQ;
                Syzqybdb_Bzdw.Content = App.SelectedQYXX.QYMC;
            }
            catch (Exception ex)
            {
                // Exceptions pass unchanged to the caller's handler.
                throw ex;
            }

        }
        /// <summary>
        /// 根据报表填报状态加载数据
        /// </summary>
        /// <param name="CZWDBH">财务报表填报编号(本地)</param>
        /// <param name="TBZT">财务报表填报状态(0：未填报，1：填报中，2：申报中，3：申报过)</param>
        /// <param name="SSKSRQ">申报所属开始日期</param>
        /// <param name="SSJSRQ">申报所属结束日期</param>
        /// <param name="QYSH">财务报表编报企业识别号</param>
        /// <returns></returns>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            // Chooses the report source by SBZTBM. "01" loads saved data from the local database;
            // "00" only marks the report as filed (TBZT "3") and returns an empty dictionary. Any
            // other code returns an empty dictionary with TBZT and CZWDBH unchanged.
            try
            {
                Dictionary<string, object> dicAll = new Dictionary<string, object>();
                switch (SBZTBM)
                {
                    case "01":           //本地修正报表信息
                        // The call passes the _TBZT and _CZWDBH fields and the dtSSKSRQ and
                        // dtSSJSRQ fields. When the caller passes ref _TBZT and ref _CZWDBH, as
                        // ReportLoading does, these are the same variables as TBZT and CZWDBH.
                        dicAll = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
                        // Nothing stored locally: the report is reset to unfilled ("0") with no
                        // local number and built blank from the templates.
                        if (dicAll.Count == 0)
                        {
                            TBZT = "0";
                            CZWDBH = null;
                            dicAll = ReportLoadingFromNull(false, dTemplate);
                        }
                        break;
                    case "00":                   //线上报表
                        TBZT = "3";         //已申报
                        break;
                }
                return dicAll;
            }
            catch (Exception ex)
            {
                // Exceptions pass up to the caller, which is ReportLoading's catch when called
                // from there.
                throw ex;
            }

        }
        #endregion
    }
}
