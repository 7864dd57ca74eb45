/*
 * Checks the figures entered on a small-scale VAT return before the return is accepted. It reads
 * string cells from the main grid rdgM_SMALL_ZZSSBTESTZB at fixed row positions, from row 0 of the
 * four schedule grids (KC3, JS3, KC5, JS5) and from the exemption grids and a few control
 * properties. Empty cells become zero. It then applies a fixed series of cross-cell rules in
 * order. The first rule that fails ends the method with the entity Common.NewMessageShow builds
 * for that rule's code. If every rule passes, it returns an entity whose XXDM is "0". Schedule
 * values are read only while tiSmallVATFB is visible, and exemption rows only while
 * tiSmallVATJMSMX is visible.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        #region 校验

        /// <summary>
        /// 【增值税小规模纳税人申报表】企业基础信息表Frm1,主表Table1,附表Table2和附表Table3的校验规则
        /// </summary>
        /// <returns></returns>
        private NewMessageEntity VerificationForm()
        {
            #region  附列资料：本期服务等应征增值税不含税销售额的情况
            //本期其他货物及劳务不含税销售额(1%) 【8列 2行】
            Double BQQTHWJLWBHS_1 = 0;
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQBDCHWXZC))
            {
                // BQQTHWJLWBHS_1 comes from row 9, column BQBDCHWXZC. It is the base of the 3%–5%
                // range check on BQHWJLW_1_5_BHS_BQSJKC_2. It is one of the four cells that must
                // be zero in the over-threshold branch. It is also added into the PDF total.
                BQQTHWJLWBHS_1 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQBDCHWXZC);
            }

            //本期其他货物及劳务不含税销售额(3%) 【9列 2行】 
            Double BQQTHWJLWBHS_3 = 0;
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQBDCHWXZC))
            {
                // BQQTHWJLWBHS_3 comes from row 10. It plays the same three roles as
                // BQQTHWJLWBHS_1, but its range check applies to BQHWJLW_3_5_HS_BQSJKC_2.
                BQQTHWJLWBHS_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQBDCHWXZC);
            }

            //本期应税服务不含税销售额(1%) 【10列 3行】
            Double BQYSFWBHS_1 = 0;

            //本期应税服务不含税销售额(3%) 【11列 3行】
            Double BQYSFWBHS_3 = 0;

            //本期应税服务不含税销售额(5%) 【12列 3行】
            Double BQYSFWBHS_5 = 0;
            // BQYSFWBHS_1 and BQYSFWBHS_3, declared just above, stay zero here. They receive
            // values only from the QBHSSR cells of the JS3 and JS5 schedule grids. BQYSFWBHS_5
            // reads row 3, column BQBDCHWXZC, which is the same cell later read into KDJ_HJED_7_3.
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC))
            {
                BQYSFWBHS_5 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC);
            }

            //其他货物及劳务发生销售额【7列 2行】和纳税检查调增销售额【10列 2行】合计
            Double QTHWJW_JSXES = 0;
            // QTHWJW_JSXES (row 4) must equal BQYSFWBHS_5 when sales are at or under the
            // threshold. It is also part of the lower bound checked against BQYSFWBHS_5 in the
            // schedule rules.
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BQBDCHWXZC))
            {
                QTHWJW_JSXES = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[4].BQBDCHWXZC);
            }

            //应税服务销售额【8列 3行】和纳税检查调增销售额【10列 3行】合计
            Double YSFW_JSXES = 0;
            // YSFW_JSXES (row 5) is used only in the schedule lower bound for BQYSFWBHS_5 and in
            // the PDF total.
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BQBDCHWXZC))
            {
                YSFW_JSXES = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[5].BQBDCHWXZC);
            }

            //本期应征增值税其他货物及劳务不含税销售额【1列 2行】
            Double BQHWJLW_1 = 0;
            // BQHWJLW_1 (row 0, column BQHWJLW) appears in three rules. It must be at least
            // BQHWJLW_2 + BQHWJLW_3. It must equal BQHWJLW_2 when under the threshold. It is the
            // first term of BEJCDZDEDFP_19.
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQHWJLW))
            {
                BQHWJLW_1 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQHWJLW);
            }

            //本期应征增值税应税服务不含税销售额【2列 3行】
            Double BQHWJLW_2 = 0;
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQHWJLW))
            {
                BQHWJLW_2 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQHWJLW);
            }

            //本期免税服务销售额【3列 2行】
            Double BQHWJLW_3 = 0;
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQHWJLW))
            {
                BQHWJLW_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQHWJLW);
            }

            //服务、不动产和无形资产扣除项目本期实际扣除金额【5列 2行】
            Double BQHWJLW_5 = 0;
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQHWJLW))
            {
                // This cell and the next are rounded to cents as they are read, so the later
                // BQHWJLW_5 >= BQHWJLW_5_3 comparison works on cents. For example, 0.125 becomes
                // 0.13 with AwayFromZero, where the default banker's rounding would give 0.12.
                BQHWJLW_5 = Math.Round(Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[6].BQHWJLW), 2, MidpointRounding.AwayFromZero);
            }

            //服务、不动产和无形资产扣除项目本期实际扣除金额【5列 3行】
            Double BQHWJLW_5_3 = 0;
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BQHWJLW))
            {
                BQHWJLW_5_3 = Math.Round(Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[7].BQHWJLW), 2, MidpointRounding.AwayFromZero);
            }

            //其他货物及劳务货物及劳务扣除项目本期实际扣除金额【5列 2行】
            Double QTHWJLW_KC_BQHWJLW_5_2 = 0;
            // Both columns of row 11 are read here. Their cent-rounded sum must equal SJDKE −
            // YSFSHJSE from ExemptionDetail2Grid unless CurrentLimitFlag is set.
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQHWJLW))
            {
                QTHWJLW_KC_BQHWJLW_5_2 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQHWJLW);
            }

            //无需开具发票的其他货物及劳务扣除项目本期发生额【5列 2行】
            Double QTHWJLW_KC_BQYFSE_5_2 = 0;
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQBDCHWXZC))
            {
                QTHWJLW_KC_BQYFSE_5_2 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[11].BQBDCHWXZC);
            }

            //无需开具发票的应税服务扣除项目本期发生额【5列 3行】
            Double YSFW_KCXM_BQYFSEE_5_3 = 0;
            // YSFW_KCXM_BQYFSEE_5_3 (row 12) must be at least YSFW_KCXM_BQSJKCJE_5_3 (row 13). It
            // is also a term of BEJCDZDEDFP_19.
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQHWJLW))
            {
                YSFW_KCXM_BQYFSEE_5_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQHWJLW);
            }

            //应税服务扣除项目本期实际扣除金额【5列 3行】
            Double YSFW_KCXM_BQSJKCJE_5_3 = 0;
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQHWJLW))
            {
                YSFW_KCXM_BQSJKCJE_5_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQHWJLW);
            }

            //扣除后第【2列 1%】和【5列 1%】且不含税的销售额合计 
            Double KCH_BQHWJLW_YSFW_1 = 0;
            // Both columns of row 17 are read here. Their rounded sum KCH_HJ must match the
            // reduction-grid footer. Each column is also capped by a maximum taken from rows 15
            // and 16.
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQHWJLW))
            {
                KCH_BQHWJLW_YSFW_1 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQHWJLW);
            }

            //扣除后第【3列 1%】和【5列 1%】且含税的销售额合计
            Double KCH_BQHWJLW_YSFW_1_HS = 0;
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQBDCHWXZC))
            {
                KCH_BQHWJLW_YSFW_1_HS = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[17].BQBDCHWXZC);
            }

            //扣除后第【2列 3%】和【5列 3%】且不含税的销售额合计
            Double KCH_BQHWJLW_YSFW_3 = 0;
            // Rows 15 and 16 supply two pairs. The BQHWJLW pair caps row 17's BQHWJLW, and the
            // BQBDCHWXZC pair caps row 17's BQBDCHWXZC. In each case the cap is the larger value
            // of the pair.
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQHWJLW))
            {
                KCH_BQHWJLW_YSFW_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQHWJLW);
            }

            //扣除后第【3列 3%】和【5列 3%】且含税的销售额合计
            Double KCH_BQHWJLW_YSFW_3_HS = 0;
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQHWJLW))
            {
                KCH_BQHWJLW_YSFW_3_HS = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQHWJLW);
            }

            //扣除前第【2列 3%】和【5列 3%】且含税的销售额合计
            Double KCQ_BQHWJLW_YSFW_3_HS = 0;
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQBDCHWXZC))
            {
                KCQ_BQHWJLW_YSFW_3_HS = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[15].BQBDCHWXZC);
            }

            //扣除前第【3列 3%】和【5列 3%】且含税的销售额合计
            Double KCQ_BQHWJLW_YSFW_3_HSS = 0;
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQBDCHWXZC))
            {
                KCQ_BQHWJLW_YSFW_3_HSS = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[16].BQBDCHWXZC);
            }

            //本期服务、不动产和无形资产扣除项目【1列 2行】扣除前本期发生额
            Double BQHWJLW_1_2 = 0;
            // BQHWJLW_1_2 and BQBDCHWXZC_1 are both loaded from row 0, column BQBDCHWXZC.
            // BQHWJLW_1_2 is read again from the same cell just before the only rule that uses it.
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC))
            {
                BQHWJLW_1_2 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC);
            }
            //本期服务、不动产和无形资产扣除项目【2列 3行】扣除前本期发生额
            Double BQBDCHWXZC_1 = 0;
            Double BQBDCHWXZC_1_2 = 0;
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC))
            {
                BQBDCHWXZC_1 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC);
            }
            // BQBDCHWXZC_1_2 (row 1) must equal BQBDCHWXZC_1 when under the threshold. It is also
            // a term in the schedule lower bound for BQBDCHWXZC_1.
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQBDCHWXZC))
            {
                BQBDCHWXZC_1_2 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[1].BQBDCHWXZC);
            }

            //本期服务、不动产和无形资产扣除项目【3列 2行】扣除前本期发生额
            Double BQBDCHWXZC_2_2 = 0;
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQBDCHWXZC))
            {
                BQBDCHWXZC_2_2 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[2].BQBDCHWXZC);
            }

            //本期服务、不动产和无形资产扣除项目【4列 2行】扣除前本期发生额
            Double BDCHWXZC_2_2 = 0;
            // BDCHWXZC_2_2 (row 8) is a term of the sales total XSEHJ. It is also the base whose
            // 3% and 5% bound BQHWJLW_BQSJKC_2.
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQBDCHWXZC))
            {
                BDCHWXZC_2_2 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQBDCHWXZC);
            }

            //货物、劳务、服务、不动产和土地使用权【1列 2行】实际扣除金额
            Double BQHWJLW_BQSJKC_2 = 0;
            // Rows 18–20 of column BQBDCHWXZC feed the rules near the end of the main-table
            // region. Row 18 must lie within 3%–5% of BDCHWXZC_2_2 and must be at least the sum of
            // rows 19 and 20.
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BQBDCHWXZC))
            {
                BQHWJLW_BQSJKC_2 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[18].BQBDCHWXZC);
            }

            //【2列 1%】和【5列 1%】 扣除后且不含税的销售额
            Double BQHWJLW_1_5_BHS_BQSJKC_2 = 0;
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BQBDCHWXZC))
            {
                BQHWJLW_1_5_BHS_BQSJKC_2 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[19].BQBDCHWXZC);
            }

            //【3列 3%、5%】 和【5列 3%、5%】扣除后且含税的销售额
            Double BQHWJLW_3_5_HS_BQSJKC_2 = 0;
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BQBDCHWXZC))
            {
                BQHWJLW_3_5_HS_BQSJKC_2 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[20].BQBDCHWXZC);
            }

            //货物及劳务扣除项目本期实际扣除金额 【6列 2行】
            Double QTHWJLW_KC_BQSJKC_2 = 0;
            // QTHWJLW_KC_BQSJKC_2 (row 12) must be at least QTHWJLW_KC_BQSJKC_2_BHS (row 13), and
            // it is a term of XSEHJ.
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQBDCHWXZC))
            {
                QTHWJLW_KC_BQSJKC_2 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[12].BQBDCHWXZC);
            }

            //扣除后且不含税的销售额【6列 2行】
            Double QTHWJLW_KC_BQSJKC_2_BHS = 0;
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQBDCHWXZC))
            {
                QTHWJLW_KC_BQSJKC_2_BHS = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[13].BQBDCHWXZC);
            }

            #endregion

            #region  加计抵减额情况

            //期初金额【6列 2行】附表二第1行
            Double QCJE_6_HBEF = 0;

            //当期金额初金额【5列 2行】附表二第1行
            Double DQJE_5_HBEF = 0;

            //当期实际抵减额（3%）
            Double DQSJDJE_3_HBEF = 0;

            //当期转出金额【6列 1行】附表二第1行
            Double DQZCJE_6_HBEF = 0;

            //上期留抵额（5%）
            Double QCJE_6_HBES = 0;

            //当期新增金额（5%）
            Double DQJE_5_HBES = 0;

            //当期实际抵减额（5%）
            Double DQJTJJE_6_HBEF = 0;

            //当期计提金额【3列 1行】附表二第1行
            Double DQJTJJE_3_HBES = 0;

            //当期计提金额【6列 2行】附表二第1行
            Double DQJTJJE_6_HBES = 0;

            //可抵减加计额-合计 【7行 3列】
            Double KDJ_HJED_7_3 = 0;

            // When the schedule tab is hidden, every schedule value stays at zero. This means the
            // under-threshold all-zero rule passes on those values, and the schedule-only rules
            // are skipped.
            if (tiSmallVATFB.Visibility == Visibility.Visible)
            {
                // Both the KC3 and JS3 grids must have a row before any 3% value is loaded. Only
                // row 0 of each grid is ever read.
                if (this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count > 0 && this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0)
                {
                    #region "3%"用
                    /**上期留抵额*/
                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QCYE))
                    {
                        QCJE_6_HBEF = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QCYE);
                    }
                    /**当期新增加80%比例统计数*/
                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQFSE))
                    {
                        DQJE_5_HBEF = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQFSE);
                    }
                    /**当期实际抵减额*/
                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQKCE))
                    {
                        DQSJDJE_3_HBEF = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQKCE);
                    }
                    /**不含税销售额（附表二的第一行）*/
                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR))
                    {
                        BQYSFWBHS_1 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR);
                    }
                    #endregion
                }
                //3%用
                if (this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0)
                {
                    /**3%用 当期计提金额*/
                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE))
                    {
                        // DQJTJJE_6_HBES is taken from JS3's BHSXSE. It is compared against row
                        // 0's BQBDCHWXZC in the 附表二 rule.
                        DQJTJJE_6_HBES = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE);
                    }
                    /**3%的期末余额*/
                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE))
                    {
                        DQZCJE_6_HBEF = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE);
                    }
                }
                // The 5% block needs rows in both KC5 and JS5. If either grid is empty, the four
                // 5% values stay zero and the rule below is not applied.
                if (this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count > 0 && this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0)
                {
                    #region "5%用"
                    /**上期留抵额*/
                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QCYE))
                    {
                        QCJE_6_HBES = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QCYE);
                    }
                    /**当期新增加80%比例统计数*/
                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQFSE))
                    {
                        DQJE_5_HBES = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQFSE);
                    }
                    /**当期实际抵减额*/
                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQKCE))
                    {
                        DQJTJJE_6_HBEF = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQKCE);
                    }
                    /**不含税销售额（附表二的第一行）*/
                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR))
                    {
                        BQYSFWBHS_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR);
                    }
                    #endregion
                    // The 5% amount used this period must not exceed the carried amount plus the
                    // new amount (rounded to cents), nor the QBHSSR value. For example, QCYE
                    // 100.00 + BQFSE 20.00 = 120.00, so a BQKCE of 130.00 returns 11027013.
                    if (DQJTJJE_6_HBEF > Math.Round(QCJE_6_HBES + DQJE_5_HBES, 2, MidpointRounding.AwayFromZero) || DQJTJJE_6_HBEF > BQYSFWBHS_3)
                    {
                        return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027013", new object[] { });
                    }
                }
                if (this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0)
                {
                    /**5%用 当期计提金额*/
                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE))
                    {
                        // DQJTJJE_3_HBES is taken from JS5's BHSXSE. When it is non-zero, it must
                        // equal KDJ_HJED_7_3.
                        DQJTJJE_3_HBES = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE);
                    }
                }

                //表间关系
                if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC))
                {
                    // KDJ_HJED_7_3 reads the same cell as BQYSFWBHS_5, so the later rule compares
                    // JS5's BHSXSE with main-grid row 3.
                    KDJ_HJED_7_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC);
                }
            }

            #endregion

            for (int i = 0; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count - 9; i++)
            {
                #region  第十八行 填写有效性校验

                Double BQBDHWXZC_1 = 0;
                Double BQHWJLW_HS = 0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW) && rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW != "— —")
                {
                    BQHWJLW_HS = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW);
                }

                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC) && rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC != "— —")
                {
                    BQBDHWXZC_1 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC);
                }

                // The BQHWJLW column is tested first, so a row negative in both columns reports
                // 11027040. The message carries the 1-based row number, so index 0 is shown as
                // "1".
                if (BQHWJLW_HS < 0)
                {
                    return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027040", new object[] { (i + 1).ToString() });
                }

                if (BQBDHWXZC_1 < 0)
                {
                    return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027041", new object[] { (i + 1).ToString() });
                }
                #endregion
            }

            #region  主表逻辑检查
            double BEJCDZDEDFP_19 = 0;//第19行
            double QTHWJLW_BQFSE_6 = 0;//其他货物及劳务发生销售额【6列 2行】

            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQHWJLW))
            {
                QTHWJLW_BQFSE_6 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[8].BQHWJLW);
            }

            // BEJCDZDEDFP_19 is the cent-rounded sum of four cells. For example, 1000 + 50.5 + 200
            // + 0 gives 1250.50. It is the first term of XSEHJ.
            BEJCDZDEDFP_19 = Math.Round(BQHWJLW_1 + BQHWJLW_5 + QTHWJLW_BQFSE_6 + YSFW_KCXM_BQYFSEE_5_3, 2, MidpointRounding.AwayFromZero);
            double HSXSE_3 = 0; //3%含税销售额
            double HSXSE_5 = 0; //5%含税销售额
            double BQKCE_5 = 0; //5%本期扣除额
            double BDCFWQDJSED = 0;//不动产服务取得的总金额
            // BDCFWQDJSED (row 9) and YZNSRXGMFWQDE (row 10) come from the BQHWJLW column. They
            // are tested for non-zero in the over-threshold branch and are added into the PDF
            // total.
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQHWJLW))
            {
                BDCFWQDJSED = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[9].BQHWJLW);
            }

            double YZNSRXGMFWQDE = 0; //一般纳税人小规模纳税人服务取得金额
            if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQHWJLW))
            {
                YZNSRXGMFWQDE = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[10].BQHWJLW);
            }

            // This block reads row 0 of each schedule grid that has a row; an empty grid leaves its
            // values at zero. It reloads the values the earlier region may have skipped when a grid
            // pair was incomplete.
            if (tiSmallVATFB.Visibility == Visibility.Visible)
            {
                if (this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0 && !string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE))
                {
                    // DQZCJE_6_HBEF takes the 3% grid's BQKCE, so the all-zero rule below tests
                    // that cell.
                    DQZCJE_6_HBEF = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE);
                }

                // BQKCE_5, HSXSE_3 and HSXSE_5 are loaded only in this block. They are used only
                // in the under-threshold all-zero rule.
                if (this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0 && !string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE))
                {
                    BQKCE_5 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE);
                }

                // Unlike the first region, this read needs rows in JS3 alone. So BQYSFWBHS_1 is
                // filled even when KC3 is empty.
                if (this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0 && !string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR))
                {
                    BQYSFWBHS_1 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR);
                }

                if (this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0 && !string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR))
                {
                    BQYSFWBHS_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR);
                }

                if (this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count > 0 && !string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QMYE))
                {
                    Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QMYE);
                }

                // HSXSE_3 comes from JS3's HSXSE and HSXSE_5 from JS5's HSXSE. Both stay zero
                // while the schedule tab is hidden.
                if (this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0 && !string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].HSXSE))
                {
                    HSXSE_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].HSXSE);
                }

                if (this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count > 0 && !string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QMYE))
                {
                    Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QMYE);
                }

                if (this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0 && !string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].HSXSE))
                {
                    HSXSE_5 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].HSXSE);
                }
            }

            //本期销售额合计
            Double XSEHJ = Math.Round(BEJCDZDEDFP_19 + BQBDCHWXZC_1 + BQYSFWBHS_5 + BDCHWXZC_2_2 + QTHWJLW_KC_BQSJKC_2, 2, MidpointRounding.AwayFromZero);

            // XSEHJ, the cent-rounded sum on the line above, is compared with zzsqzd. For example,
            // 1250.50 + 300 + 0 + 0 + 0 = 1550.50. At or below zzsqzd, three equalities and the
            // all-zero schedule rule apply. Above it, the bdcxse-adjusted test in the else branch
            // applies.
            if (XSEHJ <= Mibeto.KJPT.Client.Commons.Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsqzd))
            {
                // These equality rules use exact double comparison of parsed values, so "100" and
                // "100.00" count as equal.
                if (BQHWJLW_1 != BQHWJLW_2)
                {
                    return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027016", new object[] { });
                }

                if (BQBDCHWXZC_1 != BQBDCHWXZC_1_2)
                {
                    return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027017", new object[] { });
                }

                if (BQYSFWBHS_5 != QTHWJW_JSXES)
                {
                    return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027018", new object[] { });
                }

                // All twelve listed schedule values must be zero, and any non-zero one returns
                // 11027020. The carried balances QCJE_6_HBEF and QCJE_6_HBES are not in the list,
                // so they may be non-zero.
                if (!(DQJE_5_HBEF == 0 && DQSJDJE_3_HBEF == 0 && BQYSFWBHS_1 == 0 && DQZCJE_6_HBEF == 0 && HSXSE_3 == 0 && DQJTJJE_6_HBES == 0
                    && DQJE_5_HBES == 0 && DQJTJJE_6_HBEF == 0 && BQYSFWBHS_3 == 0 && BQKCE_5 == 0 && HSXSE_5 == 0 && DQJTJJE_3_HBES == 0))
                {
                    return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027020", new object[] { });
                }
            }
            else
            {
                // bdcxse is subtracted from XSEHJ before comparing with zzsqzd again. Take a
                // threshold of 100000 and XSEHJ of 150000. A bdcxse of 60000 leaves 90000 and
                // skips the test. A bdcxse of 40000 leaves 110000, and then any non-zero of the
                // four cells returns 11027432.
                Double BDCFWQDJSE = Mibeto.KJPT.Client.Commons.Common.DataConvertTodouble(smallReportBaseLSBC.returnData.bdcxse);

                if (!(Math.Round(XSEHJ - BDCFWQDJSE, 2, MidpointRounding.AwayFromZero) <= Mibeto.KJPT.Client.Commons.Common.DataConvertTodouble(smallReportBaseLSBC.returnData.zzsqzd)))
                {
                    if (BDCFWQDJSED != 0 || YZNSRXGMFWQDE != 0 || BQQTHWJLWBHS_1 != 0 || BQQTHWJLWBHS_3 != 0)
                    {
                        return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027432", new object[] { });
                    }
                }
            }

            // The sum is rounded to cents before comparing, so binary error does not trip the
            // rule. For example, 0.1 + 0.2 evaluates to 0.30000000000000004, rounds to 0.3, and a
            // BQHWJLW_1 of 0.3 passes.
            if (BQHWJLW_1 < Math.Round(BQHWJLW_2 + BQHWJLW_3, 2, MidpointRounding.AwayFromZero))
            {
                ////错误2：  本期应征增值税销售额（3%征收率）【1列 2行】＞＝ 第2列和第3列和
                return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027000", new object[] { });
            }

            // Both sides were already rounded to cents when read, so this is a plain comparison of
            // cent values.
            if (BQHWJLW_5 < BQHWJLW_5_3)
            {
                return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027001", new object[] { });
            }

            Double SJDKE = 0;
            Double YSFSHJSE = 0;

            // When ExemptionDetail2Grid is not empty, the code reads row 0 and row 1, so it
            // expects at least two rows. If the grid is null or empty, SJDKE and YSFSHJSE stay
            // zero.
            if (this.ExemptionDetail2Grid != null && this.ExemptionDetail2Grid.DataSource.Count > 0)
            {
                if (!string.IsNullOrEmpty(this.ExemptionDetail2Grid.DataSource[0].MZXSE))
                {
                    SJDKE = Convert.ToDouble(this.ExemptionDetail2Grid.DataSource[0].MZXSE);
                }

                if (!string.IsNullOrEmpty(this.ExemptionDetail2Grid.DataSource[1].MZXSE))
                {
                    YSFSHJSE = Convert.ToDouble(this.ExemptionDetail2Grid.DataSource[1].MZXSE);
                }
            }

            // Skipped while CurrentLimitFlag is set. Otherwise the row 11 pair must equal SJDKE −
            // YSFSHJSE. For example, 30 + 20 = 50 matches 80 − 30 = 50. The left side uses
            // Math.Round's default banker's rounding and the right side uses AwayFromZero; the two
            // differ only on exact half-cent values.
            if (!CurrentLimitFlag && Math.Round(QTHWJLW_KC_BQHWJLW_5_2 + QTHWJLW_KC_BQYFSE_5_2, 2) != Math.Round(SJDKE - YSFSHJSE, 2, MidpointRounding.AwayFromZero))
            {
                return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027002", new object[] { });
            }

            if (YSFW_KCXM_BQYFSEE_5_3 < YSFW_KCXM_BQSJKCJE_5_3)
            {
                return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027003", new object[] { });
            }

            //附表一减税项目本期实际抵减税额合计
            Double JSXM_BQSJDJSE_HJ = 0;
            // Column "6" of the ExemptionDeductionGrid footer is read here. If that value is
            // empty, JSXM_BQSJDJSE_HJ stays zero, and KCH_HJ must then be zero when the check
            // runs.
            if (!string.IsNullOrEmpty(this.ExemptionDeductionGrid.GetFooterCellValue("6", "0", false)))
            {
                JSXM_BQSJDJSE_HJ = Convert.ToDouble(this.ExemptionDeductionGrid.GetFooterCellValue("6", "0", false));
            }

            // Both branches of the ternary produce the larger of the two row 15/16 BQHWJLW values.
            // For example, 40 and 55 give 55. A row 17 BQHWJLW of 60 would then return 11027022.
            Double KCH_ZDZ = KCH_BQHWJLW_YSFW_3 == KCH_BQHWJLW_YSFW_3_HS ? KCH_BQHWJLW_YSFW_3 : KCH_BQHWJLW_YSFW_3 > KCH_BQHWJLW_YSFW_3_HS ? KCH_BQHWJLW_YSFW_3 : KCH_BQHWJLW_YSFW_3_HS;
            Double KCH_HJ = Math.Round(KCH_BQHWJLW_YSFW_1 + KCH_BQHWJLW_YSFW_1_HS, 2, MidpointRounding.AwayFromZero);

            if (KCH_BQHWJLW_YSFW_1 > KCH_ZDZ)
            {
                return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027022", new object[] { });
            }

            // KCQ_ZDZ is likewise the larger of the row 15/16 BQBDCHWXZC values, and it caps row
            // 17's BQBDCHWXZC.
            Double KCQ_ZDZ = KCQ_BQHWJLW_YSFW_3_HS == KCQ_BQHWJLW_YSFW_3_HSS ? KCQ_BQHWJLW_YSFW_3_HS : KCQ_BQHWJLW_YSFW_3_HS > KCQ_BQHWJLW_YSFW_3_HSS ? KCQ_BQHWJLW_YSFW_3_HS : KCQ_BQHWJLW_YSFW_3_HSS;

            if (KCH_BQHWJLW_YSFW_1_HS > KCQ_ZDZ)
            {
                return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027023", new object[] { });
            }

            // Skipped while CurrentLimitFlag is set. Otherwise the 1% pair, rounded to cents, must equal
            // the reduction total. Example: 30.00 + 20.00 needs a footer of 50.00.
            if (!CurrentLimitFlag && KCH_HJ != JSXM_BQSJDJSE_HJ)
            {
                return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027024", new object[] { });
            }

            // Both rules in this block require KC3 to be non-null and to have a row. The second
            // rule therefore depends on KC3 even though its DQJTJJE_6_HBEF comes from the KC5
            // grid.
            if (tiSmallVATFB.Visibility == Visibility.Visible)
            {
                // BQBDCHWXZC_1 must be at least BQBDCHWXZC_1_2 + BQBDCHWXZC_2_2 − DQSJDJE_3_HBEF,
                // rounded to cents. For example, 300 + 250 − 100 = 450, so 500 passes and 400
                // fails. DQSJDJE_3_HBEF is non-zero only if the first region found rows in both
                // KC3 and JS3.
                if (this.rdgM_SMALL_ZZSSBTESTFB1_KC3 != null && this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count > 0
                    && BQBDCHWXZC_1 < Math.Round(BQBDCHWXZC_1_2 + BQBDCHWXZC_2_2 - DQSJDJE_3_HBEF, 2, MidpointRounding.AwayFromZero))
                {
                    return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027005", new object[] { });
                }

                // The lower bound here is QTHWJW_JSXES + YSFW_JSXES minus the 5% amount used. For
                // example, 200 + 100 − 50 = 250, so a BQYSFWBHS_5 of 240 returns 11027006.
                if (this.rdgM_SMALL_ZZSSBTESTFB1_KC3 != null && this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count > 0
                    && BQYSFWBHS_5 < Math.Round(QTHWJW_JSXES + YSFW_JSXES - DQJTJJE_6_HBEF, 2, MidpointRounding.AwayFromZero))
                {
                    return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027006", new object[] { });
                }
            }

            // Row 12 must be at least row 13 in column BQBDCHWXZC.
            if (QTHWJLW_KC_BQSJKC_2 < QTHWJLW_KC_BQSJKC_2_BHS)
            {
                return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027007", new object[] { });
            }

            // Row 18 must lie within 3% to 5% of BDCHWXZC_2_2, with each bound rounded to cents.
            // For example, a base of 10000 allows 300.00 to 500.00, so 250 fails. A zero base
            // forces row 18 to be zero.
            if (BQHWJLW_BQSJKC_2 < Math.Round(BDCHWXZC_2_2 * 0.03, 2, MidpointRounding.AwayFromZero)
            || BQHWJLW_BQSJKC_2 > Math.Round(BDCHWXZC_2_2 * 0.05, 2, MidpointRounding.AwayFromZero))
            {
                return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027008", new object[] { });
            }

            // Row 18 must also be at least the sum of rows 19 and 20, which are each range-checked
            // next against their own bases.
            if (BQHWJLW_BQSJKC_2 < Math.Round(BQHWJLW_1_5_BHS_BQSJKC_2 + BQHWJLW_3_5_HS_BQSJKC_2, 2, MidpointRounding.AwayFromZero))
            {
                return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027025", new object[] { });
            }

            // Same 3%–5% rule with BQQTHWJLWBHS_1 as the base. For example, a base of 2000 allows
            // 60.00 to 100.00.
            if (BQHWJLW_1_5_BHS_BQSJKC_2 < Math.Round(BQQTHWJLWBHS_1 * 0.03, 2, MidpointRounding.AwayFromZero)
            || BQHWJLW_1_5_BHS_BQSJKC_2 > Math.Round(BQQTHWJLWBHS_1 * 0.05, 2, MidpointRounding.AwayFromZero))
            {
                return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027009", new object[] { });
            }

            // Same 3%–5% rule again, applied to row 20 with BQQTHWJLWBHS_3 as the base.
            if (BQHWJLW_3_5_HS_BQSJKC_2 < Math.Round(BQQTHWJLWBHS_3 * 0.03, 2, MidpointRounding.AwayFromZero)
                || BQHWJLW_3_5_HS_BQSJKC_2 > Math.Round(BQQTHWJLWBHS_3 * 0.05, 2, MidpointRounding.AwayFromZero))
            {
                return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027010", new object[] { });
            }
            #endregion

            #region 附表二逻辑检查
            // This region reloads the schedule values from the same cells and then applies the 3%
            // limit and the two table-link rules. The 3% limit rule has no counterpart in the
            // first region.
            if (tiSmallVATFB.Visibility == Visibility.Visible)
            {
                if (this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count > 0 && this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0)
                {
                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QCYE))
                    {
                        QCJE_6_HBEF = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QCYE);
                    }

                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQFSE))
                    {
                        DQJE_5_HBEF = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQFSE);
                    }

                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQKCE))
                    {
                        DQSJDJE_3_HBEF = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQKCE);
                    }

                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR))
                    {
                        BQYSFWBHS_1 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR);
                    }

                    // The 3% amount used must not exceed the carried amount plus the new amount,
                    // nor QBHSSR. For example, 80 + 40 = 120, so a BQKCE of 121 returns 11027011.
                    if (DQSJDJE_3_HBEF > Math.Round(QCJE_6_HBEF + DQJE_5_HBEF, 2, MidpointRounding.AwayFromZero)
                        || DQSJDJE_3_HBEF > BQYSFWBHS_1)
                    {
                        return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027011", new object[] { });
                    }
                }

                if (this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0)
                {
                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE))
                    {
                        DQJTJJE_6_HBES = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE);
                    }

                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE))
                    {
                        DQZCJE_6_HBEF = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE);
                    }
                }
                if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC))
                {
                    BQHWJLW_1_2 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC);
                }

                // This rule fires only when both JS3 cells are non-zero and BHSXSE differs from
                // row 0's BQBDCHWXZC. For example, 500 against 480 fails, while a zero in either
                // JS3 cell skips the rule.
                if (DQJTJJE_6_HBES != BQHWJLW_1_2 && DQJTJJE_6_HBES != 0 && DQZCJE_6_HBEF != 0)
                {
                    return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027012", new object[] { });
                }
                // The 5% limit is checked again with values from the same cells used by the check
                // in the first region.
                if (this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count > 0 && this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0)
                {
                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QCYE))
                    {
                        QCJE_6_HBES = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QCYE);
                    }

                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQFSE))
                    {
                        DQJE_5_HBES = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQFSE);
                    }

                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQKCE))
                    {
                        DQJTJJE_6_HBEF = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQKCE);
                    }

                    if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR))
                    {
                        BQYSFWBHS_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR);
                    }

                    if (DQJTJJE_6_HBEF > Math.Round(QCJE_6_HBES + DQJE_5_HBES, 2, MidpointRounding.AwayFromZero) || DQJTJJE_6_HBEF > BQYSFWBHS_3)
                    {
                        return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027013", new object[] { });
                    }
                }
                if (this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0 && !string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE))
                {
                    DQJTJJE_3_HBES = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE);
                }

                if (!string.IsNullOrEmpty(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC))
                {
                    KDJ_HJED_7_3 = Convert.ToDouble(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC);
                }

                // A zero DQJTJJE_3_HBES skips this rule. Otherwise it must equal main-grid row 3's
                // BQBDCHWXZC.
                if (DQJTJJE_3_HBES != KDJ_HJED_7_3 && DQJTJJE_3_HBES != 0)
                {
                    return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027014", new object[] { });
                }
            }
            #endregion

            #region 附表一逻辑检查
            if (tiSmallVATJMSMX.Visibility == Visibility.Visible)
            {
                #region 附表一检查减税项目只能填写最后一条减税项目细项的规则
                // Rows marked Deleted are dropped first. The row numbers in the messages count
                // only the rows that remain, starting at 1.
                var listJMXM = this.ExemptionDeductionGrid.DataSource.Where(p => p.BES != ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();

                for (int row = 0; row < listJMXM.Count; row++)
                {
                    Double BQSJDJSE = 0;

                    if (!string.IsNullOrEmpty(listJMXM[row].BQSJDJSE))
                    {
                        BQSJDJSE = Convert.ToDouble(listJMXM[row].BQSJDJSE);
                    }

                    Double BQYDJSE = 0;

                    if (!string.IsNullOrEmpty(listJMXM[row].BQYDJSE))
                    {
                        BQYDJSE = Convert.ToDouble(listJMXM[row].BQYDJSE);
                    }

                    // Each row is checked in this order: code present, code unique, then amount
                    // limit. The first row that fails any step ends the method, so later rows are
                    // not examined.
                    if (listJMXM[row].JSXZDM == null || listJMXM[row].JSXZDM == string.Empty)
                    {
                        //错误： 附表一第{0}行[减税性质代码]为空。
                        return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11021090", new object[] { (row + 1).ToString() });
                    }

                    // The count includes the row itself, so any value above 1 means a duplicate.
                    // The first row holding a repeated code is the one reported.
                    int newCount = listJMXM.Count(p => p.JSXZDM == listJMXM[row].JSXZDM);

                    if (newCount > 1)
                    {
                        //错误： 附表一第{0}行[减税性质代码]重复。
                        return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11021091", new object[] { (row + 1).ToString() });
                    }

                    if (BQSJDJSE > BQYDJSE)
                    {
                        //附表一第{0}行本期实际抵减税额应小于等于本期应抵减税额
                        return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027015", new object[] { (row + 1).ToString() });
                    }
                }

                // The exemption-item list follows the same pattern with MSXZDM, except that it has
                // no amount rule.
                var listMSXM = this.ExemptionDetail1Grid.DataSource.Where(p => p.BES != ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();

                for (int row = 0; row < listMSXM.Count; row++)
                {
                    if (listMSXM[row].MSXZDM == null || listMSXM[row].MSXZDM == string.Empty)
                    {
                        //错误： 附表一第{0}行[免税项目名称]为空。
                        return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11021093", new object[] { (row + 1).ToString() });
                    }

                    int newCount = listMSXM.Count(p => p.MSXZDM == listMSXM[row].MSXZDM);

                    if (newCount > 1)
                    {
                        //错误： 附表一第{0}行[免税项目名称]重复。
                        return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11021094", new object[] { (row + 1).ToString() });
                    }
                }
                #endregion
            }
            #endregion

            #region PDF打印
            // The 50 is a fixed allowance added to the return's total before comparing it with
            // ServiceInvoiceAmount.
            double SKKPXTPTFPJE_JE = 0; //税控开具平台发票金额
            double SKKPXTPTFPJE_50 = 50;

            // BEJCDZDEDFP_SUM adds twelve figures read above into one total, with no rounding at
            // this point.
            double BEJCDZDEDFP_SUM = BQHWJLW_3 + BQBDCHWXZC_2_2 + YSFW_JSXES + BQHWJLW_5_3 + (BDCFWQDJSED + BQQTHWJLWBHS_1) + (YZNSRXGMFWQDE + BQQTHWJLWBHS_3) +
                (QTHWJLW_KC_BQHWJLW_5_2 + QTHWJLW_KC_BQYFSE_5_2) + (YSFW_KCXM_BQSJKCJE_5_3 + QTHWJLW_KC_BQSJKC_2_BHS); //总额

            // If ServiceInvoiceAmount is empty, the invoice amount stays zero and this rule cannot
            // fail for a non-negative total.
            if (!string.IsNullOrEmpty(this.ServiceInvoiceAmount))
            {
                SKKPXTPTFPJE_JE = Convert.ToDouble(this.ServiceInvoiceAmount);
            }

            // The invoice amount may exceed the total by at most 50. For example, with a total of
            // 1000, 1050.00 passes and 1050.01 returns 11027032 with both figures as message
            // arguments.
            if (Math.Round(BEJCDZDEDFP_SUM + SKKPXTPTFPJE_50, 2) < Math.Round(SKKPXTPTFPJE_JE, 2, MidpointRounding.AwayFromZero))
            {
                return Mibeto.KJPT.Client.Commons.Common.NewMessageShow("11027032", new object[] { BEJCDZDEDFP_SUM, SKKPXTPTFPJE_JE });
            }
            #endregion

            // This is reached only after every rule above has passed. XXDM "0" marks the result as
            // carrying no validation error.
            return new NewMessageEntity { XXDM = "0" };
        }
        #endregion
    }
}
