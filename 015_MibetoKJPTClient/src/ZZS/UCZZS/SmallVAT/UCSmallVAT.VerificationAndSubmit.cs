/*
 * Checks a small-scale taxpayer VAT return for consistency across its grids, and sends it to the
 * tax service. VerificationForm reads cells from the main grid, the schedule and detail grids, the
 * exemption grid and the reduction grid. An empty cell counts as 0, and each rule is tested in a
 * fixed order. The first rule that fails returns a message entity carrying its text, and a pass is
 * marked only after every rule holds. Submit shows a loading window and sends the XML built by
 * JointSubmitXML. It then reads the reply's return code, updates the control's status, the
 * submission record and the navigation tree, and locks the grids on success. Neither method calls
 * the other, and both share control fields such as ldwindow and reportStatus with the rest of the
 * class.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVAT.xaml 的交互逻辑
    /// </summary>

    public partial class UCSmallVAT : System.Windows.Controls.UserControl
    {
        #region   检验表单设计
        /// <summary>
        /// 检验表单设计
        /// </summary>
        /// <returns></returns>
        private NewMessageEntity VerificationForm()
        {
            try
            {
                NewMessageEntity nme = new NewMessageEntity();
                // The result starts out marked as failing, so every early return carries "1" plus
                // the message in XXNR. Only the final lines switch it to "0".
                nme.XXDM = "1";

                //小规模纳税人《主表》第1行1列≥第2行1列+第3行1列。
                double mzzz0 = 0;
                // Worked case for the first rule: rows 1 to 3 of column 1 at 100, 60 and 50 give
                // 100 < 110, so the rule fails.
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[0].BQS_YSHWJLW))
                {
                    mzzz0 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[0].BQS_YSHWJLW);
                }
                double mzzz1 = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[1].BQS_YSHWJLW))
                {
                    mzzz1 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[1].BQS_YSHWJLW);
                }
                double mzzz2 = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[2].BQS_YSHWJLW))
                {
                    mzzz2 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[2].BQS_YSHWJLW);
                }
                if (mzzz0 < (mzzz1 + mzzz2))
                {
                    nme.XXNR = "不符合规则：" + Environment.NewLine + "《主表》第1行1列≥第2行1列+第3行1列。";
                    return nme;
                }
                #region  附表一第6栏为0时，主表第1行≥2行+3行
                // If the first detail grid is null or has no rows, the whole column 6 rule is
                // skipped.
                if (rdgM_SMALL_ZZSSBFB1MX != null && rdgM_SMALL_ZZSSBFB1MX.DataSource.Count > 0)
                {
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBFB1MX.DataSource[0].BQKCE))
                    {
                        double fb11_mx_q = Convert.ToDouble(rdgM_SMALL_ZZSSBFB1MX.DataSource[0].BQKCE);
                        // The rows 1 to 3 check of column 2 applies only when column 6 parses to
                        // exactly 0. Any non-zero value skips it.
                        if (fb11_mx_q == 0)
                        {
                            double mzzz3 = 0;
                            if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[0].BQS_YSFW))
                            {
                                mzzz3 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[0].BQS_YSFW);
                            }
                            double mzzz4 = 0;
                            if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[1].BQS_YSFW))
                            {
                                mzzz4 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[1].BQS_YSFW);
                            }
                            double mzzz5 = 0;
                            if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[2].BQS_YSFW))
                            {
                                mzzz5 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[2].BQS_YSFW);
                            }

                            if (mzzz3 < (mzzz4 + mzzz5))
                            {

                                nme.XXNR = "不符合规则：" + Environment.NewLine + "当《附表一》第6栏＝0时，《主表》第1行≥2行+3行。";
                                return nme;
                            }
                        }
                    }
                    else
                    {
                        // An empty column 6 is treated like a zero, so the same rows 1 to 3 check
                        // of column 2 runs here.
                        double mzzz3 = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[0].BQS_YSFW))
                        {
                            mzzz3 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[0].BQS_YSFW);
                        }
                        double mzzz4 = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[1].BQS_YSFW))
                        {
                            mzzz4 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[1].BQS_YSFW);
                        }
                        double mzzz5 = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[2].BQS_YSFW))
                        {
                            mzzz5 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[2].BQS_YSFW);
                        }
                        if (mzzz3 < (mzzz4 + mzzz5))
                        {

                            nme.XXNR = "不符合规则：" + Environment.NewLine + "当《附表一》第6栏＝0时，《主表》第1行≥2行+3行。";
                            return nme;
                        }

                    }

                }
                #endregion

                #region  附表一第14栏为0时，主表第4行≥5行+6行
                // This is the same pattern as the column 6 rule, applied to the third detail grid
                // and to main rows 4 to 6 (indices 3 to 5) of column 2.
                if (rdgM_SMALL_ZZSSBFB1MX3 != null && rdgM_SMALL_ZZSSBFB1MX3.DataSource.Count > 0)
                {
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBFB1MX3.DataSource[0].BQKCE))
                    {
                        double yqsb11_mx_q = Convert.ToDouble(rdgM_SMALL_ZZSSBFB1MX3.DataSource[0].BQKCE);
                        if (yqsb11_mx_q == 0)
                        {
                            double mzzz3 = 0;
                            if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[3].BQS_YSFW))
                            {
                                mzzz3 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[3].BQS_YSFW);
                            }
                            double mzzz4 = 0;
                            if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[4].BQS_YSFW))
                            {
                                mzzz4 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[4].BQS_YSFW);
                            }
                            double mzzz5 = 0;
                            if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[5].BQS_YSFW))
                            {
                                mzzz5 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[5].BQS_YSFW);
                            }
                            if (mzzz3 < (mzzz4 + mzzz5))
                            {

                                nme.XXNR = "不符合规则：" + Environment.NewLine + "当《附表一》第14栏＝0时，《主表》第4行≥5行+6行。";
                                return nme;
                            }
                        }
                    }
                    else
                    {
                        // An empty column 14 counts as zero, so the rows 4 to 6 check runs here
                        // too.
                        double mzzz3 = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[3].BQS_YSFW))
                        {
                            mzzz3 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[3].BQS_YSFW);
                        }
                        double mzzz4 = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[4].BQS_YSFW))
                        {
                            mzzz4 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[4].BQS_YSFW);
                        }
                        double mzzz5 = 0;
                        if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[5].BQS_YSFW))
                        {
                            mzzz5 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[5].BQS_YSFW);
                        }
                        if (mzzz3 < (mzzz4 + mzzz5))
                        {

                            nme.XXNR = "不符合规则：" + Environment.NewLine + "当《附表一》第14栏＝0时，《主表》第4行≥5行+6行。";
                            return nme;
                        }

                    }

                }
                #endregion

                //小规模纳税人《主表》第7行1列≥第8行1列。
                double mzzz6 = 0;
                // Row 7 must not be smaller than row 8 in column 1 (indices 6 and 7).
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[6].BQS_YSHWJLW))
                {
                    mzzz6 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[6].BQS_YSHWJLW);
                }
                double mzzz7 = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[7].BQS_YSHWJLW))
                {
                    mzzz7 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[7].BQS_YSHWJLW);
                }
                if (mzzz6 < mzzz7)
                {
                    nme.XXNR = "不符合规则：" + Environment.NewLine + "《主表》第7行1列≥第8行1列。";
                    return nme;
                }

                /* **小规模主表 : 第12行第1列 +  第12行第2列 = 免税项目第1列合计与出口免税销售额之差**/
                double mzzz3_12_1 = 0;
                // Row 12 is index 11. Both of its columns are summed and compared with the
                // exemption grid's third row minus its first row.
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[11].BQS_YSHWJLW))
                {
                    mzzz3_12_1 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[11].BQS_YSHWJLW);
                }
                double mzzz4_12_2 = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[11].BQS_YSFW))
                {
                    mzzz4_12_2 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[11].BQS_YSFW);
                }
                double mzzz_2 = 0;
                if (!string.IsNullOrEmpty(exemptItemGrid.DataSource[2].MZZZSXMXSE))
                {
                    mzzz_2 = Convert.ToDouble(exemptItemGrid.DataSource[2].MZZZSXMXSE);
                }
                double mzzz_0 = 0;
                if (!string.IsNullOrEmpty(exemptItemGrid.DataSource[0].MZZZSXMXSE))
                {
                    mzzz_0 = Convert.ToDouble(exemptItemGrid.DataSource[0].MZZZSXMXSE);
                }
                // Both sides are rounded to 2 decimals so that float noise does not break
                // equality. For example, 0.1 + 0.2 gives 0.30000000000000004, which rounds to 0.3
                // and matches an expected 0.3.
                if (Math.Round(mzzz3_12_1 + mzzz4_12_2, 2) != Math.Round(mzzz_2 - mzzz_0, 2))
                {
                    nme.XXNR = "不符合规则：" + Environment.NewLine + "《主表》第12行1列+第12行2列=《减免税申报明细表》“免税项目”第1列合计 —“出口免税”销售额。";
                    return nme;
                }


                #region 主表一致性规则

                // These hold rows 13 to 16 of the main grid and the reduction grid's footer total.
                double dd, ee, ff, hh, gg, jj, kk, ll;


                dd = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[12].BQS_YSHWJLW))
                {
                    dd = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[12].BQS_YSHWJLW);
                }
                ee = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[13].BQS_YSHWJLW))
                {
                    ee = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[13].BQS_YSHWJLW);
                }
                // Row 13 must be at least row 14, first in column 1 here and then in column 2
                // below.
                if (dd < ee)
                {

                    nme.XXNR = "不符合规则：" + Environment.NewLine + "《主表》第13行1列≥第14行1列。";
                    return nme;
                }

                ff = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[12].BQS_YSFW))
                {
                    ff = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[12].BQS_YSFW);
                }
                hh = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[13].BQS_YSFW))
                {
                    hh = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[13].BQS_YSFW);
                }
                if (ff < hh)
                {

                    nme.XXNR = "不符合规则：" + Environment.NewLine + "《主表》第13行2列≥第14行2列。";
                    return nme;
                }

                gg = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[15].BQS_YSHWJLW))
                {
                    gg = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[15].BQS_YSHWJLW);
                }
                jj = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[15].BQS_YSFW))
                {
                    jj = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[15].BQS_YSFW);
                }
                kk = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[14].BQS_YSHWJLW))
                {
                    kk = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[14].BQS_YSHWJLW);
                }

                ll = 0;
                // The footer cell of the reduction grid is read twice, once to test for empty and
                // once to convert. An empty footer counts as 0.
                if (!string.IsNullOrEmpty(reductionDetailGrid.GetFooterCellValue("6", "0", false)))
                {
                    ll = Convert.ToDouble(reductionDetailGrid.GetFooterCellValue("6", "0", false));
                }

                // Row 16 columns 1 and 2 (index 15) must add up to the footer total, rounded to 2
                // decimals.
                if (Math.Round(gg + jj, 2) != Math.Round(ll, 2))
                {

                    nme.XXNR = "不符合规则：" + Environment.NewLine + "《主表》第16行1列+第16行2列=《减免税明细表》“减税项目”第4列合计。";
                    return nme;
                }
                // The sum check has already passed at this point, so this condition fails only
                // when row 16 column 1 exceeds row 15 column 1 (index 14).
                if (gg > kk || Math.Round(gg + jj, 2) != Math.Round(ll, 2))
                {
                    nme.XXNR = "不符合规则：" + Environment.NewLine + "《主表》第16行1列≤第15行1列，且第16行1列+第16行2列=《减免税明细表》“减税项目”合计行第4列。";
                    return nme;
                }




                // Column 2 of rows 9, 17, 18 and 19 is read from indices 8, 16, 17 and 18.
                double zzs_15_2 = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[8].BQS_YSFW))
                {
                    zzs_15_2 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[8].BQS_YSFW);
                }
                double zzs_17_2 = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[16].BQS_YSFW))
                {
                    zzs_17_2 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[16].BQS_YSFW);
                }
                double zzs_18_2 = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[17].BQS_YSFW))
                {
                    zzs_18_2 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[17].BQS_YSFW);
                }
                double zzs_19_2 = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[18].BQS_YSFW))
                {
                    zzs_19_2 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[18].BQS_YSFW);
                }

                // The whole condition passes only when both sides hold. Example: with row 9 column 2
                // at 1000, row 17 column 2 must lie from 30 to 50 and be at least row 18 + row 19.
                if ((zzs_15_2 * 0.03 <= zzs_17_2 && zzs_17_2 <= zzs_15_2 * 0.05) && zzs_17_2 >= (zzs_18_2 + zzs_19_2))
                {
                }
                else
                {
                    nme.XXNR = "不符合规则：" + Environment.NewLine + "《主表》第9行2列*3%≤第17行2列≤第9行2列*5%，且≥第18行2列+第19行2列。";
                    return nme;
                }
                double zzs_16_2 = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[9].BQS_YSFW))
                {
                    zzs_16_2 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[9].BQS_YSFW);
                }

                // Row 18 column 2 must lie between 3% and 5% of row 10 column 2. With row 10 at
                // 2000, row 18 must be between 60 and 100. When row 10 is 0, row 18 must be
                // exactly 0.
                if (zzs_16_2 * 0.03 <= zzs_18_2 && zzs_18_2 <= zzs_16_2 * 0.05)
                {

                }
                else
                {
                    nme.XXNR = "不符合规则：" + Environment.NewLine + "《主表》第10行2列*3%≤第18行2列≤第10行2列*5%。";
                    return nme;
                }
                double zzs_17_2_1 = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[10].BQS_YSFW))
                {
                    zzs_17_2_1 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[10].BQS_YSFW);
                }

                // Row 19 column 2 must lie between 3% and 5% of row 11 column 2 (index 10). With
                // row 11 at 500, the allowed range is 15 to 25.
                if (zzs_17_2_1 * 0.03 <= zzs_19_2 && zzs_19_2 <= zzs_17_2_1 * 0.05)
                {

                }
                else
                {
                    nme.XXNR = "不符合规则：" + Environment.NewLine + "第11行2列*3%≤第19行2列≤第11行2列*5%。";
                    return nme;
                }
                #endregion


                #region 附表一主表一致性规则



                // Both schedule grids must exist for these rules to run. Each rule reads only the
                // first row of each grid.
                if (rdgM_SMALL_ZZSSBFB1 != null && rdgM_SMALL_ZZSSBFB1MX != null)
                {
                    double mz_7_fb_1_1;
                    double mz_7_fb_1_2;
                    double mz_7_fb_1_3;
                    double mz_7_fb_mx1;

                    mz_7_fb_1_1 = 0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBFB1.DataSource[0].QCYE))
                    {
                        mz_7_fb_1_1 = Convert.ToDouble(rdgM_SMALL_ZZSSBFB1.DataSource[0].QCYE);
                    }

                    mz_7_fb_1_2 = 0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBFB1.DataSource[0].BQFSE))
                    {
                        mz_7_fb_1_2 = Convert.ToDouble(rdgM_SMALL_ZZSSBFB1.DataSource[0].BQFSE);
                    }
                    mz_7_fb_1_3 = 0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBFB1.DataSource[0].BQKCE))
                    {
                        mz_7_fb_1_3 = Convert.ToDouble(rdgM_SMALL_ZZSSBFB1.DataSource[0].BQKCE);
                    }
                    mz_7_fb_mx1 = 0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBFB1MX.DataSource[0].QBHSSR))
                    {
                        mz_7_fb_mx1 = Convert.ToDouble(rdgM_SMALL_ZZSSBFB1MX.DataSource[0].QBHSSR);
                    }
                    // Column 3 must not exceed the sum of columns 1 and 2, nor the detail column.
                    // With 100, 50, 120 and 110, the first test passes (120 ≤ 150) but 120 > 110
                    // fails.
                    if (mz_7_fb_1_3 <= (mz_7_fb_1_1 + mz_7_fb_1_2) && mz_7_fb_1_3 <= mz_7_fb_mx1)
                    {
                    }
                    else
                    {
                        nme.XXNR = "不符合规则：" + Environment.NewLine + "《附表一》第3栏≤第1栏+第2栏且≤第5栏。";
                        return nme;
                    }
                    double mz_7_fb_mx4, mz_7_zb_1_2;
                    mz_7_fb_mx4 = 0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBFB1MX.DataSource[0].BHSXSE))
                    {
                        mz_7_fb_mx4 = Convert.ToDouble(rdgM_SMALL_ZZSSBFB1MX.DataSource[0].BHSXSE);
                    }
                    mz_7_zb_1_2 = 0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[0].BQS_YSFW))
                    {
                        mz_7_zb_1_2 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[0].BQS_YSFW);
                    }
                    // The detail amount must equal main row 1 column 2. It is compared exactly,
                    // without the 2-decimal rounding used by the sum rules.
                    if (mz_7_fb_mx4 == mz_7_zb_1_2)
                    {

                    }
                    else
                    {
                        nme.XXNR = "不符合规则：" + Environment.NewLine + "《附表一》第8栏=《主表》第1行2列。";
                        return nme;
                    }
                }






                // Like the column 14 rule, this block runs only when the third detail grid exists
                // and has at least one row.
                if (rdgM_SMALL_ZZSSBFB1MX3 != null && rdgM_SMALL_ZZSSBFB1MX3.DataSource.Count > 0)
                {
                    double mz_12_fb_1_mx3;
                    double mz_12_zb_4_2;

                    mz_12_fb_1_mx3 = 0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBFB1MX3.DataSource[0].BHSXSE))
                    {
                        mz_12_fb_1_mx3 = Convert.ToDouble(rdgM_SMALL_ZZSSBFB1MX3.DataSource[0].BHSXSE);
                    }
                    mz_12_zb_4_2 = 0;
                    if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBZB.DataSource[3].BQS_YSFW))
                    {
                        mz_12_zb_4_2 = Convert.ToDouble(rdgM_SMALL_ZZSSBZB.DataSource[3].BQS_YSFW);
                    }
                    // The third detail grid's amount must exactly equal main row 4 column 2 (index
                    // 3).
                    if (mz_12_fb_1_mx3 == mz_12_zb_4_2)
                    {

                    }
                    else
                    {

                        nme.XXNR = "不符合规则：" + Environment.NewLine + "《附表一》第16栏=《主表》第4行2列。";
                        return nme;
                    }
                }
                #endregion



                #region 一致性规则表格之间

                //一致性规则 小规模减免明细表 规则1
                var jmxDataSource = reductionDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList<M_SMALL_ZZSJMMXB_JMXMEntity>();
                // Rows marked deleted are left out, so the row number in the message counts only
                // the remaining rows. With rows A (deleted), B and C, row B is reported as row 1.
                for (int i = 0; i < jmxDataSource.Count(); i++)
                {
                    double jm_bqsjdjse;

                    jm_bqsjdjse = 0;
                    if (!string.IsNullOrEmpty(jmxDataSource[i].BQSJDJSE))
                    {
                        jm_bqsjdjse = Convert.ToDouble(jmxDataSource[i].BQSJDJSE);
                    }
                    double jm_bqydjse;

                    jm_bqydjse = 0;
                    if (!string.IsNullOrEmpty(jmxDataSource[i].BQYDJSE))
                    {
                        jm_bqydjse = Convert.ToDouble(jmxDataSource[i].BQYDJSE);
                    }
                    // Each row's actual reduction must not exceed its due reduction. A row with 80
                    // against 60 fails, while equal values pass.
                    if (jm_bqsjdjse > jm_bqydjse)
                    {
                        nme.XXNR = "不符合规则：" + Environment.NewLine + "《增值税减免税申报明细表》“第" + (i + 1) + "行“ 本期实际抵减税额”应小于等于“本期应抵减税额”。";
                        return nme;
                    }



                }
                #endregion


                // The result is marked as a pass only after every rule above has held.
                nme.XXDM = "0";
                return nme;
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion

        private void Submit()
        {
            // The loading window is closed on the success branch, the failure branch and the catch
            // path, so it does not stay on screen after the call ends.
            try
            {
                // The window is kept topmost and shown before the request is built and sent, so it
                // stays visible while the call runs.
                ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                ldwindow.Topmost = true;
                ldwindow.Show();

                //获取 XML报文
                string XmlMsg = JointSubmitXML();
                //报送主报文
                string returnXml = Common.doServiceForNew("HXZG.ZZS.XGMSB", XmlMsg);

                System.Xml.XmlDocument returnXmlDoc = new System.Xml.XmlDocument();
                // With the resolver set to null, external resources referenced by the reply are
                // not fetched while it is parsed.
                returnXmlDoc.XmlResolver = null;
                returnXmlDoc.LoadXml(returnXml);
                // If the expected node is missing, SelectSingleNode returns null and reading
                // InnerText throws. The catch block then logs the error and rethrows it.
                string returnCode = returnXmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                string returnMessage = "";
                // A return code of "100" counts as success, and the text comes from returnMessage.
                // Any other code takes its text from the exception node.
                if (returnCode.Equals("100"))
                {
                    returnMessage = returnXmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                }
                else
                {
                    returnMessage = returnXmlDoc.SelectSingleNode("taxML/business/exception").InnerText;
                }

                if (returnCode.Equals("100"))
                {
                    #region 记录用户记录
                    ServerConfigManager.MibetoUserRecord("提交", "成功", null);
                    #endregion
                    #region 修改申报记录表
                    // A success moves the control to status "3" and refreshes the buttons to
                    // match.
                    reportStatus = "3";

                    ChangeButtonStatus(reportStatus);

                    // The stored record uses reportKey as both of its keys and is written with
                    // status 2. Its save time comes from the server clock, not the local machine.
                    ServerConfigManager.UpdateSB_SBJLB(new Client.Server.MibetoService.SB_SBJLBEntity()
                    {
                        ZJ = reportKey,
                        CZWDBH = reportKey,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, taxTypeCode, taxPeriodEnd),
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,
                        PZZLDM = taxTypeCode,
                        SBLBDM = taxTypeCode,
                        SSSQQ = taxPeriodStart,
                        SSSQZ = taxPeriodEnd,
                        SBZT = 2,
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = System.Convert.ToDateTime(Common.GetServerDataTime())
                    });
                    #endregion


                    #region 改变对应导航树上状态
                    // The code walks the visual tree up from the control to its TabItem, then the
                    // TabControl, then the Grid. If the layout differs, a cast yields null and the
                    // next access throws into the catch block.
                    System.Windows.Controls.TabControl parent = ((this.Parent as System.Windows.Controls.TabItem).Parent as System.Windows.Controls.TabControl);
                    Grid g = parent.Parent as Grid;
                    TreeView tv = g.FindName("GuideTreeView") as TreeView;
                    // The node with the fixed ID for this tax type is relabelled as submitted.
                    Common.SetTreeNodeTextByID(tv, "F71AFE80700F1D68E040007Fsmall010", "已申报", taxTypeCode);

                    ldwindow.Close();
                    #endregion

                    // The main grid, the schedule grid and the reduction panel are disabled, so
                    // the submitted figures can no longer be edited.
                    gM_SMALL_ZZSSBZB.IsEnabled = false;
                    gM_SMALL_ZZSSBFB1.IsEnabled = false;
                    ReductionDetailPanel.IsEnabled = false;

                    ldwindow.Close();
                }
                else
                {
                    #region 记录用户记录
                    // The service separates lines with "|". Replacing them with newlines means
                    // "A|B" is logged and shown as two lines.
                    ServerConfigManager.MibetoUserRecord("提交", returnMessage.Replace("|", System.Environment.NewLine), null);
                    #endregion
                    ldwindow.Close();
                    // A rejected submission moves the control to status "2" before the error box
                    // appears.
                    reportStatus = "2";

                    ChangeButtonStatus(reportStatus);
                    ldwindow.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnMessage.Replace("|", System.Environment.NewLine));

                }



            }
            catch (Exception ex)
            {
                #region 记录用户记录
                // Any exception from building, sending, parsing or recording is logged with its
                // message before the window closes and the exception goes to the caller.
                ServerConfigManager.MibetoUserRecord("提交", ex.Message, null);
                #endregion
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 空或者“— —”转化为0
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string StringIsNull(string str)
        {
            // Null, empty or the dash placeholder become "0", and any other text comes back
            // unchanged. For example, "" gives "0", "12.5" stays "12.5", and a lone space stays a
            // space.
            if (string.IsNullOrEmpty(str) || "— —".Equals(str))
                return "0";
            else
            {
                return str;
            }
        }
    }

}
