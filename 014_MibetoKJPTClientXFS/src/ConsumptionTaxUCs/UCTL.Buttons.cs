/*
 * Handles the toolbar of the paint consumption-tax form: save, verify, submit, reset, and a
 * drop-down menu. Save, verify and submit each call SaveReport first. They treat a null or empty
 * result as a failed save. Verify and submit then run VerificationForm, and only an XXDM of "0"
 * counts as passed. Each outcome stores a state in the shared _TBZT field and passes it to
 * ChangeButtonStatus: "0" after a failed save or an import, "1" after a save, "2" after a passed
 * check. Save and submit results are also logged through ExecuteDataWriteBack with a true/false
 * flag and a reason.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 涂料申报表的保存、校验、提交、重置按钮与“更多”菜单（同 UCLiquor.Buttons.cs；应补（退）税额为主表第二部分第 6 行，同本表的一键零申报）
    /// </summary>
    public partial class UCTL : UserControl
    {
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any non-empty string from SaveReport counts as a successful save. Null or empty
                // takes the failure branch.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>保存", App.SelectedQYXX.QYSH, "true", null);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存成功。");
                }
                else
                {
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>保存", App.SelectedQYXX.QYSH, "false", "保存失败");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.INFORMATION, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                // The exception message becomes the logged failure reason before the error box is
                // shown.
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
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    NewMessageEntity messageEntity = VerificationForm();
                    // "0" is the only passing code. Any other value shows XXNR in the error box
                    // together with XXBM, and sets the state back to "1", the saved but unchecked
                    // value.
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
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    NewMessageEntity messageEntity = VerificationForm();
                    if (messageEntity.XXDM.Equals("0"))
                    {
                        // Index 5 is the sixth row of the tax calculation grid, the row sent as
                        // bqYbtse in the XML. The user confirms that amount, and only a Yes answer
                        // calls Submit. No leaves the state unchanged.
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.QUESTION, ReportCommon.YHSumbitInfomation(rdgM_SB_XFS_TLZBMX2.DataSource[5].NR), "提示", MibetoMessageButtonType.YESNO, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.YES)
                        {
                            Submit();
                        }
                    }
                    else
                    {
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
                // Submit closes its loading window and rethrows, so errors raised while sending
                // also land here and are logged with their message.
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
                // RestReport runs only after the user confirms, because it clears the entered
                // data.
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
        /// 更多：打开菜单（Initialization 所填的报税向导、填写说明、模板下载、导入Excel）
        /// </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            ppMenu.IsOpen = true;
        }

        /// <summary>
        /// 菜单项（导入后附表二按所填的一栏锁定另一栏：cellRowFB2InPut）
        /// </summary>
        private void lbPullDownMenu_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DataGridMenuEntity menu = lbPullDownMenu.SelectedItem as DataGridMenuEntity;
            // Clearing the selection below raises SelectionChanged again with nothing selected.
            // This check ends that second call.
            if (menu == null)
            {
                return;
            }
            // Clearing the selection lets the same item be picked again later, since
            // SelectionChanged fires only when the selection changes.
            lbPullDownMenu.SelectedItem = null;
            ppMenu.IsOpen = false;
            try
            {
                switch (menu.menuName)
                {
                    case "报税向导":
                        Common.ShowGuideMenuWindow("ConsumptionTax", tcConsumptionTaxTL);
                        break;
                    case "填写说明":
                        // The instructions document is opened with its default program from the
                        // application's base directory.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\ConsumptionTax\\涂料消费税纳税申报表.DOC");
                        break;
                    case "模板下载":
                        ReportInPutClass.TemplateFileDownLoad(this.PZZLDM);
                        break;
                    case "导入Excel":
                        ReportInPutClass.ReportInPut(this.Name, this.dicReport, "");
                        // The relief list grid is filled only when it exists and already has rows,
                        // using the tax item dictionary dZSPMXX.
                        if (rdgM_SB_XFS_TLJMSBMX != null && rdgM_SB_XFS_TLJMSBMX.DataSource.Count > 0)
                        {
                            ReportInPutClass.reportDataGrid_InPut(rdgM_SB_XFS_TLJMSBMX, dZSPMXX);
                        }
                        // After the import, Schedule 2 locking is applied and the main form's
                        // formulas are recomputed, so the derived cells match the imported values.
                        cellRowFB2InPut();
                        rdgM_SB_XFS_TLZBMX1.RepeatComputationalFormulaGLBB();
                        // Imported data is not saved yet, so the state returns to "0".
                        _TBZT = "0";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto("导入成功！");
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
