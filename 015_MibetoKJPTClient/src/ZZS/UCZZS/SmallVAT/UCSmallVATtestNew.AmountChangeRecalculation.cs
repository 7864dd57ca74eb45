/*
 * Recalculates the small-scale VAT return's tax-reduction and deduction amounts whenever amount
 * text boxes change, and validates the reduction entered for sold used fixed assets. On each
 * change, the text handler resets the fill state, checks the start-money threshold and adds,
 * updates or removes the reduction row coded "0001129924" in the wpJSContent panel at 1% of the
 * fixed-asset sales total from GetSolidMoney. It then reads the panel totals back through Control.
 * CheckSolidMoney applies the same 1% rule as a check before the amounts are accepted. A separate
 * handler caps each deduction item's current deducted amount, and SetTableColVisibility switches
 * between the navigation and detail tab layouts by pageStatus and CategoryCode.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using FabTab;
using Mibeto.KJPT.ClientEntity;
using System.ServiceModel;
using System.Runtime.CompilerServices;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// 小规模普通 zzssyyb
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl
    {
        /// <summary>
        /// 其他选额框内容改变
        /// </summary>
        private void Text_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Any edit invalidates an earlier fill, so the status and the button state are
                // both reset to "0" before anything is recalculated.
                FillStatus = "0";
                ChangeButtonStatus("0");
                // flag1 stays false unless ISFrist is true and CategoryCode is "01" or "03". Every
                // other case falls through to the branch that removes the reduction row.
                bool flag1 = false;
                // For category "01" the threshold check runs with its default argument. For "03"
                // it runs against "01", as the inline note says, so both categories share the same
                // threshold.
                if (ISFrist == true && CategoryCode == "01")
                {
                    flag1 = CheckIsOverStartMoney();
                }
                else if (ISFrist == true && CategoryCode == "03")
                {
                    flag1 = CheckIsOverStartMoney("01");//优惠判断是否超起征点只根据一般纳税人
                }
                // Only category "01" re-runs the reduction formulas when over the threshold.
                // Category "03" reaches the row handling below with flag1 set but skips
                // SetFormulaReCountForReduce.
                if (ISFrist == true && CategoryCode == "01")
                {
                    if (flag1 == true)
                    {
                        SetFormulaReCountForReduce();
                    }
                }
                #region 城建税及教育费附加

                // Category "02" skips all reduction-row handling. It still reaches the totals
                // refresh after the region.
                if (ISFrist == true && CategoryCode != "02")
                {
                    #region 城建税及教育费附加计算

                    // Each text is converted only when it is non-empty, not "0.00" and contains a
                    // comma. The converted values are not assigned anywhere, so these blocks leave
                    // no state behind.
                    if (CheckSalesInvoicedGoods3.IsChecked == true)
                    {
                        if (SalesGoodsInvoiceAmount.Text != "" && SalesGoodsInvoiceAmount.Text != "0.00" && SalesGoodsInvoiceAmount.Text.Contains(","))
                            Convert.ToDouble(SalesGoodsInvoiceAmount.Text.Replace(",", ""));
                        if (SalesGoodsDeductionAmount.Text != "" && SalesGoodsDeductionAmount.Text != "0.00" && SalesGoodsDeductionAmount.Text.Contains(","))
                            Convert.ToDouble(SalesGoodsDeductionAmount.Text.Replace(",", ""));
                        if (SalesGoodsOtherAmount.Text != "" && SalesGoodsOtherAmount.Text != "0.00" && SalesGoodsOtherAmount.Text.Contains(","))
                            Convert.ToDouble(SalesGoodsOtherAmount.Text.Replace(",", ""));
                    }
                    if (CheckSalesFixedAssets3.IsChecked == true)
                    {
                        if (FixedAssetInvoiceAmount3.Text != "" && FixedAssetInvoiceAmount3.Text != "0.00" && FixedAssetInvoiceAmount3.Text.Contains(","))
                            Convert.ToDouble(FixedAssetInvoiceAmount3.Text.Replace(",", ""));
                        if (FixedAssetOtherAmount3.Text != "" && FixedAssetOtherAmount3.Text != "0.00" && FixedAssetOtherAmount3.Text.Contains(","))
                            Convert.ToDouble(FixedAssetOtherAmount3.Text.Replace(",", ""));
                    }
                    if (CheckSalesExemptService.IsChecked == true)
                    {
                        if (SalesExemptGoodsAmount.Text != "" && SalesExemptGoodsAmount.Text != "0.00" && SalesExemptGoodsAmount.Text.Contains(","))
                            Convert.ToDouble(SalesExemptGoodsAmount.Text.Replace(",", ""));
                    }
                    if (CheckSalesExportGoods.IsChecked == true)
                    {
                        if (TransferExportGoodsInvoiceAmount.Text != "" && TransferExportGoodsInvoiceAmount.Text != "0.00" && TransferExportGoodsInvoiceAmount.Text.Contains(","))
                            Convert.ToDouble(TransferExportGoodsInvoiceAmount.Text.Replace(",", ""));
                        if (TransferExportGoodsOtherAmount.Text != "" && TransferExportGoodsOtherAmount.Text != "0.00" && TransferExportGoodsOtherAmount.Text.Contains(","))
                            Convert.ToDouble(TransferExportGoodsOtherAmount.Text.Replace(",", ""));
                    }
                    if (CheckSalesFixedAssets3.IsChecked == true)
                    {
                        if (FixedAssetInvoiceAmount3.Text != "" && FixedAssetInvoiceAmount3.Text != "0.00" && FixedAssetInvoiceAmount3.Text.Contains(","))
                            Convert.ToDouble(FixedAssetInvoiceAmount3.Text.Replace(",", ""));
                        if (FixedAssetOtherAmount3.Text != "" && FixedAssetOtherAmount3.Text != "0.00" && FixedAssetOtherAmount3.Text.Contains(","))
                            Convert.ToDouble(FixedAssetOtherAmount3.Text.Replace(",", ""));
                    }
                    #endregion
                    // GetData("js") is called before the two queries below, so
                    // listM_SMALLZNBS_JSXMsk is read after that call.
                    GetData("js");
                    // rowsJS and rowsZB both keep only rows that are not Deleted and carry code
                    // "0001129924". One comes from the working list and the other from the grid's
                    // data source. A row in either one counts as an existing reduction row.
                    var rowsJS = listM_SMALLZNBS_JSXMsk.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted && p.JSXZDM == "0001129924").ToList();
                    var rowsZB = ExemptionDetailOnlineGrid.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted && p.JSXZDM == "0001129924").ToList();
                    // flag1 true means over the threshold, so the reduction row is created or
                    // updated to match the current fixed-asset sales. Otherwise any existing row
                    // is removed or cleared, using the same steps as the zero-total case.
                    if (flag1 == true)
                    {

                        // Example: invoice 8,000 and other 2,000 give HjMoney 10000. HjMoney50 is
                        // 100 and taxReductionMoney is also 100, because it starts from 0. Both
                        // are written as "100.00".
                        var HjMoney = GetSolidMoney();
                        var HjMoney50 = HjMoney * 0.01;
                        var taxReductionMoney = 0 + HjMoney50;
                        // A zero total, for example when CheckSalesFixedAssets3 is unchecked, goes
                        // to the removal path even though the threshold was exceeded.
                        if (HjMoney != 0)
                        {
                            // The row is created only when neither the working list nor the grid
                            // has one, which keeps repeated keystrokes from adding duplicates.
                            if (rowsZB.Count == 0 && rowsJS.Count == 0||rowsZB==null&&rowsJS==null)
                            {
                                // First() throws if no InitdicForJS value contains this policy
                                // text. The caught exception is then rethrown to the caller, so
                                // the dictionary must hold such an entry before this point.
                                var tsInfo = InitdicForJS.Where(p => p.Value.Contains("财税〔2014〕57号第一条")).First();
                                var taxName = tsInfo.Value;
                                // The reduction checkbox is checked before the row is handed to
                                // Control.TaxReduction, so the section is enabled whenever a row
                                // exists.
                                CheckTaxReductionItem.IsChecked = true;
                                var purWP = new M_SMALLZNBS_JSXMEntity();
                                purWP.JSXZDM = "0001129924";
                                purWP.JSXZMC = taxName;
                                purWP.BQFSE = string.Format("{0:N2}", HjMoney50);
                                purWP.BQSJDJSE = string.Format("{0:N2}", taxReductionMoney);
                                // The new entity is passed in the Added state with the same code
                                // used by the filters above. Later keystrokes therefore find it
                                // through rowsJS or rowsZB and take the update branch instead.
                                Control.TaxReduction(wpJSContent, Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Added, purWP);
                            }
                            else
                            {
                                // When a row already exists, the checkbox is forced on even if the
                                // user cleared it, because a nonzero fixed-asset total needs the
                                // reduction section.
                                if (CheckTaxReductionItem.IsChecked == false)
                                {
                                    CheckTaxReductionItem.IsChecked = true;
                                }
                                // Amounts are refreshed only when the grid has matching rows. A
                                // match found only in rowsJS sets the checkbox but leaves the
                                // panel untouched.
                                if (rowsZB != null && rowsZB.Count > 0)
                                {
                                    // The foreach casts each child of wpJSContent to Border, and
                                    // each Grid's Tag is used as M_SMALLZNBS_JSXMEntity without a
                                    // null check. The panel must hold only Borders whose Grid
                                    // children carry that entity.
                                    foreach (Border bd in wpJSContent.Children)
                                    {
                                        Grid g = bd.Child as Grid;
                                        if (g != null)
                                        {
                                            M_SMALLZNBS_JSXMEntity s = g.Tag as M_SMALLZNBS_JSXMEntity;
                                            if (s.JSXZDM == "0001129924" && s.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted)
                                            {
                                                s.BQFSE = string.Format("{0:N2}", HjMoney50);
                                                s.BQSJDJSE = string.Format("{0:N2}", taxReductionMoney);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With a zero total there is nothing to claim, so existing matching
                            // rows are dealt with here. If no rows exist, nothing changes.
                            if (rowsZB.Count > 0 || rowsJS.Count > 0)
                            {
                                // The flag becomes true if any reduction entry in
                                // smallReportBaseLSBC.returnData.listVATZZSJMMXB has a jsxzmc
                                // containing the same policy text. A null list leaves it false.
                                bool VATZZSJMMXB_isnoself = false;
                                if (smallReportBaseLSBC.returnData.listVATZZSJMMXB != null)
                                {
                                    for (int i = 0; i < smallReportBaseLSBC.returnData.listVATZZSJMMXB.Count; i++)
                                    {
                                        if (smallReportBaseLSBC.returnData.listVATZZSJMMXB[i].jsxzmc.Contains("财税〔2014〕57号第一条"))
                                        {
                                            VATZZSJMMXB_isnoself = true;
                                        }
                                    }
                                }
                                // With no such entry in the returned data, the row is deleted
                                // outright. Otherwise the else branch below runs instead.
                                if (!VATZZSJMMXB_isnoself)
                                {
                                    // Only the first non-deleted matching row is handled because
                                    // of the break. It is marked Deleted, its Border is collapsed
                                    // instead of removed from the panel, and Control is told to
                                    // drop it.
                                    foreach (Border bd in wpJSContent.Children)
                                    {
                                        Grid g = bd.Child as Grid;
                                        if (g != null)
                                        {
                                            M_SMALLZNBS_JSXMEntity s = g.Tag as M_SMALLZNBS_JSXMEntity;
                                            if (s.JSXZDM == "0001129924" && s.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted)
                                            {
                                                s.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted;
                                                bd.Visibility = System.Windows.Visibility.Collapsed;
                                                Control.DeleteTaxReduction(s);
                                                break;
                                            }
                                        }
                                    }
                                    // isShoxx ends true if any Border in wpJSContent still holds a
                                    // non-deleted entity. Collapsed rows count as deleted through
                                    // their state.
                                    bool isShoxx = false;
                                    if (wpJSContent.Children != null)
                                    {
                                        foreach (Border bd in wpJSContent.Children)
                                        {
                                            Grid g = bd.Child as Grid;
                                            if (g != null)
                                            {
                                                M_SMALLZNBS_JSXMEntity s = g.Tag as M_SMALLZNBS_JSXMEntity;
                                                if (s.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted)
                                                {
                                                    isShoxx = true;
                                                }
                                            }
                                        }
                                    }
                                    // The reduction checkbox is cleared only when the panel has no
                                    // live rows left, so removing this row keeps the section open
                                    // while other reduction items remain.
                                    if (!isShoxx)
                                    {
                                        CheckTaxReductionItem.IsChecked = false;
                                    }
                                }
                                else
                                {
                                    // This branch walks wpsksbjsContent instead of wpJSContent. It
                                    // blanks the first matching row's amounts and passes it to
                                    // Control.DeleteTaxReduction, but does not change its state or
                                    // visibility.
                                    foreach (Border bd in wpsksbjsContent.Children)
                                    {
                                        Grid g = bd.Child as Grid;
                                        if (g != null)
                                        {
                                            M_SMALLZNBS_JSXMEntity s = g.Tag as M_SMALLZNBS_JSXMEntity;
                                            if (s.JSXZDM == "0001129924" && s.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted)
                                            {
                                                s.BQFSE = "";
                                                s.BQSJDJSE = "";
                                                Control.DeleteTaxReduction(s);
                                                break;
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        // Below the threshold, the steps are the same as the zero-total case
                        // above: look for the policy text in the returned reduction list, then
                        // delete or blank the matching row.
                        if (rowsZB.Count > 0 || rowsJS.Count > 0)
                        {
                            bool VATZZSJMMXB_isnoself = false;
                            if (smallReportBaseLSBC.returnData.listVATZZSJMMXB != null)
                            {
                                for (int i = 0; i < smallReportBaseLSBC.returnData.listVATZZSJMMXB.Count; i++)
                                {
                                    if (smallReportBaseLSBC.returnData.listVATZZSJMMXB[i].jsxzmc.Contains("财税〔2014〕57号第一条"))
                                    {
                                        VATZZSJMMXB_isnoself = true;
                                    }
                                }
                            }
                            // Same rule as above: without a matching returned entry, the first
                            // live row in wpJSContent is deleted and collapsed. The checkbox is
                            // then cleared if no live rows remain.
                            if (!VATZZSJMMXB_isnoself)
                            {
                                foreach (Border bd in wpJSContent.Children)
                                {
                                    Grid g = bd.Child as Grid;
                                    if (g != null)
                                    {
                                        M_SMALLZNBS_JSXMEntity s = g.Tag as M_SMALLZNBS_JSXMEntity;
                                        if (s.JSXZDM == "0001129924" && s.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted)
                                        {
                                            s.BES = Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted;
                                            bd.Visibility = System.Windows.Visibility.Collapsed;
                                            Control.DeleteTaxReduction(s);
                                            break;
                                        }
                                    }
                                }
                                bool isShoxx = false;
                                if (wpJSContent.Children != null)
                                {
                                    foreach (Border bd in wpJSContent.Children)
                                    {
                                        Grid g = bd.Child as Grid;
                                        if (g != null)
                                        {
                                            M_SMALLZNBS_JSXMEntity s = g.Tag as M_SMALLZNBS_JSXMEntity;
                                            if (s.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted)
                                            {
                                                isShoxx = true;
                                            }
                                        }
                                    }
                                }
                                if (!isShoxx)
                                {
                                    CheckTaxReductionItem.IsChecked = false;
                                }
                            }
                            else
                            {
                                // Here, as in the earlier branch, the returned data already has
                                // the entry. The matching row in wpsksbjsContent keeps its state,
                                // and only its two amounts are emptied before DeleteTaxReduction.
                                foreach (Border bd in wpsksbjsContent.Children)
                                {
                                    Grid g = bd.Child as Grid;
                                    if (g != null)
                                    {
                                        M_SMALLZNBS_JSXMEntity s = g.Tag as M_SMALLZNBS_JSXMEntity;
                                        if (s.JSXZDM == "0001129924" && s.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted)
                                        {
                                            s.BQFSE = "";
                                            s.BQSJDJSE = "";
                                            Control.DeleteTaxReduction(s);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion
                // This runs for every category and branch, so the three total boxes always reflect
                // Control's reduction totals after the edits above.
                Control.TaxReductionCount();//税减免税合计计算
                txtJSHJCQYE.Text = Control.TaxRedCount.QCYE;
                txtJSHJBQFSE.Text = Control.TaxRedCount.BQFSE;
                txtJSHJBQSJDJSE.Text = Control.TaxRedCount.BQSJDJSE;
                // CBO_JMXZMXBQX is checked only when the reduction, exemption and ckSKSBJSYHXM
                // checkboxes are all checked. Any one unchecked clears it.
                if (CheckTaxReductionItem.IsChecked == true && CheckTaxExemptionItem.IsChecked == true && ckSKSBJSYHXM.IsChecked == true)
                {
                    CBO_JMXZMXBQX.IsChecked = true;
                }
                else 
                {
                    CBO_JMXZMXBQX.IsChecked = false;
                }
            }
            catch (System.Exception ex)
            {
                // The exception is rethrown unchanged, so a failure in any step above, such as a
                // missing dictionary entry or a bad cast, reaches the code that raised the event.
                throw ex;
            }
        }
        /// <summary>
        /// 抵减额选额框内容改变
        /// </summary>
        private void CEZS_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Nothing is recalculated until ISFrist is true, not even the fill-status reset.
                if (ISFrist == true)
                {
                    FillStatus = "0";
                    ChangeButtonStatus("0");

                    #region "计算本期实际抵减额"

                    // Items 3 and 5 follow the same rule separately, and each is computed only
                    // when its own checkbox is checked.
                    var temp = CheckDeductibleBalanceItem3.IsChecked;
                    if (temp == true)
                    {
                        double QCYE = 0;
                        // Empty text leaves the value at 0. Text that double.TryParse cannot parse
                        // also ends up as 0, because TryParse sets its out value to 0 on failure.
                        if (!string.IsNullOrEmpty(DeductibleItemOpeningBalance3.Text))
                        {
                            // Commas are stripped in the text box itself, not just in a local
                            // copy. For example, "1,200.00" becomes "1200.00" in the box and
                            // parses to 1200.
                            if (DeductibleItemOpeningBalance3.Text.Contains(",")) DeductibleItemOpeningBalance3.Text = DeductibleItemOpeningBalance3.Text.Replace(",", "");
                            double.TryParse(DeductibleItemOpeningBalance3.Text, out QCYE);
                        }
                        double BQFSE = 0;
                        if (!string.IsNullOrEmpty(DeductibleItemCurrentAmount3.Text))
                        {
                            if (DeductibleItemCurrentAmount3.Text.Contains(",")) DeductibleItemCurrentAmount3.Text = DeductibleItemCurrentAmount3.Text.Replace(",", "");
                            double.TryParse(DeductibleItemCurrentAmount3.Text, out BQFSE);
                        }
                        double KCQQBHSSR = 0;
                        if (!string.IsNullOrEmpty(DeductibleItemPriorPeriodAmount3.Text))
                        {
                            if (DeductibleItemPriorPeriodAmount3.Text.Contains(",")) DeductibleItemPriorPeriodAmount3.Text = DeductibleItemPriorPeriodAmount3.Text.Replace(",", "");
                            double.TryParse(DeductibleItemPriorPeriodAmount3.Text, out KCQQBHSSR);
                        }
                        // The amount available to deduct is the opening balance plus the current
                        // amount.
                        var jksm = QCYE + BQFSE;
                        // The deducted amount is the smaller of the available amount and the
                        // requested amount. Example: opening 500 plus current 300 gives 800. A
                        // request of 1000 writes "800.00", while a request of 600 writes "600.00".
                        // Equal values take the else branch and give the same figure.
                        if (KCQQBHSSR > jksm)
                        {
                            DeductibleItemCurrentDeductedAmount3.Text = string.Format("{0:N2}", jksm);
                        }
                        else
                        {
                            DeductibleItemCurrentDeductedAmount3.Text = string.Format("{0:N2}", KCQQBHSSR);
                        }
                    }
                    // Item 5 repeats item 3's parsing and capping using its own four text boxes.
                    temp = CheckDeductibleBalanceItem5.IsChecked;
                    if (temp == true)
                    {
                        double QCYE = 0;
                        if (!string.IsNullOrEmpty(DeductibleItemOpeningBalance5.Text))
                        {
                            if (DeductibleItemOpeningBalance5.Text.Contains(",")) DeductibleItemOpeningBalance5.Text = DeductibleItemOpeningBalance5.Text.Replace(",", "");
                            double.TryParse(DeductibleItemOpeningBalance5.Text, out QCYE);
                        }
                        double BQFSE = 0;
                        if (!string.IsNullOrEmpty(DeductibleItemCurrentAmount5.Text))
                        {
                            if (DeductibleItemCurrentAmount5.Text.Contains(",")) DeductibleItemCurrentAmount5.Text = DeductibleItemCurrentAmount5.Text.Replace(",", "");
                            double.TryParse(DeductibleItemCurrentAmount5.Text, out BQFSE);
                        }
                        double KCQQBHSSR = 0;
                        if (!string.IsNullOrEmpty(DeductibleItemPriorPeriodAmount5.Text))
                        {
                            if (DeductibleItemPriorPeriodAmount5.Text.Contains(",")) DeductibleItemPriorPeriodAmount5.Text = DeductibleItemPriorPeriodAmount5.Text.Replace(",", "");
                            double.TryParse(DeductibleItemPriorPeriodAmount5.Text, out KCQQBHSSR);
                        }
                        var jksm = QCYE + BQFSE;
                        if (KCQQBHSSR > jksm)
                        {
                            DeductibleItemCurrentDeductedAmount5.Text = string.Format("{0:N2}", jksm);
                        }
                        else
                        {
                            DeductibleItemCurrentDeductedAmount5.Text = string.Format("{0:N2}", KCQQBHSSR);
                        }
                    }
                    #endregion
                }
            }
            catch (System.Exception ex)
            {
                // Parse problems are absorbed by TryParse above. Anything else thrown here is
                // passed on unchanged to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// 销售使用过的固定资产销售额合计
        /// </summary>
        private double GetSolidMoney()
        {
            // The total is counted only while the fixed-asset checkbox is checked. Otherwise it is
            // 0, which both callers treat as having nothing to reduce.
            if (CheckSalesFixedAssets3.IsChecked == true)
            {
                var kjpt = Common.DataConvertTodouble(FixedAssetInvoiceAmount3.Text);
                var qt = Common.DataConvertTodouble(FixedAssetOtherAmount3.Text);
                return kjpt + qt;
            }
            return 0;
        }
        /// <summary>
        /// 校验销售使用过的固定资产减税项目
        /// </summary>
        private bool CheckSolidMoney()
        {
            // Below the threshold the check passes without looking at any rows.
            if (!CheckIsOverStartMoney())
            {
                return true;
            }
            var HjMoney = GetSolidMoney();
            // A zero fixed-asset total passes. A nonzero one must pass the three checks below in
            // order, and the first failure shows its message and returns false.
            if (HjMoney != 0)
            {
                // A fixed-asset total over the threshold requires the reduction checkbox to be
                // checked.
                if (CheckTaxReductionItem.IsChecked == false)
                {
                    var mess = Common.NewMessageShow("11120212");
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Notify, mess.XXNR, "校验错误", MibetoMessageButtonType.Ok, mess.XXBM);
                    return false;
                }
                // At least one live grid row with code "0001129924" must exist. Rows marked
                // Deleted do not count.
                var wpsbInfo = ExemptionDetailOnlineGrid.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted && p.JSXZDM == "0001129924").ToList();
                if (wpsbInfo == null || wpsbInfo.Count() == 0)
                {
                    var mess = Common.NewMessageShow("11120213");
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Notify, mess.XXNR, "校验错误", MibetoMessageButtonType.Ok, mess.XXBM);
                    return false;
                }
                // The rows' BQFSE values are summed as decimals and then turned into a double
                // through their string form, so values such as "1,234.50" are read by Common's
                // converter instead of double parsing.
                var c100 = Common.DataConvertTodouble(wpsbInfo.Sum(p => Common.DataConvertTodecimal(p.BQFSE)).ToString());
                // Example: HjMoney 12345.67 times 0.01 is 123.4567, which rounds to 123.46. A
                // value exactly halfway, such as 0.125, rounds up to 0.13 because AwayFromZero is
                // used.
                double taxReductionMoney50 = Math.Round(HjMoney * 0.01, 2, MidpointRounding.AwayFromZero);
                // The check passes only if the rows sum exactly to the rounded figure. The message
                // receives the expected amount and the actual sum, in that order.
                if (c100 != taxReductionMoney50)
                {
                    var mess = Common.NewMessageShow("11120214", new object[] { Math.Round(HjMoney * 0.01, 2, MidpointRounding.AwayFromZero), c100 });
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Notify, mess.XXNR, "校验错误", MibetoMessageButtonType.Ok, mess.XXBM);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 设置列可操作或不可操作【如果从计算返回的数据中没有某列 就隐藏 】
        /// </summary>
        private void SetTableColVisibility()
        {
            try
            {
                //隐藏或关闭明细界面
                if (pageStatus == 1)//导航
                {
                    // In navigation mode the gMznbs area and the SmallznsbMenu menu are shown and
                    // SmallptMenu is hidden. The main, reduction-detail and attachment tabs are
                    // collapsed.
                    gMznbs.Visibility = System.Windows.Visibility.Visible;
                    SmallptMenu.Visibility = System.Windows.Visibility.Collapsed;
                    SmallznsbMenu.Visibility = System.Windows.Visibility.Visible;
                    ZNBSVisibility();
                    tiSmallVATZB.Visibility = System.Windows.Visibility.Collapsed;
                    tiSmallVATJMSMX.Visibility = System.Windows.Visibility.Collapsed;
                    tiSmallVATFB.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    // In detail mode the navigation tab and its area are hidden instead.
                    tiSmallZNBS.Visibility = System.Windows.Visibility.Collapsed;
                    gMznbs.Visibility = System.Windows.Visibility.Collapsed;
                    // Category "01" gets no attachment tab, and every other CategoryCode shows it.
                    if (CategoryCode != "01")
                    {
                        tiSmallVATFB.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        tiSmallVATFB.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    // Selecting index 1 opens the second tab once the navigation tab is collapsed.
                    tcSmallVAT.SelectedIndex = 1;
                }
            }
            catch (System.Exception ex)
            {
                // Failures in the visibility changes are passed on unchanged to the caller.
                throw ex;
            }

        }
    }
}
