/*
 * Handles the report-form buttons and prepares the form. Verify saves the form and then validates
 * it. Reset deletes the report on the server and locally, strips the report controls from their
 * grids and reloads them on a BackgroundWorker. Supplementary filing enables the date pickers and
 * checks the picked quarter-end date before pointing the shared App state at that quarter and
 * reloading. The handlers share _TBZT, IsRepayAKindness, selectedDatePickerName, serverDate,
 * SSJSRQ and CWBBLB_DM. Initialization must run first because it sets serverDate, and a picker's
 * PreviewMouseDown must fire before its SelectedDateChanged is acted on.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.ComponentModel;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.Xml.Xsl;
using Mibeto.KJPT.Client.MibetoService;
using Microsoft.Reporting.WinForms;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCFinancialApplyManage.xaml 的交互逻辑
    /// </summary>
    public partial class UCFinancialApplyManage : UserControl
    {
        #region 事件(Events)

        #region 校验
        /// <summary>
        /// 校验表单，如果正确，提交按钮开启。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is validated unless the save succeeds, and every failure, including one
            // thrown by SaveReport itself, ends in a message box rather than escaping the handler.
            try
            {
                // SaveReport runs before validation. A null or empty ID counts as a failed save,
                // so VerificationForm is skipped and the save-failure message at the else branch
                // is shown instead.
                string newPageID = SaveReport();
                if (!string.IsNullOrEmpty(newPageID))
                {
                    // The result is keyed by "0" for success and "1" for failure. "0" is tested
                    // first, so if both keys are present success wins. If neither key is present,
                    // _TBZT and the buttons stay as they were and no message appears.
                    Dictionary<string, NewMessageEntity> msg = VerificationForm();
                    if (msg.ContainsKey("0"))
                    {
                        // Status "2" is stored and passed to ChangeButtonStatus, which per the
                        // method summary is how the submit button becomes available after a clean
                        // check.
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        // The category code only chooses the success text. A code not listed here
                        // still gets status "2" and its buttons updated, but no message is shown.
                        switch (CWBBLB_DM)
                        {
                            case "ZL1001003":
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "《资产负债表》校验通过√" + Environment.NewLine + "《利润表（季报）》校验通过√" + Environment.NewLine + "《现金流量表（季报）》校验通过√" + Environment.NewLine + "请点击“提交”按钮将表单提交到国税局。", "校验通过", MibetoMessageButtonType.OK);
                                break;
                            // This code and the next three below share the same four-table success
                            // text. Only the first case above names quarterly tables.
                            case "ZL1001001":
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "《资产负债表》校验通过√" + Environment.NewLine + "《利润表》校验通过√" + Environment.NewLine + "《现金流量表》校验通过√" + Environment.NewLine + "《所有者权益变动表》校验通过√" + Environment.NewLine + "请点击“提交”按钮将表单提交到国税局。", "校验通过", MibetoMessageButtonType.OK);
                                break;
                            case "ZL1001036":
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "《资产负债表》校验通过√" + Environment.NewLine + "《利润表》校验通过√" + Environment.NewLine + "《现金流量表》校验通过√" + Environment.NewLine + "《所有者权益变动表》校验通过√" + Environment.NewLine + "请点击“提交”按钮将表单提交到国税局。", "校验通过", MibetoMessageButtonType.OK);
                                break;
                            case "ZL1001038":
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "《资产负债表》校验通过√" + Environment.NewLine + "《利润表》校验通过√" + Environment.NewLine + "《现金流量表》校验通过√" + Environment.NewLine + "《所有者权益变动表》校验通过√" + Environment.NewLine + "请点击“提交”按钮将表单提交到国税局。", "校验通过", MibetoMessageButtonType.OK);
                                break;
                            case "ZL1001037":
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "《资产负债表》校验通过√" + Environment.NewLine + "《利润表》校验通过√" + Environment.NewLine + "《现金流量表》校验通过√" + Environment.NewLine + "《所有者权益变动表》校验通过√" + Environment.NewLine + "请点击“提交”按钮将表单提交到国税局。", "校验通过", MibetoMessageButtonType.OK);
                                break;
                            // This category lists three tables instead of four, matching the three
                            // report controls that Reset and Initialization handle for it.
                            case "ZL1001039":
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "《资产负债表》校验通过√" + Environment.NewLine + "《利润及利润分配表》校验通过√" + Environment.NewLine + "《所有者权益（或股东权益）增减变动表》校验通过√" + Environment.NewLine + "请点击“提交”按钮将表单提交到国税局。", "校验通过", MibetoMessageButtonType.OK);
                                break;
                        }

                    }
                    else if (msg.ContainsKey("1"))
                    {
                        // Status "1" goes through the same ChangeButtonStatus path as success. The
                        // error text XXNR and its code XXDM both come from the "1" entry and are
                        // handed to the verification message box.
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.VerificationMessage, msg["1"].XXNR, "校验错误", MibetoMessageButtonType.OK, msg["1"].XXDM);
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                // An exception thrown after _TBZT was set has already changed the button state by
                // the time this box appears.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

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
                // Deletion and reload happen only on YES. Any other answer leaves the form and its
                // state untouched.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.YES)
                {
                    // The using block disposes the service client as soon as both deletions
                    // finish, before any UI work starts.
                    using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {
                        // The key is built from the selected enterprise's QYSH, the PZZL_DM stored
                        // for this category in App.EnterpriseReportStatusList, and SSJSRQ. The
                        // same three values must identify the report on both the server and the
                        // local side.
                        string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].PZZL_DM, SSJSRQ);

                        // The server copy is deleted before the local one. If this call throws,
                        // the local deletion, the control removal and the reload are all skipped,
                        // and the error goes to the catch below.
                        client.DeleteFinancialEnterprisesReport(App.loginResultEntity.userEntity, applyKey, CWBBLB_DM);

                        new UC_DeleteReportBLL().DeleteFinancialEnterprisesReport(applyKey, CWBBLB_DM);
                    }

                    // For each category, every report control has its name unregistered and is
                    // then removed as the last child of its container grid. This assumes the
                    // control was registered under that name and added last. With three children,
                    // Count - 1 = 2 removes the third, most recently added one. An empty grid
                    // would give index -1, RemoveAt would throw, and the reload below would never
                    // start.
                    switch(CWBBLB_DM)
                    {
                        case "ZL1001003":
                            // WPF's RegisterName rejects a name already held in the namescope, so
                            // freeing it here lets a control with the same name be registered
                            // again when the report is rebuilt.
                            UnregisterName(rdgSmallEnterprisesLRB_YB.Name);
                            gLRB_YB_XQY.Children.RemoveAt(gLRB_YB_XQY.Children.Count - 1);

                            UnregisterName(rdgSmallEnterprisesLRB_NB.Name);
                            gLRB_NB_XQY.Children.RemoveAt(gLRB_NB_XQY.Children.Count - 1);

                            UnregisterName(rdgSmallEnterprisesXJLLB_YB.Name);
                            gXJLLB_YB_XQY.Children.RemoveAt(gXJLLB_YB_XQY.Children.Count - 1);

                            UnregisterName(rdgSmallEnterprisesXJLLB_NB.Name);
                            gXJLLB_NB_XQY.Children.RemoveAt(gXJLLB_NB_XQY.Children.Count - 1);

                            UnregisterName(rdgSmallEnterprisesZCFZB.Name);
                            gZCFZB_XQY.Children.RemoveAt(gZCFZB_XQY.Children.Count - 1);
                            break;
                        // Same unregister-then-remove pattern, here applied to four report
                        // controls.
                        case "ZL1001001":
                            UnregisterName(rdgGeneralCorporateLRB.Name);
                            gLRB_YBQY.Children.RemoveAt(gLRB_YBQY.Children.Count - 1);

                            UnregisterName(rdgGeneralCorporateSYZQYBDB.Name);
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
                        // This category has three report controls, so only three grids are
                        // touched.
                        case "ZL1001039":
                            UnregisterName(rdgGuaranteeLRJLRFPB.Name);
                            gLRJLRFPB_DBL.Children.RemoveAt(gLRJLRFPB_DBL.Children.Count - 1);

                            UnregisterName(rdgGuaranteeSYZQYZJBDB.Name);
                            gSYZQYZJBDB_DBL.Children.RemoveAt(gSYZQYZJBDB_DBL.Children.Count - 1);

                            UnregisterName(rdgGuaranteeZCFZB.Name);
                            gZCFZB_DBL.Children.RemoveAt(gZCFZB_DBL.Children.Count - 1);
                            break;
                    }

                    // The status returns to "0" and _CZWDBH is cleared before the reload, so the
                    // reload does not carry over the previous verification state or document
                    // number.
                    _TBZT = "0";
                    _CZWDBH = null;
                    // A fresh worker is created each time. DoWork runs on a thread-pool thread,
                    // and RunWorkerCompleted is raised back on the UI thread because the worker is
                    // started from the UI thread.
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    ReportLoadingWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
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
                // Status "3" switches the buttons into supplementary-filing mode before the date
                // pickers are opened to the user.
                ChangeButtonStatus("3");

                //启用报表日期
                SetDatePickerIsEnabled(true);
                // This flag is the gate for dpBBRQ_SelectedDateChanged. Until it is true, date
                // changes are ignored.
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

        /// <summary>
        /// Records which picker the user actually pressed. SelectedDateChanged acts only when this
        /// name matches, so pickers whose SelectedDate is set in code, such as in Initialization,
        /// are not validated.
        /// </summary>
        private void dpBBRQ_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try 
            { 
                // A sender that is not a DatePicker makes the as-cast yield null, and the
                // resulting exception is shown in the system error box.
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
                // Both the mode flag and a matching picker name are required. While
                // selectedDatePickerName is still null, Equals returns false and the change is
                // ignored.
                if (IsRepayAKindness && (sender as DatePicker).Name.Equals(selectedDatePickerName))
                {
                    // The date checked is BBRQ from the resource entity, not the picker's own
                    // value. If the resource is missing or of another type, nothing happens.
                    CWBBBaseEntity displayData = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;

                    if (displayData != null)
                    {
                        // The four quarter ends are built in BBRQ's own year. DateTime.Equals
                        // compares ticks, so June 30 at midnight passes but June 30 at 10:00 fails
                        // and falls to the "choose a correct date" branch.
                        DateTime quarter1Date = new DateTime(displayData.BBRQ.Year, 3, 31);
                        DateTime quarter2Date = new DateTime(displayData.BBRQ.Year, 6, 30);
                        DateTime quarter3Date = new DateTime(displayData.BBRQ.Year, 9, 30);
                        DateTime quarter4Date = new DateTime(displayData.BBRQ.Year, 12, 31);

                        if (displayData.BBRQ.Equals(quarter1Date) || displayData.BBRQ.Equals(quarter2Date) || displayData.BBRQ.Equals(quarter3Date) || displayData.BBRQ.Equals(quarter4Date))
                        {
                            // serverDate comes from Initialization and may carry a time of day, so
                            // a quarter end at midnight that falls on the server's current day
                            // still passes.
                            if (displayData.BBRQ <= this.serverDate)
                            {
                                // The month picks the label. For example, September 30 of year Y
                                // becomes "Y年09月30日（第三季度）". The label is used only in the messages
                                // below.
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

                                // The quarter is rejected when no minimum date comes back, when
                                // BBRQ is before that minimum, or when its year is before 2013. A
                                // quarter end in 2012 is refused even if the minimum check passes.
                                DateTime? minApplyDate = Common.GetMinApplyTimeForVAT(displayData.BBRQ.ToString("yyyy-MM-dd"));

                                if (!minApplyDate.HasValue || displayData.BBRQ < minApplyDate.Value || displayData.BBRQ.Year < 2013)
                                {
                                    // The flag is cleared so that resetting the picker to SSJSRQ
                                    // does not re-enter this handler and validate the reset value.
                                    // It is restored afterwards so the user can pick again, and
                                    // return skips the server status query.
                                    IsRepayAKindness = false;
                                    (sender as DatePicker).SelectedDate = this.SSJSRQ;
                                    (sender as DatePicker).Text = this.SSJSRQ.ToString();
                                    IsRepayAKindness = true;
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "您所选择的季度：" + Environment.NewLine + quarter + Environment.NewLine + "不需要补报，请重新选择补报季度。");
                                    return;
                                }

                                // Key "100" carries the filing status of the chosen quarter. Any
                                // other key is treated as an error whose value is the message
                                // text. Every entry is processed in turn.
                                Dictionary<string, string> applyLastSBResult = ServerConfigManager.GetDeclarationStatusForJS(App.SelectedQYXX.QYBZZD_1, displayData.BBRQ, this.CWBBLB_DM);

                                foreach (KeyValuePair<string, string> kvp in applyLastSBResult)
                                {
                                    if (kvp.Key.Equals("100"))
                                    {
                                        // "LastFalse" means the previous period was not filed. The
                                        // picker is reset and the method returns without touching
                                        // App state.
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
                                            // "True" means the quarter is already filed. The
                                            // picker is reset and the user is asked to choose
                                            // another quarter.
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
                                            //更改补申报结束时间
                                            App.ApplyEndDateForFinancial = displayData.BBRQ;
                                            //为补报做准备
                                            App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLB_DM].SBZT_DM = "01";
                                            // Any other value under "100" accepts the quarter. The
                                            // shared status entry and App.ApplyEndDateForFinancial
                                            // now point at BBRQ, so the reload below works on that
                                            // quarter. The flag is cleared and not restored, which
                                            // ends supplementary mode until it is turned on again.
                                            IsRepayAKindness = false;
                                            //加载报表数据
                                            SetDatePickerIsEnabled(false);
                                            // Same reload path as Reset, now driven by the updated
                                            // SBSSQZ, SBZT_DM and end date.
                                            BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                                            ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                                            ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                                            ReportLoadingWorker.RunWorkerAsync();
                                        }
                                    }
                                    else
                                    {
                                        // Server-side errors reset the picker the same way and
                                        // show the returned text as an error message.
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
                                // Reached when BBRQ is a quarter end later than serverDate.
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
                            // Reached when BBRQ is not exactly one of the four quarter ends,
                            // including a correct day that has a non-zero time.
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
                // Exceptions from the server queries or the App dictionaries end here, possibly
                // after the picker was already reset.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #endregion

        #region 方法(Methods)
        /// <summary>
        /// 临时补报功能
        /// </summary>
        private void TempBB()
        {
            // Unlike btnRepayAKindness_Click, this path calls SetSelectReport instead of
            // ChangeButtonStatus("3") before opening the date pickers.
            try
            {
                SetSelectReport();

                //启用报表日期
                SetDatePickerIsEnabled(true);
                IsRepayAKindness = true;
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "补报功能已开启，请在报表日期选择框中选择您要补报的季度：" +
                                 Environment.NewLine + "3月31日（第一季度）" +
                                 Environment.NewLine + "6月30日（第二季度）" +
                                 Environment.NewLine + "9月30日（第三季度）" +
                                 Environment.NewLine + "12月31日（第四季度）");
            }
            catch (Exception)
            {
                // throw; passes the exception to the caller unchanged, so the caller must handle
                // it.
                throw;
            }
        }

        /// <summary>
        /// Fills the pull-down menu, fetches the server time once and writes the report date, fill
        /// date and unit name into every sheet of the current category.
        /// </summary>
        private void Initialization()
        {
            try
            {
                // Clearing first keeps repeated calls from adding the four menu entries twice.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iPrint.png", menuName = "打印报表" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iExport.png", menuName = "导出Excel" });
                lbPullDownMenu.ItemsSource = menuList;

                // One server time value feeds both TBRQ, shown as the fill date, and serverDate,
                // which later caps supplementary dates.
                DateTime serverDataTime = Common.GetServerDataTime();

                //初始化报表时间对话框时间
                this.TBRQ = serverDataTime;

                this.serverDate = serverDataTime;


                // Setting SelectedDate here raises SelectedDateChanged. The handler ignores it
                // unless supplementary mode is on and this picker was the last one pressed. TBRQ
                // is shown in the yyyy年MM月dd日 format, so the 15th of April of year Y appears as
                // "Y年04月15日".
                switch (CWBBLB_DM)
                {
                    case "ZL1001003":
                        dpZCFZB_XQY_BBRQ.SelectedDate = this.SSJSRQ;
                        lbZCFZB_XQY_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpLRB_YB_XQY_BBRQ.SelectedDate = this.SSJSRQ;
                        lbLRB_YB_XQY_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_YB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpLRB_NB_XQY_BBRQ.SelectedDate = this.SSJSRQ;
                        lbLRB_NB_XQY_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_NB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpXJLLB_YB_XQY_BBRQ.SelectedDate = this.SSJSRQ;
                        lbXJLLB_YB_XQY_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_YB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpXJLLB_NB_XQY_BBRQ.SelectedDate = this.SSJSRQ;
                        lbXJLLB_NB_XQY_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_NB_XQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                    case "ZL1001001":
                        dpZCFZB_YBQY_BBRQ.SelectedDate = this.SSJSRQ;
                        lbZCFZB_YBQY_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_YBQY_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpLRB_YBQY_BBRQ.SelectedDate = this.SSJSRQ;
                        lbLRB_YBQY_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_YBQY_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpXJLLB_YBQY_BBRQ.SelectedDate = this.SSJSRQ;
                        lbXJLLB_YBQY_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_YBQY_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpSYZQYBDB_YBQY_BBRQ.SelectedDate = this.SSJSRQ;
                        lbSYZQYBDB_YBQY_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbSYZQYBDB_YBQY_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                    case "ZL1001036":
                        dpZCFZB_YHL_BBRQ.SelectedDate = this.SSJSRQ;
                        lbZCFZB_YHL_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_YHL_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpLRB_YHL_BBRQ.SelectedDate = this.SSJSRQ;
                        lbLRB_YHL_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_YHL_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpXJLLB_YHL_BBRQ.SelectedDate = this.SSJSRQ;
                        lbXJLLB_YHL_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_YHL_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpSYZQYBDB_YHL_BBRQ.SelectedDate = this.SSJSRQ;
                        lbSYZQYBDB_YHL_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbSYZQYBDB_YHL_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                    case "ZL1001038":
                        dpZCFZB_BXL_BBRQ.SelectedDate = this.SSJSRQ;
                        lbZCFZB_BXL_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_BXL_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpLRB_BXL_BBRQ.SelectedDate = this.SSJSRQ;
                        lbLRB_BXL_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_BXL_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpXJLLB_BXL_BBRQ.SelectedDate = this.SSJSRQ;
                        lbXJLLB_BXL_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_BXL_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpSYZQYBDB_BXL_BBRQ.SelectedDate = this.SSJSRQ;
                        lbSYZQYBDB_BXL_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbSYZQYBDB_BXL_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                    case "ZL1001037":
                        dpZCFZB_ZQL_BBRQ.SelectedDate = this.SSJSRQ;
                        lbZCFZB_ZQL_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_ZQL_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpLRB_ZQL_BBRQ.SelectedDate = this.SSJSRQ;
                        lbLRB_ZQL_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_ZQL_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpXJLLB_ZQL_BBRQ.SelectedDate = this.SSJSRQ;
                        lbXJLLB_ZQL_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbXJLLB_ZQL_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpSYZQYBDB_ZQL_BBRQ.SelectedDate = this.SSJSRQ;
                        lbSYZQYBDB_ZQL_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbSYZQYBDB_ZQL_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                    // Only three sheets exist for this category, matching Reset.
                    case "ZL1001039":
                        dpZCFZB_DBL_BBRQ.SelectedDate = this.SSJSRQ;
                        lbZCFZB_DBL_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbZCFZB_DBL_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpLRB_DBL_BBRQ.SelectedDate = this.SSJSRQ;
                        lbLRB_DBL_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbLRB_DBL_BZDW.Content = App.SelectedQYXX.QYMC;

                        dpSYZQYZJBDB_DBL_BBRQ.SelectedDate = this.SSJSRQ;
                        lbSYZQYZJBDB_DBL_LRRQ.Content = this.TBRQ.ToString("yyyy年MM月dd日");
                        lbSYZQYZJBDB_DBL_BZDW.Content = App.SelectedQYXX.QYMC;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure is passed to the caller, which must report it.
                throw ex;
            }
        }

        #endregion
    }
}
