/*
 * Sets up the editing rules for the small-scale VAT grids of the Test control and handles its mode
 * buttons. SetCellReadOnly locks or unlocks cells of rdgM_SMALL_ZZSSBTESTZB using TaxCategoryCode,
 * the IsMicroEnterprise and IsIndividualBusiness flags, and the amounts already in the first row
 * of the JS3 and JS5 grids. SetSFMXBFootToolTip only attaches sum tooltips to total cells. The
 * button handlers switch visibility between the tiSmallZNBS tab and the report tabs, and they
 * export, print and reset. Reset deletes the stored report under a key built from company, relief
 * code and period end, removes the dynamically added grids, clears the entry form and reloads on a
 * BackgroundWorker. The select-all handler ticks or clears item check boxes by category code and
 * then calls Gettxt.
 */
using Mibeto.KJPT.Client.Commons;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using Mibeto.KJPT.Client.Commons.ReportFile;
using Mibeto.KJPT.Client.Commons.OcxControl;
using Mibeto.KJPT.Client.ZZS.CommonHelp.CommonSmallHelper;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.ZZS.CommonHelp;
using Mibeto.KJPT.Client.ZZS.CommonHelp.CommonUploadHelper;
using Mibeto.KJPT.Client.ZZS.CommonHelp.CommonIncomeHelper;


namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// Test.xaml 的交互逻辑
    /// </summary>
    public partial class Test : UserControl
    {
        /// <summary>
        /// The first argument of SetCellIsReadOnly is a column key and the second a zero-based row
        /// index passed as a string. The loops pass every index below DataSource.Count, and the
        /// tooltip text pairs cell ("4","17") with row 18, column 1. The switch and the two flag
        /// blocks only ever lock cells. The final amount block is the only place a cell is made
        /// editable again.
        /// </summary>
        private void SetCellReadOnly()
        {
            try
            {
                // An unrecognised code falls through the switch without any change, but it still
                // gets the flag and amount rules below.
                switch (TaxCategoryCode)
                {
                    case "01":
                        // Code "01" locks column "5" one row at a time, so an empty DataSource
                        // locks nothing here. It then locks the single cell ("4","17") and gives
                        // it the rule tooltip.
                        for (int i = 0; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count; i++)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", i.ToString(), true);
                        }
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "17", true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellTooltip("4", "17", "“18行1列=《减免税申报明细表》“减税项目”第四列合计");
                        // Code "01" also hides the tiSmallVATFB tab and clears
                        // FinanceInitData.FB1Show. The other cases in this switch leave both
                        // untouched, so nothing here sets them back.
                        tiSmallVATFB.Visibility = Visibility.Collapsed;
                        FinanceInitData.FB1Show = false;
                        break;
                    case "02":
                        // Code "02" mirrors "01" with the columns swapped: every row of column "4"
                        // is locked, and ("5","17") is the one extra lock.
                        for (int i = 0; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count; i++)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", i.ToString(), true);
                        }
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "17", true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellTooltip("5", "17", "“18行2列=《减免税申报明细表》“减税项目”第四列合计");
                        break;
                    case "03":
                        // Code "03" locks nothing in the switch. Row 18, column 1 stays editable
                        // and only gets a tooltip stating the sum check it must satisfy.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellTooltip("4", "17", "“第18行1列自动取数减免税明细表减税项目第4列合计，允许手动修改，手动修改后的校验为：18行1列+18行2列=减免税明细表减税项目第4列合计");
                        break;
                }

                // The two flag blocks are independent. A case where both flags are true locks row
                // indices 9, 10, 19 and 20 in both columns "4" and "5".
                if (IsMicroEnterprise)
                {
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "10", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "10", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "20", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "20", true);
                }
                if (IsIndividualBusiness)
                {
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "9", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "9", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "19", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "19", true);
                }
                if (TaxCategoryCode != "01")
                {
                    double dUprogramBQKCE = 0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE))
                    {
                        dUprogramBQKCE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE);
                    }
                    double dUprogramBHSXSE = 0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE))
                    {
                        dUprogramBHSXSE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE);
                    }
                    // One non-zero amount is enough to lock. For example, BQKCE "" with BHSXSE "0"
                    // gives 0 and 0, so ("5","0") becomes editable. BHSXSE "120.5" makes it
                    // read-only.
                    if (dUprogramBQKCE != 0 || dUprogramBHSXSE != 0)
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "0", true);
                    }
                    else
                    {
                        // Setting false reopens the cell when both amounts are zero, which undoes
                        // a lock left by an earlier run of this method.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "0", false);
                    }
                    // The same zero test on the JS5 grid's first row controls row index 3 of
                    // column "5" instead of row index 0.
                    double dServerBQKCE = 0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE))
                    {
                        dServerBQKCE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE);
                    }
                    double dServerBHSXSE = 0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE))
                    {
                        dServerBHSXSE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE);
                    }
                    if (dServerBQKCE != 0 || dServerBHSXSE != 0)
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "3", true);
                    }
                    else
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "3", false);
                    }


                }

            }
            catch (Exception)
            {
                // Rethrows unchanged. A parse or index failure above reaches the caller, and any
                // locks already applied stay in place.
                throw;
            }
        }


        /// <summary>
        /// 设置小规模-减免税申报明细表底部提示
        /// </summary>
        private void SetSFMXBFootToolTip()
        {
            // Only tooltip text is set here; no totals are computed or checked. For
            // deductionItemGrid the tooltips go on footer row "0", columns "3" to "7", each saying
            // that the footer total equals the sum of the rows above.
            try
            {
                //减税项目
                deductionItemGrid.SetFooterCellTooltip("3", "0", "“期初余额”列“合计”等于以上各行数据之和。");
                deductionItemGrid.SetFooterCellTooltip("4", "0", "“本期发生额”列“合计”等于以上各行数据之和。");
                deductionItemGrid.SetFooterCellTooltip("5", "0", "“本期应抵减税额”列“合计”等于以上各行数据之和。"); 
                deductionItemGrid.SetFooterCellTooltip("6", "0", "“本期实际抵减税额”列“合计”等于以上各行数据之和。");
                deductionItemGrid.SetFooterCellTooltip("7", "0", "“期末余额”列“合计”等于以上各行数据之和。");
                //免征增值税项目明细表                                                          
                exemptionTaxGridB.SetCellTooltip("2", "0", "“免征增值税项目销售额”列“合计”等于以上各行数据之和。");
                // exemptionTaxGridB uses SetCellTooltip rather than SetFooterCellTooltip, so its
                // sum tooltips for columns "2" to "6" are attached to row "0" of the grid body.
                exemptionTaxGridB.SetCellTooltip("3", "0", "“免税销售额扣除项目本期实际扣除金额”列“合计”等于以上各行数据之和。");
                exemptionTaxGridB.SetCellTooltip("4", "0", "“扣除后免税销售额”列“合计”等于以上各行数据之和。");
                exemptionTaxGridB.SetCellTooltip("5", "0", "“免税销售额对应的进项税额”列“合计”等于以上各行数据之和。");
                exemptionTaxGridB.SetCellTooltip("6", "0", "“免税额”列“合计”等于以上各行数据之和。");
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region 按钮事件

        /// <summary>
        /// 进入填写申报表模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnZNSBNew_Click(object sender, RoutedEventArgs e)
        {
            // Switches to entry mode. Only the tiSmallZNBS tab stays visible, the confirm and
            // reset buttons appear, and submit, new, print and export are hidden. The end of
            // btZNSBReset_Click repeats this exact visibility set, so a change made to one should
            // be mirrored in the other.
            try
            {
                tiSmallZNBS.Visibility = Visibility.Visible;
                tiSmallVATZB.Visibility = Visibility.Collapsed;
                tiSmallVATJMSMX.Visibility = Visibility.Collapsed;
                tiSmallVATFB.Visibility = Visibility.Collapsed;

                btnZNSBSure.Visibility = Visibility.Visible;
                btZNSBReset.Visibility = Visibility.Visible;
                btnZNSBSubmit.Visibility = Visibility.Collapsed;
                btnZNSBNew.Visibility = Visibility.Collapsed;
                btnPrint.Visibility = Visibility.Collapsed;
                btnExcelDC.Visibility = Visibility.Collapsed;
                this.tcSmallVAT.SelectedIndex = 0;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 重置按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btZNSBReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Asks for confirmation first. Any result other than OK leaves the stored data,
                // the grids and the form exactly as they are.
                MibetoMessageType mibetoMessageType = MibetoMessageType.Question;
                string message = "重置会将已填写的数据和已保存的临时数据都清空，是否确认删除？";
                string title = "提示";
                MibetoMessageButtonType messageButton = MibetoMessageButtonType.OKCancel;
                ButtonMessage resultButton = new ButtonMessage
                {
                    yesMessage = "是",
                    noMessage = "否",
                };
                MibetoMessageResult result = Common.ShowMesssgeBoxMibeto(mibetoMessageType, message, title, messageButton, resultButton);
                if (result == MibetoMessageResult.OK)
                {
                    gridSmallZnbs.Visibility = Visibility.Collapsed;
                    // The key combines the selected company's QYSH, reliefNatureCode and
                    // TaxPeriodEndDate. The same key goes to both delete calls, so both stored
                    // copies for that company and period are removed together.
                    string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, reliefNatureCode, TaxPeriodEndDate);
                    //删除申报表
                    DeleteSMALLVATReport(applyKey);
                    // A fresh UC_VATDeleteReportBLL is created for each reset. Its
                    // DeleteSMALLVATReport is a different method from the control's own method of
                    // the same name called just above.
                    UC_VATDeleteReportBLL vatDelBLL = new UC_VATDeleteReportBLL();
                    //删除临时保存的申报表
                    vatDelBLL.DeleteSMALLVATReport(applyKey);

                    #region 删除控件

                    // Each grid's name is first unregistered from this control's name scope, which
                    // frees the name to be registered again. UnregisterName throws for a name that
                    // is not registered. RemoveAt then drops whatever child is last, not the named
                    // grid. The containers must therefore end with exactly these grids, and an
                    // empty container gives index -1, which makes RemoveAt throw.
                    this.UnregisterName(rdgM_SMALL_ZZSSBTESTZB.Name);
                    gM_SMALL_ZZSSBZB.Children.RemoveAt(gM_SMALL_ZZSSBZB.Children.Count - 1);

                    // Four removals from gM_SMALL_ZZSSBFB take off its last four children whatever
                    // order they were added in. Only the unregistered names are tied to specific
                    // grids.
                    this.UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_KC3.Name);
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);

                    this.UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_JS3.Name);
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);

                    this.UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_KC5.Name);
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);


                    this.UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_JS5.Name);
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);

                    // Three removals from gM_SMALL_ZZSSBJMSMX follow the same last-child rule,
                    // while gM_SMALL_ZZSSBZB above lost exactly one child.
                    this.UnregisterName(deductionItemGrid.Name);
                    gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);

                    this.UnregisterName(exemptionItemGrid.Name);
                    gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);

                    this.UnregisterName(exemptionTaxGridB.Name);
                    gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);
                    #endregion

                    #region 卖出界面初始化


                    // Resets every entry check box to unchecked and every amount box to null,
                    // which a TextBox displays as an empty string. The form is then blank before
                    // the reload starts.
                    GoodsSalesCheckBox.IsChecked = false;
                    GoodsSalesInvoicedBox.Text = null;
                    GoodsSalesSpecialInvoiceBox.Text = null;
                    GoodsSalesOtherBox.Text = null;

                    FixedAssetSalesCheckBox.IsChecked = false;
                    FixedAssetSalesInvoicedBox.Text = null;
                    FixedAssetSalesOtherBox.Text = null;

                    RealEstateLeaseCheckBox3.IsChecked = false;
                    RealEstateLeaseInvoicedBox3.Text = null;
                    RealEstateLeaseDeductedBox3.Text = null;
                    RealEstateLeaseOtherBox3.Text = null;


                    RealEstateLeaseCheckBox5.IsChecked = false;
                    RealEstateLeaseInvoicedBox5.Text = null;
                    RealEstateLeaseDeductedBox5.Text = null;
                    RealEstateLeaseOtherBox5.Text = null;

                    ServiceSalesCheckBox.IsChecked = false;
                    ServiceSalesBox.Text = null;

                    ServiceTransferCheckBox3.IsChecked = false;
                    ServiceTransferBox3.Text = null;

                    ServiceTransferCheckBox5.IsChecked = false;
                    ServiceTransferBox5.Text = null;

                    ExportGoodsCheckBox.IsChecked = false;
                    ExportGoodsInvoicedBox.Text = null;
                    ExportGoodsOtherBox.Text = null;

                    ExportServiceCheckBox.IsChecked = false;
                    ExportServiceInvoicedBox.Text = null;
                    ExportServiceOtherBox.Text = null;

                    ExportServiceCheckBox5.IsChecked = false;
                    ExportServiceInvoicedBox5.Text = null;
                    ExportServiceOtherBox5.Text = null;

                    ReliefDeductionCheckBox3.IsChecked = false;
                    ReliefDeductionPriorBox3.Text = null;
                    ReliefDeductionOpeningBalanceBox3.Text = null;
                    ReliefDeductionCurrentBox3.Text = null;
                    ReliefDeductionRemainingBox3.Text = null;

                    ReliefDeductionCheckBox5.IsChecked = false;
                    ReliefDeductionPriorBox5.Text = null;
                    ReliefDeductionOpeningBalanceBox5.Text = null;
                    ReliefDeductionCurrentBox5.Text = null;
                    ReliefDeductionRemainingBox5.Text = null;
                    DeductionItemsCheck.IsChecked = false;
                    ExemptionItemsCheck.IsChecked = false;
                    DeductionSyncCheck.IsChecked = false;
                    //清空免税与出口退税查询数据
                    reportGridZnsbMsItems.DataSource.Clear();
                    // Each DataSource is cleared in place and its grid refreshed right after, so
                    // the emptied rows disappear from view. The in-memory list
                    // listM_SMALLZNBS_JSXMsk is emptied as well.
                    reportGridZnsbMsItems.Refresh();
                    reportGridZnsbJsItems.DataSource.Clear();
                    reportGridZnsbJsItems.Refresh();
                    listM_SMALLZNBS_JSXMsk.Clear();
                    //删除已导入减免税数据
                        DeleteZNSBJM("0");
                    #endregion
                    #region 刷新界面
                        // RunWorkerAsync returns immediately, so the visibility and check box
                        // resets below do not wait for ReportLoadingWorker_DoWork. The completed
                        // handler runs later, on the thread that started the worker.
                        BackgroundWorker worker = new BackgroundWorker();
                        worker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                        worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                        worker.RunWorkerAsync();
                        #endregion

                    #region 智能申报按钮隐藏
                    // Leaves the tabs and buttons in the same state as btnZNSBNew_Click, so after
                    // a reset the user is back in entry mode.
                    tiSmallZNBS.Visibility = Visibility.Visible;
                    tiSmallVATZB.Visibility = Visibility.Collapsed;
                    tiSmallVATJMSMX.Visibility = Visibility.Collapsed;
                    tiSmallVATFB.Visibility = Visibility.Collapsed;

                    btnZNSBSure.Visibility = Visibility.Visible;
                    btZNSBReset.Visibility = Visibility.Visible;
                    btnZNSBSubmit.Visibility = Visibility.Collapsed;
                    btnZNSBNew.Visibility = Visibility.Collapsed;
                    btnPrint.Visibility = Visibility.Collapsed;
                    btnExcelDC.Visibility = Visibility.Collapsed;
                    #endregion
                    //清除所有全选标识
                    checkAllTaxRelief.IsChecked = false;
                    // Setting IsChecked in code raises Checked and Unchecked but not Click.
                    // Clearing these select-all boxes therefore does not run CBO_QBXZ_Click, and
                    // the item boxes cleared above stay cleared.
                    checkFb1Limit.IsChecked = false;
                    AllReliefDetailsCheck.IsChecked = false;
                    this.tcSmallVAT.SelectedIndex = 0;
                }
            }
            catch (System.Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// 导出Excel按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcelDC_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The default file name embeds the period end formatted as year and month.
                // Convert.ToDateTime throws if TaxPeriodEndDate is not a parseable date. A null or
                // empty return is treated as nothing chosen: nothing is exported and no message is
                // shown.
                string savePath = Common.ExcelGetSavePath("增值税小规模纳税人报表（截止" + Convert.ToDateTime(TaxPeriodEndDate).ToString("yyyy年MM月") + "）");
                if (!string.IsNullOrEmpty(savePath))
                {
                    // The success message comes straight after ExportExcel, so it only appears if
                    // the export returned without throwing.
                    ExportExcel(savePath);
                    ButtonMessage message = new ButtonMessage
                    {
                        okMessage = "知道了",
                    };
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, message);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 打印按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // All printing work is delegated to PrintLoading.
                PrintLoading();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 卖出界面-切换“全部选中”，“全部不选”选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CBO_QBXZ_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool compared with == true and == false, so a null
            // (indeterminate) state on checkAllTaxRelief or checkFb1Limit changes no boxes. Gettxt
            // still runs afterwards on every path that does not throw, including an unrecognised
            // TaxCategoryCode.
            try
            {
                switch (TaxCategoryCode)
                {
                    // Code "01" only touches the GoodsSales, FixedAssetSales, ServiceSales and
                    // ExportGoods boxes; it ignores checkFb1Limit and never changes the
                    // ReliefDeduction boxes. Visibility is not checked here. When
                    // CurrentAmountFlag is true, FixedAssetSalesCheckBox and ServiceSalesCheckBox
                    // keep their previous state on both select and clear.
                    case "01":
                        //选择全部栏次，勾选左侧“一、减税项目”中所有的复选框；
                        if (checkAllTaxRelief.IsChecked == true)
                        {
                            GoodsSalesCheckBox.IsChecked = true;

                            if (!CurrentAmountFlag)
                            {
                                FixedAssetSalesCheckBox.IsChecked = true;
                                ServiceSalesCheckBox.IsChecked = true;
                            }
                            
                            ExportGoodsCheckBox.IsChecked = true;
                        }
                        //选择“清空已选栏次”，去掉左侧“一、减税项目”中所有的复选框备选框的勾选。
                        else if (checkAllTaxRelief.IsChecked == false)
                        {
                            GoodsSalesCheckBox.IsChecked = false;
                            
                            if (!CurrentAmountFlag)
                            {
                                FixedAssetSalesCheckBox.IsChecked = false;
                                ServiceSalesCheckBox.IsChecked = false;
                            }
                            
                            ExportGoodsCheckBox.IsChecked = false;
                        }
                        break;
                    case "02":
                        //选择全部栏次，勾选左侧“二、免征增值税项目”中所有的复选框
                        if (checkAllTaxRelief.IsChecked == true)
                        {
                            // When selecting, each box is ticked only if it is Visible. Clearing
                            // below unticks the same boxes regardless of visibility, so a hidden
                            // box that was ticked earlier still gets cleared.
                            if (RealEstateLeaseCheckBox3.Visibility == Visibility.Visible)
                            {
                                RealEstateLeaseCheckBox3.IsChecked = true;
                            }
                            if (RealEstateLeaseCheckBox5.Visibility == Visibility.Visible)
                            {
                                RealEstateLeaseCheckBox5.IsChecked = true;
                            }
                            // Example: CurrentAmountFlag true, RealEstateLeaseCheckBox5 collapsed
                            // and the rest visible. Select all then ticks
                            // RealEstateLeaseCheckBox3, ExportServiceCheckBox and
                            // ExportServiceCheckBox5, while both ServiceTransfer boxes keep their
                            // state.
                            if (!CurrentAmountFlag)
                            {
                                if (ServiceTransferCheckBox3.Visibility == Visibility.Visible)
                                {
                                    ServiceTransferCheckBox3.IsChecked = true;
                                }
                                if (ServiceTransferCheckBox5.Visibility == Visibility.Visible)
                                {
                                    ServiceTransferCheckBox5.IsChecked = true;
                                }
                            }
                            if (ExportServiceCheckBox.Visibility == Visibility.Visible)
                            {
                                ExportServiceCheckBox.IsChecked = true;
                            }
                            if (ExportServiceCheckBox5.Visibility == Visibility.Visible)
                            {
                                ExportServiceCheckBox5.IsChecked = true;
                            }
                        }
                        //选择“清空已选栏次”，去掉左侧“二、免征增值税项目”中所有的复选框的勾选。
                        else if (checkAllTaxRelief.IsChecked == false)
                        {
                            RealEstateLeaseCheckBox3.IsChecked = false;
                            RealEstateLeaseCheckBox5.IsChecked = false;
                            
                            if (!CurrentAmountFlag)
                            {
                                ServiceTransferCheckBox3.IsChecked = false;
                                ServiceTransferCheckBox5.IsChecked = false;
                            }
                            
                            ExportServiceCheckBox.IsChecked = false;
                            ExportServiceCheckBox5.IsChecked = false;
                        }
                        //附表已全选时，勾选“三、税额抵减情况表”中所有可见的复选框。
                        if (checkFb1Limit.IsChecked == true)
                        {
                            // checkFb1Limit is read independently of checkAllTaxRelief, so every
                            // run re-syncs the two ReliefDeduction boxes to it. A collapsed box is
                            // skipped when ticking but still unticked when clearing.
                            if (ReliefDeductionCheckBox3.Visibility == Visibility.Visible)
                            {
                                ReliefDeductionCheckBox3.IsChecked = true;
                            }
                            if (ReliefDeductionCheckBox5.Visibility == Visibility.Visible)
                            {
                                ReliefDeductionCheckBox5.IsChecked = true;
                            }
                        }
                        //附表未全选时，去掉“三、税额抵减情况表”中所有的复选框的勾选。 
                        else if (checkFb1Limit.IsChecked == false)
                        {
                            ReliefDeductionCheckBox3.IsChecked = false;
                            ReliefDeductionCheckBox5.IsChecked = false;
                        }
                        break;
                    case "03":
                        //选择全部栏次，勾选左侧“一、减税项目”和“二、免征增值税项目”中所有的复选框
                        if (checkAllTaxRelief.IsChecked == true)
                        {
                            // Code "03" combines the "01" and "02" sets. GoodsSalesCheckBox is
                            // ticked only if Visible, but ExportGoodsCheckBox is ticked
                            // unconditionally.
                            if (GoodsSalesCheckBox.Visibility == Visibility.Visible)
                            {
                                GoodsSalesCheckBox.IsChecked = true;
                            }
                            ExportGoodsCheckBox.IsChecked = true;
                            if (RealEstateLeaseCheckBox3.Visibility == Visibility.Visible)
                            {
                                RealEstateLeaseCheckBox3.IsChecked = true;
                            }
                            if (RealEstateLeaseCheckBox5.Visibility == Visibility.Visible)
                            {
                                RealEstateLeaseCheckBox5.IsChecked = true;
                            }

                            if (ExportServiceCheckBox.Visibility == Visibility.Visible)
                            {
                                ExportServiceCheckBox.IsChecked = true;
                            }
                            if (ExportServiceCheckBox5.Visibility == Visibility.Visible)
                            {
                                ExportServiceCheckBox5.IsChecked = true;
                            }
                            // FixedAssetSales, ServiceSales and both ServiceTransfer boxes are
                            // touched only when CurrentAmountFlag is false, the same rule that
                            // "01" and "02" apply to their share of these boxes.
                            if (!CurrentAmountFlag)
                            {
                                FixedAssetSalesCheckBox.IsChecked = true;
                                ServiceSalesCheckBox.IsChecked = true;
                                if (ServiceTransferCheckBox3.Visibility == Visibility.Visible)
                                {
                                    ServiceTransferCheckBox3.IsChecked = true;
                                }
                                if (ServiceTransferCheckBox5.Visibility == Visibility.Visible)
                                {
                                    ServiceTransferCheckBox5.IsChecked = true;
                                }
                            }
                        }
                        //选择“清空已选栏次”，清空左侧“一、减税项目”和“二、免征增值税项目”中所有的复选框的勾选。
                        else if (checkAllTaxRelief.IsChecked == false)
                        {
                            // Clearing ignores visibility here too, so every box in both groups
                            // ends unticked apart from those protected by CurrentAmountFlag.
                            GoodsSalesCheckBox.IsChecked = false;
                            ExportGoodsCheckBox.IsChecked = false;
                            RealEstateLeaseCheckBox3.IsChecked = false;
                            RealEstateLeaseCheckBox5.IsChecked = false;
                            ExportServiceCheckBox.IsChecked = false;
                            ExportServiceCheckBox5.IsChecked = false;
                            if (!CurrentAmountFlag)
                            {
                                FixedAssetSalesCheckBox.IsChecked = false;
                                ServiceSalesCheckBox.IsChecked = false;
                                ServiceTransferCheckBox3.IsChecked = false;
                                ServiceTransferCheckBox5.IsChecked = false;
                            }
                        }
                        //附表已全选时，勾选“三、税额抵减情况表”中所有可见的复选框。
                        if (checkFb1Limit.IsChecked == true)
                        {
                            // Same checkFb1Limit re-sync as in "02": only Visible ReliefDeduction
                            // boxes are ticked, and both are cleared unconditionally.
                            if (ReliefDeductionCheckBox3.Visibility == Visibility.Visible)
                            {
                                ReliefDeductionCheckBox3.IsChecked = true;
                            }
                            if (ReliefDeductionCheckBox5.Visibility == Visibility.Visible)
                            {
                                ReliefDeductionCheckBox5.IsChecked = true;
                            }

                        }
                        //附表未全选时，去掉“三、税额抵减情况表”中所有的复选框的勾选。 
                        else if (checkFb1Limit.IsChecked == false)
                        {
                            ReliefDeductionCheckBox3.IsChecked = false;
                            ReliefDeductionCheckBox5.IsChecked = false;
                        }
                        break;
                }
                // Runs once after the switch, whichever case ran or when none matched, so it sees
                // the boxes in their final state for this click.
                Gettxt();
            }
            catch (System.Exception ex)
            {

                throw ex;
            }
        }
        #endregion


    }
}
