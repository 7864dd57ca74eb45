/*
 * Recalculates parts of a small-scale VAT return held in a WPF user control as the user edits
 * amounts. The sales handler resets the report status. It then adds, updates or removes the
 * reduction row with code 0001129924 according to a threshold check and the fixed-asset sales
 * amount. Finally it copies the totals from Control.TaxRedCount into the summary boxes.
 * CEZS_TextChanged caps the remaining amount of two deduction rows. CheckSolidMoney checks that
 * the reduction row matches 1% of fixed-asset sales, and SetTableColVisibility switches tabs and
 * grids by pageStatus; all of them read shared form state such as ISFrist and TaxCategoryCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.ZZS.CommonHelp;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// 0502_公共 测试
    /// </summary>
    public partial class Test : UserControl
    {
        #region 纳税申报表 计算
        #region 减免税计算
        /// <summary>
        /// Handles edits to the sales amount boxes and keeps the reduction row and the reduction
        /// totals in step with them.
        /// </summary>
        private void Text_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Any edit sets the report back to status "0" before anything else runs, so the
                // status is reset even when the later calculation throws.
                reportStatus = "0";
                ChangeButtonStatus("0");
                bool isSTWQJE = false;
                // The threshold check runs only when ISFrist is true. Code "01" uses the default
                // overload and "03" passes "01". For any other code isSTWQJE stays false, which
                // sends a nonzero amount down the removal branch below.
                if (ISFrist && TaxCategoryCode == "01")
                {
                    isSTWQJE = CheckIsOverStartMoney();
                }
                else if (ISFrist && TaxCategoryCode == "03")
                {
                    isSTWQJE = CheckIsOverStartMoney("01");
                }
                // The related formulas are recounted only for code "01" over the threshold, not
                // for "03".
                if (ISFrist && TaxCategoryCode == "01")
                {
                    if (isSTWQJE)
                    {
                        //重新计算相关项目金额  ，会计算所有关联的项目
                        SetFormulaReCountForReduce();
                    }
                }
                // Code "02", or ISFrist being false, skips the whole reduction block, but the
                // totals after it are still refreshed.
                if (ISFrist && TaxCategoryCode != "02")
                {
                    if (GoodsSalesCheckBox.IsChecked == true)
                    {
                        // Each of these conversions parses the comma-stripped text without keeping
                        // the value. The only effect is that a box whose text cannot be parsed
                        // raises an exception, which the catch passes on.
                        if (GoodsSalesInvoicedBox.Text != "" && GoodsSalesInvoicedBox.Text != "0.00" && GoodsSalesInvoicedBox.Text.Contains(","))
                        {
                            Convert.ToDouble(GoodsSalesInvoicedBox.Text.Replace(",", ""));
                        }
                        if (GoodsSalesSpecialInvoiceBox.Text != "" && GoodsSalesSpecialInvoiceBox.Text != "0.00" && GoodsSalesSpecialInvoiceBox.Text.Contains(","))
                        {
                            Convert.ToDouble(GoodsSalesSpecialInvoiceBox.Text.Replace(",", ""));
                        }
                        if (GoodsSalesOtherBox.Text != "" && GoodsSalesOtherBox.Text != "0.00" && GoodsSalesOtherBox.Text.Contains(","))
                        {
                            Convert.ToDouble(GoodsSalesOtherBox.Text.Replace(",", ""));
                        }
                    }
                    if (FixedAssetSalesCheckBox.IsChecked == true)
                    {
                        if (FixedAssetSalesInvoicedBox.Text != "" && FixedAssetSalesInvoicedBox.Text != "0.00" && FixedAssetSalesInvoicedBox.Text.Contains(","))
                        {
                            Convert.ToDouble(FixedAssetSalesInvoicedBox.Text.Replace(",", ""));
                        }
                        if (FixedAssetSalesOtherBox.Text != "" && FixedAssetSalesOtherBox.Text != "0.00" && FixedAssetSalesOtherBox.Text.Contains(","))
                        {
                            Convert.ToDouble(FixedAssetSalesOtherBox.Text.Replace(",", ""));
                        }
                    }
                    if (ServiceSalesCheckBox.IsChecked == true && ServiceSalesBox.Text != "" && ServiceSalesBox.Text != "0.00" && ServiceSalesBox.Text.Contains(","))
                    {
                        Convert.ToDouble(ServiceSalesBox.Text.Replace(",", ""));
                    }
                    if (ExportGoodsCheckBox.IsChecked == true)
                    {
                        if (ExportGoodsInvoicedBox.Text != "" && ExportGoodsInvoicedBox.Text != "0.00" && ExportGoodsInvoicedBox.Text.Contains(","))
                        {
                            Convert.ToDouble(ExportGoodsInvoicedBox.Text.Replace(",", ""));
                        }
                        if (ExportGoodsOtherBox.Text != "" && ExportGoodsOtherBox.Text != "0.00" && ExportGoodsOtherBox.Text.Contains(","))
                        {
                            Convert.ToDouble(ExportGoodsOtherBox.Text.Replace(",", ""));
                        }
                    }
                    if (FixedAssetSalesCheckBox.IsChecked == true)
                    {
                        if (FixedAssetSalesInvoicedBox.Text != "" && FixedAssetSalesInvoicedBox.Text != "0.00" && FixedAssetSalesInvoicedBox.Text.Contains(","))
                        {
                            Convert.ToDouble(FixedAssetSalesInvoicedBox.Text.Replace(",", ""));
                        }
                        if (FixedAssetSalesOtherBox.Text != "" && FixedAssetSalesOtherBox.Text != "0.00" && FixedAssetSalesOtherBox.Text.Contains(","))
                        {
                            Convert.ToDouble(FixedAssetSalesOtherBox.Text.Replace(",", ""));
                        }
                    }
                    // GetData("js") is called before the two reduction lists below are built.
                    GetData("js");

                    //少于10万减免偶读
                    List<M_SMALLZNBS_JSXMEntity> listCBJSXM = listM_SMALLZNBS_JSXMsk.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE && p.JSXZDM == "0001129924").ToList();

                    // The row is looked for in two places: listM_SMALLZNBS_JSXMsk and the grid's
                    // DataSource. Deleted rows are ignored in both, and the branches below treat
                    // the row as present when either list has it.
                    List<M_SMALLZNBS_JSXMEntity> rdgJSXMJMXX = reportGridZnsbJsItems.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE && p.JSXZDM == "0001129924").ToList();
                    if (isSTWQJE)
                    {
                        //合计行填写无需纳税申报和项目 销售非自产旧货免征
                        #region 合计行填写
                        double jmje = GetSolidMoney();

                        // The reduction is 1% of the fixed-asset sales. For example, invoiced
                        // 30,000 plus other 20,000 gives jmje 50,000, so jmse and bqsjdjje are
                        // both 500. GetSolidMoney gives 0 when the fixed-asset box is unchecked.
                        double jmse = jmje * 0.01;
                        double bqsjdjje = jmse + 0;

                        if (jmje != 0)
                        {
                            // ToList never returns null, so this test comes down to both lists
                            // being empty, and only then is a new row created.
                            if ((rdgJSXMJMXX == null || rdgJSXMJMXX.Count == 0) && (listCBJSXM == null || listCBJSXM.Count == 0) || (rdgJSXMJMXX == null && listCBJSXM == null))
                            {
                                // First() throws InvalidOperationException when no InitdicForJS
                                // value contains the policy text; the matching value becomes the
                                // row name.
                                var entity = InitdicForJS.Where(p => p.Value.Contains("财税〔2014〕57号第一条")).First();
                                string VATZZSJMMXBJSXZMC = entity.Value;
                                // The deduction checkbox is ticked before the row is handed to
                                // Control.TaxReduction with state NEW, inside the wpJSContent
                                // panel.
                                DeductionItemsCheck.IsChecked = true;
                                M_SMALLZNBS_JSXMEntity entityNew = new M_SMALLZNBS_JSXMEntity();
                                entityNew.JSXZDM = "0001129924";
                                entityNew.JSXZMC = VATZZSJMMXBJSXZMC;
                                entityNew.BQFSE = jmse.ToString("N2");
                                entityNew.BQSJDJSE = bqsjdjje.ToString("N2");

                                Control.TaxReduction(wpJSContent, BaseEntity.BaseEntityState.NEW, entityNew);
                            }
                            else
                            {
                                // An existing row is kept, and only its amounts are rewritten, as
                                // below.
                                if (DeductionItemsCheck.IsChecked == false)
                                {
                                    DeductionItemsCheck.IsChecked = true;
                                }
                                // Amounts are updated only when the grid DataSource has the row.
                                // If only listCBJSXM has it, nothing here is changed.
                                if (rdgJSXMJMXX != null && rdgJSXMJMXX.Count > 0)
                                {
                                    // Each child of wpJSContent must be a Border, and a Border
                                    // whose child is a Grid must carry an M_SMALLZNBS_JSXMEntity
                                    // in Tag, or the cast or the field access throws.
                                    foreach (Border item in wpJSContent.Children)
                                    {
                                        System.Windows.Controls.Grid grd = item.Child as System.Windows.Controls.Grid;
                                        if (grd != null)
                                        {
                                            M_SMALLZNBS_JSXMEntity entity = grd.Tag as M_SMALLZNBS_JSXMEntity;
                                            if (entity.JSXZDM == "0001129924" && entity.BES != BaseEntity.BaseEntityState.DELETE)
                                            {
                                                // N2 formats with two decimals and the current
                                                // culture's group separators. For example, 500 is
                                                // written as "500.00" and 12345 as "12,345.00".
                                                entity.BQFSE = jmse.ToString("N2");
                                                entity.BQSJDJSE = bqsjdjje.ToString("N2");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A zero fixed-asset amount means the row should go, and nothing
                            // happens unless one of the lists has it.
                            if (rdgJSXMJMXX.Count > 0 || listCBJSXM.Count > 0)
                            {

                                bool isExist = false;
                                // Every item in the loaded return data is scanned for a name
                                // containing the policy text. The loop does not stop at the first
                                // match, and a null list counts as not found.
                                if (smallReportBaseLSBC.returnData.listVATZZSJMMXB != null)
                                {
                                    for (int i = 0; i < smallReportBaseLSBC.returnData.listVATZZSJMMXB.Count; i++)
                                    {
                                        if (smallReportBaseLSBC.returnData.listVATZZSJMMXB[i].jsxzmc.Contains("财税〔2014〕57号第一条"))
                                        {
                                            isExist = true;
                                        }
                                    }
                                }
                                // The item is not in the loaded return data, so each live matching
                                // row is passed to DeleteTaxReduction, marked DELETE and
                                // collapsed. The Border stays in the panel but is hidden.
                                if (!isExist)
                                {
                                    foreach (Border item in wpJSContent.Children)
                                    {
                                        System.Windows.Controls.Grid grd = item.Child as System.Windows.Controls.Grid;
                                        if (grd != null)
                                        {
                                            M_SMALLZNBS_JSXMEntity entity = grd.Tag as M_SMALLZNBS_JSXMEntity;
                                            if (entity.JSXZDM == "0001129924" && entity.BES != BaseEntity.BaseEntityState.DELETE)
                                            {
                                                Control.DeleteTaxReduction(entity);
                                                entity.BES = BaseEntity.BaseEntityState.DELETE;
                                                item.Visibility = Visibility.Collapsed;
                                            }
                                        }

                                    }
                                    // Rows just marked DELETE no longer count. If no live row is
                                    // left, the deduction checkbox is cleared.
                                    bool isIn = false;
                                    if (wpJSContent.Children != null)
                                    {
                                        foreach (Border item in wpJSContent.Children)
                                        {
                                            System.Windows.Controls.Grid grid = item.Child as System.Windows.Controls.Grid;
                                            if (grid != null)
                                            {
                                                M_SMALLZNBS_JSXMEntity entity = grid.Tag as M_SMALLZNBS_JSXMEntity;
                                                if (entity.BES != BaseEntity.BaseEntityState.DELETE)
                                                {
                                                    isIn = true;
                                                }
                                            }
                                        }
                                    }
                                    if (!isIn)
                                    {
                                        DeductionItemsCheck.IsChecked = false;
                                    }
                                }
                                else
                                {
                                    // When the loaded return data does contain the item, the
                                    // matching rows in the separate wpsksbjsContent panel are
                                    // passed to DeleteTaxReduction. Their amounts are blanked, but
                                    // they are neither marked DELETE nor hidden.
                                    foreach (Border item in wpsksbjsContent.Children)
                                    {
                                        System.Windows.Controls.Grid grd = item.Child as System.Windows.Controls.Grid;
                                        if (grd != null)
                                        {
                                            M_SMALLZNBS_JSXMEntity entity = grd.Tag as M_SMALLZNBS_JSXMEntity;
                                            if (entity.JSXZDM == "0001129924" && entity.BES != BaseEntity.BaseEntityState.DELETE)
                                            {
                                                Control.DeleteTaxReduction(entity);
                                                entity.BQFSE = "";
                                                entity.BQSJDJSE = "";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                    }
                    else
                    {
                        // Under the threshold the row is removed in the same way whatever the
                        // fixed-asset amount is, with the same exception when the return data
                        // already has the policy item.
                        if (rdgJSXMJMXX.Count > 0 || listCBJSXM.Count > 0)
                        {
                            //寻找当前计算的元素
                            bool isExist = false;
                            if (smallReportBaseLSBC.returnData.listVATZZSJMMXB != null)
                            {
                                for (int i = 0; i < smallReportBaseLSBC.returnData.listVATZZSJMMXB.Count; i++)
                                {
                                    if (smallReportBaseLSBC.returnData.listVATZZSJMMXB[i].jsxzmc.Contains("财税〔2014〕57号第一条"))
                                    {
                                        isExist = true;
                                    }
                                }
                            }
                            if (!isExist)
                            {
                                foreach (Border item in wpJSContent.Children)
                                {
                                    System.Windows.Controls.Grid grd = item.Child as System.Windows.Controls.Grid;
                                    if (grd != null)
                                    {
                                        M_SMALLZNBS_JSXMEntity entity = grd.Tag as M_SMALLZNBS_JSXMEntity;
                                        if (entity.JSXZDM == "0001129924" && entity.BES != BaseEntity.BaseEntityState.DELETE)
                                        {
                                            Control.DeleteTaxReduction(entity);
                                            entity.BES = BaseEntity.BaseEntityState.DELETE;
                                            item.Visibility = Visibility.Collapsed;
                                        }
                                    }

                                }
                                bool isIn = false;
                                if (wpJSContent.Children != null)
                                {
                                    foreach (Border item in wpJSContent.Children)
                                    {
                                        System.Windows.Controls.Grid grid = item.Child as System.Windows.Controls.Grid;
                                        if (grid != null)
                                        {
                                            M_SMALLZNBS_JSXMEntity entity = grid.Tag as M_SMALLZNBS_JSXMEntity;
                                            if (entity.BES != BaseEntity.BaseEntityState.DELETE)
                                            {
                                                isIn = true;
                                            }
                                        }
                                    }
                                }
                                if (!isIn)
                                {
                                    DeductionItemsCheck.IsChecked = false;
                                }

                            }
                            else
                            {
                                foreach (Border item in wpsksbjsContent.Children)
                                {
                                    System.Windows.Controls.Grid grd = item.Child as System.Windows.Controls.Grid;
                                    if (grd != null)
                                    {
                                        M_SMALLZNBS_JSXMEntity entity = grd.Tag as M_SMALLZNBS_JSXMEntity;
                                        if (entity.JSXZDM == "0001129924" && entity.BES != BaseEntity.BaseEntityState.DELETE)
                                        {
                                            Control.DeleteTaxReduction(entity);
                                            entity.BQFSE = "";
                                            entity.BQSJDJSE = "";
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                //合计
                Control.TaxReductionCount();
                // Control.TaxReductionCount runs just before this, and its totals are copied into
                // the three summary boxes on every edit, even when the reduction block was
                // skipped.
                txtJSHJCQYE.Text = Control.TaxRedCount.QCYE;
                txtJSHJBQFSE.Text = Control.TaxRedCount.BQFSE;
                txtJSHJBQSJDJSE.Text = Control.TaxRedCount.BQSJDJSE;
                // The all-details checkbox is ticked only when the deduction, exemption and sync
                // boxes are all ticked; otherwise it is cleared.
                if (DeductionItemsCheck.IsChecked == true && ExemptionItemsCheck.IsChecked == true && DeductionSyncCheck.IsChecked == true)
                {
                    AllReliefDetailsCheck.IsChecked = true;
                }
                else
                {
                    AllReliefDetailsCheck.IsChecked = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are passed on to whatever raised the text-changed event.
                throw ex;
            }
        }


        #endregion
        #region 金额输入计算
        /// <summary>
        /// 差额扣除项目:输入金额后计算本期扣除额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">参数 </param>
        private void CEZS_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // Nothing happens when ISFrist is false, not even the status reset.
                if (ISFrist)
                {
                    reportStatus = "0";
                    ChangeButtonStatus("0");
                    #region 账面开填写计算
                    //账面扣除项目3
                    if (ReliefDeductionCheckBox3.IsChecked == true)
                    {
                        // Each of the three amounts counts as 0 when its box is empty. Commas are
                        // stripped by writing the text back into the box itself, so the user sees
                        // the grouping removed. Text that still does not parse throws.
                        double qcye = 0;
                        if (!String.IsNullOrEmpty(ReliefDeductionOpeningBalanceBox3.Text))
                        {
                            if (ReliefDeductionOpeningBalanceBox3.Text.Contains(","))
                            {
                                ReliefDeductionOpeningBalanceBox3.Text = ReliefDeductionOpeningBalanceBox3.Text.Replace(",", "");
                            }
                            qcye = Convert.ToDouble(ReliefDeductionOpeningBalanceBox3.Text);
                        }
                        double bqfse = 0;
                        if (!String.IsNullOrEmpty(ReliefDeductionCurrentBox3.Text))
                        {
                            if (ReliefDeductionCurrentBox3.Text.Contains(","))
                            {
                                ReliefDeductionCurrentBox3.Text = ReliefDeductionCurrentBox3.Text.Replace(",", "");
                            }
                            bqfse = Convert.ToDouble(ReliefDeductionCurrentBox3.Text);
                        }
                        double kcqqbhssr = 0;
                        if (!String.IsNullOrEmpty(ReliefDeductionPriorBox3.Text))
                        {
                            if (ReliefDeductionPriorBox3.Text.Contains(","))
                            {
                                ReliefDeductionPriorBox3.Text = ReliefDeductionPriorBox3.Text.Replace(",", "");
                            }
                            kcqqbhssr = Convert.ToDouble(ReliefDeductionPriorBox3.Text);
                        }


                        // The remaining amount is the prior amount capped at opening plus current.
                        // For example, 1,000 + 500 = 1,500: a prior of 2,000 shows "1,500.00",
                        // while a prior of 800 shows "800.00".
                        double sum = qcye + bqfse;

                        // When the prior amount equals the sum, the else branch runs and writes
                        // the same value.
                        if (kcqqbhssr > sum)
                        {
                            ReliefDeductionRemainingBox3.Text = sum.ToString("N2");
                        }
                        else
                        {
                            ReliefDeductionRemainingBox3.Text = kcqqbhssr.ToString("N2");
                        }

                    }
                    //账面扣除项目5
                    if (ReliefDeductionCheckBox5.IsChecked == true)
                    {
                        // Row 5 follows the same empty-box, comma and capping rules as row 3.
                        double qcye = 0;
                        if (!String.IsNullOrEmpty(ReliefDeductionOpeningBalanceBox5.Text))
                        {
                            if (ReliefDeductionOpeningBalanceBox5.Text.Contains(","))
                            {
                                ReliefDeductionOpeningBalanceBox5.Text = ReliefDeductionOpeningBalanceBox5.Text.Replace(",", "");
                            }
                            qcye = Convert.ToDouble(ReliefDeductionOpeningBalanceBox5.Text);
                        }
                        double bqfse = 0;
                        if (!String.IsNullOrEmpty(ReliefDeductionCurrentBox5.Text))
                        {
                            if (ReliefDeductionCurrentBox5.Text.Contains(","))
                            {
                                ReliefDeductionCurrentBox5.Text = ReliefDeductionCurrentBox5.Text.Replace(",", "");
                            }
                            bqfse = Convert.ToDouble(ReliefDeductionCurrentBox5.Text);
                        }

                        double kcqqbhssr = 0;
                        if (!String.IsNullOrEmpty(ReliefDeductionPriorBox5.Text))
                        {
                            if (ReliefDeductionPriorBox5.Text.Contains(","))
                            {
                                ReliefDeductionPriorBox5.Text = ReliefDeductionPriorBox5.Text.Replace(",", "");
                            }
                            kcqqbhssr = Convert.ToDouble(ReliefDeductionPriorBox5.Text);
                        }


                        // For example, an opening of 0 and a current of 0 cap any positive prior
                        // amount at "0.00".
                        double sum = qcye + bqfse;

                        if (kcqqbhssr > sum)
                        {
                            ReliefDeductionRemainingBox5.Text = sum.ToString("N2");
                        }
                        else
                        {
                            ReliefDeductionRemainingBox5.Text = kcqqbhssr.ToString("N2");
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取小规模固定资产合计值
        /// </summary>
        /// <returns></returns>
        private double GetSolidMoney()
        {
            // The two fixed-asset boxes are summed only while their checkbox is ticked. When it is
            // unticked, any text in them is ignored and the result is 0.
            if (FixedAssetSalesCheckBox.IsChecked == true)
            {
                double kjptfpxse = Common.DataConvertTodouble(FixedAssetSalesInvoicedBox.Text);
                double qtxse = Common.DataConvertTodouble(FixedAssetSalesOtherBox.Text);
                return kjptfpxse + qtxse;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 已100万临界线
        /// </summary>
        /// <returns></returns>
        private bool CheckSolidMoney()
        {
            // Returns true to let the caller go on. Under the threshold the check is skipped
            // entirely.
            if (CheckIsOverStartMoney() == false)
            {
                return true;
            }
            double jmje = GetSolidMoney();
            // A zero fixed-asset amount needs no reduction row and passes.
            if (jmje != 0)
            {
                // A nonzero amount requires the deduction checkbox. Otherwise a warning is shown
                // with message code 11120212 and the check fails.
                if (DeductionItemsCheck.IsChecked == false)
                {
                    NewMessageEntity message = Common.NewMessageShow("11120212");
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXBM);

                    return false;
                }
                //财税〔2014〕57号第一条
                List<M_SMALLZNBS_JSXMEntity> listJsxm = reportGridZnsbJsItems.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETE && p.JSXZDM == "0001129924").ToList();
                // Only the grid DataSource is searched here, not listCBJSXM. A missing live row
                // gives message 11120213.
                if (listJsxm == null || listJsxm.Count() == 0)
                {
                    NewMessageEntity message = Common.NewMessageShow("11120213");
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXBM);
                    return false;
                }

                // The BQFSE values are summed as decimals, then turned into a string and a double.
                // The total must equal exactly 1% of the amount rounded to two places. For
                // example, 12,345.67 gives 123.4567, which rounds to 123.46, so a row of "123.45"
                // fails with message 11120214 carrying both figures.
                double jmseHJ = Common.DataConvertTodouble(listJsxm.Sum(p => Common.DataConvertTodecimal(p.BQFSE)).ToString());
                if (jmseHJ != Math.Round(jmje * 0.01, 2))
                {
                    NewMessageEntity message = Common.NewMessageShow("11120214", Math.Round(jmje * 0.01, 2), jmseHJ);
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, message.XXNR, "校验错误", MibetoMessageButtonType.OK, message.XXBM);
                    return false;
                }
            }
            // Reached only when the amount is zero or all three checks passed.
            return true;
        }
        #endregion
        #region 清空数据源 目录数据重新加载

        /// <summary>
        /// Switches the visible grids, menus and tabs between the pageStatus 1 layout and every
        /// other page status.
        /// </summary>
        private void SetTableColVisibility()
        {
            try
            {
                if (pageStatus == 1)
                {
                    // In status 1 the smart-report grid and its menu are shown and the three VAT
                    // tabs are hidden. ZNBSVisibility runs between these steps.
                    gridSmallZnbs.Visibility = Visibility.Visible;
                    SmallptMenu.Visibility = Visibility.Collapsed;
                    SmallznsbMenu.Visibility = Visibility.Visible;
                    ZNBSVisibility();
                    tiSmallVATZB.Visibility = Visibility.Collapsed;
                    tiSmallVATJMSMX.Visibility = Visibility.Collapsed;
                    tiSmallVATFB.Visibility = Visibility.Collapsed;
                }
                else
                {
                    // In every other status the smart-report tab and grid are hidden, and the tab
                    // control moves to index 1.
                    tiSmallZNBS.Visibility = Visibility.Collapsed;
                    gridSmallZnbs.Visibility = Visibility.Collapsed;
                    this.tcSmallVAT.SelectedIndex = 1;
                    // When CurrentAmountFlag is false, nothing else changes after the tab
                    // selection.
                    if (CurrentAmountFlag)
                    {
                        // The FB tab is hidden only for code "01".
                        // CommonSmallHelper.FinanceInitData.FB1Show is set to match whether the
                        // tab is visible.
                        if (TaxCategoryCode != "01")
                        {
                            tiSmallVATFB.Visibility = Visibility.Visible;
                            CommonSmallHelper.FinanceInitData.FB1Show = true;
                        }
                        else
                        {
                            tiSmallVATFB.Visibility = Visibility.Collapsed;
                            CommonSmallHelper.FinanceInitData.FB1Show = false;
                        }

                        // On this path the JMSMX tab is always hidden, and JMMXBShow is set to
                        // false to match.
                        tiSmallVATJMSMX.Visibility = Visibility.Collapsed;
                        CommonSmallHelper.FinanceInitData.JMMXBShow = false;
                        #region 判断按钮状态3
                        // Four cells of the main grid are made read-only, addressed by the string
                        // pairs ("4","11"), ("5","11"), ("4","17") and ("5","17").
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "11", true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "11", true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("4", "17", true);
                        rdgM_SMALL_ZZSSBTESTZB.SetCellIsReadOnly("5", "17", true);
                        #endregion
                    }
                }
                    
            }
            catch (Exception ex)
            {
                // Any exception from the visibility switch is passed on to the caller unchanged.
                throw ex;
            }
        }
        #endregion
        #endregion
    }
}
