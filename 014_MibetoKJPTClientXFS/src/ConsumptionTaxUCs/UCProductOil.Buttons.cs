/*
 * Handles the action buttons of the product-oil consumption tax report. Save, verify and submit
 * all start by calling SaveReport, and they treat a null or empty return as a failed save. Verify
 * and submit then call VerificationForm and treat an XXDM of "0" as a pass. The shared _TBZT field
 * records progress and is passed to ChangeButtonStatus whenever it changes: "0" after a failed
 * save, "1" after a save or a failed check, and "2" after a passing check. Zero filing runs reset
 * and then the submit handler in sequence, and outcomes of save, submit and zero filing are also
 * reported through Common.ExecuteDataWriteBack with a "true"/"false" flag and a message.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 成品油申报表的保存、校验、提交、缴款、重置与一键零申报按钮（同 UCLiquor.Buttons.cs、UCTL 的一键零申报；应补（退）税额为主表第 30 行，
    /// 同本表报文的 bqYbtse）
    /// </summary>
    public partial class UCProductOil : UserControl
    {
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // If SaveReport or a message call throws, the catch logs a failed save with the
            // exception text and leaves _TBZT as it was.
            try
            {
                // Only null or empty is checked here: any non-empty string from SaveReport counts
                // as success, and its content is not used.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    // A "true" flag with a null message records a successful save under this
                    // statistics path for the current taxpayer id QYSH.
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>保存", App.SelectedQYXX.QYSH, "true", null);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存成功。");
                }
                else
                {
                    // A failed save drops the state back to "0", the same value CellValueChange
                    // sets after any edit.
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>保存", App.SelectedQYXX.QYSH, "false", "保存失败");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存失败。");
                }
            }
            catch (Exception ex)
            {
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
                // If the save fails, VerificationForm is never called, _TBZT is left unchanged and
                // only a warning is shown.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    NewMessageEntity messageEntity = VerificationForm();
                    // Any XXDM other than "0" keeps the state at "1" (saved) instead of "2". The
                    // error box shows XXNR as its text and also receives XXBM.
                    if (messageEntity.XXDM.Equals("0"))
                    {
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "校验通过，请单击提交按钮将报表提交到国税局。");
                    }
                    else
                    {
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
                // Submit repeats the save and check itself, so it does not rely on an earlier
                // verify click having set "2".
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    NewMessageEntity messageEntity = VerificationForm();
                    if (messageEntity.XXDM.Equals("0"))
                    {
                        // The question text comes from ReportCommon.YHSumbitInfomation applied to
                        // the DZSL of the item at index 30 of the main grid. Only a Yes answer
                        // calls Submit; No leaves _TBZT unchanged.
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.QUESTION, ReportCommon.YHSumbitInfomation(rdgProductOilZB.DataSource[30].DZSL), "提示", MibetoMessageButtonType.YESNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.YES)
                        {
                            Submit();
                        }
                    }
                    else
                    {
                        // A failed check during submit is also written back as a failed submit,
                        // with XXNR as the reason.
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
        /// 重置报表
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only a Yes answer calls RestReport; any other result leaves the report as it is.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    RestReport();
                }
            }
            catch (Exception ex)
            {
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
                Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(GetSubmitValue(rdgProductOilZB.DataSource[30].DZSL)), this, SSKSRQ, SSJSRQ, "03", "尊敬的纳税人，您本期已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本期已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要缴款", "暂不缴款");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 一键零申报：清空本期报表，保存、校验通过后确认提交
        /// </summary>
        private void BtnZeroSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only an explicit No returns; any other dialog result goes ahead with the reset.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "一键0申报是将您本期《消费税纳税申报表》进行空表申报，若本期填写了数据，数据将会清零。您是否进行一键0申报？点击“是”进行一键0申报，点击“否”取消一键0申报。") == MibetoMessageResult.No)
                {
                    return;
                }
                // After the reset, btnSubmit_Click saves, checks and asks for confirmation on the
                // blank report through its normal path.
                RestReport();
                btnSubmit_Click(sender, e);
            }
            catch (Exception ex)
            {
                // btnSubmit_Click catches its own exceptions, so exceptions that reach here come
                // from the dialog or RestReport.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>提交", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
