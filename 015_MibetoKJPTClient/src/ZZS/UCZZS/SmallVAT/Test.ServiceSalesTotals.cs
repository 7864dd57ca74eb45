/*
 * Reads the service amounts from the ticked checkbox groups on the form. It turns them into sales
 * and tax figures at the 3% and 5% rates and writes them into row 5 of the main report grid and
 * into the 3% and 5% relief sub-grids. Which cells are written depends on the two relief-deduction
 * boxes and on one threshold check made before any cell is set. When the category code is not "03"
 * or the current-amount flag is false, the deduction and exemption detail grids are rebuilt from
 * rows collected at the start, after the matching server records for the operator site are
 * deleted. In the path with no relief box ticked and the threshold exceeded, the summed deduction
 * amounts are capped against main-table columns 15 and 16, and any excess is taken back out of the
 * detail rows.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class Test : UserControl
    {
        #region 获取服务金额
        /// <summary>
        /// 获取直接申报-服务
        /// </summary>
        void GetYSFWNew()
        {
            // Everything runs inside one try block, so a parse failure part-way leaves every cell
            // written before it in place and sends the exception to the caller.
            try
            {
                // d_Result is a scratch value shared by every computed cell below. Each block sets
                // it to 0 and then assigns it, so no figure carries over from one cell to the
                // next.
                double d_Result = 0;
                // Holds the part of the deduction total that is over the allowed amount. It is
                // only changed in the capping path and shrinks as each detail row absorbs part of
                // it.
                double d_Apfwbdc_WindfallMust = 0;
                // Each amount starts at 0 and keeps that value when its checkbox is unticked, its
                // box is blank or its box reads exactly "0.00". Every later formula can therefore
                // add them without null checks.
                double d_Lease3_Invoiced = 0;
                double d_Lease3_Deducted = 0;
                double d_Lease3_Other = 0;
                double d_Lease5_Invoiced = 0;
                double d_Lease5_Deducted = 0;
                double d_Lease5_Other = 0;
                double d_Transfer3 = 0;
                double d_Transfer5 = 0;
                // The two export amounts at the first rate are kept apart from the 5% ones so that
                // columns 12 and 13 can total invoiced and other sales separately.
                double d_Export_Invoiced = 0;
                double d_Export_Other = 0;
                double d_Export5_Invoiced = 0;
                double d_Export5_Other = 0;

                // An amount is only read when its checkbox is ticked. An unticked item contributes
                // 0 even if its boxes still hold figures.
                if (RealEstateLeaseCheckBox3.IsChecked == true)
                {
                    if (RealEstateLeaseInvoicedBox3.Text != "" && RealEstateLeaseInvoicedBox3.Text != "0.00")
                    {
                        // The parsed text is stored as entered. Rounding to cents happens later,
                        // only where a formula calls Math.Round.
                        d_Lease3_Invoiced = Convert.ToDouble(RealEstateLeaseInvoicedBox3.Text);
                    }
                    if (RealEstateLeaseDeductedBox3.Text != "" && RealEstateLeaseDeductedBox3.Text != "0.00")
                    {
                        d_Lease3_Deducted = Convert.ToDouble(RealEstateLeaseDeductedBox3.Text);
                    }
                    if (RealEstateLeaseOtherBox3.Text != "" && RealEstateLeaseOtherBox3.Text != "0.00")
                    {
                        d_Lease3_Other = Convert.ToDouble(RealEstateLeaseOtherBox3.Text);
                    }
                }
                // The 5% lease group is read the same way as the 3% group, into its own three
                // variables.
                if (RealEstateLeaseCheckBox5.IsChecked == true)
                {
                    if (RealEstateLeaseInvoicedBox5.Text != "" && RealEstateLeaseInvoicedBox5.Text != "0.00")
                    {
                        d_Lease5_Invoiced = Convert.ToDouble(RealEstateLeaseInvoicedBox5.Text);
                    }
                    if (RealEstateLeaseDeductedBox5.Text != "" && RealEstateLeaseDeductedBox5.Text != "0.00")
                    {
                        d_Lease5_Deducted = Convert.ToDouble(RealEstateLeaseDeductedBox5.Text);
                    }
                    if (RealEstateLeaseOtherBox5.Text != "" && RealEstateLeaseOtherBox5.Text != "0.00")
                    {
                        d_Lease5_Other = Convert.ToDouble(RealEstateLeaseOtherBox5.Text);
                    }
                }
                // Each transfer rate has a single box. Its value only enters the tax in column 18
                // and the combined sales in column 11.
                if (ServiceTransferCheckBox3.IsChecked == true)
                {
                    if (ServiceTransferBox3.Text != "" && ServiceTransferBox3.Text != "0.00")
                    {
                        d_Transfer3 = Convert.ToDouble(ServiceTransferBox3.Text);
                    }
                }
                if (ServiceTransferCheckBox5.IsChecked == true)
                {
                    if (ServiceTransferBox5.Text != "" && ServiceTransferBox5.Text != "0.00")
                    {
                        d_Transfer5 = Convert.ToDouble(ServiceTransferBox5.Text);
                    }
                }
                // Export amounts never enter the tax formulas. They are only summed into columns
                // 12 and 13 near the end.
                if (ExportServiceCheckBox.IsChecked == true)
                {
                    if (ExportServiceInvoicedBox.Text != "" && ExportServiceInvoicedBox.Text != "0.00")
                    {
                        d_Export_Invoiced = Convert.ToDouble(ExportServiceInvoicedBox.Text);
                    }
                    if (ExportServiceOtherBox.Text != "" && ExportServiceOtherBox.Text != "0.00")
                    {
                        d_Export_Other = Convert.ToDouble(ExportServiceOtherBox.Text);
                    }
                }
                if (ExportServiceCheckBox5.IsChecked == true)
                {
                    if (ExportServiceInvoicedBox5.Text != "" && ExportServiceInvoicedBox5.Text != "0.00")
                    {
                        d_Export5_Invoiced = Convert.ToDouble(ExportServiceInvoicedBox5.Text);
                    }
                    if (ExportServiceOtherBox5.Text != "" && ExportServiceOtherBox5.Text != "0.00")
                    {
                        d_Export5_Other = Convert.ToDouble(ExportServiceOtherBox5.Text);
                    }
                }
                // The relief values are read in a second pass after all the sales amounts. They
                // are zero unless their own relief checkbox is ticked.
                double d_Relief3_Prior = 0;
                double d_Relief3_Opening = 0;
                double d_Relief3_Current = 0;
                double d_Relief3_Deducted = 0;
                double d_Relief5_Prior = 0;
                double d_Relief5_Opening = 0;
                double d_Relief5_Current = 0;
                double d_Relief5_Deducted = 0;
                // The same relief checkboxes read here also choose which of the four branches
                // below runs, so ticking a relief box both loads these values and changes the
                // formulas.
                if (ReliefDeductionCheckBox3.IsChecked == true)
                {
                    if (ReliefDeductionPriorBox3.Text != "" && ReliefDeductionPriorBox3.Text != "0.00")
                    {
                        d_Relief3_Prior = Convert.ToDouble(ReliefDeductionPriorBox3.Text);
                    }
                    // The opening balance is only copied to row 1 of the relief sub-grid. It never
                    // enters a row-5 formula.
                    if (ReliefDeductionOpeningBalanceBox3.Text != "" && ReliefDeductionOpeningBalanceBox3.Text != "0.00")
                    {
                        d_Relief3_Opening = Convert.ToDouble(ReliefDeductionOpeningBalanceBox3.Text);
                    }
                    if (ReliefDeductionCurrentBox3.Text != "" && ReliefDeductionCurrentBox3.Text != "0.00")
                    {
                        d_Relief3_Current = Convert.ToDouble(ReliefDeductionCurrentBox3.Text);
                    }
                    // The value from the remaining box is stored as the deducted amount. Above the
                    // threshold it is subtracted from the prior amount before the rate is removed.
                    if (ReliefDeductionRemainingBox3.Text != "" && ReliefDeductionRemainingBox3.Text != "0.00")
                    {
                        d_Relief3_Deducted = Convert.ToDouble(ReliefDeductionRemainingBox3.Text);
                    }
                }
                // The 5% relief group mirrors the 3% group and feeds the 5% sub-grids and the 5%
                // base conversions.
                if (ReliefDeductionCheckBox5.IsChecked == true)
                {
                    if (ReliefDeductionPriorBox5.Text != "" && ReliefDeductionPriorBox5.Text != "0.00")
                    {
                        d_Relief5_Prior = Convert.ToDouble(ReliefDeductionPriorBox5.Text);
                    }
                    if (ReliefDeductionOpeningBalanceBox5.Text != "" && ReliefDeductionOpeningBalanceBox5.Text != "0.00")
                    {
                        d_Relief5_Opening = Convert.ToDouble(ReliefDeductionOpeningBalanceBox5.Text);
                    }
                    if (ReliefDeductionCurrentBox5.Text != "" && ReliefDeductionCurrentBox5.Text != "0.00")
                    {
                        d_Relief5_Current = Convert.ToDouble(ReliefDeductionCurrentBox5.Text);
                    }
                    if (ReliefDeductionRemainingBox5.Text != "" && ReliefDeductionRemainingBox5.Text != "0.00")
                    {
                        d_Relief5_Deducted = Convert.ToDouble(ReliefDeductionRemainingBox5.Text);
                    }
                }
                #region 减免税项目
                // Grid rows marked DELETED are ignored. Extra relief items from
                // listM_SMALLZNBS_JSXMsk are appended after the grid rows, so their grid row index
                // is their position after those rows.
                var lisT_Bqyjs = reportGridZnsbJsItems.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETED).ToList();
                // Only the non-deleted exemption rows are kept. Unlike the deduction list, nothing
                // else is appended to this one.
                var lisT_Mx_Bqyjs = reportGridZnsbMsItems.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETED).ToList();
                // The query is deferred and is evaluated when the loop below enumerates it.
                var ret_Bqyjs = from ls in listM_SMALLZNBS_JSXMsk where ls.BES != BaseEntity.BaseEntityState.DELETED select ls;

                foreach (var island in ret_Bqyjs)
                {
                    // The appended items are rebuilt into the deduction grid on every path that
                    // rebuilds it, after the grid's own rows.
                    lisT_Bqyjs.Add(island);
                }
                #endregion

                // Stays null except on the path where deductions exceed the allowed amount.
                List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> lisT_ReductionData = null;

                // The threshold check is made once, before any cells are written, so the cells
                // written below do not feed back into it during this call.
                var bIsOverStartMoney = CheckIsOverStartMoney();

                // Used only when neither relief box is ticked and the threshold is exceeded. There
                // it fills column 3 with the sum of all three 5% lease amounts, for example 100 +
                // 20 + 30 = 150.
                double d_Lease5_Total = d_Lease5_Invoiced + d_Lease5_Deducted + d_Lease5_Other;
                // Combined with the two 5% export amounts for column 12. Only the invoiced parts
                // go into column 13.
                double d_Export_Total = d_Export_Invoiced + d_Export_Other;

                // The four branches cover every checked and unchecked combination of the two
                // relief boxes. IsChecked is a nullable bool, so a null (indeterminate) box
                // matches no branch, and none of the rows 0–5 or 17–20 are written.
                if (ReliefDeductionCheckBox3.IsChecked == true && ReliefDeductionCheckBox5.IsChecked == false)
                {
                    //超过起征点
                    if (bIsOverStartMoney)
                    {
                        d_Result = 0;
                        // The 3% main-row figure is the prior amount less the deducted amount,
                        // taken back to a pre-tax base. Example: prior 1030, deducted 103 gives
                        // (1030 - 103) / 1.03 = 900.
                        d_Result = Math.Round((d_Relief3_Prior - d_Relief3_Deducted) / 1.03, 2);
                        // Column 0 is the net 3% figure from the relief boxes. Column 1 and column
                        // 2 still take the deducted and invoiced 3% lease amounts, so the 3% lease
                        // other box is not written on this path.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "0", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease3_Deducted.ToString(), "5", "1", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease3_Invoiced.ToString(), "5", "2", true, true);

                        d_Result = 0;
                        // With the 5% relief box unticked, column 3 is the plain sum of the three
                        // 5% lease amounts, rounded to cents. Example: 100 + 20 + 30 gives 150.
                        d_Result = Math.Round(d_Lease5_Invoiced + d_Lease5_Deducted + d_Lease5_Other, 2);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "3", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease5_Deducted.ToString(), "5", "4", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease5_Invoiced.ToString(), "5", "5", true, true);

                        d_Result = 0;
                        // Each transfer tax is rounded to cents before they are added. Example:
                        // 1000.50 at 3% is 30.02 and 2000.30 at 5% is 100.02, for 130.04.
                        d_Result = Math.Round(Math.Round(d_Transfer3 * 0.03, 2) + Math.Round(d_Transfer5 * 0.05, 2), 2);
                        // Above the threshold, column 18 holds only the transfer taxes. No lease
                        // tax is added to it on this path.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "18", true, true);

                        // The opening balance is written only when it is non-zero, so an existing
                        // cell value is kept when the box is blank or 0.00. Current and deducted
                        // amounts are always overwritten.
                        if (Common.DataConvertTodouble(d_Relief3_Opening.ToString()) != 0)
                        {
                            // Row 1 of the 3% relief sub-grid keeps its earlier value when the
                            // opening balance is zero.
                            rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(d_Relief3_Opening.ToString(), "1", "0", true, true);
                        }
                        // Rows 2 and 3 take the current and deducted relief amounts, even when
                        // they are 0.
                        rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(d_Relief3_Current.ToString(), "2", "0", true, true);
                        rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(d_Relief3_Deducted.ToString(), "3", "0", true, true);
                        // The separate 3% prior-amount grid gets the unconverted prior figure, not
                        // the pre-tax base written to column 0.
                        rdgM_SMALL_ZZSSBTESTFB1_JS3.SetCellValue(d_Relief3_Prior.ToString(), "1", "0", true, true);
                        // The deduction grid is rebuilt unless the category is "03" with the
                        // current-amount flag set. The stored rows for this site are deleted on
                        // the server before the grid is cleared and refilled from the combined
                        // list, so stale rows do not survive a recalculation.
                        if (TaxCategoryCode != "03" || CurrentAmountFlag == false)
                        {
                            // The server records are deleted before the grid is cleared. After
                            // this call the stored rows and the grid are both empty until the loop
                            // below refills the grid.
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperatorSiteCode);
                            deductionItemGrid.DataSource.Clear();
                            // The grid is refreshed while empty so that the rows added next start
                            // from index 0.
                            deductionItemGrid.Refresh();
                            // Row k of the new grid is addressed by the string form of k and is
                            // filled from element k of the combined list, so the order of that
                            // list sets the row order.
                            for (int k = 0; k < lisT_Bqyjs.Count; k++)
                            {
                                deductionItemGrid.AddRow();
                                // Columns 1 to 4 copy the item code, name, opening balance and
                                // current amount text from the source row. Column 5 is not written
                                // during the rebuild.
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].JSXZDM, "1", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].JSXZMC, "2", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].QCYE, "3", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].BQFSE, "4", k.ToString(), true, true);
                                // Above the threshold, each row keeps its own column-6 amount.
                                // Below it, the same column is forced to "0".
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].BQSJDJSE, "6", k.ToString(), true, true);
                            }
                            // Runs only after the grid has been refilled, so it sees the new
                            // column-6 values.
                            SetMainReportORowTColValue();
                        }
                    }
                    else//未超过起征点
                    {
                        // Below the threshold, columns 0 and 1 both take the 3% lease deducted
                        // amount, so the 3% total equals its deducted part.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease3_Deducted.ToString(), "5", "0", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease3_Deducted.ToString(), "5", "1", true, true);
                        // Below the threshold, the invoiced columns 2 and 5 are zeroed, and the
                        // deducted amount is written both as the total and as the deducted part.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "2", true, true);

                        // The 5% side follows the same pattern: columns 3 and 4 both take the 5%
                        // lease deducted amount, and column 5 is zeroed.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease5_Deducted.ToString(), "5", "3", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease5_Deducted.ToString(), "5", "4", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "5", true, true);

                        // The relief-converted figure here mixes the 3% relief base with the 5%
                        // lease amounts, while the 3% lease invoiced and other amounts are not
                        // added.
                        d_Result = 0;
                        // Below the threshold, the 3% relief prior amount is brought to a pre-tax
                        // base and added to the 5% lease sales. Example: prior 1030, other 200,
                        // invoiced 300, deducted 50 gives 1000 + 200 + 300 - 50 = 1450.
                        d_Result = Math.Round(d_Relief3_Prior / 1.03, 2) + d_Lease5_Other + d_Lease5_Invoiced - d_Lease3_Deducted;
                        // Individual businesses and micro enterprises write to different columns:
                        // 10/20 and 9/19. If both flags are set, both columns are filled.
                        if (IsIndividualBusiness)
                        {
                            // "N2" formats with the current culture's group separators, for
                            // example "1,450.00". The other cells are written with plain ToString.
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString("N2"), "5", "10", true, true);
                        }
                        // IsMicroEnterprise is tested separately from IsIndividualBusiness. With
                        // neither flag set, columns 9 and 10 are left unchanged.
                        if (IsMicroEnterprise)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString("N2"), "5", "9", true, true);
                        }
                        // Below the threshold, the reduction in column 17 is always 0.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "17", true, true);
                        // From here on d_Result holds tax amounts rather than sales amounts.
                        d_Result = 0;

                        // The tax is rounded once on the converted base. Example: prior 1030 gives
                        // 1030 / 1.03 * 0.03 = 30.00.
                        double d_Tax3 = Math.Round(d_Relief3_Prior / 1.03 * 0.03, 2);
                        // Column 18 includes the transfer taxes. Columns 19 and 20 below use the
                        // same sum without them.
                        d_Result = d_Tax3 + Math.Round(d_Lease5_Invoiced * 0.05, 2) + Math.Round(d_Lease5_Other * 0.05, 2) + Math.Round(d_Transfer3 * 0.03, 2) + Math.Round(d_Transfer5 * 0.05, 2) - Math.Round(d_Lease3_Deducted * 0.03, 2);
                        // Example: prior 1030, 5% lease invoiced 100, 3% transfer 1000 and
                        // everything else 0 give 30 + 5 + 30 = 65.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "18", true, true);

                        d_Result = 0;
                        // With the same example and no transfer tax, columns 19 and 20 get 30 + 5
                        // = 35.
                        d_Result = d_Tax3 + Math.Round(d_Lease5_Invoiced * 0.05, 2) + Math.Round(d_Lease5_Other * 0.05, 2) - Math.Round(d_Lease3_Deducted * 0.03, 2);
                        if (IsIndividualBusiness)//处理个体
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "20", true, true);
                        }
                        if (IsMicroEnterprise)//处理小微
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "19", true, true);
                        }

                        // This rebuild writes "0" into column 6 of every row. Unlike the branch
                        // with only the 5% box ticked, this path does not call
                        // SetMainReportORowTColValue afterwards.
                        if (TaxCategoryCode != "03" || CurrentAmountFlag == false)
                        {
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperatorSiteCode);
                            deductionItemGrid.DataSource.Clear();
                            deductionItemGrid.Refresh();
                            for (int k = 0; k < lisT_Bqyjs.Count; k++)
                            {
                                deductionItemGrid.AddRow();
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].JSXZDM, "1", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].JSXZMC, "2", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].QCYE, "3", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].BQFSE, "4", k.ToString(), true, true);
                                // Below the threshold, column 6 is cleared for every rebuilt row,
                                // whatever amount the source row held.
                                deductionItemGrid.SetCellValue("0", "6", k.ToString(), true, true);
                            }
                        }
                    }
                }
                // Only the 5% relief box is ticked here. The formulas mirror the 3%-only branch
                // with the two rates swapped.
                if (ReliefDeductionCheckBox3.IsChecked == false && ReliefDeductionCheckBox5.IsChecked == true)
                {
                    //超过起征点
                    if (bIsOverStartMoney)
                    {
                        d_Result = 0;
                        // With the 3% relief box unticked, column 0 is the plain sum of the three
                        // 3% lease amounts. Example: 200 + 50 + 30 gives 280.
                        d_Result = Math.Round(d_Lease3_Invoiced + d_Lease3_Deducted + d_Lease3_Other, 2);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "0", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease3_Deducted.ToString(), "5", "1", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease3_Invoiced.ToString(), "5", "2", true, true);

                        d_Result = 0;
                        // The 5% figure nets the deduction first and then removes the rate.
                        // Example: prior 1050, deducted 105 gives (1050 - 105) / 1.05 = 900.
                        d_Result = Math.Round((d_Relief5_Prior - d_Relief5_Deducted) / 1.05, 2);
                        // Columns 4 and 5 still take the 5% lease deducted and invoiced amounts
                        // alongside the converted total in column 3.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "3", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease5_Deducted.ToString(), "5", "4", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease5_Invoiced.ToString(), "5", "5", true, true);

                        d_Result = 0;
                        // Each transfer tax is rounded before the two are added, the same way as
                        // in the 3%-only branch.
                        d_Result = Math.Round(Math.Round(d_Transfer3 * 0.03, 2) + Math.Round(d_Transfer5 * 0.05, 2), 2);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "18", true, true);

                        // Row 1 of the 5% relief sub-grid keeps its earlier value when the opening
                        // balance is zero.
                        if (Common.DataConvertTodouble(d_Relief5_Opening.ToString()) != 0)
                        {
                            rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(d_Relief5_Opening.ToString(), "1", "0", true, true);
                        }
                        rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(d_Relief5_Current.ToString(), "2", "0", true, true);
                        rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(d_Relief5_Deducted.ToString(), "3", "0", true, true);
                        // The 5% prior-amount grid receives the unconverted prior figure.
                        rdgM_SMALL_ZZSSBTESTFB1_JS5.SetCellValue(d_Relief5_Prior.ToString(), "1", "0", true, true);

                        // Same rebuild as above the threshold in the 3%-only branch. Column 6
                        // keeps each row's own amount and the main-row totals are refreshed
                        // afterwards.
                        if (TaxCategoryCode != "03" || CurrentAmountFlag == false)
                        {
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperatorSiteCode);
                            deductionItemGrid.DataSource.Clear();
                            deductionItemGrid.Refresh();
                            for (int k = 0; k < lisT_Bqyjs.Count; k++)
                            {
                                deductionItemGrid.AddRow();
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].JSXZDM, "1", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].JSXZMC, "2", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].QCYE, "3", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].BQFSE, "4", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].BQSJDJSE, "6", k.ToString(), true, true);
                            }
                            SetMainReportORowTColValue();
                        }
                    }
                    else//未超过起征点
                    {
                        // Below the threshold, every total column takes its deducted amount and
                        // the invoiced columns 2 and 5 are zeroed, exactly as in the 3%-only
                        // branch.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease3_Deducted.ToString(), "5", "0", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease3_Deducted.ToString(), "5", "1", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "2", true, true);

                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease5_Deducted.ToString(), "5", "3", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease5_Deducted.ToString(), "5", "4", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "5", true, true);

                        d_Result = 0;
                        // Example: prior 1050 gives a base of 1000.00 and a tax of 50.00.
                        double d_Base5 = Math.Round(d_Relief5_Prior / 1.05, 2);
                        // Example: 3% lease invoiced 100, other 50, prior 1050 and 5% deducted 20
                        // give 100 + 50 + 1000 - 20 = 1130. This branch writes it with plain
                        // ToString, not "N2".
                        d_Result = d_Lease3_Invoiced + d_Lease3_Other + d_Base5 - d_Lease5_Deducted;
                        if (IsIndividualBusiness)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "10", true, true);
                        }
                        if (IsMicroEnterprise)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "9", true, true);
                        }
                        // Column 17 is set to 0 before the tax columns are written. Its place in
                        // the sequence does not affect the other cells.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "17", true, true);

                        d_Result = 0;
                        double d_Tax5 = Math.Round(d_Relief5_Prior / 1.05 * 0.05, 2);
                        // Example: 3% lease invoiced 100 and prior 1050 with the rest 0 give 3 +
                        // 50 = 53 in column 18.
                        d_Result = Math.Round(d_Lease3_Invoiced * 0.03, 2) + Math.Round(d_Lease3_Other * 0.03, 2) + d_Tax5 + Math.Round(d_Transfer3 * 0.03, 2) + Math.Round(d_Transfer5 * 0.05, 2) - Math.Round(d_Lease5_Deducted * 0.05, 2);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "18", true, true);

                        d_Result = 0;
                        // The same sum without the transfer taxes goes to column 20 or 19
                        // according to the business-type flags.
                        d_Result = Math.Round(d_Lease3_Invoiced * 0.03, 2) + Math.Round(d_Lease3_Other * 0.03, 2) + d_Tax5 - Math.Round(d_Lease5_Deducted * 0.05, 2);
                        if (IsIndividualBusiness)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "20", true, true);
                        }
                        if (IsMicroEnterprise)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "19", true, true);
                        }

                        // Column 6 is zeroed in each rebuilt row, and in this branch
                        // SetMainReportORowTColValue still runs after the rebuild.
                        if (TaxCategoryCode != "03" || CurrentAmountFlag == false)
                        {
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperatorSiteCode);
                            deductionItemGrid.DataSource.Clear();
                            deductionItemGrid.Refresh();
                            for (int k = 0; k < lisT_Bqyjs.Count; k++)
                            {
                                deductionItemGrid.AddRow();
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].JSXZDM, "1", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].JSXZMC, "2", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].QCYE, "3", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].BQFSE, "4", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue("0", "6", k.ToString(), true, true);
                            }
                            SetMainReportORowTColValue();
                        }
                    }
                }
                // Both relief boxes are ticked here, so both the 3% and the 5% main-row totals
                // come from relief amounts.
                if (ReliefDeductionCheckBox3.IsChecked == true && ReliefDeductionCheckBox5.IsChecked == true)
                {
                    //超过起征点
                    if (bIsOverStartMoney)
                    {
                        // Both rate totals are computed the same way, each from its own prior and
                        // deducted relief values.
                        d_Result = 0;
                        // Example: prior 1030, deducted 103 gives (1030 - 103) / 1.03 = 900.
                        d_Result = Math.Round((d_Relief3_Prior - d_Relief3_Deducted) / 1.03, 2);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "0", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease3_Deducted.ToString(), "5", "1", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease3_Invoiced.ToString(), "5", "2", true, true);

                        d_Result = 0;
                        // Example: prior 1050 and deducted 105 give (1050 - 105) / 1.05 = 900.
                        d_Result = Math.Round((d_Relief5_Prior - d_Relief5_Deducted) / 1.05, 2);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "3", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease5_Deducted.ToString(), "5", "4", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease5_Invoiced.ToString(), "5", "5", true, true);

                        d_Result = 0;
                        // Here the two transfer taxes are summed before a single rounding, so the
                        // result can differ by a cent from the per-part rounding used in the other
                        // branches.
                        d_Result = Math.Round(d_Transfer3 * 0.03 + d_Transfer5 * 0.05, 2);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "18", true, true);

                        // Both relief sub-grid pairs are written. Each opening balance is skipped
                        // on its own when it is zero.
                        if (Common.DataConvertTodouble(d_Relief3_Opening.ToString()) != 0)
                        {
                            rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(d_Relief3_Opening.ToString(), "1", "0", true, true);
                        }
                        rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(d_Relief3_Current.ToString(), "2", "0", true, true);
                        rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(d_Relief3_Deducted.ToString(), "3", "0", true, true);
                        rdgM_SMALL_ZZSSBTESTFB1_JS3.SetCellValue(d_Relief3_Prior.ToString(), "1", "0", true, true);

                        if (Common.DataConvertTodouble(d_Relief5_Opening.ToString()) != 0)
                        {
                            rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(d_Relief5_Opening.ToString(), "1", "0", true, true);
                        }
                        rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(d_Relief5_Current.ToString(), "2", "0", true, true);
                        rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(d_Relief5_Deducted.ToString(), "3", "0", true, true);
                        rdgM_SMALL_ZZSSBTESTFB1_JS5.SetCellValue(d_Relief5_Prior.ToString(), "1", "0", true, true);

                        // Above the threshold, the rebuilt rows keep their column-6 amounts and
                        // the main-row totals are refreshed.
                        if (TaxCategoryCode != "03" || CurrentAmountFlag == false)
                        {
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperatorSiteCode);
                            deductionItemGrid.DataSource.Clear();
                            deductionItemGrid.Refresh();
                            for (int k = 0; k < lisT_Bqyjs.Count; k++)
                            {
                                deductionItemGrid.AddRow();
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].JSXZDM, "1", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].JSXZMC, "2", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].QCYE, "3", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].BQFSE, "4", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].BQSJDJSE, "6", k.ToString(), true, true);
                            }
                            SetMainReportORowTColValue();
                        }
                    }
                    //未超过起征点
                    else
                    {
                        // Below the threshold, lease totals collapse to their deducted amounts, as
                        // in the single-box branches.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease3_Deducted.ToString(), "5", "0", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease3_Deducted.ToString(), "5", "1", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "2", true, true);

                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease5_Deducted.ToString(), "5", "3", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease5_Deducted.ToString(), "5", "4", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "5", true, true);

                        // Both relief amounts are converted to a pre-tax base. Example: prior 1030
                        // and 1050 with deductions 30 and 50 gives 1000 + 1000 - 30 - 50 = 1920.
                        double d_Base3 = Math.Round(d_Relief3_Prior / 1.03, 2);
                        double d_Base5 = Math.Round(d_Relief5_Prior / 1.05, 2);
                        d_Result = 0;
                        // Only the deducted lease amounts are subtracted. Invoiced and other lease
                        // amounts are not added on this path.
                        d_Result = d_Base3 + d_Base5 - d_Lease3_Deducted - d_Lease5_Deducted;
                        if (IsIndividualBusiness)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "10", true, true);
                        }
                        if (IsMicroEnterprise)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "9", true, true);
                        }

                        d_Result = 0;
                        // Example: bases 1000 and 1000 with deductions 30 and 50 give 30 + 50 -
                        // 0.90 - 2.50 = 76.60, plus any transfer taxes.
                        d_Result = Math.Round(d_Base3 * 0.03, 2) + Math.Round(d_Base5 * 0.05, 2) + Math.Round(d_Transfer3 * 0.03, 2) + Math.Round(d_Transfer5 * 0.05, 2) - Math.Round(d_Lease3_Deducted * 0.03, 2) - Math.Round(d_Lease5_Deducted * 0.05, 2);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "18", true, true);

                        d_Result = 0;
                        // Columns 19 and 20 get the same figure without the transfer taxes, 76.60
                        // in that example.
                        d_Result = Math.Round(d_Base3 * 0.03, 2) + Math.Round(d_Base5 * 0.05, 2) - Math.Round(d_Lease3_Deducted * 0.03, 2) - Math.Round(d_Lease5_Deducted * 0.05, 2);
                        if (IsIndividualBusiness)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "20", true, true);
                        }
                        if (IsMicroEnterprise)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "19", true, true);
                        }
                        // Here column 17 is written after columns 19 and 20 rather than before
                        // them.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "17", true, true);

                        // This rebuild zeroes column 6 and is not followed by
                        // SetMainReportORowTColValue.
                        if (TaxCategoryCode != "03" || CurrentAmountFlag == false)
                        {
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperatorSiteCode);
                            deductionItemGrid.DataSource.Clear();
                            deductionItemGrid.Refresh();
                            for (int k = 0; k < lisT_Bqyjs.Count; k++)
                            {
                                deductionItemGrid.AddRow();
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].JSXZDM, "1", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].JSXZMC, "2", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].QCYE, "3", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].BQFSE, "4", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue("0", "6", k.ToString(), true, true);
                            }
                        }
                    }
                }

                // Neither relief box is ticked. This is the only branch that caps the deduction
                // total against columns 15 and 16.
                if (ReliefDeductionCheckBox3.IsChecked == false && ReliefDeductionCheckBox5.IsChecked == false)
                {
                    //超过起征点
                    if (bIsOverStartMoney)
                    {
                        d_Result = 0;
                        // Example: 3% lease invoiced 200, deducted 50 and other 30 give 280 in
                        // column 0.
                        d_Result = Math.Round(d_Lease3_Invoiced + d_Lease3_Deducted + d_Lease3_Other, 2);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "0", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease3_Deducted.ToString(), "5", "1", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease3_Invoiced.ToString(), "5", "2", true, true);
                        // With no relief ticked, the 5% total is the sum of all three 5% lease
                        // amounts.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease5_Total.ToString(), "5", "3", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease5_Deducted.ToString(), "5", "4", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease5_Invoiced.ToString(), "5", "5", true, true);

                        d_Result = 0;
                        // Example: 1000.50 at 3% plus 2000.30 at 5% is 30.015 + 100.015 = 130.03
                        // when rounded once.
                        d_Result = Math.Round(d_Transfer3 * 0.03 + d_Transfer5 * 0.05, 2);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "18", true, true);

                        // The cap is only computed inside this rebuild block. With category "03"
                        // and the flag set, column 17 is not written on this path.
                        if (TaxCategoryCode != "03" || CurrentAmountFlag == false)
                        {
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperatorSiteCode);
                            deductionItemGrid.DataSource.Clear();
                            deductionItemGrid.Refresh();
                            for (int k = 0; k < lisT_Bqyjs.Count; k++)
                            {
                                deductionItemGrid.AddRow();
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].JSXZDM, "1", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].JSXZMC, "2", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].QCYE, "3", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].BQFSE, "4", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].BQSJDJSE, "6", k.ToString(), true, true);
                            }

                            // The totals and the allowed amount are local to the capping step and
                            // start at 0 each call.
                            double d_TotalWindfall_Max = 0;
                            double d_ApWindfall = 0;
                            double d_BusinessWindfall_Max = 0;
                            double d_Windfall_Max = 0;
                            double d_Windfall_OutRule = 0;
                            double d_Windfall_Allowed = 0;
                            if (txtJSHJBQSJDJSE.Text != "")
                            {
                                d_BusinessWindfall_Max = Convert.ToDouble(txtJSHJBQSJDJSE.Text);
                            }
                            if (Txtsksbjsxmbqsjdjsehj.Text != "")
                            {
                                d_ApWindfall = Convert.ToDouble(Txtsksbjsxmbqsjdjsehj.Text);
                            }
                            // The two text-box totals are added and rounded to cents. Example:
                            // 300.10 + 499.95 gives 800.05.
                            d_TotalWindfall_Max = Math.Round(d_BusinessWindfall_Max + d_ApWindfall, 2);

                            // Columns 15 and 16 of row 5 are read from the main table as they
                            // stand now. They are not set by this method, so they must already be
                            // filled before this runs.
                            if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "15", false)))
                            {
                                // GetCellValue is read twice per cell, once for the empty test and
                                // once for parsing. The cell is not changed between the two reads.
                                d_Windfall_Max = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "15", false));
                            }
                            if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false)))
                            {
                                d_Windfall_OutRule = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false));
                            }
                            // Picks the amount allowed in column 17 from the two main-table values
                            // in columns 15 and 16. When both share a sign, the greater value
                            // wins. Examples: 500 and 300 gives 500; -500 and -300 gives -300.
                            // When the signs differ, the positive one wins. If neither is positive
                            // (for example one is 0 and one is negative, or both are 0), the
                            // allowed amount stays 0.
                            if (Math.Abs(d_Windfall_Max) >= Math.Abs(d_Windfall_OutRule))
                            {
                                if (d_Windfall_Max < 0 && d_Windfall_OutRule < 0)
                                {
                                    // Both are negative and column 15 is at least as large in
                                    // magnitude, so column 16 is the value nearer zero.
                                    d_Windfall_Allowed = d_Windfall_OutRule;
                                }
                                else if (d_Windfall_Max >= 0 && d_Windfall_OutRule >= 0)
                                {
                                    d_Windfall_Allowed = d_Windfall_Max;
                                }
                                else
                                {
                                    // The signs differ here, so at most one of the two is
                                    // positive. When the non-negative one is exactly 0, neither
                                    // test passes.
                                    if (d_Windfall_Max > 0)
                                    {
                                        d_Windfall_Allowed = d_Windfall_Max;
                                    }
                                    if (d_Windfall_OutRule > 0)
                                    {
                                        d_Windfall_Allowed = d_Windfall_OutRule;
                                    }
                                }
                            }
                            else if (d_Windfall_Max < 0 && d_Windfall_OutRule < 0)
                            {
                                // Column 16 is larger in magnitude and both are negative, so
                                // column 15 is the value nearer zero. Example: -300 and -500 gives
                                // -300.
                                d_Windfall_Allowed = d_Windfall_Max;
                            }
                            else if (d_Windfall_Max >= 0 && d_Windfall_OutRule >= 0)
                            {
                                // Both are non-negative and column 16 is the larger. Example: 300
                                // and 500 gives 500.
                                d_Windfall_Allowed = d_Windfall_OutRule;
                            }
                            else
                            {
                                if (d_Windfall_Max > 0)
                                {
                                    d_Windfall_Allowed = d_Windfall_Max;
                                }
                                if (d_Windfall_OutRule > 0)
                                {
                                    d_Windfall_Allowed = d_Windfall_OutRule;
                                }
                            }
                            // The summed column-6 totals are capped at the allowed amount. If they
                            // exceed it, column 17 gets the cap and the surplus is taken back out
                            // of the deduction rows. Otherwise column 17 gets the full sum.
                            // Example: totals 800 and allowed 500 give column 17 = 500 and 300 to
                            // remove from the rows.
                            if (d_TotalWindfall_Max > d_Windfall_Allowed)
                            {
                                // Column 17 holds the cap itself, not the excess.
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Windfall_Allowed.ToString(), "5", "17", true, true);

                                #region 超限扣除填写方案
                                // Excess deduction is removed from the newest rows first. Rows are
                                // sorted by descending ID, and the grid row is addressed as ID -
                                // 1, so this relies on IDs being 1-based and matching grid row
                                // positions. Example: excess 100 and rows (newest first) holding
                                // 60 and 70. The first row is set to 0 and 40 remains; the second
                                // becomes 70 - 40 = 30 and the loop stops.
                                d_Apfwbdc_WindfallMust = d_TotalWindfall_Max - d_Windfall_Allowed;
                                //按照扣除时间由后至前填写扣除明细表
                                lisT_ReductionData = deductionItemGrid.DataSource.Where(
                                    p => p.BES != BaseEntity.BaseEntityState.DELETED).ToList();
                                // Sorting a fresh copy by descending ID puts the newest rows
                                // first. The grid's own row order is left as it is.
                                lisT_ReductionData = lisT_ReductionData.OrderByDescending(p => p.ID).ToList();

                                // If every row is zeroed and excess still remains, the loop ends
                                // and that remainder is not recorded anywhere.
                                for (int i = 0; i < lisT_ReductionData.Count; i++)
                                {
                                    double d_MxReductionCount = 0;
                                    // Each row's column-6 text is read from its BQSJDJSE field. A
                                    // blank value is taken as 0.
                                    if (!string.IsNullOrEmpty(lisT_ReductionData[i].BQSJDJSE))
                                    {
                                        d_MxReductionCount = Convert.ToDouble(lisT_ReductionData[i].BQSJDJSE);
                                    }

                                    // Only the row that absorbs the last of the excess keeps a
                                    // reduced amount. Rows after it are left untouched by the
                                    // break. A row equal to the remaining excess goes to the else
                                    // branch and is zeroed.
                                    if (d_MxReductionCount > d_Apfwbdc_WindfallMust)
                                    {
                                        //第6列扣除超限
                                        deductionItemGrid.SetCellValue((d_MxReductionCount - d_Apfwbdc_WindfallMust).ToString(), "6", $"{lisT_ReductionData[i].ID - 1}", true, true);
                                        // Leaving the loop here means older rows keep their full
                                        // amounts once the excess is used up.
                                        break;
                                    }
                                    else
                                    {
                                        // The remaining excess shrinks by each row's full amount.
                                        // Rows with an empty column-6 value count as 0, are still
                                        // zeroed, and consume nothing.
                                        d_Apfwbdc_WindfallMust = d_Apfwbdc_WindfallMust - d_MxReductionCount;

                                        // Zeroing happens after subtracting, so the row's full
                                        // amount has already been counted against the excess.
                                        deductionItemGrid.SetCellValue("0", "6", $"{lisT_ReductionData[i].ID - 1}", true, true);
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                // Example: totals 400 and allowed 500 write 400 into column 17,
                                // and no detail row is changed.
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_TotalWindfall_Max.ToString(), "5", "17", true, true);
                            }
                        }
                    }
                    else//未超过起征点
                    {
                        // Below the threshold with no relief ticked, the lease totals again reduce
                        // to their deducted amounts.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease3_Deducted.ToString(), "5", "0", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease3_Deducted.ToString(), "5", "1", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "2", true, true);

                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease5_Deducted.ToString(), "5", "3", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Lease5_Deducted.ToString(), "5", "4", true, true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "5", true, true);

                        // With both relief prior amounts at 0, the lease sales are summed
                        // directly.
                        if (d_Relief3_Prior == 0 && d_Relief5_Prior == 0)
                        {
                            d_Result = 0;
                            // Example: 3% invoiced 100, 3% other 50, 5% invoiced 200 and 5% other
                            // 20 give 370 in column 9 or 10.
                            d_Result = d_Lease3_Invoiced + d_Lease3_Other + d_Lease5_Invoiced + d_Lease5_Other;
                            if (IsIndividualBusiness)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "10", true, true);
                            }
                            if (IsMicroEnterprise)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "9", true, true);
                            }

                            d_Result = 0;
                            // With the same example, each part is rounded first: 3 + 1.50 + 10 + 1
                            // = 15.50.
                            d_Result = Math.Round(d_Lease3_Invoiced * 0.03, 2) + Math.Round(d_Lease3_Other * 0.03, 2) + Math.Round(d_Lease5_Invoiced * 0.05, 2) + Math.Round(d_Lease5_Other * 0.05, 2);
                            if (IsIndividualBusiness)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "20", true, true);
                            }
                            if (IsMicroEnterprise)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "19", true, true);
                            }
                        }
                        else
                        {
                            // With the relief boxes unticked, both relief amounts are 0 here, so
                            // d1 and d2 are both 0 and d3 is the negated sum of the lease
                            // deductions.
                            double d1 = Math.Round(d_Relief3_Prior / 1.03, 2);
                            double d2 = Math.Round(d_Relief5_Prior / 1.05, 2);
                            double d3 = d1 + d2 - d_Lease3_Deducted - d_Lease5_Deducted;
                            if (IsIndividualBusiness)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d3.ToString(), "5", "10", true, true);
                            }
                            if (IsMicroEnterprise)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d3.ToString(), "5", "9", true, true);
                            }

                            // d4 uses the unrounded 3% base less the 3% lease deduction, and d5
                            // applies both 3% and 5% to that same d4. Example: prior 1030 and
                            // deduction 0 give 30 + 50 = 80.
                            double d4 = d_Relief3_Prior / 1.03 - d_Lease3_Deducted;
                            double d5 = Math.Round(d4 * 0.03, 2) + Math.Round(d4 * 0.05, 2);
                            if (IsIndividualBusiness)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d5.ToString(), "5", "20", true, true);
                            }
                            if (IsMicroEnterprise)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d5.ToString(), "5", "19", true, true);
                            }
                        }
                        // Below the threshold, the reduction in column 17 is always written as 0
                        // after rows 9/10 and 19/20.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "17", true, true);  //应纳税额减征额

                        // Below the threshold with no relief ticked, column 18 uses no relief
                        // amounts and no deductions.
                        d_Result = 0;
                        // Column 18 here is the rate applied to every sales amount, each rounded
                        // to cents before adding. Example: 3% lease 1000 and 5% transfer 2000 give
                        // 30 + 100 = 130.
                        d_Result = Math.Round(d_Lease3_Invoiced * 0.03, 2) + Math.Round(d_Lease3_Other * 0.03, 2) + Math.Round(d_Lease5_Invoiced * 0.05, 2) + Math.Round(d_Lease5_Other * 0.05, 2) + Math.Round(d_Transfer3 * 0.03, 2) + Math.Round(d_Transfer5 * 0.05, 2);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "18", true, true);

                        // The rebuild zeroes column 6, and no cap against columns 15 and 16 is
                        // made on this path.
                        if (TaxCategoryCode != "03" || CurrentAmountFlag == false)
                        {
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperatorSiteCode);
                            deductionItemGrid.DataSource.Clear();
                            deductionItemGrid.Refresh();
                            for (int k = 0; k < lisT_Bqyjs.Count; k++)
                            {
                                deductionItemGrid.AddRow();
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].JSXZDM, "1", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].JSXZMC, "2", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].QCYE, "3", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue(lisT_Bqyjs[k].BQFSE, "4", k.ToString(), true, true);
                                deductionItemGrid.SetCellValue("0", "6", k.ToString(), true, true);
                            }
                        }
                    }
                }

                // Column 11 gets the combined transfer sales only when the category is not "03",
                // so with "03" the cell keeps its previous value.
                if (TaxCategoryCode != "03")
                {
                    // The sum is rounded to cents. Example: 1000.50 + 2000.30 gives 3000.80.
                    d_Result = 0;
                    d_Result = Math.Round(d_Transfer3 + d_Transfer5, 2);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Result.ToString(), "5", "11", true, true);
                }

                // Column 12 is all export service sales. Example: invoiced 100, other 50, 5%
                // invoiced 20 and other 10 give 180. Column 13 is the invoiced part only, 120 in
                // this example.
                double d_Row12 = d_Export_Total + d_Export5_Invoiced + d_Export5_Other;
                // Column 12 is written unrounded, while column 13 is rounded to cents.
                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Row12.ToString(), "5", "12", true, true);

                double d_Row13 = Math.Round(d_Export_Invoiced + d_Export5_Invoiced, 2);
                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(d_Row13.ToString(), "5", "13", true, true);

                #region 免税项目
                // The exemption grid follows the same rebuild rule as the deduction grid. Two
                // server record sets are deleted before the rows are refilled.
                if (TaxCategoryCode != "03" || CurrentAmountFlag == false)
                {
                    // The first exemption record set is deleted before the grid is cleared. The
                    // second one is deleted after the refresh and before the summary rows are
                    // reset.
                    ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBH(OperatorSiteCode);
                    exemptionItemGrid.DataSource.Clear();
                    exemptionItemGrid.Refresh();
                    ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(OperatorSiteCode);
                    // This loop walks every row of the summary grid. It clears fields only and
                    // does not remove rows.
                    for (int k = 0; k < exemptionTaxGridB.DataSource.Count; k++)
                    {
                        // Only the 合计 row has its amount fields blanked. Other rows in this grid
                        // are left as they are.
                        if (exemptionTaxGridB.DataSource[k].XM == "合计")
                        {
                            // The amounts are set to empty strings rather than "0", so these cells
                            // show blank.
                            exemptionTaxGridB.DataSource[k].JXSE = "";
                            exemptionTaxGridB.DataSource[k].KCHMSXSE = "";
                            exemptionTaxGridB.DataSource[k].MSE = "";
                            exemptionTaxGridB.DataSource[k].MZXSE = "";
                            exemptionTaxGridB.DataSource[k].SJKCJE = "";
                            exemptionTaxGridB.DataSource[k].MSE = "";
                        }
                    }
                    // Exemption rows come only from the non-deleted grid rows read at the start.
                    // Row k of the new grid matches element k of that list.
                    for (int k = 0; k < lisT_Mx_Bqyjs.Count; k++)
                    {
                        // Columns 1 to 4 copy the code, name, sales and deducted amount text from
                        // each kept exemption row, in the list's order.
                        exemptionItemGrid.AddRow();
                        exemptionItemGrid.SetCellValue(lisT_Mx_Bqyjs[k].MSXZDM, "1", k.ToString(), true, true);
                        exemptionItemGrid.SetCellValue(lisT_Mx_Bqyjs[k].MSXZMC, "2", k.ToString(), true, true);
                        exemptionItemGrid.SetCellValue(lisT_Mx_Bqyjs[k].MZXSE, "3", k.ToString(), true, true);
                        exemptionItemGrid.SetCellValue(lisT_Mx_Bqyjs[k].SJKCJE, "4", k.ToString(), true, true);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The exception is rethrown from here, so cells and grids already changed by the
                // call keep their new values.
                throw ex;
            }
        }
        #endregion
    }
}
