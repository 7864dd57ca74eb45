/*
 * Recomputes the service and real-estate sales figures of a small-taxpayer VAT return from the
 * ticked input panels. It writes them into the main return grid, the 3% and 5% deduction
 * schedules, and the reduction and exemption detail grids. GetYSFWNew first reads each amount box
 * only when its panel's check box is ticked, then merges the reduction rows from two sources. It
 * then takes one of four paths chosen by the two deductible-balance boxes, each split by the
 * CheckIsOverStartMoney result. Detail grids are wiped through ServerConfigManager and refilled
 * unless CategoryCode is "03" with IsCurrentLimitFlag set. The export and exempt-transfer cells
 * and the first exemption grid are written last.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtestNew.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Its whole effect lands on grid cells, grid data
        /// sources and the stored detail rows deleted through ServerConfigManager. It reads WPF
        /// controls directly, so it has to be called from the thread that owns those controls.
        /// </summary>
        private void GetYSFWNew()
        {
            // Everything runs inside one try block with no rollback. If a parse fails part-way,
            // the cells and grid rows written before the failure stay as they are when the
            // exception reaches the caller.
            try
            {
                // The three 3% real-estate amounts start at 0, so a panel that is not ticked, or a
                // field left blank, adds nothing to any sum below.
                double wlkcdkhdkzyjfpse = 0;
                double zkhdkzyjfpse_qt = 0;
                double ykcdkzyjfpbse_3qt = 0;//部分简易计税项目、免税项目、单用途卡或者非税控收银机开具的普通发票税额

                // These are the 5% counterparts of the three 3% amounts above. They are filled
                // only from the 5% real-estate panel.
                double wlkcdkhdkzyjfpje_5 = 0;//5%
                double zkhdkzyjfpje_qt_5 = 0;
                double ykcdkzyjfpbje_3qt_5 = 0;//部分简易计税项目、免税项目、单用途卡或者非税控收银机开具的普通发票金额

                // The two exempt-transfer amounts, at 3% and 5%. Below they feed the tax totals
                // written to the "18" cell and the sum written to the "11" cell.
                double tgms_ykjs_qt = 0;
                double tgms_ykjs_qt_5 = 0;

                // The four export amounts. No branch uses them; they are read only after the
                // branches, for the "12" and "13" cells.
                double cgjzfw_6 = 0;
                double cgjzfw_qt = 0;
                double cgjzfw_5 = 0;
                double cgjzfw_qt_5 = 0;

                // The _6 group is filled from the "3" deduction panel: SR_6 from
                // DeductibleItemPriorPeriodAmount3, BHSSREWR_6 from DeductibleItemOpeningBalance3,
                // QCYE_6 from DeductibleItemCurrentAmount3 and BQFSE_6 from
                // DeductibleItemCurrentDeductedAmount3.
                double SR_6 = 0;
                double BHSSREWR_6 = 0;
                double QCYE_6 = 0;
                double BQFSE_6 = 0;
                // The _5 group is filled the same way from the "5" deduction panel controls, in
                // the same order.
                double SR_5 = 0;
                double BHSSREWR_5 = 0;
                double QCYE_5 = 0;
                double BQFSE_5 = 0;
                // IsChecked is a nullable bool, and comparing it with true treats an indeterminate
                // (null) box the same as an unticked one. The panel's fields are then ignored and
                // stay 0.
                if (CheckServiceRealEstate3.IsChecked == true)
                {
                    if (RealEstateInvoiceAmount3.Text != "" && RealEstateInvoiceAmount3.Text != "0.00")
                    {
                        wlkcdkhdkzyjfpse = Convert.ToDouble(RealEstateInvoiceAmount3.Text);
                    }
                    if (RealEstateDeductionAmount3.Text != "" && RealEstateDeductionAmount3.Text != "0.00")
                    {
                        zkhdkzyjfpse_qt = Convert.ToDouble(RealEstateDeductionAmount3.Text);
                    }
                    if (RealEstateOtherAmount3.Text != "" && RealEstateOtherAmount3.Text != "0.00")
                    {
                        ykcdkzyjfpbse_3qt = Convert.ToDouble(RealEstateOtherAmount3.Text);
                    }
                }
                // The 5% panel is read independently of the 3% panel, so ticking both fills both
                // sets of variables.
                if (CheckServiceRealEstate5.IsChecked == true)
                {
                    if (RealEstateInvoiceAmount5.Text != "" && RealEstateInvoiceAmount5.Text != "0.00")
                    {
                        wlkcdkhdkzyjfpje_5 = Convert.ToDouble(RealEstateInvoiceAmount5.Text);
                    }
                    if (RealEstateDeductionAmount5.Text != "" && RealEstateDeductionAmount5.Text != "0.00")
                    {
                        zkhdkzyjfpje_qt_5 = Convert.ToDouble(RealEstateDeductionAmount5.Text);
                    }
                    if (RealEstateOtherAmount5.Text != "" && RealEstateOtherAmount5.Text != "0.00")
                    {
                        ykcdkzyjfpbje_3qt_5 = Convert.ToDouble(RealEstateOtherAmount5.Text);
                    }
                }
                // The 3% exempt-transfer amount follows the same rule: it is read only when its
                // box is ticked and the text is not blank or "0.00".
                if (CheckTransferExemptService3.IsChecked == true)
                {
                    if (TransferExemptServiceAmount3.Text != "" && TransferExemptServiceAmount3.Text != "0.00")
                    {
                        tgms_ykjs_qt = Convert.ToDouble(TransferExemptServiceAmount3.Text);
                    }
                }
                if (CheckTransferExemptService5.IsChecked == true)
                {
                    if (TransferExemptServiceAmount5.Text != "" && TransferExemptServiceAmount5.Text != "0.00")
                    {
                        tgms_ykjs_qt_5 = Convert.ToDouble(TransferExemptServiceAmount5.Text);
                    }
                }
                // The export panel without a suffix fills the cgjzfw_6 and cgjzfw_qt pair. The "5"
                // panel below fills the cgjzfw_5 and cgjzfw_qt_5 pair.
                if (CheckTransferExportService.IsChecked == true)
                {
                    if (TransferExportServiceInvoiceAmount.Text != "" && TransferExportServiceInvoiceAmount.Text != "0.00")
                    {
                        cgjzfw_6 = Convert.ToDouble(TransferExportServiceInvoiceAmount.Text);
                    }
                    if (TransferExportServiceOtherAmount.Text != "" && TransferExportServiceOtherAmount.Text != "0.00")
                    {
                        cgjzfw_qt = Convert.ToDouble(TransferExportServiceOtherAmount.Text);
                    }
                }
                if (CheckTransferExportService5.IsChecked == true)
                {
                    if (TransferExportServiceInvoiceAmount5.Text != "" && TransferExportServiceInvoiceAmount5.Text != "0.00")
                    {
                        cgjzfw_5 = Convert.ToDouble(TransferExportServiceInvoiceAmount5.Text);
                    }
                    if (TransferExportServiceOtherAmount5.Text != "" && TransferExportServiceOtherAmount5.Text != "0.00")
                    {
                        cgjzfw_qt_5 = Convert.ToDouble(TransferExportServiceOtherAmount5.Text);
                    }
                }
                // Besides supplying SR_6, BHSSREWR_6, QCYE_6 and BQFSE_6, this box's state decides
                // which of the four branches below runs.
                if (CheckDeductibleBalanceItem3.IsChecked == true)
                {
                    if (DeductibleItemPriorPeriodAmount3.Text != "" && DeductibleItemPriorPeriodAmount3.Text != "0.00")
                    {
                        SR_6 = Convert.ToDouble(DeductibleItemPriorPeriodAmount3.Text);
                    }
                    if (DeductibleItemOpeningBalance3.Text != "" && DeductibleItemOpeningBalance3.Text != "0.00")
                    {
                        BHSSREWR_6 = Convert.ToDouble(DeductibleItemOpeningBalance3.Text);
                    }
                    if (DeductibleItemCurrentAmount3.Text != "" && DeductibleItemCurrentAmount3.Text != "0.00")
                    {
                        QCYE_6 = Convert.ToDouble(DeductibleItemCurrentAmount3.Text);
                    }
                    if (DeductibleItemCurrentDeductedAmount3.Text != "" && DeductibleItemCurrentDeductedAmount3.Text != "0.00")
                    {
                        BQFSE_6 = Convert.ToDouble(DeductibleItemCurrentDeductedAmount3.Text);
                    }
                }
                // The 5% deduction panel. Together with the box above, it selects the branch.
                if (CheckDeductibleBalanceItem5.IsChecked == true)
                {
                    if (DeductibleItemPriorPeriodAmount5.Text != "" && DeductibleItemPriorPeriodAmount5.Text != "0.00")
                    {
                        SR_5 = Convert.ToDouble(DeductibleItemPriorPeriodAmount5.Text);
                    }
                    if (DeductibleItemOpeningBalance5.Text != "" && DeductibleItemOpeningBalance5.Text != "0.00")
                    {
                        BHSSREWR_5 = Convert.ToDouble(DeductibleItemOpeningBalance5.Text);
                    }
                    if (DeductibleItemCurrentAmount5.Text != "" && DeductibleItemCurrentAmount5.Text != "0.00")
                    {
                        QCYE_5 = Convert.ToDouble(DeductibleItemCurrentAmount5.Text);
                    }
                    if (DeductibleItemCurrentDeductedAmount5.Text != "" && DeductibleItemCurrentDeductedAmount5.Text != "0.00")
                    {
                        BQFSE_5 = Convert.ToDouble(DeductibleItemCurrentDeductedAmount5.Text);
                    }
                }
                // The reduction rows come from two sources: the online grid, followed by the
                // listM_SMALLZNBS_JSXMsk rows. Rows marked Delete are dropped from both. Their
                // order here is the row order written into ExemptionDetailGrid below.
                List<M_SMALLZNBS_JSXMEntity> M_SMALLZNBS_JSXMEntity_LIST = ExemptionDetailOnlineGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList<M_SMALLZNBS_JSXMEntity>();
                // Exemption rows from ExemptionGridMSXMMX1Znsb, with Delete-marked rows dropped.
                // This list is used only at the end, to refill ExemptionGridMSXMMX1.
                List<M_SMALLZNBS_MSXMEntity> M_SMALLZNBS_MSXMEntity_LIST = ExemptionGridMSXMMX1Znsb.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList<M_SMALLZNBS_MSXMEntity>();
                // ToList builds a new list, so appending to M_SMALLZNBS_JSXMEntity_LIST below
                // leaves ExemptionDetailOnlineGrid.DataSource unchanged. The entity objects
                // themselves are the same instances in both lists.
                List<M_SMALLZNBS_JSXMEntity> listM_SMALLZNBS_JSXM = listM_SMALLZNBS_JSXMsk.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList<M_SMALLZNBS_JSXMEntity>();
                // Rows are appended in their existing order with no duplicate check. An entity
                // present in both sources therefore produces two detail rows.
                foreach (M_SMALLZNBS_JSXMEntity jsxmEntity in listM_SMALLZNBS_JSXM)
                {
                    M_SMALLZNBS_JSXMEntity_LIST.Add(jsxmEntity);
                }

                // Stays null unless the reduction-splitting block in the no-deduction,
                // over-threshold branch runs.
                List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity_LIST = null;
                // Evaluated once, so all four branches below see the same threshold result.
                bool isOverStartMoney = CheckIsOverStartMoney();

                // The four branches below cover the four combinations of the two
                // deductible-balance boxes. At most one of them runs, and if either box's
                // IsChecked is null, none of them runs.
                if (CheckDeductibleBalanceItem3.IsChecked == true && CheckDeductibleBalanceItem5.IsChecked == false)
                {
                    // Over-threshold path. Sales cells use the gross 3% deductible amount less its
                    // deduction, and the "18" cell carries only the exempt-transfer tax.
                    if (isOverStartMoney)
                    {
                        double wlkcdkhdkzyjfpje_dj = 0;
                        // The taxable 3% sales figure is the gross 3% amount minus the
                        // tax-inclusive deduction, converted to a net amount. Example:
                        // SR_6 = 1030 and BQFSE_6 = 103 give 927 / 1.03 = 900.00.
                        wlkcdkhdkzyjfpje_dj = Math.Round((SR_6 - BQFSE_6) / (1 + 0.03), 2, MidpointRounding.AwayFromZero);
                        // The "0" cell gets the net figure. The "1" cell gets the
                        // RealEstateDeductionAmount3 value and the "2" cell the
                        // RealEstateInvoiceAmount3 value, both unrounded and in default double
                        // text, so 1234.5 is written as "1234.5" rather than "1234.50".
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(wlkcdkhdkzyjfpje_dj.ToString(), "5", "0");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpse_qt.ToString(), "5", "1");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(wlkcdkhdkzyjfpse.ToString(), "5", "2");

                        double ykcdkzyjfpbje_3qt_dj = 0;
                        // With only the 3% deduction active, the 5% sales column is the plain sum
                        // of the three 5% amounts, rounded to cents.
                        ykcdkzyjfpbje_3qt_dj = Math.Round((wlkcdkhdkzyjfpje_5 + zkhdkzyjfpje_qt_5 + ykcdkzyjfpbje_3qt_5), 2, MidpointRounding.AwayFromZero);
                        // The "3" cell gets the rounded 5% sum, the "4" cell the
                        // RealEstateDeductionAmount5 value and the "5" cell the
                        // RealEstateInvoiceAmount5 value.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(ykcdkzyjfpbje_3qt_dj.ToString(), "5", "3");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpje_qt_5.ToString(), "5", "4");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(wlkcdkhdkzyjfpje_5.ToString(), "5", "5");

                        double yjsdjse_dj = 0;
                        // Each rate's tax on the exempt transfer amounts is rounded to cents
                        // before the two are added. Example: 100.10 at 3% gives 3.00 and 200.30 at
                        // 5% gives 10.02, for 13.02.
                        yjsdjse_dj = Math.Round(Math.Round(tgms_ykjs_qt * 0.03, 2, MidpointRounding.AwayFromZero) +
                            Math.Round(tgms_ykjs_qt_5 * .05, 2, MidpointRounding.AwayFromZero)
                            , 2, MidpointRounding.AwayFromZero);
                        // In this branch the "18" cell holds only the exempt-transfer tax; the
                        // invoice amounts add nothing to it.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsdjse_dj.ToString(), "5", "18");

                        // Row 1 of the 3% deduction schedule is written only when the amount is
                        // non-zero, so an existing value is left in place otherwise. Rows 2 and 3
                        // are always overwritten.
                        if (Common.DataConvertTodouble(BHSSREWR_6.ToString()) != 0)
                        {
                            rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(BHSSREWR_6.ToString(), "1", "0");
                        }
                        // QCYE_6 and BQFSE_6 are written even when they are 0, so emptying those
                        // fields writes "0" over earlier schedule values.
                        rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(QCYE_6.ToString(), "2", "0");
                        rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(BQFSE_6.ToString(), "3", "0");
                        // SR_6 goes to the 3% JS3 schedule as entered, gross and unconverted.
                        rdgM_SMALL_ZZSSBTESTFB1_JS3.SetCellValue(SR_6.ToString(), "1", "0");
                        // The detail grids are rebuilt unless the category is "03" with the
                        // current-limit flag set. In that case the existing rows and the stored
                        // copy are kept.
                        if (CategoryCode != "03" || IsCurrentLimitFlag == false)
                        {
                            // The stored detail rows for ApplyKey are deleted before the grid is
                            // cleared and refilled, so the saved rows and the shown rows start
                            // from the same list.
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(ApplyKey);
                            // The data source is emptied before any row is added. The rows added
                            // below are then the only rows, and index i names the row just added.
                            this.ExemptionDetailGrid.DataSource.Clear();
                            ExemptionDetailGrid.Refresh();
                            // Row i of the grid takes entry i of the merged list. In the
                            // over-threshold branches, column 6 carries the entry's BQSJDJSE. In
                            // the under-threshold branches it is forced to "0".
                            for (int i = 0; i < M_SMALLZNBS_JSXMEntity_LIST.Count; i++)
                            {
                                // AddRow comes first so that the SetCellValue calls addressed by
                                // i.ToString() have a row to write into. This relies on the new
                                // row taking index i after the clear.
                                ExemptionDetailGrid.AddRow();
                                // Columns "1" to "4" take JSXZDM, JSXZMC, QCYE and BQFSE from the
                                // merged list, and column "5" is not written by this loop.
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].JSXZDM, "1", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].JSXZMC, "2", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].QCYE, "3", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].BQFSE, "4", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].BQSJDJSE, "6", i.ToString());
                            }
                            // Runs only after the grid has been refilled, so it sees the new rows.
                            SetMainReportORowTColValue();
                        }
                    }
                    else
                    {
                        // Under the threshold, columns 0 and 1 (and 3 and 4) both take the
                        // deduction amount, and columns 2 and 5 are zeroed.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpse_qt.ToString(), "5", "0");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpse_qt.ToString(), "5", "1");
                        // Cells "2" and "5" are written as the literal "0", so any earlier invoice
                        // figures in them are replaced.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "2");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpje_qt_5.ToString(), "5", "3");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpje_qt_5.ToString(), "5", "4");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "5");

                        double xssslbhsxse_sJ_GT = 0;
                        // The 3% gross amount is converted to net and rounded. The 5% amounts are
                        // then added and the 3% deduction amount subtracted, with no further
                        // rounding. Example: SR_6 = 1030 gives 1000.00; adding 200 and 50 and
                        // subtracting 30 gives 1220.00.
                        xssslbhsxse_sJ_GT = Math.Round(SR_6 / (1 + 0.03), 2, MidpointRounding.AwayFromZero) + ykcdkzyjfpbje_3qt_5 + wlkcdkhdkzyjfpje_5 - zkhdkzyjfpse_qt;

                        // Column 10 is written only for IsGtFlag and column 9 only for
                        // IsMicroEnterprise. If both are set, both columns get the same figure.
                        if (IsGtFlag)
                        {
                            // Formatted with "N2", so the cell text has two decimals and, under
                            // the current culture, group separators.
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(xssslbhsxse_sJ_GT.ToString("N2"), "5", "10");
                        }
                        if (IsMicroEnterprise)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(xssslbhsxse_sJ_GT.ToString("N2"), "5", "9");
                        }

                        // In the under-threshold branches the "17" cell is always set to "0".
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "17");

                        double yjsze_dj = 0;
                        // The net 3% amount is computed unrounded and then multiplied by 0.03, so
                        // only the final tax is rounded. Example: SR_6 = 1030 gives 1000 × 0.03 =
                        // 30.00.
                        double hyjsse_3 = Math.Round(SR_6 / (1 + 0.03) * 0.03, 2, MidpointRounding.AwayFromZero);
                        // Each term is rounded to cents on its own before the sum, so the total
                        // can differ by a cent from rounding the whole sum once.
                        yjsze_dj = hyjsse_3 +
                            Math.Round(wlkcdkhdkzyjfpje_5 * 0.05, 2, MidpointRounding.AwayFromZero)
                            + Math.Round(ykcdkzyjfpbje_3qt_5 * 0.05, 2, MidpointRounding.AwayFromZero)
                            + Math.Round(tgms_ykjs_qt * 0.03, 2, MidpointRounding.AwayFromZero)
                            + Math.Round(tgms_ykjs_qt_5 * 0.05, 2, MidpointRounding.AwayFromZero)
                            - Math.Round(zkhdkzyjfpse_qt * 0.03, 2, MidpointRounding.AwayFromZero);
                        // The "18" cell gets the full tax, exempt transfers included. Example:
                        // SR_6 = 1030 gives 30.00; with 200 and 50 at 5% (10.00 and 2.50),
                        // tgms_ykjs_qt = 100 (3.00) and zkhdkzyjfpse_qt = 30 (0.90), the total is
                        // 44.60.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsze_dj.ToString(), "5", "18");

                        double yjsze_gt_yx = 0;
                        // The same as the total above but without the two exempt-transfer terms.
                        yjsze_gt_yx = hyjsse_3 +
                            Math.Round(wlkcdkhdkzyjfpje_5 * 0.05, 2, MidpointRounding.AwayFromZero)
                            + Math.Round(ykcdkzyjfpbje_3qt_5 * 0.05, 2, MidpointRounding.AwayFromZero)
                            - Math.Round(zkhdkzyjfpse_qt * 0.03, 2, MidpointRounding.AwayFromZero);
                        // The "20" cell is written only when IsGtFlag is set and the "19" cell
                        // only when IsMicroEnterprise is set. Neither is cleared when its flag is
                        // off.
                        if (IsGtFlag)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsze_gt_yx.ToString(), "5", "20");
                        }
                        if (IsMicroEnterprise)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsze_gt_yx.ToString(), "5", "19");
                        }
                        // This under-threshold refill writes "0" into column "6" for every row. It
                        // does not call SetMainReportORowTColValue, unlike the over-threshold
                        // refill above.
                        if (CategoryCode != "03" || IsCurrentLimitFlag == false)
                        {
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(ApplyKey);
                            this.ExemptionDetailGrid.DataSource.Clear();
                            ExemptionDetailGrid.Refresh();
                            for (int i = 0; i < M_SMALLZNBS_JSXMEntity_LIST.Count; i++)
                            {
                                ExemptionDetailGrid.AddRow();
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].JSXZDM, "1", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].JSXZMC, "2", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].QCYE, "3", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].BQFSE, "4", i.ToString());
                                ExemptionDetailGrid.SetCellValue("0", "6", i.ToString());
                            }
                        }
                    }
                }
                // The 5%-only branch mirrors the 3%-only branch with the rates swapped. The two
                // boxes are tested in the opposite order, but the condition is the same.
                if (CheckDeductibleBalanceItem5.IsChecked == true && CheckDeductibleBalanceItem3.IsChecked == false)
                {
                    if (isOverStartMoney)
                    {
                        double wlkcdkhdkzyjfpje_dj = 0;
                        // With only the 5% deduction active, the 3% sales column is the plain sum
                        // of the three 3% amounts.
                        wlkcdkhdkzyjfpje_dj = Math.Round(wlkcdkhdkzyjfpse + zkhdkzyjfpse_qt + ykcdkzyjfpbse_3qt, 2, MidpointRounding.AwayFromZero);
                        // The "1" and "2" cells take the raw 3% deduction and invoice amounts,
                        // exactly as in the 3%-only branch.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(wlkcdkhdkzyjfpje_dj.ToString(), "5", "0");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpse_qt.ToString(), "5", "1");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(wlkcdkhdkzyjfpse.ToString(), "5", "2");

                        double ykcdkzyjfpbje_3qt_dj = 0;
                        // As in the 3%-only branch, the deduction is subtracted before converting
                        // to net. Example: SR_5 = 1050 and BQFSE_5 = 105 give 945 / 1.05 = 900.00.
                        ykcdkzyjfpbje_3qt_dj = Math.Round((SR_5 - BQFSE_5) / (1 + 0.05), 2, MidpointRounding.AwayFromZero);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(ykcdkzyjfpbje_3qt_dj.ToString(), "5", "3");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpje_qt_5.ToString(), "5", "4");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(wlkcdkhdkzyjfpje_5.ToString(), "5", "5");

                        double yjsdjse_dj = 0;
                        // Each exempt-transfer tax is rounded on its own, then the sum is rounded
                        // again, as in the 3%-only branch.
                        yjsdjse_dj = Math.Round(Math.Round(tgms_ykjs_qt * 0.03, 2, MidpointRounding.AwayFromZero) +
                            Math.Round(tgms_ykjs_qt_5 * .05, 2, MidpointRounding.AwayFromZero)
                            , 2, MidpointRounding.AwayFromZero);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsdjse_dj.ToString(), "5", "18");

                        // Only the 5% schedules KC5 and JS5 are written here. The 3% schedules
                        // keep whatever they held before this call.
                        if (Common.DataConvertTodouble(BHSSREWR_5.ToString()) != 0)
                        {
                            rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(BHSSREWR_5.ToString(), "1", "0");
                        }
                        rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(QCYE_5.ToString(), "2", "0");
                        rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(BQFSE_5.ToString(), "3", "0");
                        rdgM_SMALL_ZZSSBTESTFB1_JS5.SetCellValue(SR_5.ToString(), "1", "0");
                        if (CategoryCode != "03" || IsCurrentLimitFlag == false)
                        {
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(ApplyKey);
                            this.ExemptionDetailGrid.DataSource.Clear();
                            ExemptionDetailGrid.Refresh();
                            for (int i = 0; i < M_SMALLZNBS_JSXMEntity_LIST.Count; i++)
                            {
                                ExemptionDetailGrid.AddRow();
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].JSXZDM, "1", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].JSXZMC, "2", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].QCYE, "3", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].BQFSE, "4", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].BQSJDJSE, "6", i.ToString());
                            }
                            // Called only after the grid has been refilled, as in the 3%-only
                            // over-threshold branch.
                            SetMainReportORowTColValue();
                        }
                    }
                    else
                    {
                        // Same under-threshold reset of cells "0" to "5" as in the 3%-only branch.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpse_qt.ToString(), "5", "0");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpse_qt.ToString(), "5", "1");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "2");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpje_qt_5.ToString(), "5", "3");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpje_qt_5.ToString(), "5", "4");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "5");

                        double xssslbhsxse_sJ_GT = 0;
                        // The net 5% amount is rounded first and then used in the sum, which is
                        // not rounded again.
                        double xssslbhsxse_sJ_5 = Math.Round(SR_5 / (1 + 0.05), 2, MidpointRounding.AwayFromZero);
                        // The 3% invoice and other amounts are added without net conversion.
                        // Example: 100 + 50 + 1000.00 (from SR_5 = 1050) − 20 gives 1130.
                        xssslbhsxse_sJ_GT = wlkcdkhdkzyjfpse + ykcdkzyjfpbse_3qt + xssslbhsxse_sJ_5 - zkhdkzyjfpje_qt_5;
                        // Unlike the 3%-only branch, the value is written with the default
                        // ToString rather than "N2", so 1130 appears as "1130".
                        if (IsGtFlag)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(xssslbhsxse_sJ_GT.ToString(), "5", "10");
                        }
                        if (IsMicroEnterprise)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(xssslbhsxse_sJ_GT.ToString(), "5", "9");
                        }

                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "17");

                        double yjsze_dj = 0, hyjsse_5 = 0;
                        // Here the unrounded net amount is multiplied by 0.05 and only the product
                        // is rounded. Example: SR_5 = 1050 gives 50.00.
                        hyjsse_5 = Math.Round(SR_5 / (1 + 0.05) * 0.05, 2, MidpointRounding.AwayFromZero);
                        // The "18" total: 3% taxes on the two 3% amounts, the 5% tax on the net
                        // deductible amount, both exempt-transfer taxes, less 5% of
                        // RealEstateDeductionAmount5, each term rounded first.
                        yjsze_dj = Math.Round(wlkcdkhdkzyjfpse * 0.03, 2, MidpointRounding.AwayFromZero)
                            + Math.Round(ykcdkzyjfpbse_3qt * 0.03, 2, MidpointRounding.AwayFromZero)
                            + hyjsse_5
                            + Math.Round(tgms_ykjs_qt * 0.03, 2, MidpointRounding.AwayFromZero)
                            + Math.Round(tgms_ykjs_qt_5 * 0.05, 2, MidpointRounding.AwayFromZero)
                            - Math.Round(zkhdkzyjfpje_qt_5 * .05, 2, MidpointRounding.AwayFromZero);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsze_dj.ToString(), "5", "18");

                        double yjsze_gt_yx = 0;
                        // The same total without the exempt-transfer terms. It goes to the "20" or
                        // "19" cell depending on the flags.
                        yjsze_gt_yx = Math.Round(wlkcdkhdkzyjfpse * 0.03, 2, MidpointRounding.AwayFromZero)
                            + Math.Round(ykcdkzyjfpbse_3qt * 0.03, 2, MidpointRounding.AwayFromZero)
                            + hyjsse_5
                            - Math.Round(zkhdkzyjfpje_qt_5 * .05, 2, MidpointRounding.AwayFromZero);
                        if (IsGtFlag)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsze_gt_yx.ToString(), "5", "20");
                        }
                        if (IsMicroEnterprise)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsze_gt_yx.ToString(), "5", "19");
                        }
                        // This under-threshold refill does call SetMainReportORowTColValue, unlike
                        // the 3%-only under-threshold refill.
                        if (CategoryCode != "03" || IsCurrentLimitFlag == false)
                        {
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(ApplyKey);
                            this.ExemptionDetailGrid.DataSource.Clear();
                            ExemptionDetailGrid.Refresh();
                            for (int i = 0; i < M_SMALLZNBS_JSXMEntity_LIST.Count; i++)
                            {
                                ExemptionDetailGrid.AddRow();
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].JSXZDM, "1", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].JSXZMC, "2", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].QCYE, "3", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].BQFSE, "4", i.ToString());
                                ExemptionDetailGrid.SetCellValue("0", "6", i.ToString());
                            }
                            SetMainReportORowTColValue();
                        }
                    }
                }
                // Both deduction boxes ticked. Both schedules are written, and both deductible
                // amounts enter the sales and tax figures.
                if (CheckDeductibleBalanceItem5.IsChecked == true && CheckDeductibleBalanceItem3.IsChecked == true)
                {
                    if (isOverStartMoney)
                    {
                        double wlkcdkhdkzyjfpje_dj = 0;
                        // Both deductions active. The deduction is subtracted before the net
                        // conversion. Example: SR_6 = 1030 and BQFSE_6 = 103 give 927 / 1.03 =
                        // 900.00.
                        wlkcdkhdkzyjfpje_dj = Math.Round((SR_6 - BQFSE_6) / (1 + 0.03), 2, MidpointRounding.AwayFromZero);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(wlkcdkhdkzyjfpje_dj.ToString(), "5", "0");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpse_qt.ToString(), "5", "1");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(wlkcdkhdkzyjfpse.ToString(), "5", "2");

                        double ykcdkzyjfpbje_3qt_dj = 0;
                        // The 5% counterpart of the line above. Example: SR_5 = 1050 and BQFSE_5 =
                        // 105 give 945 / 1.05 = 900.00.
                        ykcdkzyjfpbje_3qt_dj = Math.Round((SR_5 - BQFSE_5) / (1 + 0.05), 2, MidpointRounding.AwayFromZero);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(ykcdkzyjfpbje_3qt_dj.ToString(), "5", "3");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpje_qt_5.ToString(), "5", "4");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(wlkcdkhdkzyjfpje_5.ToString(), "5", "5");

                        double yjsdjse_dj = 0;
                        // Unlike the single-rate branches, the two taxes are summed first and
                        // rounded once.
                        yjsdjse_dj = Math.Round(tgms_ykjs_qt * 0.03 + tgms_ykjs_qt_5 * 0.05, 2, MidpointRounding.AwayFromZero);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsdjse_dj.ToString(), "5", "18");

                        // Row 1 of each schedule is written only when that amount is non-zero.
                        if (Common.DataConvertTodouble(BHSSREWR_6.ToString()) != 0)
                        {
                            // Only written when BHSSREWR_6 is non-zero; otherwise the existing KC3
                            // cell value remains.
                            rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(BHSSREWR_6.ToString(), "1", "0");
                        }
                        rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(QCYE_6.ToString(), "2", "0");
                        rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(BQFSE_6.ToString(), "3", "0");
                        rdgM_SMALL_ZZSSBTESTFB1_JS3.SetCellValue(SR_6.ToString(), "1", "0");
                        // The 5% schedule gets the same treatment, independently of the 3% one.
                        if (Common.DataConvertTodouble(BHSSREWR_5.ToString()) != 0)
                        {
                            rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(BHSSREWR_5.ToString(), "1", "0");
                        }
                        rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(QCYE_5.ToString(), "2", "0");
                        rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(BQFSE_5.ToString(), "3", "0");
                        rdgM_SMALL_ZZSSBTESTFB1_JS5.SetCellValue(SR_5.ToString(), "1", "0");
                        // The over-threshold refill copies each entry's BQSJDJSE into column "6",
                        // then calls SetMainReportORowTColValue.
                        if (CategoryCode != "03" || IsCurrentLimitFlag == false)
                        {
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(ApplyKey);
                            this.ExemptionDetailGrid.DataSource.Clear();
                            ExemptionDetailGrid.Refresh();
                            for (int i = 0; i < M_SMALLZNBS_JSXMEntity_LIST.Count; i++)
                            {
                                ExemptionDetailGrid.AddRow();
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].JSXZDM, "1", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].JSXZMC, "2", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].QCYE, "3", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].BQFSE, "4", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].BQSJDJSE, "6", i.ToString());
                            }
                            SetMainReportORowTColValue();
                        }
                    }
                    else
                    {
                        // Same under-threshold reset of cells "0" to "5" as in the other branches.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpse_qt.ToString(), "5", "0");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpse_qt.ToString(), "5", "1");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "2");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpje_qt_5.ToString(), "5", "3");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpje_qt_5.ToString(), "5", "4");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "5");

                        // Each rate's net amount is rounded to cents, and the 3% and 5% taxes
                        // below are computed from these rounded nets.
                        double xssslbhsxse_sJ = Math.Round((SR_6 / (1 + 0.03)), 2, MidpointRounding.AwayFromZero);
                        double xssslbhsxse_sJ_3 = Math.Round((SR_5 / (1 + 0.05)), 2, MidpointRounding.AwayFromZero);
                        double xssslbhsxse_sJ_GT = 0;
                        // Example: SR_6 = 1030 and SR_5 = 1050 give 1000.00 each; subtracting 30
                        // and 20 gives 1950.
                        xssslbhsxse_sJ_GT = xssslbhsxse_sJ + xssslbhsxse_sJ_3 - zkhdkzyjfpse_qt - zkhdkzyjfpje_qt_5;
                        if (IsGtFlag)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(xssslbhsxse_sJ_GT.ToString(), "5", "10");
                        }
                        if (IsMicroEnterprise)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(xssslbhsxse_sJ_GT.ToString(), "5", "9");
                        }

                        double yjsze_dj = 0, yjsz_gy_yx = 0;
                        // Continuing the example: 30.00 + 50.00 − 0.90 − 1.00 is 78.10, plus the
                        // two exempt-transfer taxes.
                        yjsze_dj = Math.Round(xssslbhsxse_sJ * 0.03, 2, MidpointRounding.AwayFromZero)
                            + Math.Round(xssslbhsxse_sJ_3 * 0.05, 2, MidpointRounding.AwayFromZero)
                            + Math.Round(tgms_ykjs_qt * 0.03, 2, MidpointRounding.AwayFromZero)
                            + Math.Round(tgms_ykjs_qt_5 * 0.05, 2, MidpointRounding.AwayFromZero)
                            - Math.Round(zkhdkzyjfpse_qt * 0.03, 2, MidpointRounding.AwayFromZero)
                            - Math.Round(zkhdkzyjfpje_qt_5 * .05, 2, MidpointRounding.AwayFromZero);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsze_dj.ToString(), "5", "18");

                        // The same sum without the exempt-transfer taxes, which is 78.10 in the
                        // example.
                        yjsz_gy_yx = Math.Round(xssslbhsxse_sJ * 0.03, 2, MidpointRounding.AwayFromZero)
                            + Math.Round(xssslbhsxse_sJ_3 * 0.05, 2, MidpointRounding.AwayFromZero)
                            - Math.Round(zkhdkzyjfpse_qt * 0.03, 2, MidpointRounding.AwayFromZero)
                            - Math.Round(zkhdkzyjfpje_qt_5 * .05, 2, MidpointRounding.AwayFromZero);
                        if (IsGtFlag)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsz_gy_yx.ToString(), "5", "20");
                        }
                        if (IsMicroEnterprise)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsz_gy_yx.ToString(), "5", "19");
                        }
                        // Here the "17" cell is zeroed after the tax cells, not before them as in
                        // the single-rate branches; the result is the same.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "17");
                        // This refill writes "0" into column "6" and calls
                        // SetMainReportORowTColValue in no case.
                        if (CategoryCode != "03" || IsCurrentLimitFlag == false)
                        {
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(ApplyKey);
                            this.ExemptionDetailGrid.DataSource.Clear();
                            ExemptionDetailGrid.Refresh();
                            for (int i = 0; i < M_SMALLZNBS_JSXMEntity_LIST.Count; i++)
                            {
                                ExemptionDetailGrid.AddRow();
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].JSXZDM, "1", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].JSXZMC, "2", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].QCYE, "3", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].BQFSE, "4", i.ToString());
                                ExemptionDetailGrid.SetCellValue("0", "6", i.ToString());
                            }
                        }
                    }
                }
                // Neither box ticked. Only this branch's over-threshold path runs the
                // reduction-splitting region.
                if (CheckDeductibleBalanceItem5.IsChecked == false && CheckDeductibleBalanceItem3.IsChecked == false)
                {
                    if (isOverStartMoney)
                    {
                        double wlkcdkhdkzyjfpje_dj = 0;
                        // No deduction boxes ticked. Each sales column is the sum of its three
                        // rate amounts.
                        wlkcdkhdkzyjfpje_dj = Math.Round(wlkcdkhdkzyjfpse + zkhdkzyjfpse_qt + ykcdkzyjfpbse_3qt, 2, MidpointRounding.AwayFromZero);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(wlkcdkhdkzyjfpje_dj.ToString(), "5", "0");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpse_qt.ToString(), "5", "1");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(wlkcdkhdkzyjfpse.ToString(), "5", "2");
                        // This sum is written without rounding, unlike the 3% column above.
                        double hzfwbdcwxzc_5 = wlkcdkhdkzyjfpje_5 + zkhdkzyjfpje_qt_5 + ykcdkzyjfpbje_3qt_5;
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(hzfwbdcwxzc_5.ToString(), "5", "3");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpje_qt_5.ToString(), "5", "4");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(wlkcdkhdkzyjfpje_5.ToString(), "5", "5");

                        double yjsdjse_dj = 0;
                        // The two exempt-transfer taxes are added first and rounded once, as in
                        // the both-boxes branch.
                        yjsdjse_dj = Math.Round(tgms_ykjs_qt * 0.03 + tgms_ykjs_qt_5 * 0.05, 2, MidpointRounding.AwayFromZero);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsdjse_dj.ToString(), "5", "18");
                        // Instead of calling SetMainReportORowTColValue, this refill is followed
                        // by the splitting region. That region reads back and rewrites the column
                        // "6" values just written.
                        if (CategoryCode != "03" || IsCurrentLimitFlag == false)
                        {
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(ApplyKey);
                            this.ExemptionDetailGrid.DataSource.Clear();
                            ExemptionDetailGrid.Refresh();
                            for (int i = 0; i < M_SMALLZNBS_JSXMEntity_LIST.Count; i++)
                            {
                                ExemptionDetailGrid.AddRow();
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].JSXZDM, "1", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].JSXZMC, "2", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].QCYE, "3", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].BQFSE, "4", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].BQSJDJSE, "6", i.ToString());
                            }
                            #region 拆分减免税额 ZZS-3845
                            // Splits the total reduction across the detail rows. The main return's
                            // column 17 gets the smaller of the claimed total and the allowed
                            // amount, and any excess is taken back out of the detail rows.
                            double zlkljmsehj = 0;
                            // sksbjsxmbqsjdjsehj and jshjbqsjdjse are read from two text boxes;
                            // jxskjmsehj and bqynse come from the main grid's "15" and "16" cells.
                            double sksbjsxmbqsjdjsehj = 0;
                            double jshjbqsjdjse = 0;
                            double jxskjmsehj = 0;
                            double bqynse = 0;
                            double bqjmse = 0;
                            // Empty text counts as 0. Any other text must parse as a number.
                            if (txtJSHJBQSJDJSE.Text != "")
                            {
                                jshjbqsjdjse = Convert.ToDouble(txtJSHJBQSJDJSE.Text);
                            }
                            if (Txtsksbjsxmbqsjdjsehj.Text != "")
                            {
                                sksbjsxmbqsjdjsehj = Convert.ToDouble(Txtsksbjsxmbqsjdjsehj.Text);
                            }

                            // Claimed total: the grid total plus the tax-control reduction total,
                            // rounded to cents.
                            zlkljmsehj = Math.Round(jshjbqsjdjse + sksbjsxmbqsjdjsehj, 2, MidpointRounding.AwayFromZero);
                            // Reads main-return columns 15 and 16 after the cells above have been
                            // written, so the values reflect this run.
                            if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "15")))
                            {
                                // GetCellValue returns text. A null or empty cell leaves the value
                                // at 0; otherwise the text must parse as a number.
                                jxskjmsehj = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "15"));
                            }
                            if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16")))
                            {
                                bqynse = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16"));
                            }
                            // Picks the allowed reduction from the two figures. When both have the
                            // same sign and are non-negative, it takes the larger. When both are
                            // negative, it takes the one nearer zero. When the signs differ, it
                            // takes the positive one. Examples: 80 and 50 give 80; -80 and -50
                            // give -50; -80 and 30 give 30. Both zero gives 0.
                            if (Math.Abs(jxskjmsehj) >= Math.Abs(bqynse))
                            {
                                if (jxskjmsehj < 0 && bqynse < 0)
                                {
                                    bqjmse = bqynse;
                                }
                                else if (jxskjmsehj >= 0 && bqynse >= 0)
                                {
                                    bqjmse = jxskjmsehj;
                                }
                                else
                                {
                                    // When the signs differ and one value is zero, neither test
                                    // passes. Example: jxskjmsehj = -5 and bqynse = 0 reach here
                                    // and bqjmse keeps its initial 0.
                                    if (jxskjmsehj > 0)
                                    {
                                        bqjmse = jxskjmsehj;
                                    }

                                    if (bqynse > 0)
                                    {
                                        bqjmse = bqynse;
                                    }
                                }
                            }
                            else
                            {
                                if (jxskjmsehj < 0 && bqynse < 0)
                                {
                                    bqjmse = jxskjmsehj;
                                }
                                else if (jxskjmsehj >= 0 && bqynse >= 0)
                                {
                                    bqjmse = bqynse;
                                }
                                else
                                {
                                    // Here too neither test passes when the values are 0 and a
                                    // negative. Example: jxskjmsehj = 0 and bqynse = -5 leave
                                    // bqjmse at 0.
                                    if (jxskjmsehj > 0)
                                    {
                                        bqjmse = jxskjmsehj;
                                    }
                                    if (bqynse > 0)
                                    {
                                        bqjmse = bqynse;
                                    }
                                }
                            }
                            // If the claim is within the allowed amount, column 17 gets the full
                            // claim and the rows are untouched.
                            if (zlkljmsehj > bqjmse)
                            {
                                // The "17" cell is capped at the allowed amount. The claim above
                                // the cap then has to come out of the rows' column "6".
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(bqjmse.ToString(), "5", "17");
                                // yhhdse is the excess that must be removed from the detail rows.
                                double yhhdse = zlkljmsehj - bqjmse;//已核准的减免税额
                                // Rows are taken from the highest ID down, so the excess is
                                // removed from the last-added rows first.
                                M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity_LIST = ExemptionDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete)
                                    .OrderByDescending(p => p.ID).ToList<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>();
                                // Each row absorbs as much excess as it holds. A row that cannot
                                // absorb all of what remains is reduced by that remainder, and the
                                // loop stops. Example: excess 200 with rows of 150, 100 and 250
                                // sets the first to 0, leaving 50, and the second to 50. The third
                                // is unchanged.
                                for (int i = 0; i < M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity_LIST.Count; i++)
                                {
                                    // BQSJDJSE is held as text on the entity. It is parsed per
                                    // row, and the current culture applies.
                                    double zdzsXJDJSE = 0;//小规模减免税附表
                                    // An empty BQSJDJSE counts as 0, so that row is set to "0" and
                                    // the excess is unchanged.
                                    if (!string.IsNullOrEmpty(M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity_LIST[i].BQSJDJSE))
                                    {
                                        zdzsXJDJSE = Convert.ToDouble(M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity_LIST[i].BQSJDJSE);
                                    }
                                    // The test is strictly greater. A row exactly equal to the
                                    // remaining excess takes the else path: it becomes "0" and the
                                    // excess drops to 0. The next row with any positive value then
                                    // passes this test and is written back unchanged before the
                                    // loop stops. Example: excess 100 with rows 100 and 60 leaves
                                    // 0 and 60.
                                    if (zdzsXJDJSE > yhhdse)
                                    {
                                        double dyssdse = zdzsXJDJSE - yhhdse;
                                        // Addresses the grid row as ID - 1, so this relies on each
                                        // row's ID being its zero-based position plus one.
                                        ExemptionDetailGrid.SetCellValue(dyssdse.ToString(), "6", (M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity_LIST[i].ID - 1).ToString());
                                        // Only one row is ever reduced partially. If all rows
                                        // together hold less than the excess, every row becomes
                                        // "0", the loop ends by count, and the remaining excess
                                        // goes nowhere.
                                        break;
                                    }
                                    else
                                    {
                                        // The whole row value is taken off the excess before the
                                        // row is zeroed.
                                        yhhdse = yhhdse - zdzsXJDJSE;
                                        ExemptionDetailGrid.SetCellValue("0", "6", (M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity_LIST[i].ID - 1).ToString());
                                    }
                                }
                            }
                            else
                            {
                                // An equal claim also lands here, since only a strictly larger
                                // claim is capped.
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zlkljmsehj.ToString(), "5", "17");
                            }
                            #endregion
                        }
                    }
                    else
                    {
                        // Same under-threshold reset of cells "0" to "5" as in the other branches.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpse_qt.ToString(), "5", "0");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpse_qt.ToString(), "5", "1");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "2");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpje_qt_5.ToString(), "5", "3");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzyjfpje_qt_5.ToString(), "5", "4");
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "5");
                        // Under the threshold with no deductions: if both gross deductible amounts
                        // are zero, the sales columns use the entered invoice amounts directly, at
                        // their own rates.
                        if (SR_6 == 0 && SR_5 == 0)
                        {
                            // No deductible amounts are entered, so the four invoice-side amounts
                            // are summed unconverted. Example: 100 + 50 + 200 + 40 gives 390.
                            double xssslbhsxse_sJ_GT = 0;
                            xssslbhsxse_sJ_GT = wlkcdkhdkzyjfpse + ykcdkzyjfpbse_3qt + wlkcdkhdkzyjfpje_5 + ykcdkzyjfpbje_3qt_5;
                            if (IsGtFlag)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(xssslbhsxse_sJ_GT.ToString(), "5", "10");
                            }
                            if (IsMicroEnterprise)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(xssslbhsxse_sJ_GT.ToString(), "5", "9");
                            }

                            // Example for the figures above: 3.00 + 1.50 + 10.00 + 2.00 gives
                            // 16.50.
                            double yjsse_gt = 0;
                            // Each of the four taxes is rounded to cents before summing.
                            yjsse_gt = Math.Round(wlkcdkhdkzyjfpse * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(ykcdkzyjfpbse_3qt * 0.03, 2, MidpointRounding.AwayFromZero) +
                              Math.Round(wlkcdkhdkzyjfpje_5 * 0.05, 2, MidpointRounding.AwayFromZero) + Math.Round(ykcdkzyjfpbje_3qt_5 * 0.05, 2, MidpointRounding.AwayFromZero);
                            if (IsGtFlag)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsse_gt.ToString(), "5", "20");
                            }
                            if (IsMicroEnterprise)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsse_gt.ToString(), "5", "19");
                            }
                        }
                        else
                        {
                            // Reached when SR_6 or SR_5 is non-zero. Sales use the net deductible
                            // amounts less the two real-estate deduction amounts.
                            double xssslbhsxse_sJ_GT = 0;
                            double xssslbhsxse_sJ = Math.Round((SR_6 / (1 + 0.03)), 2, MidpointRounding.AwayFromZero);
                            double xssslbhsxse_sJ_3 = Math.Round((SR_5 / (1 + 0.05)), 2, MidpointRounding.AwayFromZero);

                            // Example: SR_6 = 1030 and SR_5 = 0 give 1000.00 + 0.00; subtracting
                            // 30 gives 970.
                            xssslbhsxse_sJ_GT = xssslbhsxse_sJ + xssslbhsxse_sJ_3 - zkhdkzyjfpse_qt - zkhdkzyjfpje_qt_5;
                            if (IsGtFlag)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(xssslbhsxse_sJ_GT.ToString(), "5", "10");
                            }
                            if (IsMicroEnterprise)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(xssslbhsxse_sJ_GT.ToString(), "5", "9");
                            }

                            // Not rounded, so each product below is rounded separately. Both the
                            // 3% and the 5% taxes are taken from this same 3% net figure.
                            double bhsxse_6 = SR_6 / (1 + 0.03) - zkhdkzyjfpse_qt;
                            double yjsse_gt = 0;
                            // Example: SR_6 = 1030 and zkhdkzyjfpse_qt = 30 give bhsxse_6 = 970,
                            // then 29.10 + 48.50 = 77.60.
                            yjsse_gt = Math.Round(bhsxse_6 * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(bhsxse_6 * .05, 2, MidpointRounding.AwayFromZero);
                            if (IsGtFlag)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsse_gt.ToString(), "5", "20");
                            }
                            if (IsMicroEnterprise)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsse_gt.ToString(), "5", "19");
                            }
                        }
                        // The reduction column is zeroed in both sub-branches before the total is
                        // written.
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "17");

                        double yjsze_dj = 0;
                        // The "18" total uses only the entered invoice-side and exempt-transfer
                        // amounts. SR_6, SR_5 and the deduction amounts do not enter it, whichever
                        // sub-branch ran above.
                        yjsze_dj = Math.Round(wlkcdkhdkzyjfpse * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(ykcdkzyjfpbse_3qt * 0.03, 2, MidpointRounding.AwayFromZero)
                            + Math.Round(wlkcdkhdkzyjfpje_5 * 0.05, 2, MidpointRounding.AwayFromZero)
                            + Math.Round(ykcdkzyjfpbje_3qt_5 * 0.05, 2, MidpointRounding.AwayFromZero)
                            + Math.Round(tgms_ykjs_qt * 0.03, 2, MidpointRounding.AwayFromZero)
                            + Math.Round(tgms_ykjs_qt_5 * 0.05, 2, MidpointRounding.AwayFromZero);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(yjsze_dj.ToString(), "5", "18");
                        // This refill writes "0" into column "6" and does not call
                        // SetMainReportORowTColValue.
                        if (CategoryCode != "03" || IsCurrentLimitFlag == false)
                        {
                            ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(ApplyKey);
                            this.ExemptionDetailGrid.DataSource.Clear();
                            ExemptionDetailGrid.Refresh();
                            for (int i = 0; i < M_SMALLZNBS_JSXMEntity_LIST.Count; i++)
                            {
                                ExemptionDetailGrid.AddRow();
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].JSXZDM, "1", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].JSXZMC, "2", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].QCYE, "3", i.ToString());
                                ExemptionDetailGrid.SetCellValue(M_SMALLZNBS_JSXMEntity_LIST[i].BQFSE, "4", i.ToString());
                                ExemptionDetailGrid.SetCellValue("0", "6", i.ToString());
                            }
                        }
                    }
                }

                // Column 11 (exempt transfers) is written only outside category "03". For "03" the
                // cell keeps whatever it held.
                if (CategoryCode != "03")
                {
                    // Example: 100.10 and 200.30 give 300.40 in the "11" cell.
                    double fmse_3_sm = Math.Round(tgms_ykjs_qt + tgms_ykjs_qt_5, 2, MidpointRounding.AwayFromZero);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(fmse_3_sm.ToString(), "5", "11");
                }

                //12栏次
                double fmse_3_sl = 0;
                // Column 12 is the plain sum of all four export amounts and is not rounded, unlike
                // column 13.
                fmse_3_sl = cgjzfw_6 + cgjzfw_qt + cgjzfw_5 + cgjzfw_qt_5;
                // Example: export amounts of 300, 50, 200 and 25 write 575 to the "12" cell.
                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(fmse_3_sl.ToString(), "5", "12");

                //13栏次
                double ycdk = Math.Round(cgjzfw_6 + cgjzfw_5, 2, MidpointRounding.AwayFromZero);
                // Only cgjzfw_6 and cgjzfw_5 enter the "13" cell, so the example above gives 500.
                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(ycdk.ToString(), "5", "13");

                #region 减免税附表

                // Uses the same "03"/current-limit condition as the reduction grid, so both detail
                // tables are rebuilt or kept together.
                if (CategoryCode != "03" || IsCurrentLimitFlag == false)
                {
                    // The stored MX1 rows for ApplyKey are deleted and the grid is emptied before
                    // being refilled below.
                    ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBH(ApplyKey);
                    this.ExemptionGridMSXMMX1.DataSource.Clear();
                    ExemptionGridMSXMMX1.Refresh();

                    // The stored MX2 rows are deleted, but ExemptionGridMSXMMX2's own rows stay;
                    // only its total row's amounts are blanked below.
                    ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(ApplyKey);
                    #region 放置合计值
                    // Clears the total ("合计") row's amounts so they are recomputed from the new
                    // rows rather than kept from the last run. The exemption rows of the second
                    // grid are otherwise left as they are.
                    for (int i = 0; i < this.ExemptionGridMSXMMX2.DataSource.Count; i++)
                    {
                        // The match is exact string equality on XM, so a row whose text differs in
                        // any character is not reset.
                        if (this.ExemptionGridMSXMMX2.DataSource[i].XM == "合计")
                        {
                            this.ExemptionGridMSXMMX2.DataSource[i].JXSE = "";
                            this.ExemptionGridMSXMMX2.DataSource[i].KCHMSXSE = "";
                            this.ExemptionGridMSXMMX2.DataSource[i].MSE = "";
                            this.ExemptionGridMSXMMX2.DataSource[i].MZXSE = "";
                            this.ExemptionGridMSXMMX2.DataSource[i].SJKCJE = "";
                            this.ExemptionGridMSXMMX2.DataSource[i].MSE = "";
                        }
                    }
                    #endregion

                    // Row i of the first exemption grid takes entry i of the filtered online
                    // exemption list. Rows marked Delete were already dropped.
                    for (int i = 0; i < M_SMALLZNBS_MSXMEntity_LIST.Count; i++)
                    {
                        // Columns "1" to "4" take MSXZDM, MSXZMC, MZXSE and SJKCJE. Because the
                        // grid was just cleared, index i names the new row.
                        ExemptionGridMSXMMX1.AddRow();
                        ExemptionGridMSXMMX1.SetCellValue(M_SMALLZNBS_MSXMEntity_LIST[i].MSXZDM, "1", i.ToString());
                        ExemptionGridMSXMMX1.SetCellValue(M_SMALLZNBS_MSXMEntity_LIST[i].MSXZMC, "2", i.ToString());
                        ExemptionGridMSXMMX1.SetCellValue(M_SMALLZNBS_MSXMEntity_LIST[i].MZXSE, "3", i.ToString());
                        ExemptionGridMSXMMX1.SetCellValue(M_SMALLZNBS_MSXMEntity_LIST[i].SJKCJE, "4", i.ToString());
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again unchanged, so parse failures and grid
                // errors reach the caller.
                throw ex;
            }
        }
    }
}
