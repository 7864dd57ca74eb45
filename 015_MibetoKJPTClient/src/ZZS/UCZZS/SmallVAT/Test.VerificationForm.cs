using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// 小规模纳税人表内容
    /// </summary>
    public partial class Test : UserControl
    {

        /// <summary>
        /// 验证表单数据是否正确
        /// </summary>
        /// <returns></returns>
        NewMessageEntity VerificationForm()
        {
            // The main grid is read up to row index 20, so it must hold at least 21 rows for any
            // of the reads below to succeed.
            try
            {
                // Every main-grid value follows the same pattern: a null or empty cell becomes
                // 0.00, and any other text is parsed as a double. Here that is row 9, column
                // BQBDCHWXZC.
                double SALES2_3_T;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQBDCHWXZC))
                {
                    SALES2_3_T = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQBDCHWXZC);
                }
                else
                {
                    SALES2_3_T = 0.00;
                }
                double TAX2_3_T;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQBDCHWXZC))
                {
                    TAX2_3_T = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQBDCHWXZC);
                }
                else
                {
                    TAX2_3_T = 0.00;
                }
                // These two totals stay at zero unless the attachment is visible and its JS grids
                // have rows. With the attachment hidden, every sum built from them below is
                // therefore zero.
                double COL8_3 = 0.00;//全部含税收入
                double COL8 = 0.00;//全部含税收入
                double SALES2_3_A;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC))
                {
                    SALES2_3_A = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC);
                }
                else
                {
                    SALES2_3_A = 0.00;
                }
                double TAX2_3_A;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BQBDCHWXZC))
                {
                    TAX2_3_A = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BQBDCHWXZC);
                }
                else
                {
                    TAX2_3_A = 0.00;
                }
                double TAX_3_3_A;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BQBDCHWXZC))
                {
                    TAX_3_3_A = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BQBDCHWXZC);
                }
                else
                {
                    TAX_3_3_A = 0.00;
                }
                // From here on, rows 0, 1 and 2 are read from the BQHWJLW column. SALES1_3_T (row
                // 0) must later equal SALES2_3_T_1 (row 1) in the below-limit branches, and it
                // must be at least their rounded sum with row 2.
                double SALES1_3_T;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQHWJLW))
                {
                    SALES1_3_T = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQHWJLW);
                }
                else
                {
                    SALES1_3_T = 0.00;
                }

                double SALES2_3_T_1;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQHWJLW))
                {
                    SALES2_3_T_1 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQHWJLW);
                }
                else
                {
                    SALES2_3_T_1 = 0.00;
                }


                double SALES1_3_A;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQHWJLW))
                {
                    SALES1_3_A = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQHWJLW);
                }
                else
                {
                    SALES1_3_A = 0.00;
                }
                // Only rows 6 and 7 are rounded to two decimals as they are read. A cell of
                // "0.004" becomes 0, so it passes the later TAX_3_3_T_2 != 0 tests and is compared
                // in rounded form with TAX_3_3_T_3.
                double TAX_3_3_T_2;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQHWJLW))
                {
                    TAX_3_3_T_2 = Math.Round(Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQHWJLW), 2);
                }
                else
                {
                    TAX_3_3_T_2 = 0.00;
                }
                double TAX_3_3_T_3;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BQHWJLW))
                {
                    TAX_3_3_T_3 = Math.Round(Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BQHWJLW), 2);
                }
                else
                {
                    TAX_3_3_T_3 = 0.00;
                }
                // Row 11 is read from both columns. Their rounded sum is later matched against the
                // difference of the first two MZXSE cells of exemptionTaxGridB.
                double SALES3_3_T;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQHWJLW))
                {
                    SALES3_3_T = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQHWJLW);
                }
                else
                {
                    SALES3_3_T = 0.00;
                }
                double TAX3_3_T;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQBDCHWXZC))
                {
                    TAX3_3_T = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQBDCHWXZC);
                }
                else
                {
                    TAX3_3_T = 0.00;
                }
                // Row 12 BQHWJLW feeds XSE_1 and must not be smaller than row 13 of the same
                // column, which is read next.
                double SALES1_4_A;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQHWJLW))
                {
                    SALES1_4_A = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQHWJLW);
                }
                else
                {
                    SALES1_4_A = 0.00;
                }
                double TAX1_4_A;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQHWJLW))
                {
                    TAX1_4_A = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQHWJLW);
                }
                else
                {
                    TAX1_4_A = 0.00;
                }
                // Row 17 is read from both columns. Each value is capped by the larger of rows 15
                // and 16 in its own column, and their sum must equal the deduction grid footer.
                double SALES1_4_B;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQHWJLW))
                {
                    SALES1_4_B = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQHWJLW);
                }
                else
                {
                    SALES1_4_B = 0.00;
                }
                double TAX1_4_B;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQBDCHWXZC))
                {
                    TAX1_4_B = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQBDCHWXZC);
                }
                else
                {
                    TAX1_4_B = 0.00;
                }
                double SALES1_4_1_A;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQHWJLW))
                {
                    SALES1_4_1_A = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQHWJLW);
                }
                else
                {
                    SALES1_4_1_A = 0.00;
                }
                double SALES1_4_1_B;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQHWJLW))
                {
                    SALES1_4_1_B = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQHWJLW);
                }
                else
                {
                    SALES1_4_1_B = 0.00;
                }
                double TAX1_4_1_A;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQBDCHWXZC))
                {
                    TAX1_4_1_A = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQBDCHWXZC);
                }
                else
                {
                    TAX1_4_1_A = 0.00;
                }
                double TAX1_4_1_B;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQBDCHWXZC))
                {
                    TAX1_4_1_B = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQBDCHWXZC);
                }
                else
                {
                    TAX1_4_1_B = 0.00;
                }
                // Both SALES1_FW_1 and SALES1_FW start from row 0 BQBDCHWXZC. SALES1_FW_1 is read
                // again just before it is compared with the JS3 non-taxable amount.
                double SALES1_FW_1 = 0.00;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC))
                {
                    SALES1_FW_1 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC);
                }
                // SALES1_FW (row 0) and SALES2_FW (row 1) must be equal in the below-limit
                // branches. When JS3 reports no deduction, SALES1_FW must also be at least
                // SALES2_FW plus SALES3_FW.
                double SALES1_FW = 0.00;
                double SALES2_FW = 0.00;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC))
                {
                    SALES1_FW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC);
                }
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQBDCHWXZC))
                {
                    SALES2_FW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQBDCHWXZC);
                }
                double SALES3_FW = 0.00;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQBDCHWXZC))
                {
                    SALES3_FW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQBDCHWXZC);
                }
                // SALES9_FW (row 8) is the base for the range check on SALES19_FW (row 18).
                // SALES19_FW must in turn cover SALES20_FW and SALES21_FW (rows 19 and 20).
                double SALES9_FW = 0.00;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQBDCHWXZC))
                {
                    SALES9_FW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQBDCHWXZC);
                }
                double SALES19_FW = 0.00;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BQBDCHWXZC))
                {
                    SALES19_FW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BQBDCHWXZC);
                }
                double SALES20_FW = 0.00;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BQBDCHWXZC))
                {
                    SALES20_FW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BQBDCHWXZC);
                }
                double SALES21_FW = 0.00;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BQBDCHWXZC))
                {
                    SALES21_FW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BQBDCHWXZC);
                }
                // Rows 12 and 13 of BQBDCHWXZC must satisfy SALES13_FW >= SALES14_FW. SALES13_FW
                // also enters each of the four limit-test sums.
                double SALES13_FW = 0.00;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQBDCHWXZC))
                {
                    SALES13_FW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQBDCHWXZC);
                }
                double SALES14_FW = 0.00;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQBDCHWXZC))
                {
                    SALES14_FW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQBDCHWXZC);
                }

                // All attachment-derived values default to zero. The zero-checks in the
                // below-limit branches therefore pass when the attachment is hidden or its grids
                // are empty.
                double COL4_3 = 0;//期初余额
                double COL5_3 = 0;//本期发生额
                double COL7_3 = 0;//本期扣除额
                double KCE_3 = 0;
                double COL4 = 0;//期初余额
                double COL5 = 0;//本期发生额
                double COL7 = 0;//本期扣除额
                double COL9 = 0;//不含税销售额
                double COL9_3 = 0;//不含税销售额
                double SALES4_FW = 0;
                // KC3 and JS3 are read together only when both hold rows. JS3's BHSXSE and BQKCE
                // are read whenever JS3 alone has rows. Only row 0 of each attachment grid is
                // used.
                if (tiSmallVATFB.Visibility == Visibility.Visible)
                {
                    if (this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count > 0 && this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0)
                    {
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QCYE))
                        {
                            COL4_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QCYE);
                        }
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQFSE))
                        {
                            COL5_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQFSE);
                        }
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQKCE))
                        {
                            COL7_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQKCE);
                        }
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR))
                        {
                            COL8_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR);
                        }
                    }
                    if (this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0)
                    {
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE))
                        {
                            COL9_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE);
                        }
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE))
                        {
                            KCE_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE);
                        }

                    }

                    // This rule for the KC5/JS5 pair runs here, ahead of every category-specific
                    // rule. COL7 may not exceed the rounded COL4 + COL5 and may not exceed COL8.
                    // For example, COL4 = 100, COL5 = 50 and COL7 = 160 fails with 11027013,
                    // because 160 > 150.
                    if (this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count > 0 && this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0)
                    {
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QCYE))
                        {
                            COL4 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QCYE);
                        }
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQFSE))
                        {
                            COL5 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQFSE);
                        }
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQKCE))
                        {
                            COL7 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQKCE);
                        }
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR))
                        {
                            COL8 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR);
                        }

                        if (COL7 > Math.Round(COL4 + COL5, 2) || COL7 > COL8)
                        {
                            return Common.NewMessageShow("11027013");
                        }
                    }
                    // The count test comes first in the condition, so row 0 of JS5 is read only
                    // when it exists.
                    if (this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0 && !String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE))
                    {
                        COL9 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE);
                    }

                    // SALES4_FW reads the same cell as SALES2_3_A, row 3 of BQBDCHWXZC. It is
                    // compared with COL9 at the end of the second attachment block.
                    if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC))
                    {
                        SALES4_FW = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC);
                    }
                }
                // The loop covers rows 0 through Count - 10, which is rows 0 to 11 for a 21-row
                // grid. In this loop only, a cell holding "— —" counts as zero. For each row, a
                // negative BQHWJLW is reported before BQBDCHWXZC is checked, and the message
                // argument is the 1-based row number, so index 4 is reported as "5".
                for (int i = 0; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count - 9; i++)
                {
                    double str = 0;
                    double str1 = 0;
                    if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW) && rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW != "— —")
                    {
                        str = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW);
                    }
                    if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC) && rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC != "— —")
                    {
                        str1 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC);
                    }

                    if (str < 0)
                    {
                        return Common.NewMessageShow("11027040", new object[]
                        {
                             (i + 1).ToString()
                        });
                    }
                    if (str1 < 0)
                    {
                        return Common.NewMessageShow("11027041", new object[]
                        {
                            (i + 1).ToString()
                        });
                    }
                }
                // XSE_1 is the rounded sum of rows 0, 6, 8 and 12 of BQHWJLW, and it is the value
                // tested against zzsqzd. For example, 100 + 0 + 20 + 30.456 gives 150.46.
                double XSE_1;
                double XXSJ_yzsl;
                XXSJ_yzsl = 0.00;
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQHWJLW))
                {
                    XXSJ_yzsl = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQHWJLW);
                }
                XSE_1 = Math.Round(SALES1_3_T + TAX_3_3_T_2 + XXSJ_yzsl + SALES1_4_A, 2);

                // The four KCE-combination tests below are mutually exclusive and together cover
                // every case. Exactly one of these four sums is computed, and the others stay
                // 0.00, so each "any of the four exceeds the limit" test really checks the one sum
                // that matches the current KCE_3/KCE_5 combination.
                double SALES1_3_T_1_SALES1_4_A = 0.00;
                double SALES2_3_T_1_SALES1_4_A = 0.00;
                double TAX2_3_A_TAX1_4_A_A = 0.00;
                double SALES2_3_T_TAX1_4_A = 0.00;
                double HSXSE_3 = 0.00;//含税销售额
                double HSXSE_5 = 0.00;//含税销售额
                double KCE_5 = 0.00;
                double SALES1_3_T_1_4 = 0.00;
                double SALES2_3_T_2_4 = 0.00;

                // Rows 9 and 10 of BQHWJLW are read here. A non-zero value in either one is what
                // triggers 11027021 or 11027036 when XSE_1 is over zzsqzd.
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQHWJLW))
                {
                    SALES1_3_T_1_4 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQHWJLW);
                }

                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQHWJLW))
                {
                    SALES2_3_T_2_4 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQHWJLW);
                }

                // The attachment values are re-read here, including KCE_5, which the earlier block
                // never set. HSXSE_3 and HSXSE_5 are read only here, and they join the zero-checks
                // in the below-limit branches.
                if (tiSmallVATFB.Visibility == Visibility.Visible)
                {
                    if (this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0 && !String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE))
                    {
                        KCE_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE);
                    }
                    if (this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0 && !String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE))
                    {
                        KCE_5 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE);
                    }
                    if (this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0 && !String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR))
                    {
                        COL8_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR);
                    }
                    if (this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0 && !String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR))
                    {
                        COL8 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR);
                    }
                    if (this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count > 0 && !String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QMYE))
                    {
                        double bqfse = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QMYE);
                    }
                    if (this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0 && !String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].HSXSE))
                    {
                        HSXSE_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].HSXSE);
                    }
                    if (this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count > 0 && !String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QMYE))
                    {
                        double bqfse = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QMYE);
                    }
                    if (this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0 && !String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].HSXSE))
                    {
                        HSXSE_5 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].HSXSE);
                    }
                }

                double SALES7_FW = 0.00;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC))
                {
                    SALES2_3_A = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC);
                }

                // Here, as in the row loop, "— —" in row 6 BQBDCHWXZC counts as zero, so SALES7_FW
                // is 0 for that placeholder.
                if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQBDCHWXZC) && rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQBDCHWXZC != "— —")
                {
                    SALES7_FW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQBDCHWXZC);
                }

                // Only KCE_3 is non-zero, so COL8_3 is divided by 1.03 before the main-grid
                // amounts are added. For example, COL8_3 = 103 and SALES2_3_A = 5, with the rest
                // 0, gives 105.00.
                if (KCE_3 != 0 && KCE_5 == 0)
                {
                    SALES1_3_T_1_SALES1_4_A = Math.Round(COL8_3 / 1.03 + SALES2_3_A + SALES7_FW + SALES9_FW + SALES13_FW, 2);
                }

                // Only KCE_5 is non-zero. SALES1_FW is refreshed from row 0, and COL8 is divided
                // by 1.05. For example, COL8 = 210 and SALES1_FW = 10 gives 210.00.
                if (KCE_3 == 0 && KCE_5 != 0)
                {
                    if (!String.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC))
                    {
                        SALES1_FW = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC);
                    }
                    SALES2_3_T_1_SALES1_4_A = Math.Round(COL8 / 1.05 + SALES1_FW + SALES7_FW + SALES9_FW + SALES13_FW, 2);
                }

                // Both deduction amounts are non-zero, so both divided totals are used. For
                // example, COL8_3 = 103 and COL8 = 105 give 200.00 plus SALES9_FW and SALES13_FW.
                if (KCE_3 != 0 && KCE_5 != 0)
                {
                    TAX2_3_A_TAX1_4_A_A = Math.Round(COL8_3 / 1.03 + COL8 / 1.05 + SALES9_FW + SALES13_FW, 2);
                }

                // With neither deduction present, the sum uses the raw row 0 and row 3 BQBDCHWXZC
                // values, and unlike the other three sums it is not rounded.
                if (KCE_3 == 0 && KCE_5 == 0)
                {
                    SALES2_3_T_TAX1_4_A = SALES1_FW + SALES2_3_A + SALES9_FW + SALES13_FW;
                }

                // Category "01" tests only XSE_1 against zzsqzd. Above the limit, a micro
                // enterprise must leave row 9 BQHWJLW at zero, or otherwise an individual business
                // must leave row 10 at zero. At or below the limit, rows 0 and 1 must match
                // exactly and the rounded row 6 must be zero.
                if (TaxCategoryCode == "01")
                {
                    if (XSE_1 > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd))
                    {
                        if (IsMicroEnterprise && SALES1_3_T_1_4 != 0)
                        {
                            return Common.NewMessageShow("11027021");
                        }
                        else if (IsIndividualBusiness && SALES2_3_T_2_4 != 0)
                        {
                            return Common.NewMessageShow("11027036");
                        }

                    }
                    if (XSE_1 <= Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd))
                    {
                        if (SALES1_3_T != SALES2_3_T_1)
                        {
                            return Common.NewMessageShow("11027016");
                        }
                        if (TAX_3_3_T_2 != 0)
                        {
                            return Common.NewMessageShow("11027019");
                        }
                    }
                }
                // Category "02" tests the active KCE sum against zzsysfwqzd. Above the limit, row
                // 9 or row 10 BQBDCHWXZC must be zero, depending on the enterprise flag.
                if (TaxCategoryCode == "02")
                {
                    if (SALES1_3_T_1_SALES1_4_A > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                    SALES2_3_T_1_SALES1_4_A > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                    TAX2_3_A_TAX1_4_A_A > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                    SALES2_3_T_TAX1_4_A > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsysfwqzd))
                    {
                        if (IsMicroEnterprise && SALES2_3_T != 0)
                        {
                            return Common.NewMessageShow("11027035");
                        }
                        else if (IsIndividualBusiness && TAX2_3_T != 0)
                        {
                            return Common.NewMessageShow("11027037");
                        }
                    }
                    else
                    {
                        // Below the limit, every attachment amount must be zero. COL4 and COL4_3
                        // are not in this list, so a non-zero opening balance alone does not
                        // trigger 11027020.
                        if (COL5_3 != 0 || COL7_3 != 0 || COL8_3 != 0 || KCE_3 != 0 || HSXSE_3 != 0 || COL9_3 != 0 ||
                            COL5 != 0 || COL7 != 0 || COL8 != 0 || KCE_5 != 0 || HSXSE_5 != 0 || COL9 != 0)
                        {
                            return Common.NewMessageShow("11027020");
                        }

                        // These exact comparisons of doubles are not rounded, so 10.00 and 10.001
                        // fail.
                        if (SALES1_FW != SALES2_FW)
                        {
                            return Common.NewMessageShow("11027017");
                        }

                        if (SALES2_3_A != TAX2_3_A)
                        {
                            return Common.NewMessageShow("11027018");
                        }
                    }
                }
                // Category "03" enters its first branch when either XSE_1 exceeds zzsqzd or the
                // active KCE sum exceeds zzsysfwqzd. Inside that branch the KCE sums are compared
                // with zzsqzd rather than zzsysfwqzd, so the two limit values together decide
                // which rules below apply.
                if (TaxCategoryCode == "03")
                {
                    if (XSE_1 > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd) ||
                    SALES1_3_T_1_SALES1_4_A > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                    SALES2_3_T_1_SALES1_4_A > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                    TAX2_3_A_TAX1_4_A_A > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsysfwqzd) ||
                    SALES2_3_T_TAX1_4_A > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsysfwqzd))
                    {
                        // The XSE_1 test is tried first. The KCE-sum test runs only when XSE_1 is
                        // within zzsqzd or row 9 BQHWJLW is zero.
                        if (IsMicroEnterprise)
                        {
                            if (XSE_1 > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd) && SALES1_3_T_1_4 != 0)
                            {
                                return Common.NewMessageShow("11027021");
                            }
                            else if (SALES1_3_T_1_SALES1_4_A > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd) ||
                            SALES2_3_T_1_SALES1_4_A > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd) ||
                            TAX2_3_A_TAX1_4_A_A > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd) ||
                            SALES2_3_T_TAX1_4_A > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd))
                            {
                                if (SALES2_3_T != 0)
                                {
                                    return Common.NewMessageShow("11027035");
                                }
                            }
                        }

                        // This block is not an else of the micro-enterprise block, so if both
                        // flags are set and the first block returned nothing, these checks still
                        // run.
                        if (IsIndividualBusiness)
                        {
                            if (XSE_1 > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd) && SALES2_3_T_2_4 != 0)
                            {
                                return Common.NewMessageShow("11027036");
                            }
                            else if (SALES1_3_T_1_SALES1_4_A > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd) ||
                            SALES2_3_T_1_SALES1_4_A > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd) ||
                            TAX2_3_A_TAX1_4_A_A > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd) ||
                            SALES2_3_T_TAX1_4_A > Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd))
                            {
                                if (TAX2_3_T != 0)
                                {
                                    return Common.NewMessageShow("11027037");
                                }
                            }
                        }
                        // Even inside the over-limit branch, if XSE_1 itself is within zzsqzd the
                        // row 0/row 1 equality rule and the row 6 zero rule still apply.
                        if (XSE_1 <= Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd))
                        {
                            if (SALES1_3_T != SALES2_3_T_1)
                            {
                                return Common.NewMessageShow("11027016");
                            }
                            if (TAX_3_3_T_2 != 0)
                            {
                                return Common.NewMessageShow("11027019");
                            }
                        }
                        // Likewise, when the active KCE sum is within zzsqzd, the attachment
                        // amounts must be zero and the service rows must balance. The same three
                        // checks also appear in category "02".
                        if (SALES1_3_T_1_SALES1_4_A <= Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd) &&
                            SALES2_3_T_1_SALES1_4_A <= Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd) &&
                            TAX2_3_A_TAX1_4_A_A <= Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd) &&
                            SALES2_3_T_TAX1_4_A <= Common.DataConvertTodouble(this.smallReportBaseLSBC.returnData.zzsqzd))
                        {
                            if (COL5_3 != 0 || COL7_3 != 0 || COL8_3 != 0 || KCE_3 != 0 || HSXSE_3 != 0 || COL9_3 != 0 ||
                                COL5 != 0 || COL7 != 0 || COL8 != 0 || KCE_5 != 0 || HSXSE_5 != 0 || COL9 != 0)
                            {
                                return Common.NewMessageShow("11027020");
                            }
                            if (SALES1_FW != SALES2_FW)
                            {
                                return Common.NewMessageShow("11027017");
                            }
                            if (SALES2_3_A != TAX2_3_A)
                            {
                                return Common.NewMessageShow("11027018");
                            }
                        }
                    }
                    else
                    {
                        // Both limits are respected here, so all five below-limit rules apply, in
                        // this order.
                        if (COL5_3 != 0 || COL7_3 != 0 || COL8_3 != 0 || KCE_3 != 0 || HSXSE_3 != 0 || COL9_3 != 0 ||
                            COL5 != 0 || COL7 != 0 || COL8 != 0 || KCE_5 != 0 || HSXSE_5 != 0 || COL9 != 0)
                        {
                            return Common.NewMessageShow("11027020");
                        }
                        if (SALES1_3_T != SALES2_3_T_1)
                        {
                            return Common.NewMessageShow("11027016");
                        }
                        if (SALES1_FW != SALES2_FW)
                        {
                            return Common.NewMessageShow("11027017");
                        }
                        if (SALES2_3_A != TAX2_3_A)
                        {
                            return Common.NewMessageShow("11027018");
                        }
                        if (TAX_3_3_T_2 != 0)
                        {
                            return Common.NewMessageShow("11027019");
                        }
                    }
                }
                // This check applies to every category. Row 0 BQHWJLW must be at least the rounded
                // sum of rows 1 and 2. For example, 100 against 60 + 40.004, which rounds to
                // 100.00, passes.
                if (SALES1_3_T < Math.Round(SALES2_3_T_1 + SALES1_3_A, 2))
                {
                    return Common.NewMessageShow("11027000");
                }
                // Both operands were rounded as they were read, so this compares two-decimal
                // values.
                if (TAX_3_3_T_2 < TAX_3_3_T_3)
                {
                    return Common.NewMessageShow("11027001");
                }
                // A row count above zero is enough to read index 1, so exemptionTaxGridB is
                // expected to hold at least two rows whenever it has any.
                double A_B = 0, A_B_1 = 0;
                if (exemptionTaxGridB != null && exemptionTaxGridB.DataSource.Count > 0)
                {
                    if (!string.IsNullOrEmpty(exemptionTaxGridB.DataSource[0].MZXSE))
                    {
                        A_B = Convert.ToDouble(exemptionTaxGridB.DataSource[0].MZXSE);
                    }
                    if (!string.IsNullOrEmpty(exemptionTaxGridB.DataSource[1].MZXSE))
                    {
                        A_B_1 = Convert.ToDouble(exemptionTaxGridB.DataSource[1].MZXSE);
                    }
                }
                // When CurrentAmountFlag is true this check is skipped. Otherwise both sides are
                // rounded before comparing. For example, row 11 values 30 + 20 against 80 - 30
                // pass.
                if (!CurrentAmountFlag && Math.Round(SALES3_3_T + TAX3_3_T, 2) != Math.Round(A_B - A_B_1, 2))
                {
                    return Common.NewMessageShow("11027002");
                }
                if (SALES1_4_A < TAX1_4_A)
                {
                    return Common.NewMessageShow("11027003");
                }
                // C1 is whatever GetFooterCellValue returns for the arguments "6", "0", false on
                // the deduction grid. An empty result counts as zero.
                double C1 = 0;
                if (!String.IsNullOrEmpty(deductionItemGrid.GetFooterCellValue("6", "0", false)))
                {
                    C1 = Convert.ToDouble(deductionItemGrid.GetFooterCellValue("6", "0", false));
                }
                // C2 is the larger of rows 15 and 16 BQHWJLW. For example, 80 and 120 give C2 =
                // 120, so a row 17 value of 130 fails with 11027022.
                double C2 = (SALES1_4_1_A >= SALES1_4_1_B ? SALES1_4_1_A : SALES1_4_1_B);
                double JMXM_SUM1 = SALES1_4_B + TAX1_4_B;
                if (SALES1_4_B > C2)
                {
                    return Common.NewMessageShow("11027022");
                }
                // C3 applies the same maximum rule to the BQBDCHWXZC column of rows 15 and 16, and
                // caps row 17 of that column.
                double C3 = (TAX1_4_1_A >= TAX1_4_1_B ? TAX1_4_1_A : TAX1_4_1_B);
                if (TAX1_4_B > C3)
                {
                    return Common.NewMessageShow("11027023");
                }
                // JMXM_SUM1 is not rounded, and the equality test is exact, so any fractional
                // mismatch with the footer fails unless CurrentAmountFlag is set.
                if (!CurrentAmountFlag && JMXM_SUM1 != C1)
                {
                    return Common.NewMessageShow("11027024");
                }
                // When a JS grid reports no deduction (BQKCE empty or zero), its service rows must
                // cover their components. This check covers rows 0, 1 and 2 for JS3, and rows 3, 4
                // and 5 for JS5.
                if (tiSmallVATFB.Visibility == Visibility.Visible)
                {
                    if (this.rdgM_SMALL_ZZSSBTESTFB1_JS3 != null && this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0)
                    {
                        double bqfse = 0;
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE))
                        {
                            bqfse = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE);
                        }
                        if (bqfse == 0 && (SALES1_FW < Math.Round(SALES2_FW + SALES3_FW, 2)))
                        {
                            return Common.NewMessageShow("11027005");
                        }

                    }
                    if (this.rdgM_SMALL_ZZSSBTESTFB1_JS5 != null && this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0)
                    {
                        double bqfse_1 = 0;
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE))
                        {
                            bqfse_1 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE);
                        }
                        if (bqfse_1 == 0 && (SALES2_3_A < Math.Round(TAX2_3_A + TAX_3_3_A, 2)))
                        {
                            return Common.NewMessageShow("11027006");
                        }
                    }
                }
                // These are rows 12 and 13 of BQBDCHWXZC, mirroring the BQHWJLW check above.
                if (SALES13_FW < SALES14_FW)
                {
                    return Common.NewMessageShow("11027007");
                }
                // SALES19_FW must lie between 0.03 and 0.05 times SALES9_FW, with both bounds
                // rounded. For example, SALES9_FW = 1000 allows 30.00 to 50.00, so 29.99 fails
                // with 11027008.
                if (SALES19_FW < Math.Round(SALES9_FW * 0.03, 2) || SALES19_FW > Math.Round(SALES9_FW * 0.05, 2))
                {
                    return Common.NewMessageShow("11027008");
                }
                // The row 18 total must also be at least the rounded sum of rows 19 and 20.
                if (SALES19_FW < Math.Round(SALES20_FW + SALES21_FW, 2))
                {
                    return Common.NewMessageShow("11027025");
                }
                // The same 0.03 to 0.05 band ties row 19 to row 9 BQBDCHWXZC. When SALES2_3_T is
                // zero, both bounds are 0, so SALES20_FW must be exactly zero.
                if (SALES20_FW < Math.Round(SALES2_3_T * 0.03, 2) || SALES20_FW > Math.Round(SALES2_3_T * 0.05, 2))
                {
                    return Common.NewMessageShow("11027009");
                }
                // Row 20 is tied to row 10 BQBDCHWXZC in the same way.
                if (SALES21_FW < Math.Round(TAX2_3_T * 0.03, 2) || SALES21_FW > Math.Round(TAX2_3_T * 0.05, 2))
                {
                    return Common.NewMessageShow("11027010");
                }
                // The attachment cells are read again right before the KC3 rule. COL7_3 may not
                // exceed either the rounded COL4_3 + COL5_3 or COL8_3. This rule is reached only
                // after every main-grid rule above has passed.
                if (tiSmallVATFB.Visibility == Visibility.Visible)
                {
                    if (this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count > 0 && this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0)
                    {
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QCYE))
                        {
                            COL4_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QCYE);
                        }
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQFSE))
                        {
                            COL5_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQFSE);
                        }
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQKCE))
                        {
                            COL7_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQKCE);
                        }
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR))
                        {
                            COL8_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR);
                        }

                        if (COL7_3 > Math.Round(COL4_3 + COL5_3, 2) || COL7_3 > COL8_3)
                        {
                            return Common.NewMessageShow("11027011");
                        }
                    }
                    if (this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0)
                    {
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE))
                        {
                            COL9_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE);
                        }
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE))
                        {
                            KCE_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE);
                        }
                    }
                    // SALES1_FW_1 is refreshed from row 0 BQBDCHWXZC so that it can be compared
                    // with the JS3 non-taxable amount.
                    if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC))
                    {
                        SALES1_FW_1 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC);
                    }

                    // The JS3 BHSXSE value must equal row 0 exactly, but only when both it and
                    // KCE_3 are non-zero.
                    if (COL9_3 != SALES1_FW_1 && COL9_3 != 0 && KCE_3 != 0)
                    {
                        return Common.NewMessageShow("11027012");
                    }

                    if (this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count > 0 && this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0)
                    {
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QCYE))
                        {
                            COL4 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QCYE);
                        }
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQFSE))
                        {
                            COL5 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQFSE);
                        }
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQKCE))
                        {
                            COL7 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQKCE);
                        }
                        if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR))
                        {
                            COL8 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR);
                        }
                        if (COL7 > Math.Round(COL4 + COL5, 2) || COL7 > COL8)
                        {
                            return Common.NewMessageShow("11027013");
                        }
                    }
                    if (this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0 && !String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE))
                    {
                        COL9 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE);
                    }
                    if (!String.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC))
                    {
                        SALES4_FW = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC);
                    }
                    // Unlike the JS3 rule, this one does not depend on KCE_5. Any non-zero COL9
                    // must equal row 3 BQBDCHWXZC exactly.
                    if (COL9 != SALES4_FW && COL9 != 0)
                    {
                        return Common.NewMessageShow("11027014");
                    }

                }
                // Rows in the Delete state are filtered out first. The 1-based row number in each
                // message therefore counts only the remaining rows.
                if (tiSmallVATJMSMX.Visibility == Visibility.Visible)
                {
                    var Data_JSXM = deductionItemGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    for (int i = 0; i < Data_JSXM.Count; i++)
                    {
                        double childSum = 0.00;
                        double childSum1 = 0.00;
                        if (!String.IsNullOrEmpty(Data_JSXM[i].BQSJDJSE))
                        {
                            childSum = Convert.ToDouble(Data_JSXM[i].BQSJDJSE);
                        }
                        if (!String.IsNullOrEmpty(Data_JSXM[i].BQYDJSE))
                        {
                            childSum1 = Convert.ToDouble(Data_JSXM[i].BQYDJSE);
                        }

                        if (String.IsNullOrEmpty(Data_JSXM[i].JSXZDM))
                        {
                            return Common.NewMessageShow("11021090", new object[]
                    {
                          (i + 1).ToString()
                    });
                        }

                        // Duplicates are found when the first row of a repeated code is reached.
                        // For example, codes A, B, A report row "1".
                        if (Data_JSXM.Count(p => p.JSXZDM == Data_JSXM[i].JSXZDM) > 1)
                        {
                            return Common.NewMessageShow("11021091", (i + 1).ToString());
                        }

                        // On each deduction row, BQSJDJSE may not exceed BQYDJSE.
                        if (childSum > childSum1)
                        {
                            return Common.NewMessageShow("11027015", new object[]
                     {
                          (i + 1).ToString()
                     });
                        }
                    }

                    // Exemption rows follow the same rules: the MSXZDM code must be present, and
                    // it must be unique among the rows that are not deleted.
                    var Data_MSXM = exemptionItemGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    for (int i = 0; i < Data_MSXM.Count; i++)
                    {
                        if (String.IsNullOrEmpty(Data_MSXM[i].MSXZDM))
                        {
                            return Common.NewMessageShow("11021093", new object[]
                    {
                          (i + 1).ToString()
                    });
                        }
                        if (Data_MSXM.Count(p => p.MSXZDM == Data_MSXM[i].MSXZDM) > 1)
                        {
                            return Common.NewMessageShow("11021094", (i + 1).ToString());
                        }
                    }
                }
                // DJZE comes from SpecialInvoiceTaxAmount. jsqfpedjq is a fixed 50.00 added to the
                // sum, and qjsl is zero.
                double DJZE = 0.00;
                double jsqfpedjq = 50.00;
                double qjsl = 0.00;


                // YSJE_SLE_SUM adds fixed main-grid cells plus the row 9, 10 and 11 pairs. It is
                // compared, with the 50.00 added, against DJZE.
                double YSJE_SLE_SUM = SALES1_3_A + SALES3_FW + TAX_3_3_A + (TAX_3_3_T_3 + qjsl) + (SALES1_3_T_1_4 + SALES2_3_T) + (SALES2_3_T_2_4 + TAX2_3_T) +
                    (SALES3_3_T + TAX3_3_T) + (TAX1_4_A + SALES14_FW);
                if (!string.IsNullOrEmpty(SpecialInvoiceTaxAmount))
                {
                    DJZE = Convert.ToDouble(SpecialInvoiceTaxAmount);
                }
                // For example, a sum of 100 with DJZE = 150.01 fails, since 150.00 < 150.01, and
                // the message receives both values. DJZE = 150 passes.
                if (Math.Round(YSJE_SLE_SUM + jsqfpedjq, 2) < Math.Round(DJZE, 2))
                {
                    return Common.NewMessageShow("11027032", new object[]
                    {
                        YSJE_SLE_SUM,DJZE
                    });
                }
                // XXDM "0" is the success result, returned only after every check above has
                // passed.
                return new NewMessageEntity
                {
                    XXDM = "0"
                };

            }
            catch (Exception)
            {
                throw;
            }

        }
    }
}
