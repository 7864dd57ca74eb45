/*
 * Filters and resets the three invoice grids of the VAT report, and recalculates a schedule when
 * certain table cells lose focus. ScanInFP and RestInFP both use the clicked Button's Tag ("XXZY",
 * "XXPT" or "JX") to choose a grid, and both read from the shared XXFPandJXFP dictionary, which
 * must already hold the keyed lists and totals. RestInFP restores the stored totals, binds the
 * full list and fills both code and number combo boxes with index 0 selected. ScanInFP treats
 * index 0 as "no filter" and computes counts, amounts and tax from the remaining rows.
 * CellLostFocus parses a TextBox name to decide whether to call ComputingHZNSZZSFPB.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// 按发票代码和发票号码筛选发票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScanInFP(object sender, System.Windows.RoutedEventArgs e)
        {
            // The Tag picks the grid, and an unknown tag does nothing; a sender that is not a
            // Button makes the cast yield null, so this line throws.
            switch ((sender as Button).Tag.ToString())
            {
                case "XXZY":
                    // The list is rebuilt from XXFPandJXFP on every click, so each filter starts
                    // from the full set and not from the previous result.
                    var zyFPList = JoinXXFPDictionary(XXFPandJXFP);
                    // Index 0 means no filter, which is the state RestInFP leaves behind.
                    if (XX_ZY_FPDM.SelectedIndex != 0)
                    {
                        // The two filters stack, so a row must match both the chosen code and the
                        // chosen number to stay.
                        zyFPList = zyFPList.Where(v => v.fpdm == XX_ZY_FPDM.SelectedValue.ToString()).ToList();
                    }
                    if (XX_ZY_FPHM.SelectedIndex != 0)
                    {
                        zyFPList = zyFPList.Where(v => v.fphm == XX_ZY_FPHM.SelectedValue.ToString()).ToList();
                    }
                    ZYFPGrid.ItemsSource = zyFPList;
                    XX_ZY_HJFS.Content = "合计份数：" + zyFPList.Count + "份";
                    // The totals are summed from the filtered rows rather than the stored
                    // summaries, so an empty result shows 0 份 and 0 元.
                    XX_ZY_HJJE.Content = "合计金额：" + zyFPList.Select(v => Convert.ToDecimal(v.je)).Sum() + "元";
                    XX_ZY_HJSE.Content = "合计税额：" + zyFPList.Select(v => Convert.ToDecimal(v.se)).Sum() + "元";
                    break;
                case "XXPT":

                    // Plain invoices are used straight from the "ptfp" entry with no join; if that
                    // entry is not a List of PTFP, the cast yields null and the Where call below
                    // throws.
                    var ptFPList = XXFPandJXFP["ptfp"] as List<Mibeto.KJPT.ClientEntity.XXFPHZEntity.PTFP>;
                    if (XX_PT_FPDM.SelectedIndex != 0)
                    {
                        ptFPList = ptFPList.Where(v => v.FPDM == XX_PT_FPDM.SelectedValue.ToString()).ToList();
                    }
                    if (XX_PT_FPHM.SelectedIndex != 0)
                    {
                        ptFPList = ptFPList.Where(v => v.FPHM == XX_PT_FPHM.SelectedValue.ToString()).ToList();
                    }
                    PTFPGrid.ItemsSource = ptFPList;
                    XX_PT_HJFS.Content = "合计份数：" + ptFPList.Count + "份";
                    XX_PT_HJJE.Content = "合计金额：" + ptFPList.Select(v => Convert.ToDecimal(v.JE)).Sum() + "元";
                    XX_PT_HJSE.Content = "合计税额：" + ptFPList.Select(v => Convert.ToDecimal(v.SE)).Sum() + "元";
                    break;
                case "JX":
                    // The input-invoice rows come from JoinJXFPDictionary, and the same code and
                    // number filters are applied to them.
                    var jxFPList = JoinJXFPDictionary(XXFPandJXFP);
                    if (JX_FPDM.SelectedIndex != 0)
                    {
                        jxFPList = jxFPList.Where(v => v.fpdm == JX_FPDM.SelectedValue.ToString()).ToList();
                    }
                    if (JX_FPHM.SelectedIndex != 0)
                    {
                        jxFPList = jxFPList.Where(v => v.fphm == JX_FPHM.SelectedValue.ToString()).ToList();
                    }
                    JXFPGrid.ItemsSource = jxFPList;
                    JX_HJFS.Content = "合计份数：" + jxFPList.Count + "份";
                    JX_HJJE.Content = "合计金额：" + jxFPList.Select(v => Convert.ToDecimal(v.je)).Sum() + "元";
                    JX_HJSE.Content = "合计税额：" + jxFPList.Select(v => Convert.ToDecimal(v.se)).Sum() + "元";

                    break;
                default: break;
            }
        }

        /// <summary>
        /// 重置发票筛选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RestInFP(object sender, System.Windows.RoutedEventArgs e)
        {

            switch ((sender as Button).Tag.ToString())
            {
                case "XXZY":
                    // The reset totals come from three stored FPHJ summaries (zzsZpHj, jdcFpHj and
                    // hyFpHj), not from the rows; for example, counts of 2, 1 and 0 give
                    // "合计份数：3份".
                    XX_ZY_HJFS.Content = "合计份数：" + ((XXFPandJXFP["zzsZpHj"] as Mibeto.KJPT.ClientEntity.XXFPHZEntity.FPHJ).FPFSHJ + (XXFPandJXFP["jdcFpHj"] as Mibeto.KJPT.ClientEntity.XXFPHZEntity.FPHJ).FPFSHJ + (XXFPandJXFP["hyFpHj"] as Mibeto.KJPT.ClientEntity.XXFPHZEntity.FPHJ).FPFSHJ) + "份";
                    XX_ZY_HJJE.Content = "合计金额：" + ((XXFPandJXFP["zzsZpHj"] as Mibeto.KJPT.ClientEntity.XXFPHZEntity.FPHJ).FPJEHJ + (XXFPandJXFP["jdcFpHj"] as Mibeto.KJPT.ClientEntity.XXFPHZEntity.FPHJ).FPJEHJ + (XXFPandJXFP["hyFpHj"] as Mibeto.KJPT.ClientEntity.XXFPHZEntity.FPHJ).FPJEHJ) + "元";
                    XX_ZY_HJSE.Content = "合计税额：" + ((XXFPandJXFP["zzsZpHj"] as Mibeto.KJPT.ClientEntity.XXFPHZEntity.FPHJ).FPSEHJ + (XXFPandJXFP["jdcFpHj"] as Mibeto.KJPT.ClientEntity.XXFPHZEntity.FPHJ).FPSEHJ + (XXFPandJXFP["hyFpHj"] as Mibeto.KJPT.ClientEntity.XXFPHZEntity.FPHJ).FPSEHJ) + "元";

                    var zyFPList = JoinXXFPDictionary(XXFPandJXFP);
                    ZYFPGrid.ItemsSource = zyFPList;
                    // The codes are sorted before Distinct, and Distinct keeps first-occurrence
                    // order, so the list passed to ConvertToDictionary stays sorted.
                    var ZYFPDMDict = ConvertToDictionary(zyFPList.OrderBy<Mibeto.KJPT.ClientEntity.XXFPHZEntity.ZXFP, string>(v => v.fpdm).Select(v => v.fpdm).Distinct().ToList());
                    XX_ZY_FPDM.ItemsSource = ZYFPDMDict;
                    // Selecting index 0 here puts the combo box back into the no-filter state that
                    // ScanInFP checks for.
                    XX_ZY_FPDM.SelectedIndex = 0;

                    var ZYFPHMDict = ConvertToDictionary(zyFPList.OrderBy<Mibeto.KJPT.ClientEntity.XXFPHZEntity.ZXFP, string>(v => v.fphm).Select(v => v.fphm).Distinct().ToList());
                    XX_ZY_FPHM.ItemsSource = ZYFPHMDict;
                    XX_ZY_FPHM.SelectedIndex = 0;
                    break;
                case "XXPT":
                    // Plain invoices have a single stored summary under "ptfpHj" for the count,
                    // amount and tax.
                    XX_PT_HJFS.Content = "合计份数：" + (XXFPandJXFP["ptfpHj"] as Mibeto.KJPT.ClientEntity.XXFPHZEntity.FPHJ).FPFSHJ + "份";
                    XX_PT_HJJE.Content = "合计金额：" + (XXFPandJXFP["ptfpHj"] as Mibeto.KJPT.ClientEntity.XXFPHZEntity.FPHJ).FPJEHJ + "元";
                    XX_PT_HJSE.Content = "合计税额：" + (XXFPandJXFP["ptfpHj"] as Mibeto.KJPT.ClientEntity.XXFPHZEntity.FPHJ).FPSEHJ + "元";
                    PTFPGrid.ItemsSource = XXFPandJXFP["ptfp"] as List<Mibeto.KJPT.ClientEntity.XXFPHZEntity.PTFP>;
                    // The "ptfp" list is cast again for each combo box, so these lines depend on
                    // that entry keeping its type.
                    var PTFPDMDict = ConvertToDictionary((XXFPandJXFP["ptfp"] as List<Mibeto.KJPT.ClientEntity.XXFPHZEntity.PTFP>).OrderBy<Mibeto.KJPT.ClientEntity.XXFPHZEntity.PTFP, string>(v => v.FPDM).Select(v => v.FPDM).Distinct().ToList());
                    XX_PT_FPDM.ItemsSource = PTFPDMDict;
                    XX_PT_FPDM.SelectedIndex = 0;

                    var PTFPHMDict = ConvertToDictionary((XXFPandJXFP["ptfp"] as List<Mibeto.KJPT.ClientEntity.XXFPHZEntity.PTFP>).OrderBy<Mibeto.KJPT.ClientEntity.XXFPHZEntity.PTFP, string>(v => v.FPHM).Select(v => v.FPHM).Distinct().ToList());
                    XX_PT_FPHM.ItemsSource = PTFPHMDict;
                    XX_PT_FPHM.SelectedIndex = 0;
                    break;
                case "JX":
                    // The count adds Rzfs from the special-invoice summary to Count from the
                    // motor-vehicle summary; these are two different FPHZ types under the keys
                    // "zzszphz" and "jdcfphz".
                    JX_HJFS.Content = "合计份数：" + ((XXFPandJXFP["zzszphz"] as Mibeto.KJPT.ClientEntity.JXFPHZEntity.ZZSZP.FPHZ).Rzfs + (XXFPandJXFP["jdcfphz"] as Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP.FPHZ).Count) + "份";
                    JX_HJJE.Content = "合计金额：" + ((XXFPandJXFP["zzszphz"] as Mibeto.KJPT.ClientEntity.JXFPHZEntity.ZZSZP.FPHZ).Hjje + (XXFPandJXFP["jdcfphz"] as Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP.FPHZ).Hjje) + "元";
                    JX_HJSE.Content = "合计税额：" + ((XXFPandJXFP["zzszphz"] as Mibeto.KJPT.ClientEntity.JXFPHZEntity.ZZSZP.FPHZ).Hjse + (XXFPandJXFP["jdcfphz"] as Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP.FPHZ).Hjse) + "元";

                    var JXFPList = JoinJXFPDictionary(XXFPandJXFP);
                    JXFPGrid.ItemsSource = JXFPList;
                    // The OrderBy is typed to JDCFP, which means the rows from JoinJXFPDictionary
                    // are read as JDCFP items.
                    var JXFPDMDict = ConvertToDictionary(JXFPList.OrderBy<Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP, string>(v => v.fpdm).Select(v => v.fpdm).Distinct().ToList());
                    JX_FPDM.ItemsSource = JXFPDMDict;
                    JX_FPDM.SelectedIndex = 0;

                    var JXFPHMDict = ConvertToDictionary(JXFPList.OrderBy<Mibeto.KJPT.ClientEntity.JXFPHZEntity.JDCFP, string>(v => v.fphm).Select(v => v.fphm).Distinct().ToList());
                    JX_FPHM.ItemsSource = JXFPHMDict;
                    JX_FPHM.SelectedIndex = 0;
                    break;
                default: break;
            }
        }
        /// <summary>
        /// 光标离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public bool? CellLostFocus(object sender, System.EventArgs e)
        {
            // Every path returns null; any exception is shown through
            // Common.ShowSystemErrorMesssgeBoxMibeto and is not passed on.
            try
            {

                var tb = sender as TextBox;

                if (tb.Text != null)
                {
                    // The TextBox name is split on '_' and parts 1, 2 and 3 are read as row,
                    // column and table; for example, "a_3_5_VATHZNSQYFZJGXX" gives num "3" and col
                    // "5". A name with fewer than four parts throws, and the catch below handles
                    // it.
                    var col = tb.Name.Split('_')[2];
                    var num = tb.Name.Split('_')[1];
                    var tableName = tb.Name.Split('_')[3];
                    switch (tableName)
                    {
                        case "VATHZNSQYFZJGXX":
                            // In this table, only rows 3, 6, 9 and 12 trigger the recalculation.
                            if ((num == "3" || num == "6" || num == "9" || num == "12"))
                            {
                                ComputingHZNSZZSFPB();
                            }
                            break;
                        case "VATYBNSRZZSHZNSZJGXX":
                            // Because && short-circuits, int.Parse runs only when the row is "2";
                            // a column that is not numeric throws and is caught below.
                            if (num == "2" && int.Parse(col) < 6)
                            {
                                ComputingHZNSZZSFPB();
                            }
                            break;
                        // Edits to the master table and to schedule 1 trigger the recalculation
                        // only while the tiVATHZNSQYFPB tab is visible.
                        case "VATScheduleMaster":
                            if (tiVATHZNSQYFPB.Visibility == System.Windows.Visibility.Visible)
                            {
                                ComputingHZNSZZSFPB();
                            }
                            break;
                        case "VATSchedule1":
                            if (tiVATHZNSQYFPB.Visibility == System.Windows.Visibility.Visible)
                            {
                                ComputingHZNSZZSFPB();
                            }
                            break;

                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        public void JSFPSE_ALL()
        {

        }
    }
}
