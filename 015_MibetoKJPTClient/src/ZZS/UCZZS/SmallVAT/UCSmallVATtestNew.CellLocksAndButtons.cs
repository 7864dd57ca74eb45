/*
 * Sets up cell locks, tooltips and button handlers for the small-scale VAT declaration screen.
 * SetCellReadOnly first locks cells of the main grid by CategoryCode. It then locks more cells
 * from the IsMicroEnterprise, IsGtFlag and IsVatGeneralTaxpayerFlag flags and from amounts in the
 * first row of two attachment grids; because each call sets one cell, the last call on a cell
 * decides whether it is editable. The smart-declaration buttons switch which tabs and buttons are
 * shown, while reset asks for confirmation, deletes the saved report under one apply key on the
 * server and locally, removes the dynamically added grids, clears inputs and reloads reports on a
 * background worker. The select-all handler ticks or clears the checkboxes each CategoryCode
 * allows, then calls Gettxt.
 */
using System;
using System.Resources;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Markup;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.ZZS;
using System.ServiceModel;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.CWBBService;
using System.ComponentModel;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtestNew.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl
    {
        #region 设置控件是否编辑

        /// <summary>
        /// 设置控件是否编辑
        /// </summary>
        private void SetCellReadOnly()
        {
            // Cells are addressed by two strings: the first is the column and the second the row
            // index, as the loops show by passing i.ToString() as the row. Calls run in order, so
            // a later call on the same cell overrides an earlier one.
            try
            {
                //导入后或者取过数后,不予许用户修改当期销售额和期末留抵税额
                switch (CategoryCode)
                {
                    // For "01", column "5" is locked on every row of the main grid, and rows "17"
                    // and "11" of column "4" are locked. The attachment tab is also hidden. A
                    // DataSource with zero rows simply skips the loop.
                    case "01":
                        for (int i = 0; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count; i++)
                        {
                            //19.4 期初留抵税额、20.4 期末留抵税额 设置为不可编辑
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", i.ToString(), true);
                        } 

                        //19.3 本年累计应纳税额（大于等于0），设置其为不可修改
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "17", true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellTooltip("4", "17", "“18行1列=《减免税申报明细表》“减税项目”第四列合计");

                        //20.3 本年累计免税额、20.3 本年累计减免税额（根据减免税表传入取值），设置为不可编辑
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "11", true);

                        //隐藏附表
                        tiSmallVATFB.Visibility = Visibility.Collapsed;
                        break;
                    // For "02", column "4" is locked on every row and column "5" is locked on rows
                    // "11" and "17". Row "1" of column "4" stays locked, because the unlock at the
                    // end of the method skips "02".
                    case "02":
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "11", true);

                        for (int i = 0; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count; i++)
                        {
                            //19.4 本年累计应补（退）税额、20.4 本年累计应补（退）税额 设置为不可编辑

                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", i.ToString(), true);
                        }
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "17", true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellTooltip("5", "17", "“18行2列=《减免税申报明细表》“减税项目”第四列合计");
                        break;
                    // "03" only sets a tooltip, so row "17" of column "4" is not locked by this
                    // method. Any code other than "01", "02" and "03" matches no case and passes
                    // through the switch with no change.
                    case "03":
                        rdgM_SMALL_ZZSSBTESTZB.SetCellTooltip("4", "17", "“第18行1列自动取数减免税明细表减税项目第4列合计，允许手动修改，手动修改后的校验为：18行1列+18行2列=减免税明细表减税项目第4列合计");
                        break;
                }
                // The flag blocks run after the switch and only ever lock: a cell the switch left
                // editable becomes read-only here, but nothing here makes a cell editable.
                if (IsMicroEnterprise)
                {
                    //19.3 本年累计免税额
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "10", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "10", true);

                    //20.3 本年累计免税额
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "20", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "20", true);
                }
                // Rows "9" and "19" are locked in both columns. The blocks are independent, so
                // with IsMicroEnterprise also set, rows "10" and "20" are locked as well.
                if (IsGtFlag)
                {
                    //19.3 本年累计减免税额
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "9", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "9", true);

                    //20.3 本年累计减免税额
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "19", true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "19", true);
                }

                // Outside "01", rows "0" and "3" of column "5" are locked or unlocked from the
                // first row of the JS3 and JS5 attachment grids. Both grids must hold at least one
                // row here, or DataSource[0] throws and the exception goes to the caller.
                if (CategoryCode!="01")
                {       
                          //S3月期附表1，20行，1，2列不为0，地税
                   double dHZTGCKHW_QCYE=0;
                   if(!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE))
                        dHZTGCKHW_QCYE=Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE);
                    double dHZTGCKHW_BQFSE=0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE))
                          dHZTGCKHW_BQFSE=Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE);
                     // Either amount non-zero locks the cell. For example, BQKCE "0" and BHSXSE
                     // "1200.50" give 0 and 1200.5, so row "0" of column "5" becomes read-only;
                     // both zero or empty make it editable. Unlike the flag blocks, this branch
                     // can also unlock a cell.
                     if (dHZTGCKHW_QCYE!=0||dHZTGCKHW_BQFSE!=0)
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "0", true);
                        else
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "0", false);
                        //S5月期附表1，20行，1，2列不为0，地税
                     double dHZZFW_QCYE=0;
                     // The same rule for the JS5 grid, deciding row "3" of column "5".
                     if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE))
                            dHZZFW_QCYE=Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE);
                     double dHZZFW_BQFSE=0;
                     if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE))
                               dHZZFW_BQFSE=Convert.ToDouble(rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE);
                        if (dHZZFW_QCYE!=0||dHZZFW_BQFSE!=0)
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "3", true);
                        else
                            rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "3", false);

                }

                    // Locks rows "9" and "10" in both columns, which IsGtFlag or IsMicroEnterprise
                    // may already have locked. Locking a cell twice leaves it read-only, so the
                    // flags combine without conflict.
                    if (IsVatGeneralTaxpayerFlag)
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "9", true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "9", true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "10", true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "10", true);
                    }
                // Runs last, so it wins over any earlier lock on this cell: for every code except
                // "02", row "1" of column "4" ends editable. Under "02" the all-rows loop has
                // locked it and it stays locked.
                if (CategoryCode != "02")
                {
                    //附表0月期只能国税行1第5列能修改
                    rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "1", false);
                }
            }
            catch (Exception ex)
            {
                // An exception from any lock call or amount parse stops the remaining steps and
                // goes to the caller. Cells handled by later steps keep their previous state.
                throw ex;
            }
        }

        #endregion

        #region 设置免税减免附表tooltip

        //设置免税减免附表tooltip
        private void SetSFMXBFootToolTip()
        {
            // The detail grid keeps its totals in footer cells, so it uses SetFooterCellTooltip on
            // columns "3" to "7" of footer row "0". The other grid uses SetCellTooltip on columns
            // "2" to "6" of row "0". Each tooltip says the column total equals the sum of the rows
            // above.
            try
            {
                //纳税减免附表明细表（一）_享受减免优惠的附表_减征额存量减免性质
                ExemptionDetailGrid.SetFooterCellTooltip("3", "0", "“期初余额”列“合计”等于以上各行数据之和。");
                ExemptionDetailGrid.SetFooterCellTooltip("4", "0", "“本期发生额”列“合计”等于以上各行数据之和。");
                ExemptionDetailGrid.SetFooterCellTooltip("5", "0", "“本期应抵减税额”列“合计”等于以上各行数据之和。");
                ExemptionDetailGrid.SetFooterCellTooltip("6", "0", "“本期实际抵减税额”列“合计”等于以上各行数据之和。");
                ExemptionDetailGrid.SetFooterCellTooltip("7", "0", "“期末余额”列“合计”等于以上各行数据之和。");

                //纳税减免附表明细表（四）_免征增值税项目
                ExemptionGridMSXMMX2.SetCellTooltip("2", "0", "“免征增值税项目销售额”列“合计”等于以上各行数据之和。");
                ExemptionGridMSXMMX2.SetCellTooltip("3", "0", "“免税销售额扣除项目本期实际扣除金额”列“合计”等于以上各行数据之和。");
                ExemptionGridMSXMMX2.SetCellTooltip("4", "0", "“扣除后免税销售额”列“合计”等于以上各行数据之和。");
                ExemptionGridMSXMMX2.SetCellTooltip("5", "0", "“免税销售额对应的进项税额”列“合计”等于以上各行数据之和。");
                ExemptionGridMSXMMX2.SetCellTooltip("6", "0", "“免税额”列“合计”等于以上各行数据之和。");
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace. A failure part-way leaves the later
                // tooltips unset.
                throw;
            }
        }
        #endregion

        #region 小规模增值税纳税人智能申报表设置

        /// <summary>
        /// Switches to the smart-declaration tab. Only tiSmallZNBS is shown, the confirm and reset
        /// buttons appear, and submit, new, print and Excel export are hidden. btZNSBReset_Click
        /// ends with this same layout.
        /// </summary>
        private void btnZNSBNew_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                tiSmallZNBS.Visibility = Visibility.Visible;
                tiSmallVATZB.Visibility = Visibility.Collapsed;
                tiSmallVATJMSMX.Visibility = Visibility.Collapsed;
                tiSmallVATFB.Visibility = Visibility.Collapsed;

                //增值税小规模纳税人智能申报表新增按钮状态设置
                btnZNSBSure.Visibility = Visibility.Visible;
                btZNSBReset.Visibility = Visibility.Visible;

                btnZNSBSubmit.Visibility = Visibility.Collapsed;
                btnZNSBNew.Visibility = Visibility.Collapsed;

                btnPrint.Visibility = Visibility.Collapsed;
                btnExcelDC.Visibility = Visibility.Collapsed; 

                tcSmallVAT.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reset does nothing unless the user answers Yes in the Yes/No dialog. Any other result
        /// leaves every grid, input and saved record as it was.
        /// </summary>
        private void btZNSBReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MibetoMessageType cmt = MibetoMessageType.Tips;
                string message = "重置会将已填写的数据和已保存的临时数据都清空，是否确认删除？";
                string title = "提示";
                MibetoMessageButtonType cmbt = MibetoMessageButtonType.YesOrNo;
                ButtonMessage buttonNames = new ButtonMessage()
                {
                    yesMessage = "是",
                    noMessage = "否",
                };
                MibetoMessageResult cmr = Common.ShowMesssgeBoxMibeto(cmt, message, title, cmbt, buttonNames);

                if (cmr == MibetoMessageResult.Yes)
                {
                    // Hides gMznbs first, then clears the shared ReportHelper.dLoadingReports
                    // store before anything is reloaded.
                    gMznbs.Visibility = Visibility.Collapsed;

                    //清空，删除列存储
                    ReportHelper.dLoadingReports.Clear();
                   
                    // The saved report is deleted twice with the same apply key, first through the
                    // service client and then through the local BLL, so the server and local
                    // copies are removed together. The using block disposes the client even if a
                    // delete throws.
                    using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
                    {
                        // 使企业、品种、所属时间的数据都是一样的
                        string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, TaxCategoryCode, PeriodStartDate, PeriodEndDate);
                        // applyKey is built from the selected company's QYSH, TaxCategoryCode and
                        // the period start and end. Only the report for this company, category and
                        // period is removed.
                        client.GYDeleteFinancialStatementReport(userEntity, applyKey);

                        new UC_CWBBDeleteReportBLL().GYDeleteFinancialStatementReport(applyKey);
                    }

                    #region 智能申报表，动态添加控件后，先注销名称，后移除控件

                    // Each pair unregisters a grid's name and then removes the container's last
                    // child. RemoveAt(Count - 1) takes from the end, so these grids must be the
                    // last children, removed in reverse order of how they were appended. An empty
                    // container makes RemoveAt(-1) throw ArgumentOutOfRangeException.
                    // Unregistering first frees the name in the namescope, so a later RegisterName
                    // with it does not fail as a duplicate.
                    UnregisterName(rdgM_SMALL_ZZSSBTESTZB.Name);
                    gM_SMALL_ZZSSBZB.Children.RemoveAt(gM_SMALL_ZZSSBZB.Children.Count - 1);
                    UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_KC3.Name);
                    // gM_SMALL_ZZSSBFB loses its last four children this way, one for each of the
                    // KC3, JS3, KC5 and JS5 grids.
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);
                    UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_JS3.Name);
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);
                    UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_KC5.Name);
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);
                    UnregisterName(rdgM_SMALL_ZZSSBTESTFB1_JS5.Name);
                    gM_SMALL_ZZSSBFB.Children.RemoveAt(gM_SMALL_ZZSSBFB.Children.Count - 1);

                    UnregisterName(ExemptionDetailGrid.Name);
                    // gM_SMALL_ZZSSBJMSMX loses its last three children in the same way.
                    gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);

                    UnregisterName(ExemptionGridMSXMMX1.Name);
                    gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);
                    UnregisterName(ExemptionGridMSXMMX2.Name);
                    gM_SMALL_ZZSSBJMSMX.Children.RemoveAt(gM_SMALL_ZZSSBJMSMX.Children.Count - 1);
                    #endregion

                    #region 将输入框清空并减免税明细表控件清空
                    //-纳税减免附表明细表（三）_销售优惠及安置残疾人优惠政策可扣减金额
                    CheckSalesInvoicedGoods3.IsChecked = false;
                    // Inputs are reset by setting Text to null and each checkbox's IsChecked to
                    // false, so no typed amount or ticked item survives the reset.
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
                    //-纳税减免附表明细表（二）_附征增值税减免项目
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

                    #region 纳税减免附表明细表（一）_享受减免优惠的附表_减征额存量减免性质

                    CheckTaxReductionItem.IsChecked = false;

                    #endregion

                    #region 纳税减免附表明细表（四）_免征增值税项目

                    CheckTaxExemptionItem.IsChecked = false;

                    #endregion

                    #region 防震减灾收入扣除后按核定-减税附表
                    ckSKSBJSYHXM.IsChecked = false;

                    #endregion
                    // The online exemption grids are not removed: their DataSource is emptied and
                    // Refresh redraws them.
                    ExemptionGridMSXMMX1Znsb.DataSource.Clear();
                    ExemptionGridMSXMMX1Znsb.Refresh();
                    ExemptionDetailOnlineGrid.DataSource.Clear();
                    ExemptionDetailOnlineGrid.Refresh();

                    //清空选择框
                    listM_SMALLZNBS_JSXMsk.Clear();
                    //清空缓存;
                    DeleteZNSBJM("0");

                    // Reports reload on a BackgroundWorker. DoWork runs off the UI thread and
                    // RunWorkerCompleted is raised back on the UI thread. RunWorkerAsync returns
                    // at once, so the tab and button changes below run before the reload finishes.
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    ReportLoadingWorker.RunWorkerAsync();

                    #endregion

                    // Leaves the screen in the same layout that btnZNSBNew_Click sets.
                    tiSmallZNBS.Visibility = Visibility.Visible;
                    tiSmallVATZB.Visibility = Visibility.Collapsed;
                    tiSmallVATJMSMX.Visibility = Visibility.Collapsed;
                    tiSmallVATFB.Visibility = Visibility.Collapsed;

                    //增值税小规模纳税人智能申报表新增按钮状态设置
                    btnZNSBSure.Visibility = Visibility.Visible;
                    btZNSBReset.Visibility = Visibility.Visible;

                    btnZNSBSubmit.Visibility = Visibility.Collapsed;
                    btnZNSBNew.Visibility = Visibility.Collapsed;

                    btnPrint.Visibility = Visibility.Collapsed;
                    btnExcelDC.Visibility = Visibility.Collapsed;
                    //全不选正面
                    CBO_QBXZ.IsChecked = false;
                    CBO_FBYQX.IsChecked = false;
                    CBO_JMXZMXBQX.IsChecked = false;
                    tcSmallVAT.SelectedIndex = 0;
                }

            }
            catch (Exception ex)
            {
                // A failure at any step, including a delete call, stops the reset there. Steps
                // already done are not undone.
                throw ex;
            }

        }

        private void btnExcelDC_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name holds PeriodEndDate formatted with the yyyy年MM月 pattern,
                // so only year and month appear. Convert.ToDateTime throws if PeriodEndDate cannot
                // be parsed.
                string fileName = Common.ExcelGetSavePath("增值税小规模纳税人报表（截止" + Convert.ToDateTime(PeriodEndDate).ToString("yyyy年MM月") + "）");
                // An empty or null path skips both the export and the success message.
                if (!string.IsNullOrEmpty(fileName))
                {
                    ExportExcel(fileName);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.Ok, new ButtonMessage()
                    {
                        okMessage = "知道了"
                    });
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Both print buttons only call PrintLoading.
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintLoading();
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }


        private void btnPrint2_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintLoading();
            }
            catch (Exception )
            {

                throw;
            }

        }

        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same export flow as btnExcelDC_Click. Only the text of the suggested file name
                // differs.
                string fileName = Common.ExcelGetSavePath("增值税小规模纳税人报表（" + Convert.ToDateTime(PeriodEndDate).ToString("yyyy年MM月") + "）");
                if (!string.IsNullOrEmpty(fileName))
                {
                    ExportExcel(fileName);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.Ok, new ButtonMessage()
                    {
                        okMessage = "知道了"
                    });
                }
            }
            catch (Exception )
            {

                throw;
            }

        }

        #region 增值税小规模纳税人智能申报表全部选择单击事件
        //减免性质全部选择-单击事件
        private void CBO_QBXZ_Click(object sender, RoutedEventArgs e)
        {
            // Each CategoryCode drives its own set of checkboxes. IsChecked is a nullable bool, so
            // the explicit == true and == false tests mean an indeterminate (null) CBO_QBXZ
            // changes nothing.
            try
            {
                switch (CategoryCode)
                {
                    // "01" ticks or clears four checkboxes without checking Visibility, so hidden
                    // ones are changed too.
                    case "01":
                        #region 国税
                        //全部选择—正表1行、2行、3行、8行、12行、13行、14行、15行、20行、21行、22行
                        if (CBO_QBXZ.IsChecked == true)
                        {
                            CheckSalesInvoicedGoods3.IsChecked = true;
                            CheckSalesFixedAssets3.IsChecked = true;
                            CheckSalesExemptService.IsChecked = true;
                            CheckSalesExportGoods.IsChecked = true;
                        }
                        else if (CBO_QBXZ.IsChecked == false)
                        {
                            CheckSalesInvoicedGoods3.IsChecked = false;
                            CheckSalesFixedAssets3.IsChecked = false;
                            CheckSalesExemptService.IsChecked = false;
                            CheckSalesExportGoods.IsChecked = false;
                        }
                        #endregion
                        break;
                    // "02" ticks only visible checkboxes but clears them whatever their
                    // Visibility. While IsCurrentLimitFlag is set, the two TransferExempt
                    // checkboxes are skipped on both tick and clear and keep whatever state they
                    // had.
                    case "02":
                        #region 地税
                        //全部选择—附表1、4行、5年行
                        //当期适用差额扣除率政策项目不能进行批量勾选
                        if (CBO_QBXZ.IsChecked == true)
                        {
                            if (CheckServiceRealEstate3.Visibility == Visibility.Visible)
                            {
                                CheckServiceRealEstate3.IsChecked = true;
                            }
                            if (CheckServiceRealEstate5.Visibility == Visibility.Visible)
                            {
                                CheckServiceRealEstate5.IsChecked = true;
                            }

                            if (!IsCurrentLimitFlag)
                            {
                                if (CheckTransferExemptService3.Visibility == Visibility.Visible)
                                {
                                    CheckTransferExemptService3.IsChecked = true;
                                }
                                if (CheckTransferExemptService5.Visibility == Visibility.Visible)
                                {
                                    CheckTransferExemptService5.IsChecked = true;
                                }
                            }

                            if (CheckTransferExportService.Visibility == Visibility.Visible)
                            {
                                CheckTransferExportService.IsChecked = true;
                            }
                            if (CheckTransferExportService5.Visibility == Visibility.Visible)
                            {
                                CheckTransferExportService5.IsChecked = true;
                            }
                        }
                        else if (CBO_QBXZ.IsChecked == false)
                        {
                            CheckServiceRealEstate3.IsChecked = false;
                            CheckServiceRealEstate5.IsChecked = false;
                            if (!IsCurrentLimitFlag)
                            {
                                CheckTransferExemptService3.IsChecked = false;
                                CheckTransferExemptService5.IsChecked = false;
                            }
                            CheckTransferExportService.IsChecked = false;
                            CheckTransferExportService5.IsChecked = false;
                        }

                        //全部选择—附表增值税减免项目
                        if (CBO_FBYQX.IsChecked == true)
                        {
                            //当期适用差额扣除率政策项目不能进行批量勾选
                            if (CheckDeductibleBalanceItem3.Visibility == Visibility.Visible)
                            {
                                // The current CBO_FBYQX state is reapplied on every CBO_QBXZ
                                // click. Toggling the select-all box therefore also re-ticks or
                                // clears the DeductibleBalance items to match CBO_FBYQX, but only
                                // visible ones get ticked.
                                CheckDeductibleBalanceItem3.IsChecked = true;
                            }
                            if (CheckDeductibleBalanceItem5.Visibility == Visibility.Visible)
                            {
                                CheckDeductibleBalanceItem5.IsChecked = true;
                            }
                        }
                        else if (CBO_FBYQX.IsChecked == false)
                        {
                            CheckDeductibleBalanceItem3.IsChecked = false;
                            CheckDeductibleBalanceItem5.IsChecked = false;
                        }
                        #endregion
                        break;
                    // "03" joins both sets. CheckSalesExportGoods is always ticked, and most
                    // others only when visible. Under IsCurrentLimitFlag the fixed-asset,
                    // exempt-service and TransferExempt checkboxes are left alone on both tick and
                    // clear; otherwise the first two are ticked without a Visibility check.
                    case "03":
                        #region 大企
                        if (CBO_QBXZ.IsChecked == true)
                        {
                            //全部选择—正表3行自动累加、4行普适、5行出口、6行、7行
                            if (CheckSalesInvoicedGoods3.Visibility == Visibility.Visible)
                            {
                                CheckSalesInvoicedGoods3.IsChecked = true;
                            }
                            CheckSalesExportGoods.IsChecked = true;
                            //全部选择—附表行7、行8 当期适用差额扣除率政策项目不能进行批量勾选
                            if (CheckServiceRealEstate3.Visibility == Visibility.Visible)
                            {
                                CheckServiceRealEstate3.IsChecked = true;
                            }
                            if (CheckServiceRealEstate5.Visibility == Visibility.Visible)
                            {
                                CheckServiceRealEstate5.IsChecked = true;
                            }
                            //全部选择—行25、26
                            if (CheckTransferExportService.Visibility == Visibility.Visible)
                            {
                                CheckTransferExportService.IsChecked = true;
                            }
                            if (CheckTransferExportService5.Visibility == Visibility.Visible)
                            {
                                CheckTransferExportService5.IsChecked = true;
                            }
                            if (!IsCurrentLimitFlag)
                            {
                                CheckSalesFixedAssets3.IsChecked = true;
                                CheckSalesExemptService.IsChecked = true;
                                //全部选择—23、24
                                if (CheckTransferExemptService3.Visibility == Visibility.Visible)
                                {
                                    CheckTransferExemptService3.IsChecked = true;
                                }
                                if (CheckTransferExemptService5.Visibility == Visibility.Visible)
                                {
                                    CheckTransferExemptService5.IsChecked = true;
                                }
                            }

                        }
                        else if (CBO_QBXZ.IsChecked == false)
                        {
                            CheckSalesInvoicedGoods3.IsChecked = false;
                            CheckSalesExportGoods.IsChecked = false;

                            CheckServiceRealEstate3.IsChecked = false;
                            CheckServiceRealEstate5.IsChecked = false;

                            CheckTransferExportService.IsChecked = false;
                            CheckTransferExportService5.IsChecked = false;

                            if (!IsCurrentLimitFlag)
                            {
                                CheckSalesFixedAssets3.IsChecked = false;
                                CheckSalesExemptService.IsChecked = false;

                                CheckTransferExemptService3.IsChecked = false;
                                CheckTransferExemptService5.IsChecked = false;
                            }
                        }




                        // As in "02", the CBO_FBYQX state is reapplied to the DeductibleBalance
                        // items.
                        if (CBO_FBYQX.IsChecked == true)
                        {
                            //当期适用差额扣除率政策项目不能进行批量勾选
                            if (CheckDeductibleBalanceItem3.Visibility == Visibility.Visible)
                            {
                                CheckDeductibleBalanceItem3.IsChecked = true;
                            }
                            if (CheckDeductibleBalanceItem5.Visibility == Visibility.Visible)
                            {
                                CheckDeductibleBalanceItem5.IsChecked = true;
                            }
                        }
                        else if (CBO_FBYQX.IsChecked == false)
                        {
                            CheckDeductibleBalanceItem3.IsChecked = false;
                            CheckDeductibleBalanceItem5.IsChecked = false;
                        }
                        #endregion
                        break;
                }
                // Gettxt runs after the switch for every code, including one that matches no case.
                Gettxt();
            }
            catch (Exception ex)
            {
                // Any exception, including one from Gettxt, is rethrown. Checkboxes already
                // changed keep their new state.
                throw ex;
            }
        }
    #endregion 
        #endregion
    }
}
