/*
 * Drives the toolbar and popup menu of the small-scale VAT report control. Save, verify and submit
 * form a chain: each calls SaveSmallReport, verify and submit then call VerificationForm, and
 * submit ends in Submit. The string FillStatus records how far the chain got ("0" failed, "1"
 * saved, "2" verified), and ChangeButtonStatus shows it on the buttons. When pageStatus is 1, the
 * smart-filing path adds a permission check and a backend formula step before saving, and after
 * saving it switches to a read-only review layout. Reset deletes the stored report in both places,
 * tears down the grids and rebuilds them on a BackgroundWorker. Save and submit log their outcome
 * through ExecuteDataWriteBack under the label held in strTZLR.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.Client.Server.ZZSService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Win32;
using Application = System.Windows.Application;
using MessageBox = System.Windows.MessageBox;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtestNew.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtestNew
    {
        /// <summary>
        /// Saves the report. On the smart path it first gathers front-end data and runs the backend
        /// formulas, and after a good save it locks every grid, normalizes the exemption cells and
        /// writes the smart-filing exemption amounts back into them.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Set before any work so that the catch block logs under the right label; the
                // smart path overwrites it a few lines below.
                strTZLR = "网上申报>纳税申报>小规模增值税>常规申报-保存";
                if (pageStatus == 1)
                {
                    // If the permission check fails, the handler returns without saving and
                    // without writing any statistics log.
                    if (!Common.WriteDataByFuncPower("使用智能申报功能"))
                    {
                        return;
                    }
                    strTZLR = "网上申报>纳税申报>小规模增值税>智能申报-保存";
                    // Both data sets are gathered before GetCFGS, so the backend calculation sees
                    // the "js" and the "ms" values together.
                    GetData("js");//前台数据
                    GetData("ms");
                    var a = GetCFGS();//传至后台计算
                    // A false result logs a failure and returns before SaveSmallReport, so nothing
                    // is saved when the formulas did not run.
                    if (!a)
                    {
                        Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", "公式未触发");
                        return;
                    }
                }
                //保存报表
                var returnResult = SaveSmallReport();
                // SaveSmallReport signals success with a non-empty string; null or empty counts as
                // failure.
                if (!string.IsNullOrEmpty(returnResult))
                {
                    // "1" means saved but not yet verified. Submit re-saves and re-verifies unless
                    // FillStatus is "2".
                    FillStatus = "1";
                    ChangeButtonStatus(FillStatus);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存成功。");
                    if (pageStatus == 1)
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
                    // On failure the status drops to "0", and the return skips the layout changes
                    // and the success log at the end.
                    FillStatus = "0";
                    ChangeButtonStatus(FillStatus);
                    Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", "保存失败");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存失败。");
                    return;
                }
                //美化处理
                if (pageStatus == 1)
                {
                    //如果是小规模页面带出的增值税申报表，右侧功能按钮需要显示为智能申报页面样式
                    tiSmallZNBS.Visibility = Visibility.Hidden;
                    // Net result for tiSmallVATFB: it ends hidden only when CategoryCode is "01".
                    // For example, with "03" and IsCurrentLimitFlag false it stays visible from
                    // the line below. The flag check can only re-show it, and only when the code
                    // is not "01".
                    tiSmallVATZB.Visibility = Visibility.Visible;
                    tiSmallVATJMSMX.Visibility = Visibility.Visible;
                    tiSmallVATFB.Visibility = Visibility.Visible;
                    if (CategoryCode == "01")
                    {
                        tiSmallVATFB.Visibility = Visibility.Hidden;
                    }
                    if (IsCurrentLimitFlag == true && CategoryCode != "01")
                    {
                        tiSmallVATFB.Visibility = Visibility.Visible;
                    }
                    // Swaps the confirm and reset buttons for submit, new, export and print, and
                    // selects tab 1 so the saved report is shown.
                    btnZNSBSure.Visibility = Visibility.Hidden;
                    btnReset.Visibility = Visibility.Hidden;
                    btnZNSBSubmit.Visibility = Visibility.Visible;
                    btnZNSBNew.Visibility = Visibility.Visible;
                    btZNSBReset.Visibility = Visibility.Hidden;
                    btnExcelDC.Visibility = Visibility.Visible;
                    btnPrint.Visibility = Visibility.Visible;
                    tcSmallVAT.SelectedIndex = 1;

                    //锁住智能申报页面的不可录入
                    int i;
                    // The cell address is a colon-separated list of column,row pairs. Row 2 gives
                    // "3,2:4,2:5,2:6,2", which locks columns 3 to 6 of that row.
                    for (i = 0; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count(); i++)
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("3," + i + ":4," + i + ":5," + i + ":6," + i, true);
                    }
                    // Captured before the cells are normalized below, so that for CategoryCode
                    // "03" this value can be put back into column 4, row 11. The grid needs at
                    // least 12 rows here.
                    var hwjlw = rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQHWJLW;//保存本期货物及劳务服务数


                    //附表1
                    int j;
                    // The four attachment grids lock columns 1 to 4 on every row, using the same
                    // address format.
                    for (j = 0; j < rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count(); j++)
                    {
                        rdgM_SMALL_ZZSSBTESTFB1_JS3.SetCellIsReadOnly("1," + j + ":2," + j + ":3," + j + ":4," + j, true);
                    }
                    int k;
                    for (k = 0; k < rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count(); k++)
                    {
                        rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellIsReadOnly("1," + k + ":2," + k + ":3," + k + ":4," + k, true);
                    }
                    int l;
                    for (l = 0; l < rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count(); l++)
                    {
                        rdgM_SMALL_ZZSSBTESTFB1_JS5.SetCellIsReadOnly("1," + l + ":2," + l + ":3," + l + ":4," + l, true);
                    }
                    int m;
                    for (m = 0; m < rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count(); m++)
                    {
                        rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellIsReadOnly("1," + m + ":2," + m + ":3," + m + ":4," + m, true);
                    }

                    int jkcount;
                    // The exemption detail grid locks columns 3 to 6, and the first item-detail
                    // grid also locks column 7.
                    for (jkcount = 0; jkcount < ExemptionDetailGrid.DataSource.Count(); jkcount++)
                    {
                        ExemptionDetailGrid.SetCellIsReadOnly("3," + jkcount + ":4," + jkcount + ":5," + jkcount + ":6," + jkcount, true);
                    }
                    //jmse
                    int msxmcount;
                    for (msxmcount = 0; msxmcount < ExemptionGridMSXMMX1.DataSource.Count(); msxmcount++)
                    {
                        ExemptionGridMSXMMX1.SetCellIsReadOnly("3," + msxmcount + ":4," + msxmcount + ":5," + msxmcount + ":6," + msxmcount + ":7," + msxmcount, true);
                    }

                    int mecount;
                    for (mecount = 0; mecount < ExemptionGridMSXMMX2.DataSource.Count(); mecount++)
                    {
                        ExemptionGridMSXMMX2.SetCellIsReadOnly("3," + mecount + ":4," + mecount + ":5," + mecount + ":6," + mecount, true);
                    }
                    int i222, j222; string abd;

                    // Every cell in columns 3 to 6 (j222 runs 3, 4, 5, 6) is read, passed through
                    // ChangeValToZero and written back. GetCellValue takes the column first and
                    // the row second, both as strings.
                    for (i222 = 0; i222 < ExemptionDetailGrid.DataSource.Count; i222++)
                    {
                        for (j222 = 3; j222 < 7; j222++)
                        {
                            abd = ExemptionDetailGrid.GetCellValue(j222.ToString(), i222.ToString(), false);
                            ExemptionDetailGrid.SetCellValue(ChangeValToZero(abd), j222.ToString(), i222.ToString(), true, true);
                        }
                    }
                    for (i222 = 0; i222 < ExemptionGridMSXMMX1.DataSource.Count; i222++)
                    {
                        for (j222 = 3; j222 < 7; j222++)
                        {
                            abd = ExemptionGridMSXMMX1.GetCellValue(j222.ToString(), i222.ToString(), false);
                            ExemptionGridMSXMMX1.SetCellValue(ChangeValToZero(abd), j222.ToString(), i222.ToString(), true, true);
                        }
                    }
                    int i22, j22; string da;

                    // Only row 0 is normalized across columns 2 to 6. Later rows touch only column
                    // 2; row 3, for instance, changes just cell "2,3".
                    for (i22 = 0; i22 < ExemptionGridMSXMMX2.DataSource.Count; i22++)
                    {
                        for (j22 = 2; j22 < 7; j22++)
                        {
                            da = ExemptionGridMSXMMX2.GetCellValue(j22.ToString(), i22.ToString(), false);
                            if (i22 == 0)
                            {
                                ExemptionGridMSXMMX2.SetCellValue(ChangeValToZero(da), j22.ToString(), i22.ToString(), true, true);
                            }
                            else
                            {
                                if (j22 == 2)
                                {
                                    ExemptionGridMSXMMX2.SetCellValue(ChangeValToZero(da), j22.ToString(), i22.ToString(), true, true);
                                }
                            }
                        }
                    }
                    //将智能申报的免税额写回免税项目明细，并填写“合计”行
                    var list1 =
                        ExemptionGridMSXMMX1Znsb.DataSource.Where(
                            p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    // list1 drops the rows marked Delete, so the i0-th remaining row writes its
                    // MSE to row i0, column 7. If row 1 of the source is deleted, source row 2
                    // fills target row 1.
                    for (int i0 = 0; i0 < list1.Count; i0++)
                    {
                        ExemptionGridMSXMMX1.SetCellValue(list1[i0].MSE, "7", "" + i0, false, false);
                    }
                    // Every row labelled as the total gets txtMSE in column 6. An empty text box
                    // is first set to "0", which also changes what the user sees in it.
                    for (int i0 = 0; i0 < ExemptionGridMSXMMX2.DataSource.Count; i0++)
                    {
                        if (ExemptionGridMSXMMX2.DataSource[i0].XM == "合计")
                        {
                            if (txtMSE.Text == "")
                            {
                                txtMSE.Text = "0";
                            }
                            ExemptionGridMSXMMX2.SetCellValue(txtMSE.Text, "6", "" + i0, false, false);
                        }
                    }

                    // Puts back the column 4, row 11 value read before the normalization.
                    if (CategoryCode == "03")
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(hwjlw, "4", "11", false, false);
                    }
                }
                // Reached only when the whole save path finished. Every failure path above either
                // returns early or lands in the catch.
                Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                // Logs the exception message under whichever label strTZLR held when the error
                // happened.
                Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Verifies only after a fresh successful save. XXDM "0" means the check passed and raises
        /// FillStatus to "2". Any other code drops it to "1", shows XXNR and XXBM, and calls
        /// UpdateSBZT(2). A null result changes nothing.
        /// </summary>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //首先确保保存成功之后才进行校验
                var returnResult = SaveSmallReport();
                if (!string.IsNullOrEmpty(returnResult))
                {
                    NewMessageEntity messageEntity = VerificationForm();
                    if (messageEntity != null)
                    {
                        if (messageEntity.XXDM.Equals("0"))
                        {
                            FillStatus = "2";
                            ChangeButtonStatus(FillStatus);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "校验通过，请单击提交按钮将报表提交到国税局。");
                            Common.WriteData("点击普通申报校验按钮");
                        }
                        else
                        {
                            FillStatus = "1";
                            ChangeButtonStatus(FillStatus);
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.CloseOnly, messageEntity.XXBM);
                            UpdateSBZT(2);
                        }
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Submits straight away when the report is already verified ("2"). Otherwise it repeats
        /// save and verification and submits only if XXDM is "0".
        /// </summary>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                strTZLR = "网上申报>纳税申报>小规模增值税>常规申报-提交";
                if (pageStatus == 1)
                {
                    strTZLR = "网上申报>纳税申报>小规模增值税>智能申报-提交";
                }

                // Only "2", which the verify button sets, skips the re-save. Saving alone ("1")
                // always goes through verification again.
                if (FillStatus.Equals("2"))
                {
                    Submit();
                }
                else
                {
                    //首先确保保存成功之后才进行校验
                    var returnResult = SaveSmallReport();
                    if (!string.IsNullOrEmpty(returnResult))
                    {
                        NewMessageEntity messageEntity = VerificationForm();
                        if (messageEntity != null)
                        {
                            if (messageEntity.XXDM.Equals("0"))
                            {
                                Submit();
                            }
                            else
                            {
                                FillStatus = "1";
                                ChangeButtonStatus(FillStatus);
                                // When XXDM is "-999990", FillStatus is still reset to "1", but no
                                // failure log is written and no error dialog is shown.
                                if (messageEntity != null && messageEntity.XXDM != "-999990")
                                {
                                    Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", messageEntity.XXNR);
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, messageEntity.XXNR, "校验错误", MibetoMessageButtonType.CloseOnly, messageEntity.XXBM);
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A failed save here logs under the submit label, unlike the verify
                        // button, which only shows a warning.
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "申报过程中保存失败。");
                        Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// After the user confirms, clears the in-memory report cache and deletes the stored report
        /// remotely and locally. It then removes the grids and, if the smart-filing tab is visible,
        /// clears its inputs, and finally starts an asynchronous rebuild.
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Query, "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    //清除本机的报表内存缓存
                    ReportHelper.dLoadingReports.Clear();

                    //清除网站数据库里的报表数据
                    using (var client = Common.GenerateCWBBServiceClient())
                    {
                        // One key from taxpayer ID, TaxCategoryCode and the period dates is used
                        // for both deletes. The local delete runs after the remote call, so if the
                        // remote call throws, the local data is left in place and the catch shows
                        // a warning.
                        var applicationKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, TaxCategoryCode, PeriodStartDate, PeriodEndDate);
                        client.GYDeleteFinancialStatementReport(userEntity, applicationKey);

                        //清除本地库里的报表数据
                        UC_CWBBDeleteReportBLL deletereport = new UC_CWBBDeleteReportBLL();
                        deletereport.GYDeleteFinancialStatementReport(applicationKey);
                    }

                    //删除重建所有表格
                    this.UnregisterName(rdgM_SMALL_ZZSSBTESTZB.Name);
                    // Children are removed from the end of each container. The counts match the
                    // grids unregistered: one from the main container, four from the attachment
                    // container and three from the exemption container.
                    gM_SMALL_ZZSSBZB.Children.RemoveAt(gM_SMALL_ZZSSBZB.Children.Count - 1);//移除RadGridview控件

                    this.UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_JS3.Name);
                    this.UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_KC3.Name);
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);//移除RadGridview控件
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);//移除RadGridview控件
                    this.UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_JS5.Name);
                    this.UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_KC5.Name);
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);//移除RadGridview控件
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);//移除RadGridview控件

                    this.UnregisterName(ExemptionDetailGrid.Name);
                    this.UnregisterName(ExemptionGridMSXMMX1.Name);
                    this.UnregisterName(ExemptionGridMSXMMX2.Name);
                    gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);//移除RadGridview控件
                    gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);//移除RadGridview控件
                    gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);//移除RadGridview控件


                    //清空智能申报页面的控件
                    if (tiSmallZNBS.Visibility == Visibility.Visible)
                    {
                        CheckSalesInvoicedGoods3.IsChecked = false;
                        SalesGoodsInvoiceAmount.Text = null;
                        SalesGoodsDeductionAmount.Text = null;
                        SalesGoodsOtherAmount.Text = null;

                        CheckSalesFixedAssets3.IsChecked = false;
                        FixedAssetInvoiceAmount3.Text = null;
                        FixedAssetOtherAmount3.Text = null;

                        CheckServiceRealEstate3.IsChecked = false;
                        RealEstateInvoiceAmount3.Text = null;
                        RealEstateDeductionAmount3.Text = null;
                        RealEstateOtherAmount3.Text = null;

                        CheckServiceRealEstate5.IsChecked = false;
                        RealEstateInvoiceAmount5.Text = null;
                        RealEstateDeductionAmount5.Text = null;
                        RealEstateOtherAmount5.Text = null;

                        CheckSalesExemptService.IsChecked = false;
                        SalesExemptGoodsAmount.Text = null;

                        CheckTransferExemptService3.IsChecked = false;
                        TransferExemptServiceAmount3.Text = null;

                        CheckTransferExemptService5.IsChecked = false;
                        TransferExemptServiceAmount5.Text = null;

                        CheckSalesExportGoods.IsChecked = false;
                        TransferExportGoodsInvoiceAmount.Text = null;
                        TransferExportGoodsOtherAmount.Text = null;

                        CheckTransferExportService.IsChecked = false;
                        TransferExportServiceInvoiceAmount.Text = null;
                        TransferExportServiceOtherAmount.Text = null;

                        CheckTransferExportService5.IsChecked = false;
                        TransferExportServiceInvoiceAmount5.Text = null;
                        TransferExportServiceOtherAmount5.Text = null;

                        CheckDeductibleBalanceItem3.IsChecked = false;
                        DeductibleItemPriorPeriodAmount3.Text = null;
                        DeductibleItemOpeningBalance3.Text = null;
                        DeductibleItemCurrentAmount3.Text = null;
                        DeductibleItemCurrentDeductedAmount3.Text = null;

                        CheckDeductibleBalanceItem5.IsChecked = false;
                        DeductibleItemPriorPeriodAmount5.Text = null;
                        DeductibleItemOpeningBalance5.Text = null;
                        DeductibleItemCurrentAmount5.Text = null;
                        DeductibleItemCurrentDeductedAmount5.Text = null;

                        CheckTaxReductionItem.IsChecked = false;
                        CheckTaxExemptionItem.IsChecked = false;
                    }

                    //重建表格的控件
                    var worker = new BackgroundWorker();
                    worker.DoWork += ReportLoadingWorker_DoWork;
                    worker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                    worker.RunWorkerAsync();

                }
            }
            catch (Exception spReset)
            {
                // Reset errors appear as a warning that shows the full exception text, and no
                // statistics log is written.
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, spReset.ToString());
            }
        }

        /// <summary>
        /// Only btnMenu_Ora re-anchors the popup. Other buttons open it wherever PlacementTarget
        /// already points.
        /// </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (((Button)sender).Name == "btnMenu_Ora")
                {
                    ppMenu.PlacementTarget = btnMenu_Ora;
                }

                ppMenu.IsOpen = true;
            }
            catch (Exception exception)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(exception);
            }
        }

        /// <summary>
        /// The sender is assumed to be a StackPanel with an Image at index 0 and a Label at index
        /// 1. The label text picks the inverted icon. An unlisted label keeps its icon but still
        /// gets white text on the highlight.
        /// </summary>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                var menuitem = (StackPanel)sender;
                menuitem.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                var label = menuitem.Children[1] as Label;
                var image = menuitem.Children[0] as Image;
                if (image != null && label != null)
                    switch (label.Content.ToString())
                    {
                        case "报税向导":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                    }
                if (label != null)
                    label.Foreground = new SolidColorBrush(Colors.White);
            }
            catch (Exception exception)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(exception);
            }
        }

        /// <summary>
        /// Reverses the hover effect with a white background, normal icons and black text. Its
        /// switch must list the same labels as the mouse-move handler, or an icon stays inverted.
        /// </summary>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                var menuitem = (StackPanel)sender;
                menuitem.Background = new SolidColorBrush(Colors.White);
                var label = menuitem.Children[1] as Label;
                var image = menuitem.Children[0] as Image;
                if (image != null && label != null)
                    switch (label.Content.ToString())
                    {
                        case "报税向导":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                    }
                if (label != null)
                    label.Foreground = new SolidColorBrush(Colors.Black);
            }
            catch (Exception exception)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(exception);
            }
        }

        /// <summary>
        /// The popup is closed first, so it still closes if reading the clicked item's label then
        /// throws.
        /// </summary>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ppMenu.IsOpen = false;
                var menuitem = (StackPanel)sender;
                var label = ((Label)(menuitem.Children[1])).Content.ToString();
            }
            catch (Exception exception)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(exception);
            }
        }
    }
}
