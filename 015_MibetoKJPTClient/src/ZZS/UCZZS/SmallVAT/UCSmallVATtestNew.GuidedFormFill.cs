/*
 * Part of the small-taxpayer VAT form control; it moves values between saved report rows, the
 * form's check boxes and text boxes, and the smallReportBaseLSBC.returnData object. GetRead loads
 * the rows stored under ApplyKey. For each row it ticks the check box that matches the row's
 * BBLXDM code, copies the row's SJ to SJ3 values into that section's text boxes, and then calls
 * GetIsqx. Gettxt works from the check boxes' state. It resets each unticked section's amounts to
 * "0.00", while some deduction and opening-balance boxes are filled from returnData instead,
 * formatted with "N2". Both methods pass any exception on to their caller.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.ZZS;
using Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL.Session;
using FabTab.Region;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtestNew.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl
    {
        #region 读取

        /// <summary>
        /// 读取本表
        /// </summary>
        private void GetRead()
        {
            try
            {
                // Only CZWDBH is set on the query entity, so the lookup is keyed by ApplyKey
                // alone.
                SB_SMALL_ZNSBEntity eop = new SB_SMALL_ZNSBEntity();
                eop.CZWDBH = ApplyKey;

                List<SB_SMALL_ZNSBEntity> listtemplates = ScreenSB_SMALL_ZNSB(eop);

                // A null result skips the filling loop entirely, but GetIsqx below still runs.
                if (listtemplates != null)
                {
                    // Each row fills one section chosen by its BBLXDM code. A code outside 1 to 11
                    // and 14 fills nothing. If two rows share a code, the later row's values
                    // overwrite the earlier ones, because every if is tested separately.
                    for (int i = 0; i < listtemplates.Count; i++)
                    {

                        // Code 1 maps SJ, SJ1 and SJ2 to the goods invoice, deduction and other
                        // amounts, and ticks that section.
                        if (listtemplates[i].BBLXDM == 1)
                        {
                            CheckSalesInvoicedGoods3.IsChecked = true;
                            SalesGoodsInvoiceAmount.Text = listtemplates[i].SJ;
                            SalesGoodsDeductionAmount.Text = listtemplates[i].SJ1;
                            SalesGoodsOtherAmount.Text = listtemplates[i].SJ2;
                        }
                        // Code 2 has only two amounts, so SJ2 and SJ3 are not read for such a row.
                        if (listtemplates[i].BBLXDM == 2)
                        {
                            CheckSalesFixedAssets3.IsChecked = true;
                            FixedAssetInvoiceAmount3.Text = listtemplates[i].SJ;
                            FixedAssetOtherAmount3.Text = listtemplates[i].SJ1;
                        }
                        if (listtemplates[i].BBLXDM == 3)
                        {
                            CheckServiceRealEstate3.IsChecked = true;
                            RealEstateInvoiceAmount3.Text = listtemplates[i].SJ;
                            RealEstateDeductionAmount3.Text = listtemplates[i].SJ1;
                            RealEstateOtherAmount3.Text = listtemplates[i].SJ2;
                        }
                        if (listtemplates[i].BBLXDM == 4)
                        {
                            CheckServiceRealEstate5.IsChecked = true;
                            RealEstateInvoiceAmount5.Text = listtemplates[i].SJ;
                            RealEstateDeductionAmount5.Text = listtemplates[i].SJ1;
                            RealEstateOtherAmount5.Text = listtemplates[i].SJ2;
                        }
                        if (listtemplates[i].BBLXDM == 5)
                        {
                            CheckSalesExemptService.IsChecked = true;
                            SalesExemptGoodsAmount.Text = listtemplates[i].SJ;
                        }
                        if (listtemplates[i].BBLXDM == 6)
                        {
                            CheckTransferExemptService3.IsChecked = true;
                            TransferExemptServiceAmount3.Text = listtemplates[i].SJ;
                        }
                        if (listtemplates[i].BBLXDM == 7)
                        {
                            CheckTransferExemptService5.IsChecked = true;
                            TransferExemptServiceAmount5.Text = listtemplates[i].SJ;
                        }
                        if (listtemplates[i].BBLXDM == 8)
                        {
                            CheckSalesExportGoods.IsChecked = true;
                            TransferExportGoodsInvoiceAmount.Text = listtemplates[i].SJ;
                            TransferExportGoodsOtherAmount.Text = listtemplates[i].SJ1;
                        }
                        if (listtemplates[i].BBLXDM == 9)
                        {
                            CheckTransferExportService.IsChecked = true;
                            TransferExportServiceInvoiceAmount.Text = listtemplates[i].SJ;
                            TransferExportServiceOtherAmount.Text = listtemplates[i].SJ1;
                        }
                        // Code 14 sits between 9 and 10 here; since each test is independent, the
                        // order of these blocks does not change the result.
                        if (listtemplates[i].BBLXDM == 14)
                        {
                            CheckTransferExportService5.IsChecked = true;
                            TransferExportServiceInvoiceAmount5.Text = listtemplates[i].SJ;
                            TransferExportServiceOtherAmount5.Text = listtemplates[i].SJ1;
                        }
                        // Codes 10 and 11 are the only sections that use all four columns, SJ
                        // through SJ3.
                        if (listtemplates[i].BBLXDM == 10)
                        {
                            CheckDeductibleBalanceItem3.IsChecked = true;
                            DeductibleItemPriorPeriodAmount3.Text = listtemplates[i].SJ;
                            DeductibleItemOpeningBalance3.Text = listtemplates[i].SJ1;
                            DeductibleItemCurrentAmount3.Text = listtemplates[i].SJ2;
                            DeductibleItemCurrentDeductedAmount3.Text = listtemplates[i].SJ3;
                        }
                        if (listtemplates[i].BBLXDM == 11)
                        {
                            CheckDeductibleBalanceItem5.IsChecked = true;
                            DeductibleItemPriorPeriodAmount5.Text = listtemplates[i].SJ;
                            DeductibleItemOpeningBalance5.Text = listtemplates[i].SJ1;
                            DeductibleItemCurrentAmount5.Text = listtemplates[i].SJ2;
                            DeductibleItemCurrentDeductedAmount5.Text = listtemplates[i].SJ3;
                        }
                    }
                }

                // GetIsqx runs after all boxes are filled, including when no rows were returned.
                GetIsqx();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        /// <summary>
        /// Brings every section's text boxes in line with its check box. Unticked sections are
        /// reset, and ticked sections only have their deduction or opening balance filled from
        /// returnData when that box reads zero.
        /// </summary>
        private void Gettxt()
        {
            try
            {
                // IsChecked is a nullable bool, so "== false" matches only an unticked box. An
                // indeterminate (null) box leaves its values as they are in every section below.
                if (CheckSalesInvoicedGoods3.IsChecked == false)
                {
                    this.SalesGoodsInvoiceAmount.Text = "0.00";
                    // The deduction amount is prefilled from ydkzyfpje unless it is empty or
                    // exactly the string "0.0". For example, "1234.5" becomes "1,234.50" under an
                    // English-style culture, since N2 adds group separators and two decimals.
                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.ydkzyfpje) && smallReportBaseLSBC.returnData.ydkzyfpje != "0.0")
                    { SalesGoodsDeductionAmount.Text = Convert.ToDouble(smallReportBaseLSBC.returnData.ydkzyfpje).ToString("N2"); }
                    else { this.SalesGoodsDeductionAmount.Text = "0.00"; }
                    this.SalesGoodsOtherAmount.Text = "0.00";
                }
                if (CheckSalesFixedAssets3.IsChecked == false)
                {
                    this.FixedAssetInvoiceAmount3.Text = "0.00"; this.FixedAssetOtherAmount3.Text = "0.00";
                }
                // Unticked, this section resets the invoice and other amounts but prefills the
                // deduction from ysfwFpdkbhsxse rather than zeroing it.
                if (CheckServiceRealEstate3.IsChecked == false)
                {
                    this.RealEstateInvoiceAmount3.Text = "0.00";
                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse))
                    { RealEstateDeductionAmount3.Text = Convert.ToDouble(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse).ToString("N2"); }
                    else { this.RealEstateDeductionAmount3.Text = "0.00"; }
                    this.RealEstateOtherAmount3.Text = "0.00";
                }
                else
                {
                    // When ticked, ysfwFpdkbhsxse is copied only if the box currently reads zero
                    // after ChangeValToZero, so a user-entered amount is kept. An empty source
                    // instead forces the box to "0.00", even over a user value.
                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse))
                    {
                        // double.Parse accepts thousands separators by default, so a value already
                        // formatted with N2, such as "1,234.50", parses and is not overwritten.
                        if (double.Parse(ChangeValToZero(RealEstateDeductionAmount3.Text)) == 0.00)
                        {
                            RealEstateDeductionAmount3.Text = Convert.ToDouble(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse).ToString("N2");
                        }
                    }
                    else { this.RealEstateDeductionAmount3.Text = "0.00"; }
                }

                // Unlike the 3 section, an unticked 5 section ends with its deduction at "0.00"
                // rather than prefilled from ysfwFpdkbhsxse5.
                if (CheckServiceRealEstate5.IsChecked == false)
                {
                    this.RealEstateInvoiceAmount5.Text = "0.00";
                    if (RealEstateDeductionAmount5.Text != "0.00") { this.RealEstateDeductionAmount5.Text = "0.00"; }
                    this.RealEstateOtherAmount5.Text = "0.00";
                }
                else
                {
                    // Ticked, it follows the same keep-nonzero rule, using ysfwFpdkbhsxse5 as the
                    // source.
                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse5))
                    {
                        if (double.Parse(ChangeValToZero(RealEstateDeductionAmount5.Text)) == 0.00)
                        {
                            RealEstateDeductionAmount5.Text = Convert.ToDouble(smallReportBaseLSBC.returnData.ysfwFpdkbhsxse5).ToString("N2");
                        }
                    }
                    else { this.RealEstateDeductionAmount5.Text = "0.00"; }
                }
                // The single-amount exempt sections are only reset when unticked; ticking them
                // leaves their values untouched.
                if (CheckSalesExemptService.IsChecked == false)
                {
                    this.SalesExemptGoodsAmount.Text = "0.00";
                }

                if (CheckTransferExemptService3.IsChecked == false)
                {
                    this.TransferExemptServiceAmount3.Text = "0.00";
                }
                if (CheckTransferExemptService5.IsChecked == false)
                {
                    this.TransferExemptServiceAmount5.Text = "0.00";
                }

                // The export sections likewise reset both amounts only when unticked and never
                // read from returnData.
                if (CheckSalesExportGoods.IsChecked == false)
                {
                    this.TransferExportGoodsInvoiceAmount.Text = "0.00"; this.TransferExportGoodsOtherAmount.Text = "0.00";
                }

                if (CheckTransferExportService.IsChecked == false) { this.TransferExportServiceInvoiceAmount.Text = "0.00"; this.TransferExportServiceOtherAmount.Text = "0.00"; }

                if (CheckTransferExportService5.IsChecked == false)
                {
                    this.TransferExportServiceInvoiceAmount5.Text = "0.00"; this.TransferExportServiceOtherAmount5.Text = "0.00";
                }

                // Unticked, the prior-period, current and deducted amounts are reset. The opening
                // balance keeps its current text, since the test only assigns "0.00" when the box
                // already reads "0.00".
                if (CheckDeductibleBalanceItem3.IsChecked == false)
                {
                    this.DeductibleItemPriorPeriodAmount3.Text = "0.00";
                    if (DeductibleItemOpeningBalance3.Text == "0.00") { this.DeductibleItemOpeningBalance3.Text =  "0.00"; }
                    this.DeductibleItemCurrentAmount3.Text = "0.00"; this.DeductibleItemCurrentDeductedAmount3.Text = "0.00";
                }
                else
                {
                    // Ticked, the opening balance takes Fb1Jcxx.qcye when the box reads zero; an
                    // empty qcye sets it to "0.00" instead.
                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.Fb1Jcxx.qcye))
                    {
                        if (double.Parse(ChangeValToZero(DeductibleItemOpeningBalance3.Text)) == 0.00)
                        {
                            DeductibleItemOpeningBalance3.Text = Convert.ToDouble(smallReportBaseLSBC.returnData.Fb1Jcxx.qcye).ToString("N2");
                        }
                    }
                    else { this.DeductibleItemOpeningBalance3.Text = "0.00"; }

                }

                // Mirrors the 3 block above, with Fb1Jcxx.flzlqcye5 as the opening-balance source
                // when ticked.
                if (CheckDeductibleBalanceItem5.IsChecked == false)
                {
                    this.DeductibleItemPriorPeriodAmount5.Text = "0.00";
                    if (DeductibleItemOpeningBalance5.Text == "0.00") { this.DeductibleItemOpeningBalance5.Text = "0.00"; }
                    this.DeductibleItemCurrentAmount5.Text = "0.00"; this.DeductibleItemCurrentDeductedAmount5.Text = "0.00";
                }

                else
                {
                    if (!string.IsNullOrEmpty(smallReportBaseLSBC.returnData.Fb1Jcxx.flzlqcye5))
                    {
                        if (double.Parse(ChangeValToZero(DeductibleItemOpeningBalance5.Text)) == 0.00)
                        {
                            DeductibleItemOpeningBalance5.Text = Convert.ToDouble(smallReportBaseLSBC.returnData.Fb1Jcxx.flzlqcye5).ToString("N2");
                        }
                    }
                    else { this.DeductibleItemOpeningBalance5.Text = "0.00"; }

                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
