/*
 * Handles the toolbar and drop-down menu of the small-scale VAT return control. Save and verify
 * always call SaveSmallReport first, where a null or empty result means the save failed; submit
 * does the same unless the return is already verified. VerificationForm then checks the form, and
 * an XXDM of "0" means it passed. FilingStatus tracks progress ("0" after a failed save, "1"
 * saved, "2" verified), and every change to it is followed by ChangeButtonStatus. Save and submit
 * set the shared strTZLR label first, so their ledger records, including those written from catch
 * blocks, name the right action. Reset clears the stored copies, removes the grids and reloads
 * them on a BackgroundWorker, while the menu handlers restyle and close a popup.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.ComponentModel;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        #region 0 保存  校验  申报

        /// <summary>
        /// Saves the return. In smart filing (MonthStatus 1) it first checks the feature
        /// permission, fetches both data sets again and requires GetCFGS to pass. After a
        /// successful save it switches tabs and buttons, locks the summary grids and copies
        /// exemption values across.
        /// </summary>
        void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Set before any step that can throw, so the catch block's ledger record carries
                // the regular-filing label unless the smart branch has replaced it.
                strTZLR = "网上申报>纳税申报>小规模增值税>常规申报-保存";//台账
                if (this.MonthStatus == 1)
                {
                    // Without the smart-filing permission the save stops here, and this method
                    // writes no ledger record and shows no message.
                    if (!Common.WriteDataByFuncPower("使用智能申报功能"))
                    {
                        return;
                    }
                    strTZLR = "网上申报>纳税申报>小规模增值税>智能申报-保存";//台账

                    GetData("js");//数据改变，重新取数
                    GetData("ms");
                    // A false result ends the save before anything is stored and records the
                    // failure in the ledger.
                    bool bIsCfgs = GetCFGS();//是否通过公式
                    if (bIsCfgs == false)
                    {
                        Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", "公式未触发");//台账
                        return;
                    }
                }
                // Any non-empty string counts as success and moves FilingStatus to "1"; null or
                // empty is a failed save.
                string SBBXH = SaveSmallReport();
                if (!string.IsNullOrEmpty(SBBXH))
                {
                    this.FilingStatus = "1";
                    this.ChangeButtonStatus(this.FilingStatus);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Check, "保存成功。");
                    if (this.MonthStatus == 1)
                    {
                        Common.WriteData("点击智能申报确认按钮");
                    }
                    else
                    {
                        Common.WriteData("点击普通申报保存按钮");
                    }
                }
                else
                {
                    // Status "0" is passed to ChangeButtonStatus for the failed save, and the
                    // return keeps the success record at the end from being written.
                    this.FilingStatus = "0";
                    this.ChangeButtonStatus(this.FilingStatus);
                    Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", "保存失败");//台账
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Check, "保存失败。");
                    return;
                }
                //智能主表页签切换
                if (MonthStatus == 1)//智能申报
                {
                    // After a smart-filing save, tiSmallZNBS is hidden and the report tabs are
                    // shown in its place.
                    this.tiSmallZNBS.Visibility = Visibility.Collapsed;
                    this.tiSmallVATZB.Visibility = Visibility.Visible;
                    this.tiSmallVATJMSMX.Visibility = Visibility.Visible;
                    this.tiSmallVATFB.Visibility = Visibility.Visible;
                    // Taken together, these two checks hide the attachment tab only when
                    // TaxCategoryCode is "01". For any other code it stays visible whether
                    // CurrentLimitFlag is set or not; for example, code "02" with the flag off
                    // keeps the tab shown from the line above.
                    if (TaxCategoryCode == "01")
                    {
                        this.tiSmallVATFB.Visibility = Visibility.Collapsed;
                    }
                    if (CurrentLimitFlag && this.TaxCategoryCode != "01")
                    {
                        this.tiSmallVATFB.Visibility = Visibility.Visible;
                    }
                    // Confirm and reset controls give way to submit, new, export and print now
                    // that the return is saved.
                    btnZNSBSure.Visibility = Visibility.Collapsed;
                    btnReset.Visibility = Visibility.Collapsed;
                    btnZNSBSubmit.Visibility = Visibility.Visible;
                    btnZNSBNew.Visibility = Visibility.Visible;
                    btZNSBReset.Visibility = Visibility.Collapsed;
                    btnExcelDC.Visibility = Visibility.Visible;
                    btnPrint.Visibility = System.Windows.Visibility.Visible;
                    // Index 1 selects the second tab of tcSmallVAT once tiSmallZNBS is collapsed.
                    tcSmallVAT.SelectedIndex = 1;
                    // Each loop locks a fixed set of columns in every row. The cell list is comma
                    // pairs joined by colons, with the row index second, so row 2 of this grid
                    // gives "3,2:4,2:5,2:6,2".
                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count(); i++)
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("3," + i.ToString() + ":4," + i.ToString() + ":5," + i.ToString() + ":6," + i.ToString(), true);
                    }
                    // The four attachment grids lock columns 1 to 4 instead of 3 to 6.
                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count(); i++)//封1
                    {
                        rdgM_SMALL_ZZSSBTESTFB1_JS3.SetCellIsReadOnly("1," + i.ToString() + ":2," + i.ToString() + ":3," + i.ToString() + ":4," + i.ToString(), true);
                    }
                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count(); i++)
                    {
                        rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellIsReadOnly("1," + i.ToString() + ":2," + i.ToString() + ":3," + i.ToString() + ":4," + i.ToString(), true);
                    }
                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count(); i++)
                    {
                        rdgM_SMALL_ZZSSBTESTFB1_JS5.SetCellIsReadOnly("1," + i.ToString() + ":2," + i.ToString() + ":3," + i.ToString() + ":4," + i.ToString(), true);
                    }
                    for (int i = 0; i < rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count(); i++)
                    {
                        rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellIsReadOnly("1," + i.ToString() + ":2," + i.ToString() + ":3," + i.ToString() + ":4," + i.ToString(), true);
                    }
                    for (int i = 0; i < ExemptionDeductionGrid.DataSource.Count(); i++)
                    {
                        ExemptionDeductionGrid.SetCellIsReadOnly("3," + i.ToString() + ":4," + i.ToString() + ":5," + i.ToString() + ":6," + i.ToString(), true);
                    }
                    for (int i = 0; i < ExemptionDetail1Grid.DataSource.Count(); i++)
                    {
                        // Detail grid 1 also locks column 7, which receives the per-item MSE
                        // values written further down.
                        ExemptionDetail1Grid.SetCellIsReadOnly("3," + i.ToString() + ":4," + i.ToString() + ":5," + i.ToString() + ":6," + i.ToString() + ":7," + i.ToString(), true);
                    }
                    for (int i = 0; i < ExemptionDetail2Grid.DataSource.Count(); i++)
                    {
                        ExemptionDetail2Grid.SetCellIsReadOnly("3," + i.ToString() + ":4," + i.ToString() + ":5," + i.ToString() + ":6," + i.ToString(), true);
                    }

                    // Each value in columns 3 to 6 is read, passed through ChangeValToZero and
                    // written back with both trailing flags true, unlike the false, false writes
                    // further down.
                    for (int i = 0; i < ExemptionDeductionGrid.DataSource.Count; i++)
                    {
                        for (int j = 3; j < 7; j++)
                        {
                            string strval = this.ExemptionDeductionGrid.GetCellValue(j.ToString(), i.ToString(), false);
                            this.ExemptionDeductionGrid.SetCellValue(ChangeValToZero(strval), j.ToString(), i.ToString(), true, true);
                        }
                    }
                    for (int i = 0; i < ExemptionDetail1Grid.DataSource.Count; i++)
                    {
                        for (int j = 3; j < 7; j++)
                        {
                            string strval = this.ExemptionDetail1Grid.GetCellValue(j.ToString(), i.ToString(), false);
                            this.ExemptionDetail1Grid.SetCellValue(ChangeValToZero(strval), j.ToString(), i.ToString(), true, true);
                        }
                    }
                    for (int i = 0; i < ExemptionDetail2Grid.DataSource.Count; i++)
                    {
                        // Detail grid 2 starts at column 2, but only row 0 is rewritten across all
                        // of columns 2 to 6, and later rows get column 2 alone. With three rows,
                        // row 0 has five cells rewritten and rows 1 and 2 have one each.
                        for (int j = 2; j < 7; j++)
                        {
                            string strval = this.ExemptionDetail2Grid.GetCellValue(j.ToString(), i.ToString(), false);
                            if (i == 0)
                            {
                                this.ExemptionDetail2Grid.SetCellValue(ChangeValToZero(strval), j.ToString(), i.ToString(), true, true);
                            }
                            else if (j == 2)
                            {
                                this.ExemptionDetail2Grid.SetCellValue(ChangeValToZero(strval), j.ToString(), i.ToString(), true, true);
                            }
                        }
                    }
                    // Rows marked DELETE are dropped first, so the i-th remaining exemption item
                    // feeds row i of detail grid 1 and deleted items do not shift the rows.
                    List<M_SMALLZNBS_MSXMEntity> lstTemp = ExemptionItemDeclarationGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE).ToList();
                    for (int i = 0; i < lstTemp.Count; i++)
                    {
                        ExemptionDetail1Grid.SetCellValue(lstTemp[i].MSE, "7", i.ToString(), false, false);
                    }
                    for (int i = 0; i < ExemptionDetail2Grid.DataSource.Count; i++)//免税项目明细2
                    {
                        // Only the row whose XM is "合计" receives the total from txtMSE, in column
                        // 6.
                        if (this.ExemptionDetail2Grid.DataSource[i].XM == "合计")
                        {
                            // An empty box is set to "0" in the text box itself, so the grid never
                            // receives an empty total and the box shows 0 afterwards.
                            if (this.txtMSE.Text == "")
                            {
                                this.txtMSE.Text = "0";
                            }
                            this.ExemptionDetail2Grid.SetCellValue(this.txtMSE.Text, "6", i.ToString(), false, false);
                        }
                    }
                }
                // A success record is written after every path that reaches here. A failed save
                // has logged its own failure above and returned.
                Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "true", null);//台账
            }
            catch (Exception er)
            {
                // Any exception, including one from the permission or formula checks, is logged
                // under whichever label strTZLR held when it was thrown.
                Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", er.Message);//台账
                Common.ShowSystemErrorMesssgeBoxMibeto(er);
            }
        }

        //报表校验
        void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Verification always saves first, and an empty save result stops here with an
                // error message. A null verification result ends the handler with no status
                // change.
                if (!string.IsNullOrEmpty(this.SaveSmallReport()))
                {
                    NewMessageEntity serviceMessageEntity = this.VerificationForm();
                    if (serviceMessageEntity != null)
                    {
                        // XXDM "0" sets status "2", which lets the submit button go straight to
                        // Submit. Any other code keeps status "1", shows XXNR with XXBM, and calls
                        // UpdateSBZT(2).
                        if (serviceMessageEntity.XXDM.Equals("0"))
                        {
                            this.FilingStatus = "2";
                            this.ChangeButtonStatus(this.FilingStatus);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Check, "校验通过，请单击提交按钮将报表提交到国税局。");
                            Common.WriteData("点击普通申报校验按钮");
                        }
                        else
                        {
                            this.FilingStatus = "1";
                            this.ChangeButtonStatus(this.FilingStatus);
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, serviceMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OKCancel, serviceMessageEntity.XXBM);
                            //小规模校验报错校验报错时候写入申报状态
                            this.UpdateSBZT(2);
                        }
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        //提交报表
        void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The label is fixed before any branch, so the ledger records written here and
                // from the catch block name regular or smart submission.
                strTZLR = "网上申报>纳税申报>小规模增值税>常规申报-提交";//台账
                if (this.MonthStatus == 1)//智能
                {
                    strTZLR = "网上申报>纳税申报>小规模增值税>智能申报-提交";//台账
                }
                // Status "2" comes from a passed verification, so such a return is submitted
                // without saving or checking again. Otherwise save and verify run first, as in
                // btnVerification_Click.
                if (this.FilingStatus.Equals("2"))
                {
                    this.Submit();
                }
                else
                {
                    if (!string.IsNullOrEmpty(this.SaveSmallReport()))
                    {
                        NewMessageEntity serviceMessageEntity = this.VerificationForm();
                        if (serviceMessageEntity != null)
                        {
                            if (serviceMessageEntity.XXDM.Equals("0"))
                            {
                                this.Submit();
                            }
                            else
                            {
                                this.FilingStatus = "1";
                                this.ChangeButtonStatus(this.FilingStatus);
                                // A failed check logs XXNR to the ledger and shows it with XXBM. A
                                // code of "-999990" skips both, and the handler ends with status
                                // "1" and no message from here.
                                if (serviceMessageEntity != null && serviceMessageEntity.XXDM != "-999990")
                                {
                                    Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", serviceMessageEntity.XXNR);//台账
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, serviceMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OKCancel, serviceMessageEntity.XXBM);
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A failed save during submission is both shown and logged, and ends the
                        // submission.
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "申报过程中保存失败。");
                        Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");//台账

                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", ex.Message);//台账
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the cached and server-side temporary copies under
        /// one key. It then tears down the report grids, clears the smart-filing inputs when
        /// tiSmallZNBS is shown, and reloads on a background worker.
        /// </summary>
        void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only an OK result continues; any other answer leaves the data and grids
                // untouched.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？") == MibetoMessageResult.OK)
                {
                    // Both deletions below use this single key, built from voucher type and tax
                    // period, so they target the same return.
                    string strApplyKey = Common.GetApplyReportKey(this.VoucherTypeCode, this.TaxPeriodStart, this.TaxPeriodEnd);
                    //本地缓存删除 0
                    this.DeleteSMALLVATReport(strApplyKey);
                    //后台临时数据删除 0
                    new UC_VATDeleteReportBLL().DeleteSMALLVATReport(strApplyKey);
                    #region 智能申报遗留
                    // UnregisterName frees each grid's name in the control's name scope, where
                    // RegisterName refuses a name already present. RemoveAt always drops the
                    // panel's current last child, so the four calls on gM_SMALL_ZZSSBFB remove its
                    // last four children, whichever names are unregistered beside them.
                    this.UnregisterName(this.rdgM_SMALL_ZZSSBTESTZB.Name);
                    this.gM_SMALL_ZZSSBZB.Children.RemoveAt(this.gM_SMALL_ZZSSBZB.Children.Count - 1);
                    this.UnregisterName(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.Name);
                    this.gM_SMALL_ZZSSBFB.Children.RemoveAt(this.gM_SMALL_ZZSSBFB.Children.Count - 1);
                    this.UnregisterName(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.Name);
                    this.gM_SMALL_ZZSSBFB.Children.RemoveAt(this.gM_SMALL_ZZSSBFB.Children.Count - 1);
                    this.UnregisterName(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.Name);
                    this.gM_SMALL_ZZSSBFB.Children.RemoveAt(this.gM_SMALL_ZZSSBFB.Children.Count - 1);
                    this.UnregisterName(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.Name);
                    this.gM_SMALL_ZZSSBFB.Children.RemoveAt(this.gM_SMALL_ZZSSBFB.Children.Count - 1);
                    this.UnregisterName(this.ExemptionDeductionGrid.Name);
                    this.gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(this.gM_SMALL_ZZSSBJMSMX.Children.Count - 1);
                    this.UnregisterName(this.ExemptionDetail1Grid.Name);
                    this.gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(this.gM_SMALL_ZZSSBJMSMX.Children.Count - 1);
                    this.UnregisterName(this.ExemptionDetail2Grid.Name);
                    this.gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(this.gM_SMALL_ZZSSBJMSMX.Children.Count - 1);
                    // The smart-filing check boxes and text boxes are cleared only while
                    // tiSmallZNBS is visible; otherwise their values stay as they are.
                    if (this.tiSmallZNBS.Visibility == System.Windows.Visibility.Visible)
                    {
                        this.CBHZ_XSYSHW3.IsChecked = false;
                        txtHZXSYSHW_KJPTFPXSE.Text = null;
                        txtHZXSYSHW_DKZPXSE.Text = null;
                        txtHZXSYSHW_QTXSE.Text = null;
                        this.CBHZ_XSSYGDGDZC3.IsChecked = false;
                        txtHZXSSYGDGDZC_KJPTFPXSE3.Text = null;
                        txtHZXSSYGDGDZC_QTXSE3.Text = null;
                        this.CBHZ_FWBDCWXZC3.IsChecked = false;
                        txtHZFWBDCWXZC_KJPTFPXSE3.Text = null;
                        txtHZFWBDCWXZC_ZKHDKZPXSE3.Text = null;
                        txtHZFWBDCWXZC_QTXSE3.Text = null;
                        this.CBHZ_FWBDCWXZC5.IsChecked = false;
                        txtHZFWBDCWXZC_KJPTFPXSE5.Text = null;
                        txtHZFWBDCWXZC_ZKHDKZPXSE5.Text = null;
                        txtHZFWBDCWXZC_QTXSE5.Text = null;
                        this.CBHZ_XSMSFW.IsChecked = false;
                        txtHZXSMSHW.Text = null;
                        this.CBHZ_TGMSFW3.IsChecked = false;
                        txtHZTGMSFW3.Text = null;
                        this.CBHZ_TGMSFW5.IsChecked = false;
                        txtHZTGMSFW5.Text = null;
                        this.CBHZ_XSCKHW.IsChecked = false;
                        txtHZTGCKHW_KJTPFPXSE.Text = null;
                        txtHZTGCKHW_QTXSE.Text = null;
                        this.CBHZ_TGCKFW.IsChecked = false;
                        txtTGCKFW_KJTPFPXSE.Text = null;
                        txtHZTGCKFW_QTXSE.Text = null;
                        this.CBHZ_TGCKFW5.IsChecked = false;
                        txtTGCKFW_KJTPFPXSE5.Text = null;
                        txtHZTGCKFW_QTXSE5.Text = null;
                        this.CBHZ_ZSLCEKCXM3.IsChecked = false;
                        txtZSLCEKCXM3_KCQQBHSSR.Text = null;
                        txtZSLCEKCXM3_QCYE.Text = null;
                        txtZSLCEKCXM3_BQFSE.Text = null;
                        txtZSLCEKCXM3_BQKCE.Text = null;
                        this.CBHZ_ZSLCEKCXM5.IsChecked = false;
                        txtZSLCEKCXM5_KCQQBHSSR.Text = null;
                        txtZSLCEKCXM5_QCYE.Text = null;
                        txtZSLCEKCXM5_BQFSE.Text = null;
                        txtZSLCEKCXM5_BQKCE.Text = null;
                        this.CBHZ_JSYHXM.IsChecked = false;
                        this.CBHZ_MSYHXM.IsChecked = false;
                    }
                    #endregion
                    //数据重新加载
                    BackgroundWorker loadingWorker = new BackgroundWorker();
                    // DoWork runs on a thread-pool thread, and RunWorkerCompleted is raised back
                    // on the UI thread. An exception inside DoWork reaches RunWorkerCompleted
                    // through its Error property, not the catch below.
                    loadingWorker.DoWork += this.ReportLoadingWorker_DoWork;
                    loadingWorker.RunWorkerCompleted += this.ReportLoadingWorker_RunWorkerCompleted;
                    loadingWorker.RunWorkerAsync();
                }
            }
            catch (Exception er)
            {
                // Errors here show the full exception text in an error box rather than the
                // system-error dialog used by the other handlers.
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, er.ToString());
            }
        }

        #endregion

        #region 9 菜单事件

        //下拉菜单
        void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only btnMenu_Ora moves the popup's anchor; any other button opens ppMenu at
                // whatever PlacementTarget it already has.
                if ((sender as Button).Name == "btnMenu_Ora")
                {
                    this.ppMenu.PlacementTarget = btnMenu_Ora;
                }
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //菜单划过
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Runs on every mouse move over an item, not only on entry. It expects the item
                // StackPanel to hold the icon at index 0 and the label at index 1.
                StackPanel sp = sender as StackPanel;
                sp.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));

                Label la2 = sp.Children[1] as Label;
                Image img = sp.Children[0] as Image;

                if (img != null && la2 != null)
                {
                    // A known label swaps its icon for the Invert variant of the same image, and
                    // MenuItem_MouseLeave maps the same four labels back, so the two switches must
                    // stay in step. Unknown labels keep their icon.
                    switch (la2.Content.ToString())
                    {
                        case "报税向导":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                    }
                }

                // The text turns white against the highlight even when no icon was found at index
                // 0.
                if (la2 != null)
                {
                    la2.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //菜单离开
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                // Restores the white background, then the plain icon and black text, undoing what
                // MenuItem_MouseMove set.
                StackPanel sp = sender as StackPanel;
                sp.Background = new SolidColorBrush(Colors.White);

                Label la2 = sp.Children[1] as Label;
                Image img = sp.Children[0] as Image;

                if (img != null && la2 != null)
                {
                    switch (la2.Content.ToString())
                    {
                        case "报税向导":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                    }
                }

                if (la2 != null)
                {
                    la2.Foreground = new SolidColorBrush(Colors.Black);
                }

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The popup is closed before the label is read, so it closes whichever item is
                // clicked, even if the label lookup below fails.
                this.ppMenu.IsOpen = false;
                StackPanel sp = sender as StackPanel;
                Label la = sp.Children[1] as Label;
                switch (la.Content.ToString())
                {
                    case "报税向导":
                        break;
                    case "填写说明":
                        break;
                    case "数据导入":
                        break;
                    case "手工申报":
                        break;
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
