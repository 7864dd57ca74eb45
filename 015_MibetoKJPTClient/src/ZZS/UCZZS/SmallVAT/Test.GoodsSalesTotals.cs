/*
 * Fills the small-taxpayer VAT test return from the on-screen sales boxes and source item grids:
 * it writes totals into rdgM_SMALL_ZZSSBTESTZB and rebuilds the deduction and exemption detail
 * grids. GetYSHW reads the amounts of each ticked sales category and writes them to column 4 of
 * the main grid. Unless TaxCategoryCode is "03" with CurrentAmountFlag set, it also refills
 * deductionItemGrid and exemptionItemGrid from the source items. Both methods add two text-box
 * amounts, cap the sum by the larger of cells 15 and 16, and write the result to cell 17, taking
 * any excess back out of deduction rows from the highest ID down.
 */
namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Markup;
    using Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.ClientEntity;
    using Mibeto.KJPT.ClientBLL;
    
    
    
    public partial class Test : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {
        
        private void GetYSHW() {
            
            #region 获取应税货物
            try {
                #region 标准模式
                // Unsuffixed amounts are goods sales, suffix 2 is fixed-asset sales and suffix 3
                // is export goods; dbtotalXSE holds service sales and dblYE is later read from
                // cell 16.
                double dbtotal = 0, dbtotalKJPTFPXSE = 0, dbtotalDKZPXSE = 0, dbtotalQTXSE = 0;
                double dbtotalKJPTFPXSE2 = 0, dbtotalQTXSE2 = 0;
                double dbtotalKJPTFPXSE3 = 0, dbtotalQTXSE3 = 0;
                double dbtotalXSE = 0,dblYE=0;
                List<M_SMALLZNBS_JSXMEntity> listM_SMALLZNBS_JSXMDS;
                List<M_SMALLZNBS_MSXMEntity> listM_SMALLZNBS_MSXMDS;
                List<M_SMALLZNBS_JSXMEntity> listM_SMALLZNBS_JSXMsk;

                // An unticked category leaves its amounts at 0, so it adds nothing to the totals
                // below. Empty text and the literal "0.00" are skipped, and any other text is
                // parsed with the current culture.
                if (GoodsSalesCheckBox.IsChecked == true)
                {
                    if (GoodsSalesInvoicedBox.Text != "" && GoodsSalesInvoicedBox.Text != "0.00")
                    {
                        dbtotalKJPTFPXSE = Convert.ToDouble(GoodsSalesInvoicedBox.Text);
                    }
                    if (GoodsSalesSpecialInvoiceBox.Text != "" && GoodsSalesSpecialInvoiceBox.Text != "0.00")
                    {
                        dbtotalDKZPXSE = Convert.ToDouble(GoodsSalesSpecialInvoiceBox.Text);
                    }
                    if (GoodsSalesOtherBox.Text != "" && GoodsSalesOtherBox.Text != "0.00")
                    {
                        dbtotalQTXSE = Convert.ToDouble(GoodsSalesOtherBox.Text);
                    }
                }

                if (FixedAssetSalesCheckBox.IsChecked == true)
                {
                    if (FixedAssetSalesInvoicedBox.Text != "" && FixedAssetSalesInvoicedBox.Text != "0.00")
                    {
                        dbtotalKJPTFPXSE2 = Convert.ToDouble(FixedAssetSalesInvoicedBox.Text);
                    }
                    if (FixedAssetSalesOtherBox.Text != "" && FixedAssetSalesOtherBox.Text != "0.00")
                    {
                        dbtotalQTXSE2 = Convert.ToDouble(FixedAssetSalesOtherBox.Text);
                    }
                }
                if (ServiceSalesCheckBox.IsChecked == true)
                {
                    if (ServiceSalesBox.Text != "" && ServiceSalesBox.Text != "0.00")
                    {
                        dbtotalXSE = Convert.ToDouble(ServiceSalesBox.Text);
                    }
                }
                if (ExportGoodsCheckBox.IsChecked == true)
                {
                    if (ExportGoodsInvoicedBox.Text != "" && ExportGoodsInvoicedBox.Text != "0.00")
                    {
                        dbtotalKJPTFPXSE3 = Convert.ToDouble(ExportGoodsInvoicedBox.Text);
                    }
                    if (ExportGoodsOtherBox.Text != "" && ExportGoodsOtherBox.Text != "0.00")
                    {
                        dbtotalQTXSE3 = Convert.ToDouble(ExportGoodsOtherBox.Text);
                    }
                }
                // Rows marked Delete are dropped so that logically removed items never reach the
                // detail grids.
                listM_SMALLZNBS_JSXMDS = reportGridZnsbJsItems.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                listM_SMALLZNBS_MSXMDS = reportGridZnsbMsItems.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                // The local list shares its name with a field, so this. is needed to read the
                // field rather than the still-unassigned local.
                listM_SMALLZNBS_JSXMsk = this.listM_SMALLZNBS_JSXMsk.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList(); ;
                //添加税控加计金额
                foreach (var p in listM_SMALLZNBS_JSXMsk)
                {
                    // Tax-control items are appended after the grid's deduction items, so they
                    // take the last row indices when deductionItemGrid is rebuilt.
                    listM_SMALLZNBS_JSXMDS.Add(p);
                }

                // When CheckIsOverStartMoney returns true, goods amounts go to rows 0 to 2 and
                // deductions are capped; otherwise the else branch routes goods to rows 9 or 10
                // and sets cell 17 to 0.
                if (CheckIsOverStartMoney())
                {
                    //主表赋值
                    //主表赋值--计税合计
                    dbtotal = Math.Round(dbtotalKJPTFPXSE + dbtotalDKZPXSE + dbtotalQTXSE, 2);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(dbtotal.ToString(), "4", "0", true, true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(dbtotalDKZPXSE.ToString(), "4", "1", true, true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(dbtotalKJPTFPXSE.ToString(), "4", "2", true, true);
                    //主表赋值--销售使用过的固定资产--销售额
                    dbtotal = 0;
                    // Row 6 gets the fixed-asset total and row 7 its invoiced part.
                    dbtotal = Math.Round(dbtotalKJPTFPXSE2 + dbtotalQTXSE2, 2);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(dbtotal.ToString(), "4", "6", true, true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(dbtotalKJPTFPXSE2.ToString(), "4", "7", true, true);
                    // With category "03" and CurrentAmountFlag both set, the deduction grid and
                    // cell 17 are left as they are.
                    if (!(this.TaxCategoryCode == "03" && CurrentAmountFlag == true))
                    {
                        ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(this.OperatorSiteCode);
                        // Clearing first makes the rows added below start at index 0, so row i of
                        // the grid matches item i of the combined list that the SetCellValue calls
                        // address.
                        deductionItemGrid.DataSource.Clear();
                        deductionItemGrid.Refresh();


                        //减免税额实体添加记录
                        for (int i = 0; i < listM_SMALLZNBS_JSXMDS.Count; i++)
                        {
                            // Columns 1 to 4 and 6 are copied from the source item; column 5 is
                            // not set here.
                            deductionItemGrid.AddRow();
                            deductionItemGrid.SetCellValue(listM_SMALLZNBS_JSXMDS[i].JSXZDM, "1", i.ToString(), true, true);
                            deductionItemGrid.SetCellValue(listM_SMALLZNBS_JSXMDS[i].JSXZMC, "2", i.ToString(), true, true);
                            deductionItemGrid.SetCellValue(listM_SMALLZNBS_JSXMDS[i].QCYE, "3", i.ToString(), true, true);
                            deductionItemGrid.SetCellValue(listM_SMALLZNBS_JSXMDS[i].BQFSE, "4", i.ToString(), true, true);
                            deductionItemGrid.SetCellValue(listM_SMALLZNBS_JSXMDS[i].BQSJDJSE, "6", i.ToString(), true, true);



                        }
                        //计算本期实际抵减税额

                        double dbYBTSEHJ = 0.00, dbNSDBSEHJ = 0.00, dbYDKJMSE = 0.00, dbSKSJMSBBQSJDJSEHJ = 0.00;
                        // An empty box counts as 0, but "0.00" is parsed, unlike the sales boxes
                        // above. The two amounts are summed and rounded into dbYDKJMSE, the
                        // requested deduction.
                        if (this.txtJSHJBQSJDJSE.Text != "")
                        {
                            dbYBTSEHJ = Convert.ToDouble(this.txtJSHJBQSJDJSE.Text);
                        }
                        if (this.Txtsksbjsxmbqsjdjsehj.Text != "")
                        {
                            dbNSDBSEHJ = Convert.ToDouble(this.Txtsksbjsxmbqsjdjsehj.Text);
                        }
                        dbYDKJMSE = Math.Round(dbYBTSEHJ + dbNSDBSEHJ, 2);
                        // Empty cells 15 and 16 count as 0.
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "15", false)))
                        {
                            dbSKSJMSBBQSJDJSEHJ = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "15", false));
                        }
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "16", false)))
                        {
                            dblYE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "16", false));
                        }
                        // dbOut starts at 0, and that is the result when one value is 0 and the
                        // other negative. Checked case by case, the branches below always yield
                        // the larger of the two values; for example -50 and -80 give -50.
                        double dbOut = 0.00;
                        // The cap is computed from cells 15 and 16 of column 4. When the absolute
                        // value of cell 15 is at least that of cell 16: if both are negative, cap
                        // = cell 16; if both are non-negative, cap = cell 15; if the signs differ,
                        // the positive one is used. Otherwise two negatives give cell 15, two
                        // non-negatives give cell 16, and mixed signs give the positive one.
                        // Example: 15 = 300, 16 = 200 gives a cap of 300.
                        if (Math.Abs(dbSKSJMSBBQSJDJSEHJ) >= Math.Abs(dblYE))
                        {
                            if (dbSKSJMSBBQSJDJSEHJ < 0 && dblYE < 0)
                            {
                                dbOut = dblYE;
                            }
                            else if (dbSKSJMSBBQSJDJSEHJ >= 0 && dblYE >= 0)
                            {
                                dbOut = dbSKSJMSBBQSJDJSEHJ;
                            }
                            else
                            {
                                if (dbSKSJMSBBQSJDJSEHJ > 0)
                                {
                                    dbOut = dbSKSJMSBBQSJDJSEHJ;
                                }
                                if (dblYE > 0)
                                {
                                    dbOut = dblYE;
                                }
                            }
                        }
                        else
                        {
                            if (dbSKSJMSBBQSJDJSEHJ < 0 && dblYE < 0)
                            {
                                dbOut = dbSKSJMSBBQSJDJSEHJ;
                            }
                            else if (dbSKSJMSBBQSJDJSEHJ >= 0 && dblYE >= 0)
                            {
                                dbOut = dblYE;
                            }
                            else
                            {
                                if (dbSKSJMSBBQSJDJSEHJ > 0)
                                {
                                    dbOut = dbSKSJMSBBQSJDJSEHJ;
                                }
                                if (dblYE > 0)
                                {
                                    dbOut = dblYE;
                                }
                            }
                        }
                        // When the requested deduction exceeds the cap, cell 17 gets the cap and
                        // the excess is removed from deduction rows. Example: request 500, cap
                        // 300, excess 200; rows by descending ID hold 150 then 100; the first is
                        // zeroed, leaving 50, and the second becomes 50, which ends the loop.
                        if (dbYDKJMSE > dbOut)
                        {
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(dbOut.ToString(), "4", "17", true, true);
                            // Cells are addressed as ID - 1, so this step assumes each row's ID is
                            // its one-based position in the grid just rebuilt.
                            List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> data = deductionItemGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                            //数据排序
                            data = data.OrderByDescending(p => p.ID).ToList();
                            double dblSJDJSEMain = dbYDKJMSE - dbOut;
                            for (int i = 0; i < data.Count; i++)
                            {
                                double dblSJDJSE = 0;
                                // An empty BQSJDJSE counts as 0, so that row is set to "0" and
                                // nothing is subtracted.
                                if (!string.IsNullOrEmpty(data[i].BQSJDJSE))
                                {
                                    dblSJDJSE = Convert.ToDouble(data[i].BQSJDJSE);
                                }
                                // The test is strict: a row exactly equal to the remaining excess
                                // is zeroed and the loop moves on with 0 left. If the excess
                                // exceeds all rows combined, every row is zeroed and the rest is
                                // not absorbed anywhere.
                                if (dblSJDJSE > dblSJDJSEMain)
                                {
                                    double dblSJDJSEData = dblSJDJSE - dblSJDJSEMain;
                                    deductionItemGrid.SetCellValue(dblSJDJSEData.ToString(), "6", (data[i].ID - 1).ToString(), true, true);
                                    break;
                                }
                                else
                                {
                                    dblSJDJSEMain -= dblSJDJSE;
                                    deductionItemGrid.SetCellValue("0", "6", (data[i].ID - 1).ToString(), true, true);
                                }
                            }
                        }
                        else
                        {
                            // Within the cap, the requested deduction is written unchanged.
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(dbYDKJMSE.ToString(), "4", "17", true, true);
                        }
                    }
                }
                else
                {
                    // Rows 0 and 1 both get only the special-invoice amount in this layout.
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(dbtotalDKZPXSE.ToString(), "4", "0", true, true);
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(dbtotalDKZPXSE.ToString(), "4", "1", true, true);

                    dbtotal = 0;
                    // Goods invoiced and other sales plus both fixed-asset amounts go to row 10
                    // for individual businesses and to row 9 for micro enterprises. If both flags
                    // are true, both rows are written.
                    dbtotal = Math.Round(dbtotalKJPTFPXSE + dbtotalQTXSE + dbtotalKJPTFPXSE2 + dbtotalQTXSE2, 2);
                    if (IsIndividualBusiness)
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(dbtotal.ToString(), "4", "10", true, true);
                    }
                    if (IsMicroEnterprise)
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue(dbtotal.ToString(), "4", "9", true, true);
                    }
                    // This layout allows no deduction, so cell 17 is 0.
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "4", "17", true, true);
                    if (!(this.TaxCategoryCode == "03" && CurrentAmountFlag == true))
                    {
                        ServerConfigManager.DeleteSB_SMALL_ZZSSBTESTJMSBMXB_JSXMCZWDBH(this.OperatorSiteCode);
                        deductionItemGrid.DataSource.Clear();
                        deductionItemGrid.Refresh();
                        // Rows are rebuilt as in the first branch, but column 6 is forced to 0 to
                        // match the zero in cell 17.
                        for (int i = 0; i < listM_SMALLZNBS_JSXMDS.Count; i++)
                        {
                            deductionItemGrid.AddRow();
                            deductionItemGrid.SetCellValue(listM_SMALLZNBS_JSXMDS[i].JSXZDM, "1", i.ToString(), true, true);
                            deductionItemGrid.SetCellValue(listM_SMALLZNBS_JSXMDS[i].JSXZMC, "2", i.ToString(), true, true);
                            deductionItemGrid.SetCellValue(listM_SMALLZNBS_JSXMDS[i].QCYE, "3", i.ToString(), true, true);
                            deductionItemGrid.SetCellValue(listM_SMALLZNBS_JSXMDS[i].BQFSE, "4", i.ToString(), true, true);
                            deductionItemGrid.SetCellValue("0", "6", i.ToString(), true, true);
                        }



                    }
                    // Row 2 is set to 0 for micro enterprises.
                    if (IsMicroEnterprise)
                    {
                        rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "4", "2", true, true);
                    }
                }
                // For category "03", row 11 keeps whatever value it already had.
                if (TaxCategoryCode != "03")
                {
                    rdgM_SMALL_ZZSSBTESTZB.SetCellValue(dbtotalXSE.ToString(), "4", "11", true, true);
                }
                dbtotal = 0;
                // Export rows 12 (total) and 13 (invoiced part) are written in both layouts.
                dbtotal = Math.Round(dbtotalKJPTFPXSE3 + dbtotalQTXSE3, 2);
                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(dbtotal.ToString(), "4", "12", true, true);
                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(dbtotalKJPTFPXSE3.ToString(), "4", "13", true, true);

                // The exemption grids follow the same "03" plus CurrentAmountFlag rule as the
                // deduction grid.
                if (!(this.TaxCategoryCode == "03" && CurrentAmountFlag == true))
                {
                    ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1CZWDBH(this.OperatorSiteCode);
                    exemptionItemGrid.DataSource.Clear();
                    exemptionItemGrid.Refresh();

                    ServerConfigManager.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX2CZWDBH(this.OperatorSiteCode);
                    // Only rows of exemptionTaxGridB whose XM is the total label "合计" have their
                    // amount fields reset to "0"; other rows keep their values.
                    for (int i = 0; i < exemptionTaxGridB.DataSource.Count; i++)
                    {

                        if (exemptionTaxGridB.DataSource[i].XM == "合计")
                        {
                            exemptionTaxGridB.DataSource[i].JXSE = "0";
                            exemptionTaxGridB.DataSource[i].KCHMSXSE = "0";
                            exemptionTaxGridB.DataSource[i].MSE = "0";
                            exemptionTaxGridB.DataSource[i].MZXSE = "0";
                            exemptionTaxGridB.DataSource[i].SJKCJE = "0";
                            exemptionTaxGridB.DataSource[i].MSE = "0";

                        }
                    }
                    // Each exemption item fills columns 1 to 4 of a new row, with row i matching
                    // list index i because the grid was just cleared.
                    for (int i = 0; i < listM_SMALLZNBS_MSXMDS.Count; i++)
                    {
                        exemptionItemGrid.AddRow();
                        exemptionItemGrid.SetCellValue(listM_SMALLZNBS_MSXMDS[i].MSXZDM, "1", i.ToString(), true, true);
                        exemptionItemGrid.SetCellValue(listM_SMALLZNBS_MSXMDS[i].MSXZMC, "2", i.ToString(), true, true);
                        exemptionItemGrid.SetCellValue(listM_SMALLZNBS_MSXMDS[i].MZXSE, "3", i.ToString(), true, true);
                        exemptionItemGrid.SetCellValue(listM_SMALLZNBS_MSXMDS[i].SJKCJE, "4", i.ToString(), true, true);
                    }
                }

                #endregion
            }
            catch (Exception ex) {
                // The caught exception is thrown again, so any parse failure above still reaches
                // the caller.
                throw ex;
            }
            #endregion
        }
        
        /// <summary>
        /// Applies the same capped-deduction calculation as GetYSHW, but to column 5 of the main
        /// grid. It works on whatever rows deductionItemGrid holds when called. IsChecked is
        /// nullable, so only an explicit false takes the early exit, which writes 0 to cell 17; a
        /// null value continues.
        /// </summary>
        private void SetMainReportORowTColValue() {
            //选择核定减免模式后要为主表某些列赋值
            #region
            if (this.DeductionItemsCheck.IsChecked == false) {
                rdgM_SMALL_ZZSSBTESTZB.SetCellValue("0", "5", "17", true, true);
                return;
            }
            List<M_SMALLZNBS_JSXMEntity> listM_SMALLZNBS_JSXMDS = reportGridZnsbJsItems.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
            List<M_SMALLZNBS_MSXMEntity> listM_SMALLZNBS_MSXMDS = reportGridZnsbMsItems.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
            List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> listM_SMALL_ZZSSBTESTJMSBMXB_JSXMDS = null;
            double dbtotalYDKJMSE = 0, dbNSDBSEHJ = 0, dbSKSJMSBBQSJDJSEHJ = 0, dbJSHJBQSJDJSE = 0, dblYE = 0, dbOut = 0;
            if (txtJSHJBQSJDJSE.Text != "") {
                dbJSHJBQSJDJSE = Convert.ToDouble(txtJSHJBQSJDJSE.Text);
            }
            if (Txtsksbjsxmbqsjdjsehj.Text != "") {
                dbNSDBSEHJ = Convert.ToDouble(Txtsksbjsxmbqsjdjsehj.Text);
            }
            // The requested deduction is the rounded sum of the two boxes, and an empty box counts
            // as 0.
            dbtotalYDKJMSE = Math.Round(dbJSHJBQSJDJSE + dbNSDBSEHJ, 2);
            if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "15", false))) {
                dbSKSJMSBBQSJDJSEHJ = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "15", false));
            }
            if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false))) {
                dblYE = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false));
            }
            // As in GetYSHW, this branch also covers the case where cell 16 has the larger
            // absolute value. Then two negatives give cell 15, two non-negatives give cell 16, and
            // mixed signs give the positive one. For non-negative inputs this is effectively the
            // greater of the two.
            if (Math.Abs(dbSKSJMSBBQSJDJSEHJ) >= Math.Abs(dblYE)) {
                if (dbSKSJMSBBQSJDJSEHJ < 0 && dblYE < 0) {
                    dbOut = dblYE;
                }
                else if (dbSKSJMSBBQSJDJSEHJ >= 0 && dblYE >= 0) {
                    dbOut = dbSKSJMSBBQSJDJSEHJ;
                }
                else {
                    if (dbSKSJMSBBQSJDJSEHJ > 0) {
                        dbOut = dbSKSJMSBBQSJDJSEHJ;
                    }
                    if (dblYE > 0) {
                        dbOut = dblYE;
                    }
                }
            }
            else {
                if (dbSKSJMSBBQSJDJSEHJ < 0 && dblYE < 0) {
                    dbOut = dbSKSJMSBBQSJDJSEHJ;
                }
                else if (dbSKSJMSBBQSJDJSEHJ >= 0 && dblYE >= 0) {
                    dbOut = dblYE;
                }
                else {
                    if (dbSKSJMSBBQSJDJSEHJ > 0) {
                        dbOut = dbSKSJMSBBQSJDJSEHJ;
                    }
                    if (dblYE > 0) {
                        dbOut = dblYE;
                    }
                }
            }
            // dbOut now holds the larger of cells 15 and 16 of column 5. dblSJDJSEMain carries the
            // excess still to be removed from deduction rows.
            double dblSJDJSEMain = 0;
            // Same reduction as in GetYSHW: cell 17 gets the cap, and column 6 of the rows is
            // lowered from the highest ID down until the excess is used up. Rows are addressed by
            // ID - 1.
            if (dbtotalYDKJMSE > dbOut) {
                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(dbOut.ToString(), "5", "17", true, true);
                //维护减免税实体       
                listM_SMALL_ZZSSBTESTJMSBMXB_JSXMDS = deductionItemGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                //数据排序
                listM_SMALL_ZZSSBTESTJMSBMXB_JSXMDS = listM_SMALL_ZZSSBTESTJMSBMXB_JSXMDS.OrderByDescending(p => p.ID).ToList();
                dblSJDJSEMain = dbtotalYDKJMSE - dbOut;
                for (int i = 0; i < listM_SMALL_ZZSSBTESTJMSBMXB_JSXMDS.Count; i++) {
                    double dblSJDJSE = 0;
                    if (!string.IsNullOrEmpty(listM_SMALL_ZZSSBTESTJMSBMXB_JSXMDS[i].BQSJDJSE)) {
                        dblSJDJSE = Convert.ToDouble(listM_SMALL_ZZSSBTESTJMSBMXB_JSXMDS[i].BQSJDJSE);
                    }
                    if (dblSJDJSE > dblSJDJSEMain) {
                        double dblSJDJSEData = dblSJDJSE - dblSJDJSEMain;
                        deductionItemGrid.SetCellValue(dblSJDJSEData.ToString(), "6", (listM_SMALL_ZZSSBTESTJMSBMXB_JSXMDS[i].ID - 1).ToString(), true, true);
                        break;
                    }
                    else {
                        dblSJDJSEMain -= dblSJDJSE;
                        deductionItemGrid.SetCellValue("0", "6", (listM_SMALL_ZZSSBTESTJMSBMXB_JSXMDS[i].ID - 1).ToString(), true, true);
                    }
                }
            }
            else {
                // Within the cap, the requested deduction goes to cell 17 unchanged and the
                // deduction rows are not touched.
                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(dbtotalYDKJMSE.ToString(), "5", "17", true, true);
            }
            #endregion
        }
    }
}
