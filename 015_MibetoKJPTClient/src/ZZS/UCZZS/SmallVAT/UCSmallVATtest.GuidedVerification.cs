/*
 * Validates the small-scale VAT return entered in this control before it is submitted, using the
 * checkbox states, text boxes and grids of the form. VerificationFormZNBS reads amounts from the
 * text boxes, but only for sections whose checkbox is ticked, and copies the non-deleted grid rows
 * into a VatFormData instance. It then runs a fixed sequence of cross-checks, and the first
 * failing check decides the returned message. The nested scope objects carry formData and the
 * current row index into the predicates used to count duplicate rows. If every check passes, an
 * entity with XXDM "0" is returned.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        private NewMessageEntity VerificationFormZNBS()
        {
            NewMessageEntity newMessageEntity;
            try
            {
                // Holds the filtered detail lists. The row-scope objects below get this same
                // instance, so their duplicate-count predicates work on the same lists that the
                // loops index.
                UCSmallVATtest.VatFormData formData = new UCSmallVATtest.VatFormData();
                // Invoiced sales for the two agent-issued service amounts come from the loaded
                // report data, not from the screen. Both sums are rounded to cents away from zero
                // before they are compared, so 1200.50 + 300.25 gives 1500.75 on each side.
                double agentInvoiceSales = Math.Round(Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.ysfwFpdkbhsxse) + Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.ysfwFpdkbhsxse5), 2, MidpointRounding.AwayFromZero);
                double declaredAgentSales = Math.Round(Common.DataConvertTodouble(this.txtHZFWBDCWXZC_ZKHDKZPXSE3.Text) + Common.DataConvertTodouble(this.txtHZFWBDCWXZC_ZKHDKZPXSE5.Text), 2, MidpointRounding.AwayFromZero);
                // The check is skipped when nothing was invoiced. Otherwise the declared total
                // must be at least the invoiced total, and the message gets the declared amount
                // first, then the invoiced one.
                if (agentInvoiceSales != 0.0 && agentInvoiceSales > declaredAgentSales)
                {
                    newMessageEntity = Common.NewMessageShow("11120301", new object[]
                    {
                        declaredAgentSales,
                        agentInvoiceSales
                    });
                    if (newMessageEntity != null)
                    {
                        return newMessageEntity;
                    }
                }
                double deductibleTotal = 0.0;
                double exemptGoodsSales = 0.0;
                double exemptServiceSales3 = 0.0;
                double exemptServiceSales5 = 0.0;
                // The pattern GetValueOrDefault() & != null is true only when the box is checked.
                // A null (indeterminate) box counts as not ticked here, and the later "explicitly
                // unchecked" tests treat it as not unchecked either.
                bool? isChecked = this.CBHZ_XSYSHW3.IsChecked;
                if (isChecked.GetValueOrDefault() & isChecked != null)
                {
                    if (this.txtHZXSYSHW_KJPTFPXSE.Text != "" && this.txtHZXSYSHW_KJPTFPXSE.Text != "0.00")
                    {
                        Convert.ToDouble(this.txtHZXSYSHW_KJPTFPXSE.Text);
                    }
                    if (this.txtHZXSYSHW_DKZPXSE.Text != "" && this.txtHZXSYSHW_DKZPXSE.Text != "0.00")
                    {
                        Convert.ToDouble(this.txtHZXSYSHW_DKZPXSE.Text);
                    }
                    if (this.txtHZXSYSHW_QTXSE.Text != "" && this.txtHZXSYSHW_QTXSE.Text != "0.00")
                    {
                        Convert.ToDouble(this.txtHZXSYSHW_QTXSE.Text);
                    }
                }
                isChecked = this.CBHZ_XSSYGDGDZC3.IsChecked;
                if (isChecked.GetValueOrDefault() & isChecked != null)
                {
                    if (this.txtHZXSSYGDGDZC_KJPTFPXSE3.Text != "" && this.txtHZXSSYGDGDZC_KJPTFPXSE3.Text != "0.00")
                    {
                        Convert.ToDouble(this.txtHZXSSYGDGDZC_KJPTFPXSE3.Text);
                    }
                    if (this.txtHZXSSYGDGDZC_QTXSE3.Text != "" && this.txtHZXSSYGDGDZC_QTXSE3.Text != "0.00")
                    {
                        Convert.ToDouble(this.txtHZXSSYGDGDZC_QTXSE3.Text);
                    }
                }
                isChecked = this.CBHZ_FWBDCWXZC3.IsChecked;
                if (isChecked.GetValueOrDefault() & isChecked != null)
                {
                    if (this.txtHZFWBDCWXZC_KJPTFPXSE3.Text != "" && this.txtHZFWBDCWXZC_KJPTFPXSE3.Text != "0.00")
                    {
                        Convert.ToDouble(this.txtHZFWBDCWXZC_KJPTFPXSE3.Text);
                    }
                    if (this.txtHZFWBDCWXZC_ZKHDKZPXSE3.Text != "" && this.txtHZFWBDCWXZC_ZKHDKZPXSE3.Text != "0.00")
                    {
                        Convert.ToDouble(this.txtHZFWBDCWXZC_ZKHDKZPXSE3.Text);
                    }
                    if (this.txtHZFWBDCWXZC_QTXSE3.Text != "" && this.txtHZFWBDCWXZC_QTXSE3.Text != "0.00")
                    {
                        Convert.ToDouble(this.txtHZFWBDCWXZC_QTXSE3.Text);
                    }
                }
                isChecked = this.CBHZ_FWBDCWXZC5.IsChecked;
                if (isChecked.GetValueOrDefault() & isChecked != null)
                {
                    if (this.txtHZFWBDCWXZC_KJPTFPXSE5.Text != "" && this.txtHZFWBDCWXZC_KJPTFPXSE5.Text != "0.00")
                    {
                        Convert.ToDouble(this.txtHZFWBDCWXZC_KJPTFPXSE5.Text);
                    }
                    if (this.txtHZFWBDCWXZC_ZKHDKZPXSE5.Text != "" && this.txtHZFWBDCWXZC_ZKHDKZPXSE5.Text != "0.00")
                    {
                        Convert.ToDouble(this.txtHZFWBDCWXZC_ZKHDKZPXSE5.Text);
                    }
                    if (this.txtHZFWBDCWXZC_QTXSE5.Text != "" && this.txtHZFWBDCWXZC_QTXSE5.Text != "0.00")
                    {
                        Convert.ToDouble(this.txtHZFWBDCWXZC_QTXSE5.Text);
                    }
                }
                // Each exempt sales amount stays 0 unless its box is ticked and the text is
                // neither empty nor "0.00". These three values feed the category cross-checks and
                // the expected exempt tax further down.
                isChecked = this.CBHZ_XSMSFW.IsChecked;
                if (isChecked.GetValueOrDefault() & isChecked != null && this.txtHZXSMSHW.Text != "" && this.txtHZXSMSHW.Text != "0.00")
                {
                    exemptGoodsSales = Convert.ToDouble(this.txtHZXSMSHW.Text);
                }
                isChecked = this.CBHZ_TGMSFW3.IsChecked;
                if (isChecked.GetValueOrDefault() & isChecked != null && this.txtHZTGMSFW3.Text != "" && this.txtHZTGMSFW3.Text != "0.00")
                {
                    exemptServiceSales3 = Convert.ToDouble(this.txtHZTGMSFW3.Text);
                }
                isChecked = this.CBHZ_TGMSFW5.IsChecked;
                if (isChecked.GetValueOrDefault() & isChecked != null && this.txtHZTGMSFW5.Text != "" && this.txtHZTGMSFW5.Text != "0.00")
                {
                    exemptServiceSales5 = Convert.ToDouble(this.txtHZTGMSFW5.Text);
                }
                isChecked = this.CBHZ_XSCKHW.IsChecked;
                if (isChecked.GetValueOrDefault() & isChecked != null)
                {
                    if (this.txtHZTGCKHW_KJTPFPXSE.Text != "" && this.txtHZTGCKHW_KJTPFPXSE.Text != "0.00")
                    {
                        Convert.ToDouble(this.txtHZTGCKHW_KJTPFPXSE.Text);
                    }
                    if (this.txtHZTGCKHW_QTXSE.Text != "" && this.txtHZTGCKHW_QTXSE.Text != "0.00")
                    {
                        Convert.ToDouble(this.txtHZTGCKHW_QTXSE.Text);
                    }
                }
                isChecked = this.CBHZ_TGCKFW.IsChecked;
                if (isChecked.GetValueOrDefault() & isChecked != null)
                {
                    if (this.txtTGCKFW_KJTPFPXSE.Text != "" && this.txtTGCKFW_KJTPFPXSE.Text != "0.00")
                    {
                        Convert.ToDouble(this.txtTGCKFW_KJTPFPXSE.Text);
                    }
                    if (this.txtHZTGCKFW_QTXSE.Text != "" && this.txtHZTGCKFW_QTXSE.Text != "0.00")
                    {
                        Convert.ToDouble(this.txtHZTGCKFW_QTXSE.Text);
                    }
                }
                // Deduction-item figures for the 3% and 5% sections. Each stays 0 unless its
                // section is ticked, which makes the balance checks near the end pass for unticked
                // sections, since 0 > 0 is false.
                double preDeductionIncome3 = 0.0;
                double openingBalance3 = 0.0;
                double currentAmount3 = 0.0;
                double currentDeduction3 = 0.0;
                double preDeductionIncome5 = 0.0;
                double openingBalance5 = 0.0;
                double currentAmount5 = 0.0;
                double currentDeduction5 = 0.0;
                isChecked = this.CBHZ_ZSLCEKCXM3.IsChecked;
                if (isChecked.GetValueOrDefault() & isChecked != null)
                {
                    if (this.txtZSLCEKCXM3_KCQQBHSSR.Text != "" && this.txtZSLCEKCXM3_KCQQBHSSR.Text != "0.00")
                    {
                        preDeductionIncome3 = Convert.ToDouble(this.txtZSLCEKCXM3_KCQQBHSSR.Text);
                    }
                    if (this.txtZSLCEKCXM3_QCYE.Text != "" && this.txtZSLCEKCXM3_QCYE.Text != "0.00")
                    {
                        openingBalance3 = Convert.ToDouble(this.txtZSLCEKCXM3_QCYE.Text);
                    }
                    if (this.txtZSLCEKCXM3_BQFSE.Text != "" && this.txtZSLCEKCXM3_BQFSE.Text != "0.00")
                    {
                        currentAmount3 = Convert.ToDouble(this.txtZSLCEKCXM3_BQFSE.Text);
                    }
                    if (this.txtZSLCEKCXM3_BQKCE.Text != "" && this.txtZSLCEKCXM3_BQKCE.Text != "0.00")
                    {
                        currentDeduction3 = Convert.ToDouble(this.txtZSLCEKCXM3_BQKCE.Text);
                    }
                }
                isChecked = this.CBHZ_ZSLCEKCXM5.IsChecked;
                if (isChecked.GetValueOrDefault() & isChecked != null)
                {
                    if (this.txtZSLCEKCXM5_KCQQBHSSR.Text != "" && this.txtZSLCEKCXM5_KCQQBHSSR.Text != "0.00")
                    {
                        preDeductionIncome5 = Convert.ToDouble(this.txtZSLCEKCXM5_KCQQBHSSR.Text);
                    }
                    if (this.txtZSLCEKCXM5_QCYE.Text != "" && this.txtZSLCEKCXM5_QCYE.Text != "0.00")
                    {
                        openingBalance5 = Convert.ToDouble(this.txtZSLCEKCXM5_QCYE.Text);
                    }
                    if (this.txtZSLCEKCXM5_BQFSE.Text != "" && this.txtZSLCEKCXM5_BQFSE.Text != "0.00")
                    {
                        currentAmount5 = Convert.ToDouble(this.txtZSLCEKCXM5_BQFSE.Text);
                    }
                    if (this.txtZSLCEKCXM5_BQKCE.Text != "" && this.txtZSLCEKCXM5_BQKCE.Text != "0.00")
                    {
                        currentDeduction5 = Convert.ToDouble(this.txtZSLCEKCXM5_BQKCE.Text);
                    }
                }
                // A ticked deduction section must have both the pre-deduction income and the
                // current amount filled in with a nonzero value. A zero in either one raises
                // 11120215 for the first section or 11120216 for the second.
                isChecked = this.CBHZ_ZSLCEKCXM3.IsChecked;
                if (isChecked.GetValueOrDefault() & isChecked != null && (preDeductionIncome3 == 0.0 || currentAmount3 == 0.0))
                {
                    newMessageEntity = Common.NewMessageShow("11120215", new object[0]);
                    if (newMessageEntity != null)
                    {
                        return newMessageEntity;
                    }
                }
                isChecked = this.CBHZ_ZSLCEKCXM5.IsChecked;
                if (isChecked.GetValueOrDefault() & isChecked != null && (preDeductionIncome5 == 0.0 || currentAmount5 == 0.0))
                {
                    newMessageEntity = Common.NewMessageShow("11120216", new object[0]);
                    if (newMessageEntity != null)
                    {
                        return newMessageEntity;
                    }
                }
                // Rows marked Deleted in BES are left out of all three lists. Every later row
                // number and duplicate count therefore refers to the live rows only.
                formData.ListJMXM = (from p in this.ExemptionDeductionDeclarationGrid.DataSource
                                     where p.BES != BaseEntity.BaseEntityState.Deleted
                                     select p).ToList<M_SMALLZNBS_JSXMEntity>();
                formData.M_SMALL_ZZSSBJMSBMXB_MSXMMX1ZNSB = (from p in this.ExemptionItemDeclarationGrid.DataSource
                                                             where p.BES != BaseEntity.BaseEntityState.Deleted
                                                             select p).ToList<M_SMALLZNBS_MSXMEntity>();
                // The second reduction list comes from the listM_SMALLZNBS_JSXMsk field, not from
                // a grid. It is used only in the pairing count and in the final balance loop.
                formData.ListJMXM2 = (from p in this.listM_SMALLZNBS_JSXMsk
                                      where p.BES != BaseEntity.BaseEntityState.Deleted
                                      select p).ToList<M_SMALLZNBS_JSXMEntity>();
                double exemptItemSales = 0.0;
                isChecked = this.CBHZ_MSYHXM.IsChecked;
                // "0.00" is not excluded here, but it parses to 0 anyway. An empty box or an
                // unticked section leaves the item sales at 0.
                if (isChecked.GetValueOrDefault() & isChecked != null && this.txtMSXMXSE.Text != "")
                {
                    exemptItemSales = Convert.ToDouble(this.txtMSXMXSE.Text);
                }
                // Category "01" checks the exempt goods amount against the exempt-item sales. A
                // positive item amount while the goods box is explicitly unchecked gives 11027043.
                if (this.TaxCategoryCode == "01")
                {
                    isChecked = this.CBHZ_MSYHXM.IsChecked;
                    if (isChecked.GetValueOrDefault() & isChecked != null && exemptItemSales > 0.0)
                    {
                        isChecked = this.CBHZ_MSYHXM.IsChecked;
                        if (isChecked.GetValueOrDefault() & isChecked != null)
                        {
                            isChecked = this.CBHZ_XSMSFW.IsChecked;
                            if (!isChecked.GetValueOrDefault() && isChecked != null)
                            {
                                newMessageEntity = Common.NewMessageShow("11027043", new object[0]);
                                if (newMessageEntity != null)
                                {
                                    return newMessageEntity;
                                }
                            }
                        }
                    }
                    // Before the two amounts are compared, each is zeroed if its box is not in
                    // use. For example, goods 1000 with the item box unchecked becomes 1000
                    // against 0 and fails with 11027027, while 1000 against 1000 passes. The
                    // comparison is exact, so the amounts must match to the last digit as parsed.
                    isChecked = this.CBHZ_MSYHXM.IsChecked;
                    if (!isChecked.GetValueOrDefault() && isChecked != null)
                    {
                        exemptItemSales = 0.0;
                    }
                    isChecked = this.CBHZ_XSMSFW.IsChecked;
                    if (isChecked.GetValueOrDefault() && isChecked != null && !string.IsNullOrEmpty(this.txtHZXSMSHW.Text))
                    {
                        double.Parse(this.txtHZXSMSHW.Text);
                    }
                    else
                    {
                        exemptGoodsSales = 0.0;
                    }
                    if (exemptGoodsSales != 0.0 || exemptItemSales != 0.0)
                    {
                        if (exemptGoodsSales != exemptItemSales)
                        {
                            newMessageEntity = Common.NewMessageShow("11027027", new object[0]);
                            if (newMessageEntity != null)
                            {
                                return newMessageEntity;
                            }
                        }
                    }
                }
                // Category "02" compares the exempt-item sales with the 3% and 5% exempt service
                // sales. For example, 500 + 300 gives a rounded total of 800, and an item amount
                // of 800 passes.
                if (this.TaxCategoryCode == "02")
                {
                    bool serviceChecked = this.CBHZ_TGMSFW3.IsChecked == true || this.CBHZ_TGMSFW5.IsChecked == true;
                    if (serviceChecked)
                    {
                        double exemptServiceTotal = Math.Round(exemptServiceSales3 + exemptServiceSales5, 2, MidpointRounding.AwayFromZero);
                        isChecked = this.CBHZ_MSYHXM.IsChecked;
                        // If the item box is explicitly unchecked, any nonzero service total is
                        // rejected with 11027030. In every other case the totals must be equal, or
                        // 11027031 is raised. An unchecked item box with a zero total passes,
                        // because the item amount was left at 0 when it was parsed.
                        if (!isChecked.GetValueOrDefault() && isChecked != null && exemptServiceTotal != 0.0)
                        {
                            newMessageEntity = Common.NewMessageShow("11027030", new object[0]);
                            if (newMessageEntity != null)
                            {
                                return newMessageEntity;
                            }
                        }
                        else if (exemptItemSales != exemptServiceTotal)
                        {
                            newMessageEntity = Common.NewMessageShow("11027031", new object[0]);
                            if (newMessageEntity != null)
                            {
                                return newMessageEntity;
                            }
                        }
                    }
                    else if (exemptItemSales > 0.0)
                    {
                        isChecked = this.CBHZ_TGMSFW3.IsChecked;
                        if (!isChecked.GetValueOrDefault() && isChecked != null)
                        {
                            isChecked = this.CBHZ_TGMSFW5.IsChecked;
                            if (!isChecked.GetValueOrDefault() && isChecked != null)
                            {
                                newMessageEntity = Common.NewMessageShow("11027042", new object[0]);
                                if (newMessageEntity != null)
                                {
                                    return newMessageEntity;
                                }
                            }
                        }
                    }
                }
                // Category "03" also counts the exempt goods amount. The unchecked-item test reads
                // the goods text box directly, so a goods value typed into an unticked goods
                // section still triggers 11027033.
                if (this.TaxCategoryCode == "03")
                {
                    bool exemptChecked = this.CBHZ_TGMSFW3.IsChecked == true || this.CBHZ_TGMSFW5.IsChecked == true || this.CBHZ_XSMSFW.IsChecked == true;
                    if (exemptChecked)
                    {
                        isChecked = this.CBHZ_MSYHXM.IsChecked;
                        if (!isChecked.GetValueOrDefault() && isChecked != null && Common.DataConvertTodouble(this.txtHZXSMSHW.Text) != 0.0)
                        {
                            newMessageEntity = Common.NewMessageShow("11027033", new object[0]);
                            if (newMessageEntity != null)
                            {
                                return newMessageEntity;
                            }
                        }
                        else
                        {
                            // The sum of goods, 3% services and 5% services is rounded to cents
                            // and must equal the item amount exactly. For example, 1000 + 500 +
                            // 200 = 1700 against an item amount of 1700 passes, and anything else
                            // gives 11027034.
                            double exemptSalesTotal = Math.Round(Convert.ToDouble(exemptServiceSales3 + exemptServiceSales5 + exemptGoodsSales), 2, MidpointRounding.AwayFromZero);
                            if (exemptSalesTotal != exemptItemSales)
                            {
                                newMessageEntity = Common.NewMessageShow("11027034", new object[0]);
                                if (newMessageEntity != null)
                                {
                                    return newMessageEntity;
                                }
                            }
                        }
                    }
                    else if (exemptItemSales > 0.0)
                    {
                        isChecked = this.CBHZ_TGMSFW3.IsChecked;
                        if (!isChecked.GetValueOrDefault() && isChecked != null)
                        {
                            isChecked = this.CBHZ_TGMSFW5.IsChecked;
                            if (!isChecked.GetValueOrDefault() && isChecked != null)
                            {
                                newMessageEntity = Common.NewMessageShow("11027044", new object[0]);
                                if (newMessageEntity != null)
                                {
                                    return newMessageEntity;
                                }
                            }
                        }
                    }
                }
                // Checks the reduction rows only when their section box is ticked. Every row needs
                // a nature code (JSXZDM), and the message gives the row number counted from 1.
                isChecked = this.CBHZ_JSYHXM.IsChecked;
                if (isChecked.GetValueOrDefault() & isChecked != null)
                {
                    // The loop index lives in rowScope.row instead of a local variable. This way
                    // the object whose MatchesZnsbJmxmRow is handed to Count always holds the row
                    // currently being checked.
                    UCSmallVATtest.JmxmRowScope rowScope = new UCSmallVATtest.JmxmRowScope();
                    rowScope.Lists = formData;
                    rowScope.row = 0;
                    while (rowScope.row < formData.ListJMXM.Count)
                    {
                        if (string.IsNullOrEmpty(formData.ListJMXM[rowScope.row].JSXZDM))
                        {
                            newMessageEntity = Common.NewMessageShow("11081090", new object[]
                            {
                                (rowScope.row + 1).ToString()
                            });
                            if (newMessageEntity != null)
                            {
                                return newMessageEntity;
                            }
                        }
                        // The row is reported with 11081091 when the predicate matches more than
                        // one row. A count of exactly 1 passes, since that match can be the row
                        // itself.
                        int sameRowCount = formData.ListJMXM.Count<M_SMALLZNBS_JSXMEntity>(rowScope.MatchesZnsbJmxmRow);
                        int secondRowCount = 0;
                        // pairScope holds a reference to rowScope as well as to the lists. Its
                        // MatchesZnsbJmxmSecondRow predicate is therefore called on an object that
                        // has both the current first-list row and the second-list index in
                        // RowIndex.
                        UCSmallVATtest.JmxmPairScope pairScope = new UCSmallVATtest.JmxmPairScope();
                        pairScope.RowMatcher = rowScope;
                        pairScope.Lists = formData;
                        pairScope.RowIndex = 0;
                        while (pairScope.RowIndex < formData.ListJMXM2.Count)
                        {
                            secondRowCount = formData.ListJMXM.Count<M_SMALLZNBS_JSXMEntity>(pairScope.MatchesZnsbJmxmSecondRow);
                            pairScope.RowIndex++;
                        }
                        if (sameRowCount > 1 || secondRowCount > 1)
                        {
                            newMessageEntity = Common.NewMessageShow("11081091", new object[]
                            {
                                (rowScope.row + 1).ToString()
                            });
                            if (newMessageEntity != null)
                            {
                                return newMessageEntity;
                            }
                        }
                        rowScope.row++;
                    }
                }
                // Checks the exempt rows only when the item box is ticked, and adds up their
                // exempt tax (MSE) along the way. An empty MSE counts as 0. A negative value gives
                // 11027046 with the row number and the value.
                double exemptTaxTotal = 0.0;
                isChecked = this.CBHZ_MSYHXM.IsChecked;
                if (isChecked.GetValueOrDefault() & isChecked != null)
                {
                    UCSmallVATtest.MsxmRowScope msxmScope = new UCSmallVATtest.MsxmRowScope();
                    msxmScope.Lists = formData;
                    msxmScope.row = 0;
                    while (msxmScope.row < formData.M_SMALL_ZZSSBJMSBMXB_MSXMMX1ZNSB.Count)
                    {
                        if (!string.IsNullOrEmpty(formData.M_SMALL_ZZSSBJMSBMXB_MSXMMX1ZNSB[msxmScope.row].MSE))
                        {
                            double exemptTax = Convert.ToDouble(formData.M_SMALL_ZZSSBJMSBMXB_MSXMMX1ZNSB[msxmScope.row].MSE);
                            exemptTaxTotal += exemptTax;
                            if (exemptTax < 0.0)
                            {
                                newMessageEntity = Common.NewMessageShow("11027046", new object[]
                                {
                                    (msxmScope.row + 1).ToString(),
                                    exemptTax.ToString()
                                });
                                if (newMessageEntity != null)
                                {
                                    return newMessageEntity;
                                }
                            }
                        }
                        // Each exempt row needs a nature code (MSXZDM), or 11081092 is raised. A
                        // row that MatchesZnsbMsxmRow matches more than once is reported as a
                        // duplicate with 11081093.
                        if (string.IsNullOrEmpty(formData.M_SMALL_ZZSSBJMSBMXB_MSXMMX1ZNSB[msxmScope.row].MSXZDM))
                        {
                            newMessageEntity = Common.NewMessageShow("11081092", new object[]
                            {
                                (msxmScope.row + 1).ToString()
                            });
                            if (newMessageEntity != null)
                            {
                                return newMessageEntity;
                            }
                        }
                        if (formData.M_SMALL_ZZSSBJMSBMXB_MSXMMX1ZNSB.Count<M_SMALLZNBS_MSXMEntity>(msxmScope.MatchesZnsbMsxmRow) > 1)
                        {
                            newMessageEntity = Common.NewMessageShow("11081093", new object[]
                            {
                                (msxmScope.row + 1).ToString()
                            });
                            if (newMessageEntity != null)
                            {
                                return newMessageEntity;
                            }
                        }
                        msxmScope.row++;
                    }
                    // The expected exempt tax is 3% of goods, 3% of the 3% services and 5% of the
                    // 5% services. For example, 1000, 500 and 200 give 30 + 15 + 10 = 55.00. The
                    // row totals must round to the same cent, or 11027045 shows both figures in N2
                    // format.
                    double expectedExemptTax = exemptGoodsSales * 0.03 + exemptServiceSales3 * 0.03 + exemptServiceSales5 * 0.05;
                    if (Math.Round(exemptTaxTotal, 2) != Math.Round(expectedExemptTax, 2, MidpointRounding.AwayFromZero))
                    {
                        newMessageEntity = Common.NewMessageShow("11027045", new object[]
                        {
                            exemptTaxTotal.ToString("N2"),
                            expectedExemptTax.ToString("N2")
                        });
                        if (newMessageEntity != null)
                        {
                            return newMessageEntity;
                        }
                    }
                }
                // For each rate, the current deduction may not be more than the opening balance
                // plus the current amount. For example, 200 + 300 = 500 allows a deduction of 500,
                // but 600 raises 11027028 for the 3% section or 11027029 for the 5% section.
                deductibleTotal = 0.0;
                deductibleTotal = openingBalance3 + currentAmount3;
                if (currentDeduction3 > deductibleTotal)
                {
                    newMessageEntity = Common.NewMessageShow("11027028", new object[0]);
                    if (newMessageEntity != null)
                    {
                        return newMessageEntity;
                    }
                }
                deductibleTotal = 0.0;
                deductibleTotal = openingBalance5 + currentAmount5;
                if (currentDeduction5 > deductibleTotal)
                {
                    newMessageEntity = Common.NewMessageShow("11027029", new object[0]);
                    if (newMessageEntity != null)
                    {
                        return newMessageEntity;
                    }
                }
                // Checks every live reduction row, whether or not its section box is ticked. Empty
                // fields count as 0. The actual deduction this period (BQSJDJSE) may not be more
                // than the opening balance plus the current amount, rounded to cents. For example,
                // 100 + 50.25 allows up to 150.25.
                for (int i = 0; i < formData.ListJMXM.Count; i++)
                {
                    double openingBalance = 0.0;
                    double currentAmount = 0.0;
                    double actualDeduction = 0.0;
                    if (!string.IsNullOrEmpty(formData.ListJMXM[i].QCYE))
                    {
                        openingBalance = Convert.ToDouble(formData.ListJMXM[i].QCYE);
                    }
                    if (!string.IsNullOrEmpty(formData.ListJMXM[i].BQFSE))
                    {
                        currentAmount = Convert.ToDouble(formData.ListJMXM[i].BQFSE);
                    }
                    if (!string.IsNullOrEmpty(formData.ListJMXM[i].BQSJDJSE))
                    {
                        actualDeduction = Convert.ToDouble(formData.ListJMXM[i].BQSJDJSE);
                    }
                    if (actualDeduction > Math.Round(openingBalance + currentAmount, 2, MidpointRounding.AwayFromZero))
                    {
                        // Message 11027039 is shared by both lists. The first argument is a label
                        // that tells the lists apart, and the second is the row number counted
                        // from 1.
                        newMessageEntity = Common.NewMessageShow("11027039", new object[]
                        {
                            "减税优惠项目",
                            (i + 1).ToString()
                        });
                        if (newMessageEntity != null)
                        {
                            return newMessageEntity;
                        }
                    }
                }
                // Applies the same balance rule to the second reduction list, with its own label
                // in the message.
                for (int i = 0; i < formData.ListJMXM2.Count; i++)
                {
                    double openingBalance = 0.0;
                    double currentAmount = 0.0;
                    double actualDeduction = 0.0;
                    if (!string.IsNullOrEmpty(formData.ListJMXM2[i].QCYE))
                    {
                        openingBalance = Convert.ToDouble(formData.ListJMXM2[i].QCYE);
                    }
                    if (!string.IsNullOrEmpty(formData.ListJMXM2[i].BQFSE))
                    {
                        currentAmount = Convert.ToDouble(formData.ListJMXM2[i].BQFSE);
                    }
                    if (!string.IsNullOrEmpty(formData.ListJMXM2[i].BQSJDJSE))
                    {
                        actualDeduction = Convert.ToDouble(formData.ListJMXM2[i].BQSJDJSE);
                    }
                    if (actualDeduction > Math.Round(openingBalance + currentAmount, 2, MidpointRounding.AwayFromZero))
                    {
                        newMessageEntity = Common.NewMessageShow("11027039", new object[]
                        {
                            "税控设备减税优惠项目",
                            (i + 1).ToString()
                        });
                        if (newMessageEntity != null)
                        {
                            return newMessageEntity;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached only when no check has returned a message. The caller receives an entity
            // whose XXDM is "0".
            newMessageEntity = new NewMessageEntity
            {
                XXDM = "0"
            };
            return newMessageEntity;
        }
    }
}
