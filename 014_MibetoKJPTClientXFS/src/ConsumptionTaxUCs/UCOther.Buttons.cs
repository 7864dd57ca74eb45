/*
 * Runs the save, verify, submit, payment and reset buttons of the other taxable consumer goods
 * return. Save, verify and submit all start with SaveReport and treat an empty or null result as a
 * failed save. Verify and submit then call VerificationForm, where code "0" means the form passed.
 * The shared _TBZT field holds the button stage ("0", "1" or "2"), which ChangeButtonStatus
 * applies after each outcome. Save and submit outcomes are logged through ExecuteDataWriteBack,
 * while reset deletes the stored report and rebuilds every grid.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 其他应税消费品申报表的保存、校验、提交、缴款、重置按钮（同 UCLiquor.Buttons.cs；应补（退）税额为主表第 26 行，同本表报文的 bqYbtse；
    /// 缴款金额同 Submit 申报成功后的缴款提示）
    /// </summary>
    public partial class UCOther : UserControl
    {
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // SaveReport's returned string is checked only for being non-empty; its content is
                // not used here.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    // Stage "1" marks a saved but unverified report, which is what verification
                    // and submission build on.
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>保存", App.SelectedQYXX.QYSH, "true", null);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存成功。");
                }
                else
                {
                    // A failed save falls back to stage "0", and the failure is both logged and
                    // shown to the user.
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>保存", App.SelectedQYXX.QYSH, "false", "保存失败");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from SaveReport itself, is logged with its message
                // before the error dialog appears.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>保存", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 校验（先保存）
        /// </summary>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Verification always saves first, so the checks run against the data just stored.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    NewMessageEntity messageEntity = VerificationForm();
                    // Any code other than "0" is a failure, and its XXNR text and XXBM code are
                    // shown in the error dialog.
                    if (messageEntity.XXDM.Equals("0"))
                    {
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "校验通过，请单击提交按钮将报表提交到国税局。");
                    }
                    else
                    {
                        // A failed check drops back to stage "1", so the buttons return to their
                        // saved-but-unverified state.
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.ERROR, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXBM);
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WARNING, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 提交（先保存、校验，再确认本期应补（退）税额）
        /// </summary>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    NewMessageEntity messageEntity = VerificationForm();
                    if (messageEntity.XXDM.Equals("0"))
                    {
                        // The prompt shows the DZSL value at index 25 of the main grid's rows,
                        // which is the 26th row. Only a Yes answer calls Submit; a No leaves _TBZT
                        // unchanged and logs nothing.
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.QUESTION, ReportCommon.YHSumbitInfomation(rdgQTZB.DataSource[25].DZSL), "提示", MibetoMessageButtonType.YESNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.YES)
                        {
                            Submit();
                        }
                    }
                    else
                    {
                        // Unlike the verify button, a failed check during submission is also
                        // logged as a failed submit, with the check's message.
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", messageEntity.XXNR);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.ERROR, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, messageEntity.XXBM);
                    }
                }
                else
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.WARNING, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 缴款
        /// </summary>
        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(rdgQTZB.GetCellValue("2", "28", false)), this, SSKSRQ, SSJSRQ, "03", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 重置报表：删去本期服务器与本地保存的报表（类别 005，同本表的保存），去掉各表后重新加载（同 UCLiquor 的重置）
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Nothing is deleted or reloaded unless the user answers Yes.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {
                        // One key, built from the taxpayer number, PZZLDM and the period end
                        // SSJSRQ, is used with category "005" for both the server delete and the
                        // local delete.
                        string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                        client.DeleteConsumptionTaxReport(App.loginResultEntity.userEntity, applyKey, "005");
                        // The local copy is deleted only after the server call returns, so a
                        // server exception leaves both the local data and the grids untouched.
                        new UC_XFSDeleteReportBLL().DeleteConsumptionTaxReport(applyKey, "005");
                    }
                    // Each grid is taken to be the last child of its container. Its name is
                    // unregistered first, so the reload can register the same name again without
                    // WPF rejecting it as a duplicate.
                    UnregisterName(rdgQTZB.Name); gQTZB.Children.RemoveAt(gQTZB.Children.Count - 1);
                    UnregisterName(rdgQTFB1.Name); gQTFB1.Children.RemoveAt(gQTFB1.Children.Count - 1);
                    UnregisterName(rdgQTFB2.Name); gQTFB2.Children.RemoveAt(gQTFB2.Children.Count - 1);
                    UnregisterName(rdgQTFB3.Name); gQTFB3.Children.RemoveAt(gQTFB3.Children.Count - 1);
                    UnregisterName(rdgQTFB4.Name); gQTFB4.Children.RemoveAt(gQTFB4.Children.Count - 1);
                    UnregisterName(rdgOtherJMSBMX.Name); gOtherJMSBMX.Children.RemoveAt(gOtherJMSBMX.Children.Count - 1);
                    // The reload runs through a BackgroundWorker, so DoWork executes off the UI
                    // thread and the grids are rebuilt when the worker completes.
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    ReportLoadingWorker.DoWork += ReportLoadingWorker_DoWork;
                    ReportLoadingWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                    ReportLoadingWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
