/*
 * Handles the toolbar and field events of the annual income tax report control, moving a shared
 * status string, reportStatus, through its stages: "-2" while the basic-information form A000000
 * is filled, "-1" while forms are chosen, "0" after an edit, "1" after a failed check and "2"
 * after a passing one. Submit and Verify save first unless the status is already "1" or "2", then
 * run VerificationForm_2017, where "0" means passed and any other non-empty text is the error
 * shown. A save result that is empty or "ISXW" counts as not saved, and "ISXW" alone suppresses
 * the save-failure warning. The form-selection and select-all handlers walk the radio buttons
 * inside the Borders of FormGrid, treating names containing "BTB" as a separate group.
 * Field-change handlers reset the status to "0" once IsLoadingOver is set, so a new verification
 * is needed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string saveResult = "";
                // Statuses "1" and "2" are set only by a verification run, and edits reset the
                // status to "0", so for these two the stored data is verified again without
                // saving.
                if (!reportStatus.Equals("1") && !reportStatus.Equals("2"))
                {
                    saveResult = SaveReport();
                }
                // Verification runs when the save produced a real result or was skipped; for
                // example, status "0" with SaveReport returning "ISXW" reaches the else-if below,
                // which then stays silent.
                if ((!string.IsNullOrEmpty(saveResult) && !saveResult.Equals("ISXW")) || reportStatus.Equals("1") || reportStatus.Equals("2"))
                {
                    string verifyResult = VerificationForm_2017();
                    if (!string.IsNullOrEmpty(verifyResult) && verifyResult.Equals("0"))
                    {
                        // The confirmation amount defaults to the JE value at index 32 of
                        // ReportGrid's data, and is replaced below for branch allocation or
                        // consolidated taxpayers when the A109010 tab is shown.
                        string amount = ReportGrid.DataSource[32].JE;
                        if (BranchAllocationRadio.IsChecked == true || ConsolidatedTaxpayerYesRadio.IsChecked == true)
                        {
                            if (Form109010Tab.Visibility == Visibility.Visible)
                            {
                                string allocatedTax = taxCreditGrid.DataSource[0].ZJGFTSDSE;
                                string centralTax = taxCreditGrid.DataSource[0].ZJGCZJZFPSDSE;
                                // dbMoney is a shared field, reset so an empty field counts as 0;
                                // for example "1200.5" and "" give 1200.5, shown as "1,200.50" by
                                // N2 in a culture using those separators. Non-numeric text makes
                                // double.Parse throw, which the catch below reports.
                                dbMoney = 0.0;
                                if (!string.IsNullOrEmpty(allocatedTax))
                                {
                                    dbMoney = double.Parse(taxCreditGrid.DataSource[0].ZJGFTSDSE);
                                }
                                if (!string.IsNullOrEmpty(centralTax))
                                {
                                    dbMoney += double.Parse(taxCreditGrid.DataSource[0].ZJGCZJZFPSDSE);
                                }
                                amount = Math.Round(dbMoney, 2).ToString("N2");
                            }
                        }
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, ReportCommon.YHSumbitInfomation(amount)) == MibetoMessageResult.Yes)
                        {
                            // When IsRiskCheck is set, a false result from RetRiskCheck cancels
                            // the submission even after the user confirmed the amount.
                            if (IsRiskCheck && !RetRiskCheck())
                            {
                                return;
                            }
                            Submit();
                        }
                    }
                    else
                    {
                        // Status "1" makes the next Submit or Verify skip saving; an empty
                        // verification result only changes the status and shows nothing.
                        reportStatus = "1";
                        ChangeButtonStatus(reportStatus);
                        if (!string.IsNullOrEmpty(verifyResult) && !verifyResult.Equals("0"))
                        {
                            // The failed attempt is written back with the selected taxpayer's QYSH
                            // and the verification message before the error box appears.
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交", App.SelectedQYXX.QYSH, "false", verifyResult);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, verifyResult, "校验错误", MibetoMessageButtonType.OK);
                            return;
                        }
                    }
                }
                else if (!saveResult.Equals("ISXW"))
                {
                    // Reached only when a save was attempted and returned an empty result.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交", App.SelectedQYXX.QYSH, "false", "申报过程中保存失败");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                // Exceptions are written back the same way, with ex.Message as the reason, before
                // the system error box.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Runs the same save-then-verify path as Submit without confirmation or write-back; status
        /// "2" returns at once with the pass message, so repeated clicks do not save or verify
        /// again.
        /// </summary>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (reportStatus.Equals("2"))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "校验通过，请单击提交按钮将报表提交到国税局。");
                    return;
                }
                string saveResult = "";
                if (!reportStatus.Equals("1"))
                {
                    saveResult = SaveReport();
                }
                if ((!string.IsNullOrEmpty(saveResult) && !saveResult.Equals("ISXW")) || reportStatus.Equals("1"))
                {
                    string verifyResult = VerificationForm_2017();
                    if (!string.IsNullOrEmpty(verifyResult) && verifyResult.Equals("0"))
                    {
                        // Status "2" lets Submit skip saving and go straight to verification and
                        // the amount confirmation.
                        reportStatus = "2";
                        ChangeButtonStatus(reportStatus);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "校验通过，请单击提交按钮将报表提交到国税局。");
                    }
                    else
                    {
                        reportStatus = "1";
                        ChangeButtonStatus(reportStatus);
                        if (!string.IsNullOrEmpty(verifyResult) && !verifyResult.Equals("0"))
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, verifyResult, "校验错误", MibetoMessageButtonType.OK);
                            return;
                        }
                    }
                }
                else if (!saveResult.Equals("ISXW"))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The tax period bounds and the fixed code "03" are passed unchanged to
                // Common.SkipCutPayment.
                Common.SkipCutPayment(this, taxPeriodStart, taxPeriodEnd, "03");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // After confirmation, ResetReport(true) clears the data and the five settings
                // below restore the A000000 header view, the reverse of what btnbtnNextStep_Click
                // applies, with headerInfoGrid editable again.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    ResetReport(true);
                    IsNeedResetReport = false;
                    A000000Head.Visibility = Visibility.Visible;
                    A000000Foot.Visibility = Visibility.Visible;
                    A00000body1.Visibility = Visibility.Collapsed;
                    A00000body2.Visibility = Visibility.Collapsed;
                    headerInfoGrid.IsEnabled = true;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnChoose_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                isHeaderAddNeeded = false;
                // The mutual-exclusion rules run only while the button text is "确认选择"; each
                // failing rule shows its message and returns before any state changes.
                if (btnChoose.Content as string == "确认选择")
                {
                    // For example, A101010 checked together with A102020 fails this first rule
                    // before the A103000 rule is tested.
                    if (Form101010Radio.IsChecked == true || Form102010Radio.IsChecked == true)
                    {
                        if (Form101020Radio.IsChecked == true || Form102020Radio.IsChecked == true)
                        {
                            Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "一般企业(A101010和A102010)和金融企业(A101020和A102020)不能同时勾选，互斥");
                            return;
                        }
                        if (Form103000Radio.IsChecked == true)
                        {
                            Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "一般企业(A101010和A102010)和事业单位(A103000)不能同时勾选，互斥");
                            return;
                        }
                    }
                    if (Form101020Radio.IsChecked == true || Form102020Radio.IsChecked == true)
                    {
                        if (Form103000Radio.IsChecked == true)
                        {
                            Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "金融企业(A101020和A102020)和事业单位(A103000)不能同时勾选，互斥");
                            return;
                        }
                    }
                    if (Form104000Radio.IsChecked == true && Form103000Radio.IsChecked == true)
                    {
                        Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "A104000和A103000不能同时勾选，互斥");
                        return;
                    }
                    // Checking both A109000 and A109010 is rejected only while IsA109010True is
                    // set.
                    if (IsA109010True && Form109000Radio.IsChecked == true && Form109010Radio.IsChecked == true)
                    {
                        Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "根据企业基础信息表中1101汇总纳税企业选择“否”，A109000和A109010不能填报");
                        return;
                    }
                    // While IsTrueRoFalse is set, A105120 must be checked before the selection is
                    // accepted.
                    if (IsTrueRoFalse && Form105120Radio.IsChecked == false)
                    {
                        Common.ShowMesssgeBoxMibeto("不符合规则：" + Environment.NewLine + "A105120填报");
                        return;
                    }
                }
                // With isChoose set, the user reopens the list: after confirmation the status
                // returns to "-1", the report tabs are hidden and the current choices are saved
                // into dicOldChecked.
                if (isChoose)
                {
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "确认需要修改填报清单？", "温馨提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.No)
                    {
                        return;
                    }
                    // IsLoadingOver stays false while the view is rebuilt, so field-change
                    // handlers fired meanwhile do not reset the status to "0"; it is set back to
                    // true at the end.
                    IsLoadingOver = false;
                    reportStatus = "-1";
                    IsNeedAddOtherTable = true;
                    ChangeButtonStatus(reportStatus);
                    ShowOrHiddenReportTabItem(false);
                    dicOldChecked.Clear();
                    // Each radio button whose name lacks "BTB" is recorded as "Y" or "N" under the
                    // first seven characters of its name, so names sharing those characters share
                    // one entry and the last one visited wins.
                    foreach (object child in FormGrid.Children)
                    {
                        Border border = child as Border;
                        if (border != null && border.Child is Grid)
                        {
                            foreach (object item in (border.Child as Grid).Children)
                            {
                                RadioButton radio = item as RadioButton;
                                if (radio != null && radio.Name.IndexOf("BTB") == -1)
                                {
                                    dicOldChecked[radio.Name.Substring(0, 7)] = radio.IsChecked == true ? "Y" : "N";
                                }
                            }
                        }
                    }
                    // The extra tabs and the summary tab are hidden in both branches.
                    ExtraTab1.Visibility = Visibility.Collapsed;
                    ExtraTab2.Visibility = Visibility.Collapsed;
                    ExtraTab3.Visibility = Visibility.Collapsed;
                    summaryInfoTab.Visibility = Visibility.Collapsed;
                    IsLoadingOver = true;
                }
                else
                {
                    // Without isChoose, this is the first confirmation of the list: the choices go
                    // into dicNewChecked, then UnCheckedReport and ResetReport(false) run and
                    // IsNeedResetReport is set.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "请确认您所勾选填报表单正确。", "温馨提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "已确认", noMessage = "重新检查" }) == MibetoMessageResult.No)
                    {
                        return;
                    }
                    reportStatus = "-1";
                    IsNeedAddOtherTable = true;
                    IsLoadingOver = false;
                    // Cleared first so keys from an earlier selection do not linger.
                    dicNewChecked.Clear();
                    foreach (object child in FormGrid.Children)
                    {
                        Border border = child as Border;
                        if (border != null && border.Child is Grid)
                        {
                            foreach (object item in (border.Child as Grid).Children)
                            {
                                RadioButton radio = item as RadioButton;
                                if (radio != null && radio.Name.IndexOf("BTB") == -1)
                                {
                                    dicNewChecked[radio.Name.Substring(0, 7)] = radio.IsChecked == true ? "Y" : "N";
                                }
                            }
                        }
                    }
                    UnCheckedReport();
                    ResetReport(false);
                    IsNeedResetReport = true;
                    ExtraTab1.Visibility = Visibility.Collapsed;
                    ExtraTab2.Visibility = Visibility.Collapsed;
                    ExtraTab3.Visibility = Visibility.Collapsed;
                    summaryInfoTab.Visibility = Visibility.Collapsed;
                    IsLoadingOver = true;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnbtnNextStep_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                isHeaderAddNeeded = false;
                // IsSaveA000000 and status "-2" are set before SaveReport is called, so the save
                // runs with the basic-information stage flags in place.
                IsSaveA000000 = true;
                reportStatus = "-2";
                string saveResult = SaveReport();
                // The same save-result rule as in Submit applies: an empty or "ISXW" result counts
                // as a failed save here and shows the failure message.
                if (!string.IsNullOrEmpty(saveResult) && !saveResult.Equals("ISXW"))
                {
                    // Only the A000000 form is verified at this stage; "0" switches from
                    // BasicInfoTab to MainReportTab.
                    string verifyResult = VerificationForm_A000000();
                    if (!string.IsNullOrEmpty(verifyResult) && verifyResult.Equals("0"))
                    {
                        BasicInfoTab.Visibility = Visibility.Collapsed;
                        MainReportTab.Visibility = Visibility.Visible;
                        MainReportTab.IsSelected = true;
                    }
                    else
                    {
                        // A failed check keeps the basic-information stage "-2" rather than moving
                        // to "1" as the report-wide check does.
                        reportStatus = "-2";
                        ChangeButtonStatus(reportStatus);
                        if (!string.IsNullOrEmpty(verifyResult) && !verifyResult.Equals("0"))
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, verifyResult, "校验错误", MibetoMessageButtonType.OK);
                            return;
                        }
                    }
                    // After a successful A000000 validation the status moves to "-1", the
                    // form-selection stage. The visibility changes below do not run after a
                    // validation error or a failed save, which both return early.
                    reportStatus = "-1";
                }
                else
                {
                    reportStatus = "-2";
                    ChangeButtonStatus(reportStatus);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存失败。");
                    return;
                }
                // These five settings lock the header and switch the A000000 view to its body
                // panels; btnReset_Click reverses exactly these five.
                A000000Head.Visibility = Visibility.Collapsed;
                A000000Foot.Visibility = Visibility.Collapsed;
                A00000body1.Visibility = Visibility.Visible;
                A00000body2.Visibility = Visibility.Visible;
                headerInfoGrid.IsEnabled = false;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// The two check boxes work as a pair: the clicked one is forced on and the other off, so a
        /// click never leaves both cleared; disabled radio buttons are left unchanged.
        /// </summary>
        private void cbAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // cbAll1 checks every enabled radio button whose name lacks "BTB".
                if ((sender as CheckBox).Name.Equals("cbAll1"))
                {
                    cbAll1.IsChecked = true;
                    cbAll2.IsChecked = false;
                    foreach (object child in FormGrid.Children)
                    {
                        Border border = child as Border;
                        if (border != null && border.Child is Grid)
                        {
                            foreach (object item in (border.Child as Grid).Children)
                            {
                                RadioButton radio = item as RadioButton;
                                if (radio != null && radio.Name.IndexOf("BTB") == -1 && radio.IsEnabled)
                                {
                                    radio.IsChecked = true;
                                }
                            }
                        }
                    }
                }
                // cbAll2 checks every enabled radio button whose name contains "BTB".
                if ((sender as CheckBox).Name.Equals("cbAll2"))
                {
                    cbAll1.IsChecked = false;
                    cbAll2.IsChecked = true;
                    foreach (object child in FormGrid.Children)
                    {
                        Border border = child as Border;
                        if (border != null && border.Child is Grid)
                        {
                            foreach (object item in (border.Child as Grid).Children)
                            {
                                RadioButton radio = item as RadioButton;
                                if (radio != null && radio.Name.IndexOf("BTB") != -1 && radio.IsEnabled)
                                {
                                    radio.IsChecked = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Detects a double click from two MouseLeftButtonUp events: IntervalTime counts clicks,
        /// and each click starts a 300 ms DispatcherTimer that sets the count back to 0 and stops
        /// itself.
        /// </summary>
        private void txtA000000_103_SSHYMXDM_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                IntervalTime++;
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += (s, args) =>
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;
                // For example, clicks 200 ms apart give counts 1 then 2, so the tree opens; clicks
                // 400 ms apart see the first timer reset the count, so the second click gives 1
                // and nothing opens.
                if (IntervalTime % 2 == 0)
                {
                    MessageConfig messageConfig = new MessageConfig() { ChoiceContent = txtA000000_103_SSHYMXDM.Text };
                    TreeFuntionConfig treeConfig = new TreeFuntionConfig() { CTNC = CheckTreeNodeConfig.MultiSelect, IsExpandedSearchNode = true };
                    // The tree allows several nodes and receives the current text as
                    // ChoiceContent.
                    List<TreeNodeEntity> selectedNodes = Common.MibetoShowTree("行业类型", "行业明细代码选择", ListTreeNode, messageConfig, treeConfig);
                    if (selectedNodes != null && selectedNodes.Count > 0)
                    {
                        // Several nodes give text like "code1|code2|" with a trailing separator
                        // and a matching CodeAndName tooltip; this path skips the comparison with
                        // industryCode.
                        if (selectedNodes.Count > 1)
                        {
                            txtA000000_103_SSHYMXDM.Text = null;
                            txtA000000_103_SSHYMXDM.ToolTip = null;
                            foreach (TreeNodeEntity node in selectedNodes)
                            {
                                txtA000000_103_SSHYMXDM.Text = txtA000000_103_SSHYMXDM.Text + node.TreeNodeCode + "|";
                                txtA000000_103_SSHYMXDM.ToolTip = string.Concat(txtA000000_103_SSHYMXDM.ToolTip, node.CodeAndName, "|");
                            }
                        }
                        else
                        {
                            // A single node differing from industryCode asks the user; only the
                            // Yes button, labelled "修改", applies the selection, any other answer
                            // keeps the old text.
                            if (!selectedNodes[0].TreeNodeCode.Equals(industryCode))
                            {
                                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "所选行业与办理税务登记时的行业不符，是否继续修改？", "温馨提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "修改", noMessage = "继续" }) != MibetoMessageResult.Yes)
                                {
                                    return;
                                }
                            }
                            txtA000000_103_SSHYMXDM.Text = selectedNodes[0].TreeNodeCode;
                            txtA000000_103_SSHYMXDM.ToolTip = selectedNodes[0].CodeAndName;
                        }
                    }
                    else
                    {
                        // A null or empty selection clears the code and restores the hint tooltip.
                        txtA000000_103_SSHYMXDM.Text = "";
                        txtA000000_103_SSHYMXDM.ToolTip = "双击选择行业明细代码!";
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void A107042_RJQYZSQDRQ_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Nothing runs while GridA107040 is null.
                if (GridA107040 != null)
                {
                    SetA107042IsReadOnly();
                    // The status goes back to "0" only after loading, so values set while loading
                    // do not require a new verification.
                    if (IsLoadingOver)
                    {
                        reportStatus = "0";
                        ChangeButtonStatus(reportStatus);
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void A107042_JBXX_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Unlike the date handler, this one has no null guard before SetA107042IsReadOnly.
                SetA107042IsReadOnly();
                if (IsLoadingOver)
                {
                    reportStatus = "0";
                    ChangeButtonStatus(reportStatus);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void A100000_104CYRS_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // While the A107042 tab is shown, the headcount text is copied into the
                // GridA107042 cell addressed by "4" and "1", and empty or non-numeric text writes
                // "0" instead.
                if (Form107042Tab.Visibility == Visibility.Visible)
                {
                    if (!string.IsNullOrEmpty(txtA000000_104_CYRS.Text) && ReportHelper.IsNumerical(txtA000000_104_CYRS.Text))
                    {
                        GridA107042.SetCellValue(txtA000000_104_CYRS.Text, "4", "1", true, true);
                    }
                    else
                    {
                        GridA107042.SetCellValue("0", "4", "1", true, true);
                    }
                }
                if (IsLoadingOver)
                {
                    reportStatus = "0";
                    ChangeButtonStatus(reportStatus);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
