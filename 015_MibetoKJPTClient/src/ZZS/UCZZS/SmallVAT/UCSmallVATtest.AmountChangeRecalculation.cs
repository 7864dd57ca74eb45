/*
 * Keeps the tax-reduction entries of this user control in step with the amounts typed into its
 * form, checks them before they are used, and sets which tabs and grids are shown.
 * Text_TextChanged is the main path: on an edit it resets the filing state and asks
 * CheckIsOverStartMoney whether the threshold is exceeded. It then takes 1% of the GetSolidMoney
 * total and adds, updates or removes the 0001129924 entry among the Border cards in wpJSContent,
 * before refreshing the totals through Control. CheckSolidMoney later derives the same 1% figure
 * and compares it with the stored BQFSE values, so both methods must keep the same rate and
 * two-decimal precision. CEZS_TextChanged separately caps each ticked deduction row at the smaller
 * of its available and required amounts. SetTableColVisibility switches the layout on MonthStatus
 * and TaxCategoryCode, and all of these read shared state such as ISFrist, TaxCategoryCode and the
 * form's checkboxes.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;


#endregion

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{

    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : UserControl //交互逻辑  Command
    {

        #region Proerty

        #endregion

        #region Method

        #region CalcultingData

        /// <summary>
        /// Runs on each amount edit; it rebuilds the 0001129924 reduction entry from the current
        /// amounts and then refreshes the reduction totals.
        /// </summary>
        private void Text_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                // These are the first steps, so every edit sets FilingStatus back to "0" and
                // passes "0" to ChangeButtonStatus before anything is recalculated.
                FilingStatus = "0";
                ChangeButtonStatus("0");

                // Stays false unless ISFrist is set and the category is "01" or "03". Category
                // "03" checks the threshold with the "01" argument. Any other category except "02"
                // is therefore treated as not over the threshold and goes to the removal branch
                // below.
                bool isoverstartmoney = false;
                //判断 "计税依据" 主表数据改变
                if (ISFrist && TaxCategoryCode == "01")//包括可税可以不税
                {
                    isoverstartmoney = CheckIsOverStartMoney();
                }
                if (ISFrist && TaxCategoryCode == "03")//包括不税
                {
                    isoverstartmoney = CheckIsOverStartMoney("01");
                }
                // SetFormulaReCountForReduce runs only for category "01" above the threshold;
                // category "03" gets the threshold result but not this recount.
                if (ISFrist && TaxCategoryCode == "01")
                {
                    if (isoverstartmoney)
                    {
                        SetFormulaReCountForReduce();
                    }
                }



                // When ISFrist is false or the category is "02", all entry maintenance below is
                // skipped, but the totals at the end are still refreshed.
                if (ISFrist && TaxCategoryCode != "02")//包括||不包括->[可税可以不税|| 不税]
                {
                    if (CBHZ_XSYSHW3.IsChecked == true)
                    {
                        if (txtHZXSYSHW_KJPTFPXSE.Text != "" && txtHZXSYSHW_KJPTFPXSE.Text != "0.00" && txtHZXSYSHW_KJPTFPXSE.Text.Contains(","))
                        {
                            Convert.ToDouble(txtHZXSYSHW_KJPTFPXSE.Text.Replace(",", ""));
                        }
                        if (txtHZXSYSHW_DKZPXSE.Text != "" && txtHZXSYSHW_DKZPXSE.Text != "0.00" && txtHZXSYSHW_DKZPXSE.Text.Contains(","))
                        {
                            Convert.ToDouble(txtHZXSYSHW_DKZPXSE.Text.Replace(",", ""));
                        }
                        if (txtHZXSYSHW_QTXSE.Text != "" && txtHZXSYSHW_QTXSE.Text != "0.00" && txtHZXSYSHW_QTXSE.Text.Contains(","))
                        {
                            Convert.ToDouble(txtHZXSYSHW_QTXSE.Text.Replace(",", ""));
                        }
                    }
                    if (CBHZ_XSSYGDGDZC3.IsChecked == true)
                    {
                        if (txtHZXSSYGDGDZC_KJPTFPXSE3.Text != "" && txtHZXSSYGDGDZC_KJPTFPXSE3.Text != "0.00" && txtHZXSSYGDGDZC_KJPTFPXSE3.Text.Contains(","))
                        {
                            Convert.ToDouble(txtHZXSSYGDGDZC_KJPTFPXSE3.Text.Replace(",", ""));
                        }
                        if (txtHZXSSYGDGDZC_QTXSE3.Text != "" && txtHZXSSYGDGDZC_QTXSE3.Text != "0.00" && txtHZXSSYGDGDZC_QTXSE3.Text.Contains(","))
                        {
                            Convert.ToDouble(txtHZXSSYGDGDZC_QTXSE3.Text.Replace(",", ""));
                        }
                    }
                    if (CBHZ_XSMSFW.IsChecked == true && txtHZXSMSHW.Text != "" && txtHZXSMSHW.Text != "0.00" && txtHZXSMSHW.Text.Contains(","))
                    {
                        Convert.ToDouble(txtHZXSMSHW.Text.Replace(",", ""));
                    }
                    if (CBHZ_XSCKHW.IsChecked == true)
                    {
                        if (txtHZTGCKHW_KJTPFPXSE.Text != "" && txtHZTGCKHW_KJTPFPXSE.Text != "0.00" && txtHZTGCKHW_KJTPFPXSE.Text.Contains(","))
                        {
                            Convert.ToDouble(txtHZTGCKHW_KJTPFPXSE.Text.Replace(",", ""));
                        }
                        if (txtHZTGCKHW_QTXSE.Text != "" && txtHZTGCKHW_QTXSE.Text != "0.00" && txtHZTGCKHW_QTXSE.Text.Contains(","))
                        {
                            Convert.ToDouble(txtHZTGCKHW_QTXSE.Text.Replace(",", ""));
                        }
                    }
                    if (CBHZ_XSSYGDGDZC3.IsChecked == true)
                    {
                        if (txtHZXSSYGDGDZC_KJPTFPXSE3.Text != "" && txtHZXSSYGDGDZC_KJPTFPXSE3.Text != "0.00" && txtHZXSSYGDGDZC_KJPTFPXSE3.Text.Contains(","))
                        {
                            Convert.ToDouble(txtHZXSSYGDGDZC_KJPTFPXSE3.Text.Replace(",", ""));
                        }
                        if (txtHZXSSYGDGDZC_QTXSE3.Text != "" && txtHZXSSYGDGDZC_QTXSE3.Text != "0.00" && txtHZXSSYGDGDZC_QTXSE3.Text.Contains(","))
                        {
                            Convert.ToDouble(txtHZXSSYGDGDZC_QTXSE3.Text.Replace(",", ""));
                        }
                    }
                    // GetData("js") runs before the two queries. gridjs1 reads
                    // listM_SMALLZNBS_JSXMsk and gridjs2 reads the grid's DataSource, so the entry
                    // counts as present if either source holds a non-deleted 0001129924 row.
                    GetData("js");
                    //第一条条件当小规模纳税人月销售额不超过3万元，可以享受该优惠政策
                    var gridjs1 = listM_SMALLZNBS_JSXMsk.Where(p => p.BES != BaseEntity.BaseEntityState.Del && p.JSXZDM == "0001129924").ToList();//列表
                    // The grid's DataSource must be a List<M_SMALLZNBS_JSXMEntity>, since the as
                    // cast gives null for any other type.
                    var gridjs2 = (ExemptionDeductionDeclarationGrid.DataSource as List<M_SMALLZNBS_JSXMEntity>).Where(p => p.BES != BaseEntity.BaseEntityState.Del && p.JSXZDM == "0001129924").ToList();//DataGrid
                    if (isoverstartmoney)//是
                    {
                        // Example: if the two boxes sum to 30,000.00, priceMoney is 30000 and
                        // taxelMoney is 300, and both BQFSE and BQSJDJSE become "300.00". If
                        // CBHZ_XSSYGDGDZC3 is unticked, GetSolidMoney returns 0 and the removal
                        // branch runs instead.
                        double priceMoney = GetSolidMoney();
                        double taxelMoney = priceMoney * 0.01;
                        // Adding zero leaves amountMoney equal to taxelMoney, so both amount
                        // fields of the entry always carry the same text.
                        double amountMoney = taxelMoney + 0;//0

                        if (priceMoney != 0)//[开票额!=0] -->设置优惠减免项目
                        {
                            // A new entry is built only when neither source has one. Otherwise the
                            // existing card is updated, so repeated edits do not add a second
                            // 0001129924 entry.
                            if ((gridjs2 == null || gridjs2.Count == 0) && (gridjs1 == null || gridjs1.Count == 0))//没有数据
                            {
                                // The first InitdicForJS value whose text contains the searched
                                // policy title becomes the entry's name, so First needs at least
                                // one such value to exist.
                                var titletooltip = InitdicForJS.Where(p => p.Value.Contains("财税〔2014〕57号第一条")).First();
                                string xzmc = titletooltip.Value;
                                CBHZ_JSYHXM.IsChecked = true;//默认选中  减免选项的 计税优惠项目
                                M_SMALLZNBS_JSXMEntity item = new M_SMALLZNBS_JSXMEntity();
                                item.JSXZDM = "0001129924";
                                item.JSXZMC = xzmc;
                                item.BQFSE = taxelMoney.ToString("N2");
                                item.BQSJDJSE = amountMoney.ToString("N2");
                                // The new entity goes to Control.TaxReduction in state New,
                                // together with wpJSContent, the panel that holds the reduction
                                // cards.
                                Control.TaxReduction(wpJSContent, BaseEntity.BaseEntityState.New, item);//计税减免
                            }
                            else
                            {
                                // If an entry exists while the reduction checkbox is off, the
                                // checkbox is switched on, which matches what the new-entry path
                                // does.
                                if (CBHZ_JSYHXM.IsChecked == false)//有数据无表格勾选默认勾选
                                {
                                    CBHZ_JSYHXM.IsChecked = true;//默认选中  减免选项的 计税优惠项目
                                }
                                #region  "计税" Server

                                // Amounts are rewritten only when the grid source holds the entry,
                                // so an entry found only in listM_SMALLZNBS_JSXMsk is left
                                // unchanged. Each card is a Border whose Grid child carries its
                                // entity in Tag, and the new values are written onto that entity.
                                if (gridjs2 != null && gridjs2.Count > 0)
                                {
                                        // Every child of wpJSContent must be a Border, because the
                                        // foreach casts each one.
                                        foreach (Border item in wpJSContent.Children)
                                        {
                                            Grid gdItem = item.Child as Grid;
                                            if (gdItem != null)
                                            {
                                                M_SMALLZNBS_JSXMEntity m_SMALLJSXMItem = gdItem.Tag as M_SMALLZNBS_JSXMEntity;
                                                if (m_SMALLJSXMItem.JSXZDM == "0001129924" && m_SMALLJSXMItem.BES != BaseEntity.BaseEntityState.Del)
                                                {
                                                    m_SMALLJSXMItem.BQFSE = taxelMoney.ToString("N2");
                                                    m_SMALLJSXMItem.BQSJDJSE = amountMoney.ToString("N2");
                                                }
                                            }
                                        }
                                }


                                #endregion

                            }
                        }
                        else if (gridjs2.Count > 0 || gridjs1.Count > 0)//删除已存在
                        {
                            // Reached when the threshold is exceeded but the total is zero and an
                            // entry exists. delJSXM becomes true if any row of
                            // smallReportBaseLSBC.returnData.listVATZZSJMMXB has a jsxzmc
                            // containing the policy title. That flag decides between removing the
                            // card and only clearing its amounts.
                            bool delJSXM = false;
                            if (smallReportBaseLSBC.returnData.listVATZZSJMMXB != null)
                            {
                                for (int i = 0; i < smallReportBaseLSBC.returnData.listVATZZSJMMXB.Count; i++)
                                {
                                    if (smallReportBaseLSBC.returnData.listVATZZSJMMXB[i].jsxzmc.Contains("财税〔2014〕57号第一条"))
                                    {
                                        delJSXM = true;
                                    }
                                }
                            }
                            // Marks the first matching card Del, collapses its Border and passes
                            // its entity to Control.DeleteTaxReduction, then breaks, so at most
                            // one card is removed per edit.
                            if (!delJSXM)
                            {
                                foreach (Border item in wpJSContent.Children)
                                {
                                    Grid gdItem = item.Child as Grid;
                                    if (gdItem != null)
                                    {
                                        M_SMALLZNBS_JSXMEntity m_SMALLJSXMItem = gdItem.Tag as M_SMALLZNBS_JSXMEntity;
                                        if (m_SMALLJSXMItem.JSXZDM == "0001129924" && m_SMALLJSXMItem.BES != BaseEntity.BaseEntityState.Del)
                                        {
                                            m_SMALLJSXMItem.BES = BaseEntity.BaseEntityState.Del;
                                            item.Visibility = Visibility.Collapsed;
                                            Control.DeleteTaxReduction(m_SMALLJSXMItem);
                                            break;
                                        }
                                    }
                                }
                                // Scans all cards after the removal; if every one is Del, the
                                // reduction checkbox is cleared so it does not stay ticked over an
                                // empty list.
                                bool isfind = false;
                                if (wpJSContent.Children != null)//没有可删除的--》减免优惠项目去除勾选
                                {
                                    foreach (Border item in wpJSContent.Children)
                                    {
                                        Grid gdItem = item.Child as Grid;
                                        if (gdItem != null)
                                        {
                                            M_SMALLZNBS_JSXMEntity m_SMALLJSXMItem = gdItem.Tag as M_SMALLZNBS_JSXMEntity;
                                            if (m_SMALLJSXMItem.BES != BaseEntity.BaseEntityState.Del)
                                            {
                                                isfind = true;
                                            }
                                        }
                                    }

                                }
                                if (!isfind)
                                {
                                    CBHZ_JSYHXM.IsChecked = false;//删除一条数据第二次超过时，并无优惠项目，则计税优惠项目的单选去掉
                                }
                            }
                            else
                            {
                                // When the loaded report already lists the policy, the search runs
                                // over wpsksbjsContent rather than wpJSContent. The first matching
                                // card there has both amounts blanked and goes to
                                // Control.DeleteTaxReduction, but it keeps its state and stays
                                // visible.
                                foreach (Border item in wpsksbjsContent.Children)
                                {
                                    Grid gdItem = item.Child as Grid;
                                    if (gdItem != null)
                                    {
                                        M_SMALLZNBS_JSXMEntity m_SMALLJSXMItem = gdItem.Tag as M_SMALLZNBS_JSXMEntity;
                                        if (m_SMALLJSXMItem.JSXZDM == "0001129924" && m_SMALLJSXMItem.BES != BaseEntity.BaseEntityState.Del)
                                        {
                                            m_SMALLJSXMItem.BQFSE = "";
                                            m_SMALLJSXMItem.BQSJDJSE = "";
                                            Control.DeleteTaxReduction(m_SMALLJSXMItem);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (gridjs2.Count > 0 || gridjs1.Count > 0)
                    {
                        // Below the threshold with an entry present, the same removal logic as the
                        // zero-total case runs, so a total that falls below the threshold removes
                        // or blanks the entry.
                        bool delJSXM = false;
                        if (smallReportBaseLSBC.returnData.listVATZZSJMMXB != null)
                        {
                            for (int i = 0; i < smallReportBaseLSBC.returnData.listVATZZSJMMXB.Count; i++)
                            {
                                if (smallReportBaseLSBC.returnData.listVATZZSJMMXB[i].jsxzmc.Contains("财税〔2014〕57号第一条"))
                                {
                                    delJSXM = true;
                                }
                            }
                        }
                        if (!delJSXM)
                        {
                            foreach (Border item in wpJSContent.Children)
                            {
                                Grid gdItem = item.Child as Grid;
                                if (gdItem != null)
                                {
                                    M_SMALLZNBS_JSXMEntity m_SMALLJSXMItem = gdItem.Tag as M_SMALLZNBS_JSXMEntity;
                                    if (m_SMALLJSXMItem.JSXZDM == "0001129924" && m_SMALLJSXMItem.BES != BaseEntity.BaseEntityState.Del)
                                    {
                                        m_SMALLJSXMItem.BES = BaseEntity.BaseEntityState.Del;
                                        item.Visibility = Visibility.Collapsed;
                                        Control.DeleteTaxReduction(m_SMALLJSXMItem);
                                        break;
                                    }
                                }
                            }

                            // Same check as in the zero-total branch: the checkbox is cleared once
                            // no live card is left.
                            bool isfind = false;
                            if (wpJSContent.Children != null)//没有可删除的--》减免优惠项目去除勾选
                            {
                                foreach (Border item in wpJSContent.Children)
                                {
                                    Grid gdItem = item.Child as Grid;
                                    if (gdItem != null)
                                    {
                                        M_SMALLZNBS_JSXMEntity m_SMALLJSXMItem = gdItem.Tag as M_SMALLZNBS_JSXMEntity;
                                        if (m_SMALLJSXMItem.BES != BaseEntity.BaseEntityState.Del)
                                        {
                                            isfind = true;
                                        }
                                    }
                                }

                            }
                            if (!isfind)
                            {
                                CBHZ_JSYHXM.IsChecked = false;//删除一条数据第二次超过时，并无优惠项目，则计税优惠项目的单选去掉
                            }
                        }
                        else
                        {
                            // The report already lists the policy here as well, so the card is
                            // only blanked and reported to Control, not marked Del or hidden.
                            foreach (Border item in wpsksbjsContent.Children)
                            {
                                Grid gdItem = item.Child as Grid;
                                if (gdItem != null)
                                {
                                    M_SMALLZNBS_JSXMEntity m_SMALLJSXMItem = gdItem.Tag as M_SMALLZNBS_JSXMEntity;
                                    if (m_SMALLJSXMItem.JSXZDM == "0001129924" && m_SMALLJSXMItem.BES != BaseEntity.BaseEntityState.Del)
                                    {
                                        m_SMALLJSXMItem.BQFSE = "";
                                        m_SMALLJSXMItem.BQSJDJSE = "";
                                        Control.DeleteTaxReduction(m_SMALLJSXMItem);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                // TaxReductionCount recomputes the totals first, so the three summary boxes show
                // the figures after this edit's additions or removals. This runs for every
                // category, including "02".
                Control.TaxReductionCount();
                txtJSHJCQYE.Text = Control.TaxRedCount.QCYE;
                txtJSHJBQFSE.Text = Control.TaxRedCount.BQFSE;
                txtJSHJBQSJDJSE.Text = Control.TaxRedCount.BQSJDJSE;

                // CBO_JMXZMXBQX is ticked only when all three section checkboxes are ticked, and
                // is unticked in every other case.
                if (CBHZ_JSYHXM.IsChecked == true && CBHZ_MSYHXM.IsChecked == true && ckSKSBJSYHXM.IsChecked == true)
                {
                    CBO_JMXZMXBQX.IsChecked = true;
                }
                else
                {
                    CBO_JMXZMXBQX.IsChecked = false;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        /// <summary>
        /// 增值税初次申报填写  零申报不可填写
        /// </summary>
        private void CEZS_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            try
            {
                // Nothing happens unless ISFrist is set. When it is, the filing state is reset as
                // in Text_TextChanged, and each ticked deduction row is recalculated.
                if (ISFrist)
                {
                    FilingStatus = "0";
                    ChangeButtonStatus("0");


                    //防止多选按钮计算错误 --》重复计算
                    if (CBHZ_ZSLCEKCXM3.IsChecked == true)
                    {
                        //当期实际抵扣=（上期留抵税额+当期应抵扣或退税金额）与当期需抵扣或退税金额两者之间较小的数额
                        double aboveresidual = 0; //增值税扣除项目1                                          
                        // Commas are removed from the box itself before parsing, so the box then
                        // shows the plain number. TryParse leaves 0 when the text can't be parsed,
                        // and an empty box also counts as 0.
                        if (!string.IsNullOrEmpty(txtZSLCEKCXM3_QCYE.Text))
                        {
                            if (txtZSLCEKCXM3_QCYE.Text.Contains(","))
                            {
                                txtZSLCEKCXM3_QCYE.Text = txtZSLCEKCXM3_QCYE.Text.Replace(",", "");
                            }
                            double.TryParse(txtZSLCEKCXM3_QCYE.Text, out aboveresidual);
                        }
                        double dangqiamount = 0; //当期应抵扣或退税
                        if (!string.IsNullOrEmpty(txtZSLCEKCXM3_BQFSE.Text))
                        {
                            if (txtZSLCEKCXM3_BQFSE.Text.Contains(","))
                            {
                                txtZSLCEKCXM3_BQFSE.Text = txtZSLCEKCXM3_BQFSE.Text.Replace(",", "");
                            }
                            double.TryParse(txtZSLCEKCXM3_BQFSE.Text, out dangqiamount);
                        }
                        double currentamount = 0; //需要抵扣或退税                 
                        if (!string.IsNullOrEmpty(txtZSLCEKCXM3_KCQQBHSSR.Text))
                        {
                            if (txtZSLCEKCXM3_KCQQBHSSR.Text.Contains(","))
                            {
                                txtZSLCEKCXM3_KCQQBHSSR.Text = txtZSLCEKCXM3_KCQQBHSSR.Text.Replace(",", "");
                            }
                            double.TryParse(txtZSLCEKCXM3_KCQQBHSSR.Text, out currentamount);
                        }
                        // The deduction is the smaller of the carried balance plus this period's
                        // amount, and the amount needed. Example: QCYE 1,000.00, BQFSE 500 and
                        // KCQQBHSSR 1200 give sumamount 1500; 1200 is not greater, so BQKCE
                        // becomes 1,200.00. With KCQQBHSSR 2000 it would become 1,500.00.
                        double sumamount = aboveresidual + dangqiamount;
                        if (currentamount > sumamount)
                        {
                            txtZSLCEKCXM3_BQKCE.Text = sumamount.ToString("N2");
                        }
                        else
                        {
                            txtZSLCEKCXM3_BQKCE.Text = currentamount.ToString("N2");
                        }
                    }
                    // Row 5 repeats the row 3 calculation with its own boxes. Each row is computed
                    // only while its checkbox is ticked; otherwise its BQKCE keeps its previous
                    // text.
                    if (CBHZ_ZSLCEKCXM5.IsChecked == true)
                    {
                        //当期实际抵扣=（上期留抵税额+当期应抵扣或退税金额）与当期需抵扣或退税金额两者之间较小的数额
                        double aboveresidual5 = 0;                                               
                        if (!string.IsNullOrEmpty(txtZSLCEKCXM5_QCYE.Text))
                        {
                            if (txtZSLCEKCXM5_QCYE.Text.Contains(","))
                            {
                                txtZSLCEKCXM5_QCYE.Text = txtZSLCEKCXM5_QCYE.Text.Replace(",", "");
                            }
                            double.TryParse(txtZSLCEKCXM5_QCYE.Text, out aboveresidual5);
                        }
                        double dangqiamount5 = 0; //当期应抵扣或退税           
                        if (!string.IsNullOrEmpty(txtZSLCEKCXM5_BQFSE.Text))
                        {
                            if (txtZSLCEKCXM5_BQFSE.Text.Contains(","))
                            {
                                txtZSLCEKCXM5_BQFSE.Text = txtZSLCEKCXM5_BQFSE.Text.Replace(",", "");
                            }
                            double.TryParse(txtZSLCEKCXM5_BQFSE.Text, out dangqiamount5);
                        }
                        double currentamount5 = 0; //需要抵扣或退税                   
                        if (!string.IsNullOrEmpty(txtZSLCEKCXM5_KCQQBHSSR.Text))
                        {
                            if (txtZSLCEKCXM5_KCQQBHSSR.Text.Contains(","))
                            {
                                txtZSLCEKCXM5_KCQQBHSSR.Text = txtZSLCEKCXM5_KCQQBHSSR.Text.Replace(",", "");
                            }
                            double.TryParse(txtZSLCEKCXM5_KCQQBHSSR.Text, out currentamount5);
                        }
                        double sumamount5 = aboveresidual5 + dangqiamount5;
                        if (currentamount5 > sumamount5)
                        {
                            txtZSLCEKCXM5_BQKCE.Text = sumamount5.ToString("N2");
                        }
                        else
                        {
                            txtZSLCEKCXM5_BQKCE.Text = currentamount5.ToString("N2");
                        }
                    }

                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        #endregion

        #region SolidMoney

        /// <summary>
        /// 获取优惠资产额(等于 2次表格 增值税动产或不动产的合计)
        /// </summary>
        /// <returns></returns>
        private double GetSolidMoney()
        {
                // Returns the sum of the two boxes, converted by Common.DataConvertTodouble, only
                // while CBHZ_XSSYGDGDZC3 is ticked. When it is unticked the result is 0, which
                // Text_TextChanged treats as a reason to remove the entry and CheckSolidMoney
                // treats as nothing to check.
                if (CBHZ_XSSYGDGDZC3.IsChecked == true)
                {
                    double solidMoney1 = Common.DataConvertTodouble(((TextBox)txtHZXSSYGDGDZC_KJPTFPXSE3).Text);  //优惠资产额(开票)
                    double solidMoney2 = Common.DataConvertTodouble(((TextBox)txtHZXSSYGDGDZC_QTXSE3).Text); //优惠资产额(其他)
                    return solidMoney1 + solidMoney2;
                }
                else return 0;
        }

        /// <summary>
        /// 检查两个表格数据匹配值
        /// </summary>
        /// <returns></returns>
        private bool CheckSolidMoney()
        {


            // This calls CheckIsOverStartMoney without an argument for every category, unlike
            // Text_TextChanged, which passes "01" for category "03". A false result passes the
            // check without any message.
            if (!CheckIsOverStartMoney())  //检验是否小于起征点  true 小于起征点不进行测试
            {
                return true;
            }

            double soilidMoney = GetSolidMoney(); //检验优惠资产额
            if (soilidMoney != 0) //优惠资产额不为0
            {
                // Each failure shows an error box built from its message code and returns false at
                // once, so only the first problem found is reported.
                if (CBHZ_JSYHXM.IsChecked == false) //判断 是否优惠政策中有此选项
                {
                    NewMessageEntity msg = Common.NewMessageShow("11120212");
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, msg.XXNR, "校验错误", MibetoMessageButtonType.OK, msg.XXBM);
                    return false;
                }
                else
                {
                    // Only non-deleted 0001129924 rows in the grid's DataSource count here; rows
                    // held only in listM_SMALLZNBS_JSXMsk are not consulted.
                    var jsyhxmsk = (ExemptionDeductionDeclarationGrid.DataSource as List<M_SMALLZNBS_JSXMEntity>).Where(p => p.BES != BaseEntity.BaseEntityState.Del && p.JSXZDM == "0001129924").ToList();

                    if (jsyhxmsk == null || jsyhxmsk.Count() == 0)
                    {
                        NewMessageEntity msg = Common.NewMessageShow("11120213");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, msg.XXNR, "校验错误", MibetoMessageButtonType.OK, msg.XXBM);
                        return false;
                    }
                    // BQFSE strings are summed as decimal and the total is turned back into double
                    // for the comparison.
                    var countmoney = Common.DataConvertTodouble(jsyhxmsk.Sum(p => Common.DataConvertTodecimal(p.BQFSE)).ToString());
                    // The expected figure is 1% rounded to two places away from zero. For example,
                    // 12,345.67 gives 123.4567 and so 123.46, and rows summing to 123.45 fail,
                    // with both numbers passed to the message.
                    if (countmoney != Math.Round(soilidMoney * 0.01, 2, MidpointRounding.AwayFromZero))
                    {
                        NewMessageEntity msg = Common.NewMessageShow("11120214", Math.Round(soilidMoney * 0.01, 2, MidpointRounding.AwayFromZero), countmoney);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, msg.XXNR, "校验错误", MibetoMessageButtonType.OK, msg.XXBM);
                        return false;
                    }

                }
            }
            // Also reached when the total is zero, in which case no reduction entry is required.
            return true;
        }

        #endregion

        #region  init SetTableColVisibility

        /// <summary>
        /// 根据不同业务类型 设置UI表格列表项是否显示
        /// </summary>
        private void SetTableColVisibility()
        {
            try
            {
                // MonthStatus 1 shows SmallZnbsGrid and SmallznsbMenu, calls ZNBSVisibility, and
                // hides tiSmallVATZB, tiSmallVATJMSMX and tiSmallVATFB. Any other value hides
                // tiSmallZNBS and the grid instead.
                if (MonthStatus == 1)  
                {
                    SmallZnbsGrid.Visibility = Visibility.Visible;
                    SmallptMenu.Visibility = Visibility.Collapsed;
                    SmallznsbMenu.Visibility = Visibility.Visible;
                    ZNBSVisibility();
                    tiSmallVATZB.Visibility = Visibility.Collapsed;
                    tiSmallVATJMSMX.Visibility = Visibility.Collapsed;
                    tiSmallVATFB.Visibility = Visibility.Collapsed;
                }
                else
                {
                    tiSmallZNBS.Visibility = Visibility.Collapsed;
                    //增值税智能申报Tab隐藏() 
                    SmallZnbsGrid.Visibility = Visibility.Collapsed;
                    // tiSmallVATFB is shown for every category except "01".
                    if (TaxCategoryCode != "01")
                    {
                        //增值税风险提示Tab 显示 
                        tiSmallVATFB.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // 增值税风险提示Tab 隐藏
                        tiSmallVATFB.Visibility = Visibility.Collapsed;
                    }
                    // Only this branch selects tab index 1 of tcSmallVAT; the MonthStatus 1 branch
                    // leaves the selection as it is.
                    tcSmallVAT.SelectedIndex = 1;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        #endregion

    }//Cb
}
