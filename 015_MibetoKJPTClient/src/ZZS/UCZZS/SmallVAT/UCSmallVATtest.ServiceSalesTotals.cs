/*
 * Fills service-sales figures into the declaration grids from the form. GetYSFWNew reads amounts
 * only from text boxes whose checkbox is ticked, treating an empty box or the exact text "0.00" as
 * zero. It then picks one branch from three things: the ticked state of CBHZ_ZSLCEKCXM3, the
 * ticked state of CBHZ_ZSLCEKCXM5, and a single call to CheckIsOverStartMoney. That branch writes
 * computed values into cells keyed "5" of rdgM_SMALL_ZZSSBTESTZB and, in some branches, into the
 * KC3/JS3/KC5/JS5 grids. Unless TaxCategoryCode is "03" with CurrentLimitFlag set, the branch also
 * rebuilds ExemptionDeductionGrid from rows gathered at the start. After the branch, cells 11 to
 * 13 are written and ExemptionDetail1Grid is rebuilt under that same condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Win32;
using Mibeto.KJPT.Client.Commons;
using System.Data;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        /// <summary>
        /// Takes no arguments and returns nothing. All input comes from form controls and all
        /// output goes into grid cells, so calling it again recomputes from the current control
        /// state and overwrites the same cells.
        /// </summary>
        private void GetYSFWNew()
        {
            try
            {
                // Twelve sales amounts, each left at 0 unless its checkbox is ticked and its box
                // holds something other than "" or "0.00". The 3 and 5 suffixes match the divisors
                // 1.03 and 1.05 and the factors 0.03 and 0.05 applied to these values wherever a
                // formula below uses them.
                double kjptfpxse3 = 0;
                double zkhdkzpxse3 = 0;
                double qtxse3 = 0;
                double kjptfpxse5 = 0;
                double zkhdkzpxse5 = 0;
                double qtxse5 = 0;
                double tgmsfw3 = 0;
                double tgmsfw5 = 0;
                double tgckfwKjptfpxse3 = 0;
                double tgckfwQtxse3 = 0;
                double tgckfwKjptfpxse5 = 0;
                double tgckfwQtxse5 = 0;
                // IsChecked is a nullable bool, so == true skips both an unticked and an
                // indeterminate checkbox; in either case the three values stay 0.
                if (CBHZ_FWBDCWXZC3.IsChecked == true)
                {
                    if (txtHZFWBDCWXZC_KJPTFPXSE3.Text != "" && txtHZFWBDCWXZC_KJPTFPXSE3.Text != "0.00")
                    {
                        kjptfpxse3 = Convert.ToDouble(txtHZFWBDCWXZC_KJPTFPXSE3.Text);
                    }
                    if (txtHZFWBDCWXZC_ZKHDKZPXSE3.Text != "" && txtHZFWBDCWXZC_ZKHDKZPXSE3.Text != "0.00")
                    {
                        zkhdkzpxse3 = Convert.ToDouble(txtHZFWBDCWXZC_ZKHDKZPXSE3.Text);
                    }
                    if (txtHZFWBDCWXZC_QTXSE3.Text != "" && txtHZFWBDCWXZC_QTXSE3.Text != "0.00")
                    {
                        qtxse3 = Convert.ToDouble(txtHZFWBDCWXZC_QTXSE3.Text);
                    }
                }
                // Same reading for the 5 group under its own checkbox, so either group can be
                // filled while the other stays 0.
                if (CBHZ_FWBDCWXZC5.IsChecked == true)
                {
                    if (txtHZFWBDCWXZC_KJPTFPXSE5.Text != "" && txtHZFWBDCWXZC_KJPTFPXSE5.Text != "0.00")
                    {
                        kjptfpxse5 = Convert.ToDouble(txtHZFWBDCWXZC_KJPTFPXSE5.Text);
                    }
                    if (txtHZFWBDCWXZC_ZKHDKZPXSE5.Text != "" && txtHZFWBDCWXZC_ZKHDKZPXSE5.Text != "0.00")
                    {
                        zkhdkzpxse5 = Convert.ToDouble(txtHZFWBDCWXZC_ZKHDKZPXSE5.Text);
                    }
                    if (txtHZFWBDCWXZC_QTXSE5.Text != "" && txtHZFWBDCWXZC_QTXSE5.Text != "0.00")
                    {
                        qtxse5 = Convert.ToDouble(txtHZFWBDCWXZC_QTXSE5.Text);
                    }
                }
                // tgmsfw3 and tgmsfw5 serve only as bases: they are multiplied by 0.03 and 0.05
                // for cell 18 and summed for cell 11.
                if (CBHZ_TGMSFW3.IsChecked == true)
                {
                    if (txtHZTGMSFW3.Text != "" && txtHZTGMSFW3.Text != "0.00")
                    {
                        tgmsfw3 = Convert.ToDouble(txtHZTGMSFW3.Text);
                    }
                }
                if (CBHZ_TGMSFW5.IsChecked == true)
                {
                    if (txtHZTGMSFW5.Text != "" && txtHZTGMSFW5.Text != "0.00")
                    {
                        tgmsfw5 = Convert.ToDouble(txtHZTGMSFW5.Text);
                    }
                }
                // The unsuffixed CBHZ_TGCKFW checkbox gates the 3-suffixed tgckfw variables. These
                // are never divided or multiplied; they feed only tgmj, cell 12 and cell 13.
                if (CBHZ_TGCKFW.IsChecked == true)
                {
                    if (txtTGCKFW_KJTPFPXSE.Text != "" && txtTGCKFW_KJTPFPXSE.Text != "0.00")
                    {
                        tgckfwKjptfpxse3 = Convert.ToDouble(txtTGCKFW_KJTPFPXSE.Text);
                    }
                    if (txtHZTGCKFW_QTXSE.Text != "" && txtHZTGCKFW_QTXSE.Text != "0.00")
                    {
                        tgckfwQtxse3 = Convert.ToDouble(txtHZTGCKFW_QTXSE.Text);
                    }
                }
                // The 5 counterparts come from CBHZ_TGCKFW5. They are added unrounded into cell
                // 12, and tgckfwKjptfpxse5 is also rounded together with tgckfwKjptfpxse3 into
                // cell 13.
                if (CBHZ_TGCKFW5.IsChecked == true)
                {
                    if (txtTGCKFW_KJTPFPXSE5.Text != "" && txtTGCKFW_KJTPFPXSE5.Text != "0.00")
                    {
                        tgckfwKjptfpxse5 = Convert.ToDouble(txtTGCKFW_KJTPFPXSE5.Text);
                    }
                    if (txtHZTGCKFW_QTXSE5.Text != "" && txtHZTGCKFW_QTXSE5.Text != "0.00")
                    {
                        tgckfwQtxse5 = Convert.ToDouble(txtHZTGCKFW_QTXSE5.Text);
                    }
                }
                // Values of the ZSLCEKCXM groups. kcqqbhssr3 and kcqqbhssr5 are the bases that get
                // divided for cells 0, 3, 9 and 10. qcye, bqfse and bqkce are copied into the KC
                // grids, and in the over-start branches bqkce is also subtracted from kcqqbhssr
                // before dividing.
                double kcqqbhssr3 = 0;
                double qcye3 = 0;
                double bqfse3 = 0;
                double bqkce3 = 0;
                double kcqqbhssr5 = 0;
                double qcye5 = 0;
                double bqfse5 = 0;
                double bqkce5 = 0;
                // These two checkboxes do more than gate reading: they also choose which branch
                // below runs. Ticking one with empty boxes therefore still switches the branch,
                // while its values stay 0.
                if (CBHZ_ZSLCEKCXM3.IsChecked == true)
                {
                    if (txtZSLCEKCXM3_KCQQBHSSR.Text != "" && txtZSLCEKCXM3_KCQQBHSSR.Text != "0.00")
                    {
                        kcqqbhssr3 = Convert.ToDouble(txtZSLCEKCXM3_KCQQBHSSR.Text);
                    }
                    if (txtZSLCEKCXM3_QCYE.Text != "" && txtZSLCEKCXM3_QCYE.Text != "0.00")
                    {
                        qcye3 = Convert.ToDouble(txtZSLCEKCXM3_QCYE.Text);
                    }
                    if (txtZSLCEKCXM3_BQFSE.Text != "" && txtZSLCEKCXM3_BQFSE.Text != "0.00")
                    {
                        bqfse3 = Convert.ToDouble(txtZSLCEKCXM3_BQFSE.Text);
                    }
                    if (txtZSLCEKCXM3_BQKCE.Text != "" && txtZSLCEKCXM3_BQKCE.Text != "0.00")
                    {
                        bqkce3 = Convert.ToDouble(txtZSLCEKCXM3_BQKCE.Text);
                    }
                }
                if (CBHZ_ZSLCEKCXM5.IsChecked == true)
                {
                    if (txtZSLCEKCXM5_KCQQBHSSR.Text != "" && txtZSLCEKCXM5_KCQQBHSSR.Text != "0.00")
                    {
                        kcqqbhssr5 = Convert.ToDouble(txtZSLCEKCXM5_KCQQBHSSR.Text);
                    }
                    if (txtZSLCEKCXM5_QCYE.Text != "" && txtZSLCEKCXM5_QCYE.Text != "0.00")
                    {
                        qcye5 = Convert.ToDouble(txtZSLCEKCXM5_QCYE.Text);
                    }
                    if (txtZSLCEKCXM5_BQFSE.Text != "" && txtZSLCEKCXM5_BQFSE.Text != "0.00")
                    {
                        bqfse5 = Convert.ToDouble(txtZSLCEKCXM5_BQFSE.Text);
                    }
                    if (txtZSLCEKCXM5_BQKCE.Text != "" && txtZSLCEKCXM5_BQKCE.Text != "0.00")
                    {
                        bqkce5 = Convert.ToDouble(txtZSLCEKCXM5_BQKCE.Text);
                    }
                }
                // ToList builds new lists, so appending below does not touch the declaration
                // grid's own source, and rows marked Delete are left out. The list is captured
                // before ExemptionDeductionGrid is cleared. Its order (declaration rows first,
                // then rows from listM_SMALLZNBS_JSXMsk) becomes the row order of the rebuilt
                // grid.
                List<M_SMALLZNBS_JSXMEntity> list = ExemptionDeductionDeclarationGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                // Snapshot of the non-deleted exemption item rows, used only at the end to refill
                // ExemptionDetail1Grid.
                List<M_SMALLZNBS_MSXMEntity> listM_SMALLZNBS_MSXMMX1Test = ExemptionItemDeclarationGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SMALLZNBS_JSXMEntity> listM_SMALLZNBS_JSXMEntity = listM_SMALLZNBS_JSXMsk.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                // Appends the listM_SMALLZNBS_JSXMsk rows after the declaration rows one by one,
                // with no de-duplication, so every appended entity becomes its own row in any
                // rebuild.
                foreach (var item in listM_SMALLZNBS_JSXMEntity)
                {
                    list.Add(item);
                }
                // Stays null unless the over-start branch with neither ZSLCEKCXM box ticked has to
                // spread an excess over the grid rows.
                List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> listByte = null;
                // Evaluated once, so every branch test below uses the same answer even though
                // cells change as the branches write them.
                bool IsOverStartMoney = this.CheckIsOverStartMoney();
                // zjksqd is the unrounded sum of the three 5-group sales amounts and is written
                // only to cell 3 in the neither-ticked over-start branch. tgmj is tgckfwKjptfpxse3
                // + tgckfwQtxse3 and ends up in cell 12.
                double zjksqd = kjptfpxse5 + zkhdkzpxse5 + qtxse5;
                double tgmj = tgckfwKjptfpxse3 + tgckfwQtxse3;
                // The seven blocks that follow test the two ZSLCEKCXM checkboxes and
                // IsOverStartMoney across all eight combinations, so at most one block runs per
                // call. If either checkbox is indeterminate (null), none of its == true or ==
                // false tests pass and no block runs. Cells 0 to 5, 9, 10 and 17 to 20 then keep
                // whatever they held.
                if (CBHZ_ZSLCEKCXM3.IsChecked == true)
                {
                    if (CBHZ_ZSLCEKCXM5.IsChecked == false)
                    {
                        if (IsOverStartMoney == true)
                        {
                            double zhe = 0;
                            // The deduction is subtracted from the gross before dividing.
                            // Example: kcqqbhssr3 = 10300 and bqkce3 = 1030 give (10300 - 1030)
                            // / 1.03 = 9000.00.
                            zhe = Math.Round((kcqqbhssr3 - bqkce3) / 1.03, 2, MidpointRounding.AwayFromZero);
                            // Cells "0" to "5" under key "5" take, in order: the computed 3
                            // amount, zkhdkzpxse3, kjptfpxse3, then the 5 amount, zkhdkzpxse5 and
                            // kjptfpxse5.
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zhe.ToString(), "5", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse3.ToString(), "5", "1", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(kjptfpxse3.ToString(), "5", "2", true, true);
                            zhe = 0;
                            // With CBHZ_ZSLCEKCXM5 unticked, the 5 amount is the plain sum of the
                            // three 5 sales values, for example 1000 + 200 + 300 = 1500.00.
                            zhe = Math.Round(kjptfpxse5 + zkhdkzpxse5 + qtxse5, 2, MidpointRounding.AwayFromZero);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zhe.ToString(), "5", "3", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse5.ToString(), "5", "4", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(kjptfpxse5.ToString(), "5", "5", true, true);
                            zhe = 0;
                            // Each product is rounded to cents before the outer sum. For example,
                            // tgmsfw3 = 1000 gives 30.00 and tgmsfw5 = 2000 gives 100.00, so cell
                            // 18 gets 130. Cells 9, 10, 17, 19 and 20 are not written in this
                            // branch.
                            zhe = Math.Round(Math.Round(tgmsfw3 * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(tgmsfw5 * 0.05, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zhe.ToString(), "5", "18", true, true);
                            // The opening balance is written only when it is nonzero, so a 0
                            // leaves the existing content of that KC3 cell in place. The value is
                            // turned to text and back through Common.DataConvertTodouble before
                            // the test.
                            if (Common.DataConvertTodouble(qcye3.ToString()) != 0)
                            {
                                rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(qcye3.ToString(), "1", "0", true, true);
                            }
                            // Unlike qcye3, bqfse3 and bqkce3 are written even when 0. kcqqbhssr3
                            // goes into JS3 as it is, not divided.
                            rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(bqfse3.ToString(), "2", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(bqkce3.ToString(), "3", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTFB1_JS3.SetCellValue(kcqqbhssr3.ToString(), "1", "0", true, true);
                            // The rebuild is skipped only when TaxCategoryCode is "03" and
                            // CurrentLimitFlag is true. In that case neither the delete call nor
                            // the grid refill happens, and the existing ExemptionDeductionGrid
                            // rows stay.
                            if (TaxCategoryCode != "03" || !CurrentLimitFlag)
                            {
                                // The ServerConfigManager delete keyed by OperationNodeCode runs
                                // first. The grid is then cleared and refreshed, so AddRow starts
                                // again from the first row and the index i below matches each new
                                // row.
                                ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperationNodeCode);
                                ExemptionDeductionGrid.DataSource.Clear();
                                ExemptionDeductionGrid.Refresh();
                                // Row i of the rebuilt grid takes row i of list. Keys "1" to "4"
                                // and "6" are set, and key "5" is not written here. Over-start
                                // branches copy BQSJDJSE, so each row's stored deducted amount
                                // carries into the grid.
                                for (int i = 0; i < list.Count; i++)
                                {
                                    ExemptionDeductionGrid.AddRow();
                                    // JSXZDM, JSXZMC, QCYE and BQFSE are passed through as strings
                                    // without conversion, so whatever text the source rows hold
                                    // lands in the grid.
                                    ExemptionDeductionGrid.SetCellValue(list[i].JSXZDM, "1", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].JSXZMC, "2", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].QCYE, "3", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].BQFSE, "4", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].BQSJDJSE, "6", i.ToString(), true, true);
                                }
                                // Called after the refill, so it works on the freshly added rows.
                                // It is skipped along with the rebuild when the condition above
                                // fails.
                                SetMainReportORowTColValue();
                            }
                        }
                    }
                }
                // Under the start amount with only the 3 group ticked. Cells 0 and 1 both take
                // zkhdkzpxse3 and cell 2 is "0". The same pattern fills cells 3 to 5 from
                // zkhdkzpxse5.
                if (CBHZ_ZSLCEKCXM3.IsChecked == true)
                {
                    if (CBHZ_ZSLCEKCXM5.IsChecked == false)
                    {
                        if (IsOverStartMoney == false)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse3.ToString(), "5", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse3.ToString(), "5", "1", true, true);
                            // Keys "2" and "5" are forced to the text "0" instead of a kjptfpxse
                            // value.
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "2", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse5.ToString(), "5", "3", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse5.ToString(), "5", "4", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "5", true, true);
                            double zz = 0;
                            // kcqqbhssr3 is divided and rounded first, then the other values are
                            // added unrounded. Example: kcqqbhssr3 = 10300, kjptfpxse5 = 2100,
                            // qtxse5 = 0 and zkhdkzpxse3 = 1000 give 10000.00 + 0 + 2100 - 1000 =
                            // 11100.
                            zz = Math.Round(kcqqbhssr3 / 1.03, 2, MidpointRounding.AwayFromZero) + qtxse5 + kjptfpxse5 - zkhdkzpxse3;
                            // IsGt and IsXw are tested separately. If both are true, cells 10 and
                            // 9 both get the value; if neither is, neither cell is written.
                            if (IsGt)
                            {
                                // "N2" formats with two decimals and group separators from the
                                // current culture, so 11100 becomes "11,100.00" under en-US. The
                                // other cells in this method use plain ToString.
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString("N2"), "5", "10", true, true);
                            }
                            if (IsXw)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString("N2"), "5", "9", true, true);
                            }
                            // Cell 17 is reset to "0" in this branch.
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "17", true, true);
                            zz = 0;
                            // cx is rounded only after both the division and the multiplication:
                            // 10300 / 1.03 * 0.03 = 300.00. Cell 18 then adds the rounded 5 sales
                            // parts and both tgmsfw parts, and subtracts the rounded zkhdkzpxse3
                            // part. With the numbers above and no tgmsfw, that is 300 + 105 - 30 =
                            // 375.
                            double cx = Math.Round(kcqqbhssr3 / 1.03 * 0.03, 2, MidpointRounding.AwayFromZero);
                            zz = cx + Math.Round(kjptfpxse5 * 0.05, 2, MidpointRounding.AwayFromZero) + Math.Round(qtxse5 * 0.05, 2, MidpointRounding.AwayFromZero) + Math.Round(tgmsfw3 * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(tgmsfw5 * 0.05, 2, MidpointRounding.AwayFromZero) - Math.Round(zkhdkzpxse3 * 0.03, 2, MidpointRounding.AwayFromZero);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "18", true, true);
                            zz = 0;
                            // Same sum as cell 18 minus the two tgmsfw parts, so the 375 example
                            // stays 375. It goes to cell 20 when IsGt and to cell 19 when IsXw.
                            zz = cx + Math.Round(kjptfpxse5 * 0.05, 2, MidpointRounding.AwayFromZero) + Math.Round(qtxse5 * 0.05, 2, MidpointRounding.AwayFromZero) - Math.Round(zkhdkzpxse3 * 0.03, 2, MidpointRounding.AwayFromZero);
                            if (IsGt)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "20", true, true);
                            }
                            if (IsXw)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "19", true, true);
                            }
                            // This under-start rebuild writes "0" into key "6" of every row
                            // instead of the row's BQSJDJSE. SetMainReportORowTColValue is not
                            // called afterwards.
                            if (TaxCategoryCode != "03" || !CurrentLimitFlag)
                            {
                                ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperationNodeCode);
                                ExemptionDeductionGrid.DataSource.Clear();
                                ExemptionDeductionGrid.Refresh();
                                for (int i = 0; i < list.Count; i++)
                                {
                                    ExemptionDeductionGrid.AddRow();
                                    ExemptionDeductionGrid.SetCellValue(list[i].JSXZDM, "1", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].JSXZMC, "2", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].QCYE, "3", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].BQFSE, "4", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue("0", "6", i.ToString(), true, true);//本期实际抵减税额
                                }
                            }
                        }
                    }
                }
                // Only the 5 group ticked, over the start amount.
                if (CBHZ_ZSLCEKCXM5.IsChecked == true)
                {
                    if (IsOverStartMoney == true)
                    {
                        if (CBHZ_ZSLCEKCXM3.IsChecked == false)
                        {
                            double zhe = 0;
                            // The 3 amount is the plain rounded sum of the three 3 sales values,
                            // e.g. 3000 + 1000 + 500 = 4500.00.
                            zhe = Math.Round(kjptfpxse3 + zkhdkzpxse3 + qtxse3, 2, MidpointRounding.AwayFromZero);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zhe.ToString(), "5", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse3.ToString(), "5", "1", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(kjptfpxse3.ToString(), "5", "2", true, true);
                            zhe = 0;
                            // Example: kcqqbhssr5 = 10500 and bqkce5 = 500 give 10000 / 1.05 =
                            // 9523.8095…, rounded to 9523.81.
                            zhe = Math.Round((kcqqbhssr5 - bqkce5) / 1.05, 2, MidpointRounding.AwayFromZero);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zhe.ToString(), "5", "3", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse5.ToString(), "5", "4", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(kjptfpxse5.ToString(), "5", "5", true, true);
                            zhe = 0;
                            // Cell 18 is built as in the 3-only over-start branch: only the two
                            // tgmsfw parts, each rounded first.
                            zhe = Math.Round(Math.Round(tgmsfw3 * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(tgmsfw5 * 0.05, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zhe.ToString(), "5", "18", true, true);
                            // KC5 and JS5 take the 5 group values the same way KC3 and JS3 do in
                            // the 3-only branch, including the nonzero test on the opening
                            // balance.
                            if (Common.DataConvertTodouble(qcye5.ToString()) != 0)
                            {
                                rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(qcye5.ToString(), "1", "0", true, true);
                            }
                            rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(bqfse5.ToString(), "2", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(bqkce5.ToString(), "3", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTFB1_JS5.SetCellValue(kcqqbhssr5.ToString(), "1", "0", true, true);
                            if (TaxCategoryCode != "03" || !CurrentLimitFlag)
                            {
                                ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperationNodeCode);
                                ExemptionDeductionGrid.DataSource.Clear();
                                ExemptionDeductionGrid.Refresh();
                                for (int i = 0; i < list.Count; i++)
                                {
                                    ExemptionDeductionGrid.AddRow();
                                    ExemptionDeductionGrid.SetCellValue(list[i].JSXZDM, "1", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].JSXZMC, "2", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].QCYE, "3", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].BQFSE, "4", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].BQSJDJSE, "6", i.ToString(), true, true);
                                }
                                SetMainReportORowTColValue();
                            }
                        }
                    }
                }
                // Only the 5 group ticked, under the start amount. Cells 0 to 5 follow the same
                // zkhdkzpxse pattern as the 3-only under-start branch.
                if (CBHZ_ZSLCEKCXM5.IsChecked == true)
                {
                    if (IsOverStartMoney == false)
                    {
                        if (CBHZ_ZSLCEKCXM3.IsChecked == false)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse3.ToString(), "5", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse3.ToString(), "5", "1", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "2", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse5.ToString(), "5", "3", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse5.ToString(), "5", "4", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "5", true, true);
                            double zz = 0;
                            // Only kcqqbhssr5 is divided; the 3 sales values are added as they
                            // are. Example: kcqqbhssr5 = 10500 gives bhs5 = 10000.00, and with
                            // kjptfpxse3 = 3000, qtxse3 = 0 and zkhdkzpxse5 = 500, zz = 12500.
                            // Cells 9 and 10 get plain ToString here rather than "N2".
                            double bhs5 = Math.Round(kcqqbhssr5 / 1.05, 2, MidpointRounding.AwayFromZero);
                            zz = kjptfpxse3 + qtxse3 + bhs5 - zkhdkzpxse5;
                            if (IsGt)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "10", true, true);
                            }
                            if (IsXw)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "9", true, true);
                            }
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "17", true, true);
                            zz = 0;
                            // In the example, cc = round(10500 / 1.05 * 0.05) = 500.00. Cell 18
                            // adds the 3 sales parts at 0.03, cc and the tgmsfw parts, then
                            // subtracts zkhdkzpxse5 at 0.05: 90 + 0 + 500 - 25 = 565 with no
                            // tgmsfw.
                            double cc = Math.Round(kcqqbhssr5 / 1.05 * 0.05, 2, MidpointRounding.AwayFromZero);
                            zz = Math.Round(kjptfpxse3 * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(qtxse3 * 0.03, 2, MidpointRounding.AwayFromZero) + cc + Math.Round(tgmsfw3 * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(tgmsfw5 * 0.05, 2, MidpointRounding.AwayFromZero) - Math.Round(zkhdkzpxse5 * 0.05, 2, MidpointRounding.AwayFromZero);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "18", true, true);
                            zz = 0;
                            // Cell 19 or 20 gets the same total without the tgmsfw parts, so 565
                            // in the example.
                            zz = Math.Round(kjptfpxse3 * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(qtxse3 * 0.03, 2, MidpointRounding.AwayFromZero) + cc - Math.Round(zkhdkzpxse5 * 0.05, 2, MidpointRounding.AwayFromZero);
                            if (IsGt)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "20", true, true);
                            }
                            if (IsXw)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "19", true, true);
                            }
                            if (TaxCategoryCode != "03" || !CurrentLimitFlag)
                            {
                                ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperationNodeCode);
                                ExemptionDeductionGrid.DataSource.Clear();
                                ExemptionDeductionGrid.Refresh();
                                for (int i = 0; i < list.Count; i++)
                                {
                                    ExemptionDeductionGrid.AddRow();
                                    ExemptionDeductionGrid.SetCellValue(list[i].JSXZDM, "1", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].JSXZMC, "2", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].QCYE, "3", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].BQFSE, "4", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue("0", "6", i.ToString(), true, true);//本期实际抵减税额
                                }
                                // In this under-start branch, SetMainReportORowTColValue does run
                                // after the zero-filled refill.
                                SetMainReportORowTColValue();
                            }
                        }
                    }
                }
                // Both groups ticked, over the start amount. Cells 0 and 3 each subtract their own
                // bqkce from kcqqbhssr before dividing by 1.03 or 1.05, and both the KC3/JS3 and
                // KC5/JS5 pairs are filled.
                if (CBHZ_ZSLCEKCXM5.IsChecked == true)
                {
                    if (CBHZ_ZSLCEKCXM3.IsChecked == true)
                    {
                        if (IsOverStartMoney == true)
                        {
                            double zhe = 0;
                            // Same formula as the 3-only over-start branch. Cell 3 uses the 5
                            // version, e.g. (10500 - 500) / 1.05 = 9523.81.
                            zhe = Math.Round((kcqqbhssr3 - bqkce3) / 1.03, 2, MidpointRounding.AwayFromZero);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zhe.ToString(), "5", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse3.ToString(), "5", "1", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(kjptfpxse3.ToString(), "5", "2", true, true);
                            zhe = 0;
                            zhe = Math.Round((kcqqbhssr5 - bqkce5) / 1.05, 2, MidpointRounding.AwayFromZero);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zhe.ToString(), "5", "3", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse5.ToString(), "5", "4", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(kjptfpxse5.ToString(), "5", "5", true, true);
                            zhe = 0;
                            // Here the sum of the two products is rounded once, whereas the
                            // single-group over-start branches round each product before adding.
                            zhe = Math.Round(tgmsfw3 * 0.03 + tgmsfw5 * 0.05, 2, MidpointRounding.AwayFromZero);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zhe.ToString(), "5", "18", true, true);
                            // The two nonzero tests are independent: a zero qcye3 skips only the
                            // KC3 opening cell, not the KC5 one.
                            if (Common.DataConvertTodouble(qcye3.ToString()) != 0)
                            {
                                rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(qcye3.ToString(), "1", "0", true, true);
                            }
                            rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(bqfse3.ToString(), "2", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTFB1_KC3.SetCellValue(bqkce3.ToString(), "3", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTFB1_JS3.SetCellValue(kcqqbhssr3.ToString(), "1", "0", true, true);
                            if (Common.DataConvertTodouble(qcye5.ToString()) != 0)
                            {
                                rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(qcye5.ToString(), "1", "0", true, true);
                            }
                            rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(bqfse5.ToString(), "2", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTFB1_KC5.SetCellValue(bqkce5.ToString(), "3", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTFB1_JS5.SetCellValue(kcqqbhssr5.ToString(), "1", "0", true, true);
                            if (TaxCategoryCode != "03" || !CurrentLimitFlag)
                            {
                                ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperationNodeCode);
                                ExemptionDeductionGrid.DataSource.Clear();
                                ExemptionDeductionGrid.Refresh();
                                for (int i = 0; i < list.Count; i++)
                                {
                                    ExemptionDeductionGrid.AddRow();
                                    ExemptionDeductionGrid.SetCellValue(list[i].JSXZDM, "1", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].JSXZMC, "2", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].QCYE, "3", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].BQFSE, "4", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].BQSJDJSE, "6", i.ToString(), true, true);
                                }
                                SetMainReportORowTColValue();
                            }
                        }
                    }
                }
                // Both groups ticked, under the start amount. Both kcqqbhssr values are divided
                // and rounded, and then both zkhdkzpxse values are subtracted.
                if (CBHZ_ZSLCEKCXM5.IsChecked == true)
                {
                    if (CBHZ_ZSLCEKCXM3.IsChecked == true)
                    {
                        if (IsOverStartMoney == false)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse3.ToString(), "5", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse3.ToString(), "5", "1", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "2", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse5.ToString(), "5", "3", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse5.ToString(), "5", "4", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "5", true, true);

                            // Example: kcqqbhssr3 = 10300 and kcqqbhssr5 = 10500 give bhs3 =
                            // 10000.00 and bhs5 = 10000.00. With zkhdkzpxse3 = 1000 and
                            // zkhdkzpxse5 = 500, zz = 20000 - 1500 = 18500.
                            double bhs3 = Math.Round(kcqqbhssr3 / 1.03, 2, MidpointRounding.AwayFromZero);
                            double bhs5 = Math.Round(kcqqbhssr5 / 1.05, 2, MidpointRounding.AwayFromZero);
                            double zz = 0;
                            zz = bhs3 + bhs5 - zkhdkzpxse3 - zkhdkzpxse5;
                            if (IsGt)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "10", true, true);
                            }
                            if (IsXw)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "9", true, true);
                            }
                            zz = 0;
                            // Each part is rounded to cents first, giving 300 + 500 - 30 - 25 =
                            // 745 for the example with no tgmsfw. Cell 19 or 20 below gets the
                            // same total without the tgmsfw parts.
                            zz = Math.Round(bhs3 * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(bhs5 * 0.05, 2, MidpointRounding.AwayFromZero) + Math.Round(tgmsfw3 * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(tgmsfw5 * 0.05, 2, MidpointRounding.AwayFromZero) - Math.Round(zkhdkzpxse3 * 0.03, 2, MidpointRounding.AwayFromZero) - Math.Round(zkhdkzpxse5 * 0.05, 2, MidpointRounding.AwayFromZero);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "18", true, true);
                            zz = 0;
                            zz = Math.Round(bhs3 * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(bhs5 * 0.05, 2, MidpointRounding.AwayFromZero) - Math.Round(zkhdkzpxse3 * 0.03, 2, MidpointRounding.AwayFromZero) - Math.Round(zkhdkzpxse5 * 0.05, 2, MidpointRounding.AwayFromZero);
                            if (IsGt)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "20", true, true);
                            }
                            if (IsXw)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "19", true, true);
                            }
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "17", true, true);
                            if (TaxCategoryCode != "03" || !CurrentLimitFlag)
                            {
                                ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperationNodeCode);
                                ExemptionDeductionGrid.DataSource.Clear();
                                ExemptionDeductionGrid.Refresh();
                                for (int i = 0; i < list.Count; i++)
                                {
                                    ExemptionDeductionGrid.AddRow();
                                    ExemptionDeductionGrid.SetCellValue(list[i].JSXZDM, "1", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].JSXZMC, "2", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].QCYE, "3", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].BQFSE, "4", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue("0", "6", i.ToString(), true, true);//本期实际抵减税额
                                }
                            }
                        }
                    }
                }
                // Neither group ticked. When over the start amount, the sales sums go to cells 0
                // to 5 and cell 17 is derived from the deduction totals; the else part writes the
                // under-start figures.
                if (CBHZ_ZSLCEKCXM5.IsChecked == false)
                {
                    if (CBHZ_ZSLCEKCXM3.IsChecked == false)
                    {
                        if (IsOverStartMoney == true)
                        {
                            double zhe = 0;
                            // Example: 3000 + 1000 + 500 = 4500.00 for cell 0.
                            zhe = Math.Round(kjptfpxse3 + zkhdkzpxse3 + qtxse3, 2, MidpointRounding.AwayFromZero);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zhe.ToString(), "5", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse3.ToString(), "5", "1", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(kjptfpxse3.ToString(), "5", "2", true, true);
                            // zjksqd from the start of the method is written unrounded, unlike
                            // cell 0, which is rounded to cents.
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zjksqd.ToString(), "5", "3", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse5.ToString(), "5", "4", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(kjptfpxse5.ToString(), "5", "5", true, true);
                            zhe = 0;
                            zhe = Math.Round(tgmsfw3 * 0.03 + tgmsfw5 * 0.05, 2, MidpointRounding.AwayFromZero);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zhe.ToString(), "5", "18", true, true);
                            // In this branch the whole cell 17 calculation sits inside the rebuild
                            // condition. When TaxCategoryCode is "03" and CurrentLimitFlag is
                            // true, cell 17 and the grid's key "6" values therefore keep their
                            // earlier content.
                            if (TaxCategoryCode != "03" || !CurrentLimitFlag)
                            {
                                ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperationNodeCode);
                                ExemptionDeductionGrid.DataSource.Clear();
                                ExemptionDeductionGrid.Refresh();
                                // Same refill as the other over-start branches, with key "6"
                                // copied from BQSJDJSE so the adjustment below has amounts to
                                // reduce.
                                for (int i = 0; i < list.Count; i++)
                                {
                                    ExemptionDeductionGrid.AddRow();
                                    ExemptionDeductionGrid.SetCellValue(list[i].JSXZDM, "1", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].JSXZMC, "2", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].QCYE, "3", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].BQFSE, "4", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].BQSJDJSE, "6", i.ToString(), true, true);
                                }
                                // sfybqybje is the combined total of two text boxes. jybqhj is the
                                // largest value allowed, taken from cells 15 and 16. Any amount by
                                // which sfybqybje exceeds jybqhj is removed from the rebuilt rows.
                                double sfybqybje = 0;
                                double pjjsxsebqzs = 0;
                                double selbqhj = 0;
                                double jybqhj = 0;
                                double bqje1 = 0;
                                double bqje2 = 0;
                                // An empty box counts as 0. Unlike the sales boxes, "0.00" is
                                // converted, which also gives 0; any non-numeric text throws.
                                if (this.txtJSHJBQSJDJSE.Text != "")
                                {
                                    pjjsxsebqzs = Convert.ToDouble(this.txtJSHJBQSJDJSE.Text);
                                }
                                if (this.Txtsksbjsxmbqsjdjsehj.Text !="")
                                {
                                    selbqhj = Convert.ToDouble(this.Txtsksbjsxmbqsjdjsehj.Text);
                                }
                                // Example: 120.50 and 80 give 200.50.
                                sfybqybje = Math.Round(pjjsxsebqzs + selbqhj, 2, MidpointRounding.AwayFromZero);
                                // Cells 15 and 16 are read as they stand at this point. A null or
                                // empty value leaves bqje1 or bqje2 at 0.
                                if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "15", false)))
                                {
                                    bqje1 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "15", false));
                                }
                                if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false)))
                                {
                                    bqje2 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false));
                                }

                                // Checked case by case, this block always leaves jybqhj equal to
                                // the larger of bqje1 and bqje2. Both negative picks the one
                                // nearer zero, both non-negative picks the bigger one, and a mixed
                                // pair picks the non-negative one (jybqhj starts at 0, so a 0
                                // stays 0). Examples: -200 and 150 give 150; -50 and -80 give -50.
                                if (Math.Abs(bqje1) >= Math.Abs(bqje2))
                                {
                                    if (bqje1 < 0 && bqje2 < 0)
                                    {
                                        jybqhj = bqje2;
                                    }
                                    else if (bqje1 >= 0 && bqje2 >= 0)
                                    {
                                        jybqhj = bqje1;
                                    }
                                    else
                                    {
                                        // In a mixed pair only one value can be above 0, so at
                                        // most one of these two assignments runs.
                                        if (bqje1 > 0)
                                        {
                                            jybqhj = bqje1;
                                        }
                                        if (bqje2 > 0)
                                        {
                                            jybqhj = bqje2;
                                        }
                                    }
                                }
                                else if (bqje1 < 0 && bqje2 < 0)
                                {
                                    jybqhj = bqje1;
                                }
                                else if (bqje1 >= 0 && bqje2 >= 0)
                                {
                                    jybqhj = bqje2;
                                }
                                else
                                {
                                    if (bqje1 > 0)
                                    {
                                        jybqhj = bqje1;
                                    }
                                    if (bqje2 > 0)
                                    {
                                        jybqhj = bqje2;
                                    }
                                }
                                // When sfybqybje is larger, cell 17 gets jybqhj and the excess
                                // kcbqye is taken back from the grid rows. If jybqhj is 0 or
                                // negative while sfybqybje is positive, this path is taken too.
                                // Example: 500 against 300 leaves an excess of 200.
                                if (sfybqybje > jybqhj)
                                {
                                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(jybqhj.ToString(), "5", "17", true, true);
                                    double kcbqye = sfybqybje - jybqhj;
                                    // Read from the grid's DataSource after the refill, skipping
                                    // deleted rows, with the highest ID first, so reductions land
                                    // on the last rows first.
                                    listByte = ExemptionDeductionGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).OrderByDescending(p => p.ID).ToList();
                                    // Example: an excess of 200 and row amounts 120 then 150 in
                                    // this order. The first row becomes 0, leaving 80; the second
                                    // becomes 150 - 80 = 70 and the loop stops. If the excess is
                                    // at least the total of all rows, every row ends at 0 and the
                                    // remainder is dropped. An empty BQSJDJSE counts as 0.
                                    for (int i = 0; i < listByte.Count; i++)
                                    {
                                        double jse = 0;
                                        if (!string.IsNullOrEmpty(listByte[i].BQSJDJSE))
                                        {
                                            jse = Convert.ToDouble(listByte[i].BQSJDJSE);
                                        }
                                        // The test is strictly greater. A row exactly equal to the
                                        // remaining excess goes to the else path and becomes 0
                                        // with nothing left over. The next row is then rewritten
                                        // with its own amount, and the loop stops there.
                                        if (jse > kcbqye)
                                        {
                                            double jselast = jse - kcbqye;
                                            // Rows are addressed by ID - 1, so this relies on IDs
                                            // running from 1 in row order. The reduced amount is
                                            // written with plain ToString.
                                            ExemptionDeductionGrid.SetCellValue(jselast.ToString(), "6", (listByte[i].ID - 1).ToString(), true, true);
                                            break;
                                        }
                                        else
                                        {
                                            kcbqye = kcbqye - jse;
                                            ExemptionDeductionGrid.SetCellValue("0", "6", (listByte[i].ID - 1).ToString(), true, true);
                                        }
                                    }
                                }
                                else
                                {
                                    // No excess: cell 17 gets the full requested total, and the
                                    // rows keep the amounts copied in the refill.
                                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(sfybqybje.ToString(), "5", "17", true, true);
                                }
                            }
                        }
                        else
                        {
                            // Under the start amount with neither group ticked. Cells 0 to 5 get
                            // the same zkhdkzpxse pattern as the other under-start branches.
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse3.ToString(), "5", "0", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse3.ToString(), "5", "1", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "2", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse5.ToString(), "5", "3", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zkhdkzpxse5.ToString(), "5", "4", true, true);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "5", true, true);
                            double zz = 0;
                            // When both kcqqbhssr values are 0, cell 9 or 10 gets the unrounded
                            // sum of the four sales amounts. Cell 19 or 20 gets the sum of their
                            // parts, each rounded first. Example: kjptfpxse3 = 3000 and kjptfpxse5
                            // = 2000 give 5000 and 90 + 100 = 190.
                            if (kcqqbhssr3 == 0 && kcqqbhssr5 == 0)
                            {
                                zz = kjptfpxse3 + qtxse3 + kjptfpxse5 + qtxse5;
                                if (IsGt)
                                {
                                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "10", true, true);
                                }
                                if (IsXw)
                                {
                                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "9", true, true);
                                }
                                zz = 0;
                                zz = Math.Round(kjptfpxse3 * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(qtxse3 * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(kjptfpxse5 * 0.05, 2, MidpointRounding.AwayFromZero) + Math.Round(qtxse5 * 0.05, 2, MidpointRounding.AwayFromZero);
                                if (IsGt)
                                {
                                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "20", true, true);
                                }
                                if (IsXw)
                                {
                                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "19", true, true);
                                }
                            }
                            else
                            {
                                double bhsmsxse3 = Math.Round(kcqqbhssr3 / 1.03, 2, MidpointRounding.AwayFromZero);
                                double bhsmsxse5 = Math.Round(kcqqbhssr5 / 1.05, 2, MidpointRounding.AwayFromZero);
                                double mse = bhsmsxse3 + bhsmsxse5 - zkhdkzpxse3 - zkhdkzpxse5;
                                if (IsGt)
                                {
                                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(mse.ToString(), "5", "10", true, true);
                                }
                                if (IsXw)
                                {
                                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(mse.ToString(), "5", "9", true, true);
                                }
                                double bhs3 = kcqqbhssr3 / 1.03 - zkhdkzpxse3;
                                double se = Math.Round(bhs3 * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(bhs3 * 0.05, 2, MidpointRounding.AwayFromZero);
                                if (IsGt)
                                {
                                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(se.ToString(), "5", "20", true, true);
                                }
                                if (IsXw)
                                {
                                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(se.ToString(), "5", "19", true, true);
                                }
                            }
                            // After this choice, cell 17 is set to "0". Cell 18 adds the four
                            // sales parts and the two tgmsfw parts, each rounded to cents; with
                            // the numbers above and tgmsfw3 = 1000, that is 190 + 30 = 220.
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "17", true, true);
                            zz = 0;
                            zz = Math.Round(kjptfpxse3 * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(qtxse3 * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(kjptfpxse5 * 0.05, 2, MidpointRounding.AwayFromZero) + Math.Round(qtxse5 * 0.05, 2, MidpointRounding.AwayFromZero) + Math.Round(tgmsfw3 * 0.03, 2, MidpointRounding.AwayFromZero) + Math.Round(tgmsfw5 * 0.05, 2, MidpointRounding.AwayFromZero);
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zz.ToString(), "5", "18", true, true);
                            // As in the other under-start branches, key "6" is "0" on every
                            // rebuilt row, and no later adjustment changes it.
                            if (TaxCategoryCode != "03" || !CurrentLimitFlag)
                            {
                                ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(OperationNodeCode);
                                ExemptionDeductionGrid.DataSource.Clear();
                                ExemptionDeductionGrid.Refresh();
                                for (int i = 0; i < list.Count; i++)
                                {
                                    ExemptionDeductionGrid.AddRow();
                                    ExemptionDeductionGrid.SetCellValue(list[i].JSXZDM, "1", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].JSXZMC, "2", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].QCYE, "3", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue(list[i].BQFSE, "4", i.ToString(), true, true);
                                    ExemptionDeductionGrid.SetCellValue("0", "6", i.ToString(), true, true);//本期实际抵减税额
                                }
                            }
                        }
                    }
                }
                // Cell 11 is the rounded total of the two tgmsfw bases and is written only when
                // TaxCategoryCode is not "03", whichever branch ran. With "03", the cell keeps its
                // earlier content. Example: 1000 + 2000 = 3000.00.
                if(TaxCategoryCode != "03")
                {
                    double a2 = 0;
                    a2 = Math.Round(tgmsfw3 + tgmsfw5, 2, MidpointRounding.AwayFromZero);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(a2.ToString(), "5", "11", true, true);
                }
                // Cell 12 is the unrounded sum of all four tgckfw values, and cell 13 is the
                // rounded sum of the two kjptfpxse ones. Both are written on every call that
                // reaches this point, even when no branch ran. Example: 100 + 50 + 200 + 25 gives
                // 375 for cell 12 and 300.00 for cell 13.
                double ckfw = tgmj + tgckfwKjptfpxse5 + tgckfwQtxse5;
                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(ckfw.ToString(), "5", "12", true, true);
                double zr = 0;
                zr = Math.Round(tgckfwKjptfpxse3 + tgckfwKjptfpxse5, 2, MidpointRounding.AwayFromZero);
                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(zr.ToString(), "5", "13", true, true);
                // Same condition as the branch rebuilds: the exemption detail grids are reset
                // unless TaxCategoryCode is "03" and CurrentLimitFlag is true.
                if (TaxCategoryCode != "03" || !CurrentLimitFlag)
                {
                    ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBH(OperationNodeCode);
                    // Cleared and refreshed before the refill below, so row indexes start again
                    // from the first row.
                    ExemptionDetail1Grid.DataSource.Clear();
                    ExemptionDetail1Grid.Refresh();
                    // After this delete call, ExemptionDetail2Grid keeps its rows; only the fields
                    // of rows whose XM equals the literal "合计" are set to empty strings in its
                    // DataSource.
                    ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(OperationNodeCode);
                    for (int i = 0; i < this.ExemptionDetail2Grid.DataSource.Count; i++)
                    {
                        // XM is compared with an exact string match, so rows with any other XM
                        // keep their values.
                        if (this.ExemptionDetail2Grid.DataSource[i].XM == "合计")
                        {
                            this.ExemptionDetail2Grid.DataSource[i].JXSE = "";
                            this.ExemptionDetail2Grid.DataSource[i].KCHMSXSE = "";
                            this.ExemptionDetail2Grid.DataSource[i].MSE = "";
                            this.ExemptionDetail2Grid.DataSource[i].MZXSE = "";
                            this.ExemptionDetail2Grid.DataSource[i].SJKCJE = "";
                            this.ExemptionDetail2Grid.DataSource[i].MSE = "";
                        }
                    }
                    // ExemptionDetail1Grid is refilled from the snapshot taken at the start: row i
                    // from item i, with keys "1" to "4" set from MSXZDM, MSXZMC, MZXSE and SJKCJE
                    // as they are.
                    for (int i = 0; i < listM_SMALLZNBS_MSXMMX1Test.Count; i++)
                    {
                        ExemptionDetail1Grid.AddRow();
                        ExemptionDetail1Grid.SetCellValue(listM_SMALLZNBS_MSXMMX1Test[i].MSXZDM, "1", i.ToString(), true, true);
                        ExemptionDetail1Grid.SetCellValue(listM_SMALLZNBS_MSXMMX1Test[i].MSXZMC, "2", i.ToString(), true, true);
                        ExemptionDetail1Grid.SetCellValue(listM_SMALLZNBS_MSXMMX1Test[i].MZXSE, "3", i.ToString(), true, true);
                        ExemptionDetail1Grid.SetCellValue(listM_SMALLZNBS_MSXMMX1Test[i].SJKCJE, "4", i.ToString(), true, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rethrows whatever was caught. Values written to any grid before the failure are
                // not rolled back.
                throw ex;
            }
        }
    }
}
