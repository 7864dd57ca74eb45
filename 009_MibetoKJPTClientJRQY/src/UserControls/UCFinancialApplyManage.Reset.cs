/*
 * Handles four actions on the financial report filing screen. Reset asks for confirmation, then
 * deletes the report under one key on the server and then locally. It unregisters and removes the
 * category's report grids, clears two status fields and reloads the report on a BackgroundWorker.
 * Late filing enables the date pickers and sets IsRepayAKindness. PreviewMouseDown must record the
 * pressed picker before SelectedDateChanged checks the chosen quarter end, which either restores
 * SSJSRQ with a message or moves the stored period and reloads. Export builds a file name from
 * SSKSRQ and SSJSRQ and calls ExportExcel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCFinancialApplyManage: reset, late filing and the report date pickers, joined from the
    /// client's older copy of this screen; the Excel export button.
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        #region 重置
        /// <summary>
        /// 重置按钮触发事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any answer other than YES leaves the report, the grids and the status untouched.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.YES)
                {
                    // The client is disposed when the block ends, including when a delete throws.
                    using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {
                        // The same key identifies the report both on the server and in the local
                        // store: the key the saves give it (tax number, category, both period
                        // dates).
                        string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, CWBBLB_DM, SSKSRQ, SSJSRQ);

                        // The server copy is deleted first. If that call throws, the local delete
                        // is skipped and the catch shows the error.
                        client.DeleteFinancialEnterprisesReport(App.loginResultEntity.userEntity, applyKey, CWBBLB_DM);

                        new UC_JRQYDeleteReportBLL().DeleteFinancialEnterprisesReport(applyKey, CWBBLB_DM);
                    }

                    // Each report control is unregistered from this control's name scope before it
                    // is removed. WPF refuses to register a name that is already registered, so
                    // this frees the name for a control registered under it later. RemoveAt(Count
                    // - 1) assumes the report control is the last child of its grid. On an empty
                    // grid the index is -1 and the call throws, which reaches the catch below
                    // after the server and local data are already deleted. The small enterprise's
                    // yearly grids are not built on this screen.
                    switch(CWBBLB_DM)
                    {
                        // ZL1001003 is SBCode's 2013 small-enterprise category, which has three
                        // grids to remove.
                        case "ZL1001003":
                            UnregisterName(rdgSmallEnterprisesLRB_YB.Name);
                            gLRB_YB_XQY.Children.RemoveAt(gLRB_YB_XQY.Children.Count - 1);

                            UnregisterName(rdgSmallEnterprisesXJLLB_YB.Name);
                            gXJLLB_YB_XQY.Children.RemoveAt(gXJLLB_YB_XQY.Children.Count - 1);

                            UnregisterName(rdgSmallEnterprisesZCFZB.Name);
                            gZCFZB_XQY.Children.RemoveAt(gZCFZB_XQY.Children.Count - 1);
                            break;
                        // ZL1001001 (2013 general enterprise), ZL1001036 (bank), ZL1001038
                        // (insurance) and ZL1001037 (securities) each remove four grids: LRB,
                        // SYZQYBDB, XJLLB and ZCFZB.
                        case "ZL1001001":
                            UnregisterName(rdgGeneralCorporateLRB.Name);
                            gLRB_YBQY.Children.RemoveAt(gLRB_YBQY.Children.Count - 1);

                            UnregisterName(rdgGeneralCorporateSYZQYBDBNB.Name);
                            gSYZQYBDB_YBQY.Children.RemoveAt(gSYZQYBDB_YBQY.Children.Count - 1);

                            UnregisterName(rdgGeneralCorporateXJLLB.Name);
                            gXJLLB_YBQY.Children.RemoveAt(gXJLLB_YBQY.Children.Count - 1);

                            UnregisterName(rdgGeneralCorporateZCFZB.Name);
                            gZCFZB_YBQY.Children.RemoveAt(gZCFZB_YBQY.Children.Count - 1);
                            break;
                        case "ZL1001036":
                            UnregisterName(rdgBankLRB.Name);
                            gLRB_YHL.Children.RemoveAt(gLRB_YHL.Children.Count - 1);

                            UnregisterName(rdgBankSYZQYBDB.Name);
                            gSYZQYBDB_YHL.Children.RemoveAt(gSYZQYBDB_YHL.Children.Count - 1);

                            UnregisterName(rdgBankXJLLB.Name);
                            gXJLLB_YHL.Children.RemoveAt(gXJLLB_YHL.Children.Count - 1);

                            UnregisterName(rdgBankZCFZB.Name);
                            gZCFZB_YHL.Children.RemoveAt(gZCFZB_YHL.Children.Count - 1);
                            break;
                        case "ZL1001038":
                            UnregisterName(rdgInsuranceLRB.Name);
                            gLRB_BXL.Children.RemoveAt(gLRB_BXL.Children.Count - 1);

                            UnregisterName(rdgInsuranceSYZQYBDB.Name);
                            gSYZQYBDB_BXL.Children.RemoveAt(gSYZQYBDB_BXL.Children.Count - 1);

                            UnregisterName(rdgInsuranceXJLLB.Name);
                            gXJLLB_BXL.Children.RemoveAt(gXJLLB_BXL.Children.Count - 1);

                            UnregisterName(rdgInsuranceZCFZB.Name);
                            gZCFZB_BXL.Children.RemoveAt(gZCFZB_BXL.Children.Count - 1);
                            break;
                        case "ZL1001037":
                            UnregisterName(rdgSecurityLRB.Name);
                            gLRB_ZQL.Children.RemoveAt(gLRB_ZQL.Children.Count - 1);

                            UnregisterName(rdgSecuritySYZQYBDB.Name);
                            gSYZQYBDB_ZQL.Children.RemoveAt(gSYZQYBDB_ZQL.Children.Count - 1);

                            UnregisterName(rdgSecurityXJLLB.Name);
                            gXJLLB_ZQL.Children.RemoveAt(gXJLLB_ZQL.Children.Count - 1);

                            UnregisterName(rdgSecurityZCFZB.Name);
                            gZCFZB_ZQL.Children.RemoveAt(gZCFZB_ZQL.Children.Count - 1);
                            break;
                        // ZL1001039 is the guarantee code, with three grids and no XJLLB. A
                        // category with no case here, such as ZL1001002 or ZL1001024, removes
                        // nothing and still goes on to the reload.
                        case "ZL1001039":
                            UnregisterName(rdgGuaranteeLRJLRFPB.Name);
                            gLRJLRFPB_DBL.Children.RemoveAt(gLRJLRFPB_DBL.Children.Count - 1);

                            UnregisterName(rdgGuaranteeSYZQYZJBDB.Name);
                            gSYZQYZJBDB_DBL.Children.RemoveAt(gSYZQYZJBDB_DBL.Children.Count - 1);

                            UnregisterName(rdgGuaranteeZCFZB.Name);
                            gZCFZB_DBL.Children.RemoveAt(gZCFZB_DBL.Children.Count - 1);
                            break;
                    }

                    // Both fields are set before the worker starts, so ReportLoadingWorker_DoWork
                    // never sees the values from before the reset.
                    _TBZT = "0";
                    _CZWDBH = null;
                    // A new worker is made for each run, with its handlers attached before
                    // RunWorkerAsync. The click handler returns at once while DoWork runs on a
                    // pool thread, and RunWorkerCompleted is raised back on the UI thread that
                    // started it.
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    ReportLoadingWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                // Nothing completed before the failing step is undone, so the deletes may already
                // have happened when this message appears.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 补报
        /// <summary>
        /// 补报功能的触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRepayAKindness_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ChangeButtonStatus("3");

                //启用报表日期
                SetDatePickerIsEnabled(true);
                // SelectedDateChanged acts only while this flag is true. It stays true until a
                // chosen quarter passes every check in dpBBRQ_SelectedDateChanged.
                IsRepayAKindness = true;
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "补报功能已开启，请在报表日期选择框中选择您要补报的季度：" +
                                 Environment.NewLine + "3月31日（第一季度）" +
                                 Environment.NewLine + "6月30日（第二季度）" +
                                 Environment.NewLine + "9月30日（第三季度）" +
                                 Environment.NewLine + "12月31日（第四季度）");

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void dpBBRQ_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try 
            { 
                // Records which picker the user pressed. SelectedDateChanged ignores any picker
                // whose name differs, so only the last pressed picker can start a late filing. If
                // sender is not a DatePicker, the cast gives null and reading Name throws into the
                // catch.
                selectedDatePickerName = (sender as DatePicker).Name;
            }
            catch(Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void dpBBRQ_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // The flag and the recorded picker name must both match. A date set while the flag
                // is false, as the reverts below do, passes through with no checks.
                if (IsRepayAKindness && (sender as DatePicker).Name.Equals(selectedDatePickerName))
                {
                    // The date checked is BBRQ of the CWBBBaseEntity resource, not e or the
                    // picker's SelectedDate. If the resource is missing or of another type, the
                    // change is ignored.
                    CWBBBaseEntity displayData = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;

                    if (displayData != null)
                    {
                        // Quarter ends are built in BBRQ's own year, and Equals compares the whole
                        // DateTime. Only a midnight value on 31 March, 30 June, 30 September or 31
                        // December passes; for example, 2015-06-30 00:00 equals quarter2Date.
                        DateTime quarter1Date = new DateTime(displayData.BBRQ.Year, 3, 31);
                        DateTime quarter2Date = new DateTime(displayData.BBRQ.Year, 6, 30);
                        DateTime quarter3Date = new DateTime(displayData.BBRQ.Year, 9, 30);
                        DateTime quarter4Date = new DateTime(displayData.BBRQ.Year, 12, 31);

                        if (displayData.BBRQ.Equals(quarter1Date) || displayData.BBRQ.Equals(quarter2Date) || displayData.BBRQ.Equals(quarter3Date) || displayData.BBRQ.Equals(quarter4Date))
                        {
                            // A quarter end later than serverDate is rejected by the else branch
                            // further down.
                            if (displayData.BBRQ <= this.serverDate)
                            {
                                // The check above only lets months 3, 6, 9 and 12 through, so
                                // quarter is always set here. For example, 2015-06-30 gives
                                // "2015年06月30日（第二季度）".
                                string quarter = null;
                                switch (displayData.BBRQ.Month)
                                {
                                    case 3:
                                        quarter = displayData.BBRQ.ToString("yyyy年MM月dd日") + "（第一季度）";
                                        break;
                                    case 6:
                                        quarter = displayData.BBRQ.ToString("yyyy年MM月dd日") + "（第二季度）";
                                        break;
                                    case 9:
                                        quarter = displayData.BBRQ.ToString("yyyy年MM月dd日") + "（第三季度）";
                                        break;
                                    case 12:
                                        quarter = displayData.BBRQ.ToString("yyyy年MM月dd日") + "（第四季度）";
                                        break;
                                }

                                // The date is passed as yyyy-MM-dd text. The quarter is refused if
                                // there is no minimum date, if the date falls before that minimum,
                                // or if its year is before 2013.
                                DateTime? minApplyDate = Common.GetMinApplyTimeForVAT(displayData.BBRQ.ToString("yyyy-MM-dd"));

                                if (!minApplyDate.HasValue || displayData.BBRQ < minApplyDate.Value || displayData.BBRQ.Year < 2013)
                                {
                                    // Every rejection reverts the same way. The flag is cleared so
                                    // that the SelectedDateChanged raised by setting SelectedDate
                                    // skips all checks. The picker goes back to SSJSRQ, and the
                                    // flag is raised again so the user can pick another quarter.
                                    IsRepayAKindness = false;
                                    (sender as DatePicker).SelectedDate = this.SSJSRQ;
                                    (sender as DatePicker).Text = this.SSJSRQ.ToString();
                                    IsRepayAKindness = true;
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "您所选择的季度：" + Environment.NewLine + quarter + Environment.NewLine + "不需要补报，请重新选择补报季度。");
                                    return;
                                }

                                // The result is read entry by entry. Key "100" carries a status in
                                // its value, and any other key carries a message that is shown as
                                // an error.
                                Dictionary<string, string> applyLastSBResult = ServerConfigManager.GetDeclarationStatusForJS(App.SelectedQYXX.QYBZZD_1, this.CWBBLB_DM, displayData.BBRQ);

                                foreach (KeyValuePair<string, string> kvp in applyLastSBResult)
                                {
                                    if (kvp.Key.Equals("100"))
                                    {
                                        // LastFalse rejects the quarter because the previous
                                        // period is undeclared, and True rejects it because it is
                                        // already declared. Any other value accepts it.
                                        if (kvp.Value.Equals("LastFalse"))
                                        {
                                            IsRepayAKindness = false;
                                            (sender as DatePicker).SelectedDate = this.SSJSRQ;
                                            (sender as DatePicker).Text = this.SSJSRQ.ToString();
                                            IsRepayAKindness = true;
                                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "您所选择的季度：" + Environment.NewLine + quarter + Environment.NewLine + "上期未申报，请重新选择补报季度。");
                                            return;
                                        }
                                        else if (kvp.Value.Equals("True"))
                                        {
                                            IsRepayAKindness = false;
                                            (sender as DatePicker).SelectedDate = this.SSJSRQ;
                                            (sender as DatePicker).Text = this.SSJSRQ.ToString();
                                            IsRepayAKindness = true;
                                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "您所选择的季度：" + Environment.NewLine + quarter + Environment.NewLine + "已申报成功，请重新选择补报季度。");
                                        }
                                        else
                                        {
                                            //更改申报起期
                                            App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].SBSSQZ = displayData.BBRQ.ToString("yyyy-MM-dd");
                                            // The load reads both bounds: the chosen period keeps
                                            // the length of the current one.
                                            App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].SBSSQQ = new DateTime(displayData.BBRQ.Year, displayData.BBRQ.Month, 1).AddMonths(SSKSRQ.Month - SSJSRQ.Month).ToString("yyyy-MM-dd");
                                            //更改补申报结束时间
                                            App.ApplyEndDateForFinancial = displayData.BBRQ;
                                            //为补报做准备
                                            App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].SBZT_DM = "01";
                                            // By here SBSSQZ is BBRQ, and SBSSQQ is the first of
                                            // BBRQ's month shifted back by the current period's
                                            // month span. For example, with a current period of
                                            // 2015-04-01 to 2015-06-30 and BBRQ 2015-03-31,
                                            // 2015-03-01 plus (4 - 6) months gives 2015-01-01. The
                                            // flag is left false and the pickers are disabled, so
                                            // late filing ends with this reload.
                                            IsRepayAKindness = false;
                                            //加载报表数据
                                            SetDatePickerIsEnabled(false);
                                            // Started the same way as after a reset, once the
                                            // stored period, the end date and the status have been
                                            // updated.
                                            BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                                            ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                                            ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                                            ReportLoadingWorker.RunWorkerAsync();
                                        }
                                    }
                                    else
                                    {
                                        // A key other than "100" shows its value as an error and
                                        // reverts the picker, then the loop moves on to any next
                                        // entry.
                                        IsRepayAKindness = false;
                                        (sender as DatePicker).SelectedDate = this.SSJSRQ;
                                        (sender as DatePicker).Text = this.SSJSRQ.ToString();
                                        IsRepayAKindness = true;
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, kvp.Value);
                                    }
                                }
                            }
                            else
                            {
                                // Reached when the quarter end is after serverDate.
                                IsRepayAKindness = false;
                                (sender as DatePicker).SelectedDate = this.SSJSRQ;
                                (sender as DatePicker).Text = this.SSJSRQ.ToString();
                                IsRepayAKindness = true;
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "请选择正确的报表日期：" +
                                    Environment.NewLine + "3月31日（第一季度）" +
                                    Environment.NewLine + "6月30日（第二季度）" +
                                    Environment.NewLine + "9月30日（第三季度）" +
                                    Environment.NewLine + "12月31日（第四季度）" +
                                    Environment.NewLine + "且不能大于当前日期。");
                            }
                        }
                        else
                        {
                            // Reached when BBRQ is not one of the four quarter ends of its year.
                            // The message is the same as for a date after serverDate.
                            IsRepayAKindness = false;
                            (sender as DatePicker).SelectedDate = this.SSJSRQ;
                            (sender as DatePicker).Text = this.SSJSRQ.ToString();
                            IsRepayAKindness = true;
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "请选择正确的报表日期：" +
                                Environment.NewLine + "3月31日（第一季度）" +
                                Environment.NewLine + "6月30日（第二季度）" +
                                Environment.NewLine + "9月30日（第三季度）" +
                                Environment.NewLine + "12月31日（第四季度）" +
                                Environment.NewLine + "且不能大于当前日期。");

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 导出Excel
        /// <summary>
        /// 导出Excel（文件名带所属期，如“财务报表（2015年01月01日至2015年03月31日）”）
        /// </summary>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // ExcelGetSavePath receives the suggested name. An empty or null result exports
                // nothing and shows no message.
                string savePath = Common.ExcelGetSavePath("财务报表（" + SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日") + "）");
                if (!string.IsNullOrEmpty(savePath))
                {
                    // If ExportExcel throws, the success message is not shown and the catch
                    // reports the error.
                    ExportExcel(savePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
    }
}
