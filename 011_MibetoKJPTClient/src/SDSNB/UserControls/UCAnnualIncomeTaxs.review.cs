/*
 * Runs cross-form consistency checks on an annual income tax return whose forms are held in this
 * control's grids. It stops at the first rule that fails and returns that rule's message, or
 * returns null when every applicable rule holds. Most blocks run only when their form's tab is
 * visible, so hidden forms are skipped; the A104000 row 7 check has no such gate. Values are read
 * from grid rows by fixed index, where index i is row i+1, and are converted with
 * StrToDoubleTableValue before being compared. Because the first failure returns at once, the
 * order of the blocks decides which message the user sees when several rules are broken.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using System.Linq.Expressions;
using MessageBox = System.Windows.MessageBox;
using Label = System.Windows.Controls.Label;
using TabControl = System.Windows.Controls.TabControl;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using System.Windows.Markup;


namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs
    {

        /// <summary>
        /// Builds each failure message from the same prefix, a new line and an indented description
        /// that embeds the offending values formatted with N2. It only reads grids, tabs and radio
        /// buttons and changes no control state, so it can be called repeatedly; a null result
        /// means the caller may go ahead.
        /// </summary>
        private String VerificationForm2017Add()
        {
            // The whole body sits in one try, so any failure inside reaches the catch at the end.
            // That includes a grid holding fewer rows than one of the fixed indexes below needs.
            try
            {
                // The income and cost rule applies only when the main form tab is shown and the
                // A103000 tab is collapsed. Every other combination of those two tabs skips it.
                if (Form100000Tab.Visibility == Visibility.Visible && Form103000Tab.Visibility == Visibility.Collapsed)
                {
                    // Rows 1 and 2 of the main form are read from the JE column at indexes 0 and
                    // 1, so its grid must hold at least two rows.
                    double hj = StrToDoubleTableValue(ReportGrid.DataSource[0].JE);
                    double hj1 = StrToDoubleTableValue(ReportGrid.DataSource[1].JE);
                    // The sum is rounded to two places before the sign test, so sub-cent amounts
                    // do not trigger the rule. For example, 0.004 plus 0 rounds to 0.00 and
                    // passes, while 500.00 plus 300.00 gives 800.00 and requires the A104000
                    // choice.
                    double hj2 = Math.Round(hj + hj1, 2);
                    if (hj2 > 0)
                    {
                        // IsChecked is a nullable bool, so the comparison with false is true only
                        // for an explicit false. An unset (null) state lets this rule pass.
                        if (Form104000Radio.IsChecked == false)
                        {
                            return "不符合规则：" + Environment.NewLine + "　　当主表《A100000中华人民共和国企业所得税年度纳税申报表（A类）》第1行营业收入+第2行营业成本＞0时，则《期间费用明细表A104000》必录！";
                        }
                    }
                }

                //查询期间费用表如果第7行第1列XSFY不等于零，则资产折旧、摊销情况及纳税调整明细表A105080必录
                double xsk8 = StrToDoubleTableValue(rdgM_SB_SDSNBA104000.DataSource[6].XSFY);
                // This check has no tab-visibility gate, so the A104000 grid must hold at least
                // seven rows whenever validation runs. Index 6 is row 7, and any non-zero XSFY,
                // positive or negative, demands the A105080 choice.
                if (xsk8 != 0)
                {
                    // The same nullable comparison applies here: only an explicit false on
                    // Form105000Radio fails the rule.
                    if (Form105000Radio.IsChecked == false)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　当《期间费用明细表A104000》第7行1列不等于0时,《资产折旧、摊销情况及纳税调整明细表A105080》必录！";
                    }
                }


                /*2017版本调整内容*/
                //期间费用表
                if (Form104000Tab.Visibility == Visibility.Visible)
                {
                    //第21行第6列(六、境外支付给境内关联方的研究开发者费用)应小于等于第21行第5列(五、研究开发费)
                    double hj22 = StrToDoubleTableValue(rdgM_SB_SDSNBA104000.DataSource[20].JWZFCWFY);
                    // Index 20 is row 21. JWZFCWFY is reported as column 6 and CWFY as column 5 in
                    // the message.
                    double hj23 = StrToDoubleTableValue(rdgM_SB_SDSNBA104000.DataSource[20].CWFY);
                    // This fails only when column 6 exceeds column 5, column 5 is not negative and
                    // column 6 is not zero. For example, 120 against 100 fails, 120 against -5
                    // passes because a negative column 5 switches the rule off, and 0 always
                    // passes.
                    if (hj22 > hj23 && hj23 >= 0 && hj22 != 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《期间费用明细表 A104000》第21行第6列(" + hj22.ToString("N2") + ")≤第21行第5列(" + hj23.ToString("N2") + ")";
                    }

                    //第22行第6列(六’.境外支付给境内关联方的无形资产摊销)应小于等于22行第5列(六、无形资产摊销)
                    double hj24 = StrToDoubleTableValue(rdgM_SB_SDSNBA104000.DataSource[21].JWZFCWFY);
                    double hj25 = StrToDoubleTableValue(rdgM_SB_SDSNBA104000.DataSource[21].CWFY);
                    // Same three-part condition as row 21, applied to row 22 at index 21.
                    if (hj24 > hj25 && hj25 >= 0 && hj24 != 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《期间费用明细表 A104000》第22行第6列(" + hj24.ToString("N2") + ")≤第22行第5列(" + hj25.ToString("N2") + ")";
                    }

                    //第24行第6列(八、境外支付给境内关联方的其他费用)应小于等于24行第5列(八、其他费用)
                    double hj26 = StrToDoubleTableValue(rdgM_SB_SDSNBA104000.DataSource[23].JWZFCWFY);
                    double hj27 = StrToDoubleTableValue(rdgM_SB_SDSNBA104000.DataSource[23].CWFY);
                    // Same three-part condition again, for row 24 at index 23. Row 23 is not
                    // checked.
                    if (hj26 > hj27 && hj27 >= 0 && hj26 != 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《期间费用明细表 A104000》第24行第6列(" + hj26.ToString("N2") + ")≤第24行第5列(" + hj27.ToString("N2") + ")";
                    }

                }

                //调增表和调减表
                if (Form105000Tab.Visibility == Visibility.Visible)
                {
                    //调增表:18行1列(应纳税所得额计算主表第7行税收金额)必须≥0
                    double bdzje1 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.DataSource[17].ZZJE);
                    // Rows 18 and 22 of A105000 are read at indexes 17 and 21. ZZJE and SSJE of
                    // each row are tested separately, and the first negative value found is the
                    // one reported.
                    if (bdzje1 < 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《纳税调整项目明细表A105000》第18行第1列(" + bdzje1.ToString("N2") + ")必须≥0";
                    }
                    //调增表:18行2列(应纳税所得额计算主表第7行税收金额)必须≥0
                    double bdzje2 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.DataSource[17].SSJE);
                    if (bdzje2 < 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《纳税调整项目明细表A105000》第18行第2列(" + bdzje2.ToString("N2") + ")必须≥0";
                    }
                    //调减表:22行1列(应纳税所得额计算主表第14行税收金额)必须≥0
                    double bdzje3 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.DataSource[21].ZZJE);
                    if (bdzje3 < 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《纳税调整项目明细表A105000》第22行第1列(" + bdzje3.ToString("N2") + ")必须≥0";
                    }
                    //调减表:22行2列(应纳税所得额计算主表第14行税收金额)必须≥0
                    double bdzje4 = StrToDoubleTableValue(rdgM_SB_SDSNBA105000.DataSource[21].SSJE);
                    if (bdzje4 < 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《纳税调整项目明细表A105000》第22行第2列(" + bdzje4.ToString("N2") + ")必须≥0";
                    }
                }


                //视同销售和房地产开发企业特定业务纳税调整明细表
                if (Form105010Tab.Visibility == Visibility.Visible)
                {
                    // Walks every row of A105010 in grid order, so the first qualifying negative
                    // row wins.
                    for (int i = 0; i < rdgM_SB_SDSNBA105010.DataSource.Count; i++)
                    {
                        string hc = rdgM_SB_SDSNBA105010.DataSource[i].HC;
                        // Rows whose HC is one of the listed codes are skipped, and every other
                        // row must have an SSJE of zero or more. HC is compared as text, so a
                        // value such as "01" would not match "1" and would be checked.
                        if (hc != "1" && hc != "2" && hc != "11" && hc != "21" && hc != "22" && hc != "23" && hc != "24" && hc != "25" && hc != "26")
                        {
                            double tszwbdsunshui = StrToDoubleTableValue(rdgM_SB_SDSNBA105010.DataSource[i].SSJE);
                            if (tszwbdsunshui < 0)
                            {
                                // The row number shown is the grid position i+1, not the HC value,
                                // and SSJE is reported as column 1.
                                return "不符合规则：" + Environment.NewLine + "　　《视同销售和房地产开发企业特定业务纳税调整明细表A105010》" + (i + 1) + "行第1列(" + tszwbdsunshui.ToString("N2") + ")必须>=0";
                            }
                        }
                    }
                }

                //投资收益纳税调整明细表
                if (Form105030Tab.Visibility == Visibility.Visible)
                {
                    for (int i = 0; i < rdgM_SB_SDSNBA105030.DataSource.Count; i++)
                    {
                        string hc = rdgM_SB_SDSNBA105030.DataSource[i].HC;

                        // Every row of A105030 is checked, with no HC filter; SSJSDCZSD is
                        // reported as column 9.
                        double tszizhikuan = StrToDoubleTableValue(rdgM_SB_SDSNBA105030.DataSource[i].SSJSDCZSD);
                        if (tszizhikuan < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "　　《投资收益纳税调整明细表A105030》" + (i + 1) + "行第9列(" + tszizhikuan.ToString("N2") + ")必须>=0";
                        }
                    }
                }

                //专项用途财政性资金纳税调整明细表
                if (Form105040Tab.Visibility == Visibility.Visible)
                {
                    for (int i = 0; i < rdgM_SB_SDSNBA105040.DataSource.Count; i++)
                    {
                        string hc = rdgM_SB_SDSNBA105040.DataSource[i].HC;
                        // Only the row with HC "7" is left out of the comparison.
                        if (hc != "7")
                        {
                            double sjczjine = StrToDoubleTableValue(rdgM_SB_SDSNBA105040.DataSource[i].SJCZJE);
                            double jyjine = StrToDoubleTableValue(rdgM_SB_SDSNBA105040.DataSource[i].JYJE);
                            // SJCZJE, reported as column 13, must not exceed JYJE, reported as
                            // column 12. For example, 50 against 40 fails, and equal values pass.
                            if (sjczjine > jyjine)
                            {
                                return "不符合规则：" + Environment.NewLine + "　　《专项用途财政性资金纳税调整明细表A105040》" + (i + 1) + "行第13列(" + sjczjine.ToString("N2") + ")必须≤" + (i + 1) + "行第12列(" + jyjine.ToString("N2") + ")";
                            }
                        }
                    }
                }

                //职工薪酬纳税调整明细表
                if (Form105050Tab.Visibility == Visibility.Visible)
                {
                    //第2行1列（特殊工种职工支出的纳税调整）必须<=第1行1列（特殊工种职工支出合计）
                    double tszz = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[1].ZZJE);
                    // Row 2 (index 1) must not exceed row 1 (index 0), first in ZZJE (column 1)
                    // and then in SSJE (column 4).
                    double zgxcztszz = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[0].ZZJE);
                    if (tszz > zgxcztszz)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《职工薪酬纳税调整明细表A105050》第2行第1列(" + tszz.ToString("N2") + ")必须≤第1行第1列(" + zgxcztszz.ToString("N2") + ")";
                    }
                    //第2行4列（特殊工种职工支出的纳税调整）必须<=第1行4列（特殊工种职工支出合计）
                    double tszs = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[1].SSJE);
                    double zgxcztsz = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[0].SSJE);
                    // Reached only after the ZZJE pair passes, so a row failing both columns
                    // reports column 1.
                    if (tszs > zgxcztsz)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《职工薪酬纳税调整明细表A105050》第2行第4列(" + tszs.ToString("N2") + ")必须≤第1行第4列(" + zgxcztsz.ToString("N2") + ")";
                    }
                }


                //广告费和业务宣传费跨年度纳税调整明细表
                if (Form105060Tab.Visibility == Visibility.Visible)
                {
                    //第8行金额必须≥0
                    double kn7 = StrToDoubleTableValue(rdgM_SB_SDSNBA105060.DataSource[7].JE);
                    // Index 7 is row 8 of A105060, which must hold at least eight rows when its
                    // tab is visible.
                    if (kn7 < 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《广告费和业务宣传费跨年度纳税调整明细表 A105060》第8行金额(" + kn7.ToString("N2") + ")必须≥0";
                    }
                }

                //2017版本 资产折旧摊销情况及纳税调整明细表 A105080
                if (Form105080Tab.Visibility == Visibility.Visible)
                {
                    //资产折旧、摊销情况及纳税调整明细表 A105080 第1行6列(会计折旧额) 必须≥固定资产加速折旧、扣除明细表 A105081第14行第17列本年会计折旧、摊销额合计(第14行17列)+第28行17列(无形资产加速摊销本年会计摊销额)
                    double bnj9 = StrToDoubleTableValue(Form105080Grid.DataSource[0].BNJSZJE);
                    // Reads the A105081 grid while only the A105080 tab's visibility is checked.
                    // A105081 must therefore hold at least 28 rows here, whether or not its own
                    // tab is shown.
                    double bnj10 = StrToDoubleTableValue(Form105081Grid.DataSource[13].SSZJKCEHJNSJSE);
                    double bnj11 = StrToDoubleTableValue(Form105081Grid.DataSource[27].SSZJKCEHJNSJSE);
                    // Rows 14 and 28 of A105081 are summed and rounded to two places. For example,
                    // 1,000.004 plus 200 gives 1,200.00, so an A105080 row 1 value of 1,199.99
                    // fails while 1,200.00 passes.
                    double bnj12 = Math.Round(bnj10 + bnj11, 2);
                    if (bnj9 < bnj12)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《资产折旧摊销情况及纳税调整明细表A105080》第1行6列(" + bnj9.ToString("N2") + ")必须≥《固定资产加速折旧、扣除明细表A105081》第14行第17列+第28行第17列(" + bnj12 + ")";
                    }

                    //资产折旧、摊销情况及纳税调整明细表 A105080 第1行7列(税收金额) 必须=固定资产加速折旧、扣除明细表 A105081第14行第16列税收金额合计(第14行16列)
                    double bnj13 = StrToDoubleTableValue(Form105080Grid.DataSource[0].GDZCJSZJE);
                    double bnj14 = StrToDoubleTableValue(Form105081Grid.DataSource[13].SSZJKCEHJSSZJE);
                    // Equality is tested exactly on the converted doubles, with no rounding on
                    // either side. Values must therefore agree fully after conversion.
                    if (bnj13 != bnj14)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《资产折旧摊销情况及纳税调整明细表A105080》第1行7列(" + bnj13.ToString("N2") + ")必须=《固定资产加速折旧、扣除明细表A105081》第14行第16列(" + bnj14.ToString("N2") + ")";
                    }



                }

                //2017版本  固定资产加速折旧、扣除明细表 A105081
                if (Form105081Tab.Visibility == Visibility.Visible)
                {
                    // Scanning starts at index 16 (row 17). Rows are then chosen by their XH text
                    // rather than their position.
                    for (int i = 16; i < Form105081Grid.DataSource.Count; i++)
                    {
                        string hangci = Form105081Grid.DataSource[i].XH;
                        // Each chosen row checks six left/right column pairs in order, and stops
                        // at the first pair whose left value is smaller than its right.
                        if (hangci == "17" || hangci == "18" || hangci == "20" || hangci == "21" || hangci == "23" || hangci == "24" || hangci == "26" || hangci == "27")
                        {
                            //固定资产加速折旧、扣除明细表 A105081 17(18、20、21、23、24、26、27)行第1列(账载金额)必须≥第2列(税收金额)
                            double dl1 = StrToDoubleTableValue(Form105081Grid.DataSource[i].FWJZWYZ);
                            double dl2 = StrToDoubleTableValue(Form105081Grid.DataSource[i].FWJZWSSZJKCE);
                            if (dl1 < dl2)
                            {
                                // The row number reported is the grid position i+1. It can differ
                                // from XH if the grid's rows are not in XH order.
                                return "不符合规则：" + Environment.NewLine + "　　《固定资产加速折旧、扣除明细表A105081》第" + (i + 1) + "行第1列(" + dl1.ToString("N2") + ")必须≥第" + (i + 1) + "行第2列(" + dl2.ToString("N2") + ")";
                            }
                            //固定资产加速折旧、扣除明细表 A105081 17(18、20、21、23、24、26、27)行第3列(账载金额)必须≥第4列(税收金额)
                            double dl3 = StrToDoubleTableValue(Form105081Grid.DataSource[i].FJHCLCJXHQTSCSBYZ);
                            double dl4 = StrToDoubleTableValue(Form105081Grid.DataSource[i].FJHCLCJXHQTSCSBSSZJKCE);
                            if (dl3 < dl4)
                            {
                                return "不符合规则：" + Environment.NewLine + "　　《固定资产加速折旧、扣除明细表A105081》第" + (i + 1) + "行第3列(" + dl3.ToString("N2") + ")必须≥第" + (i + 1) + "行第4列(" + dl4.ToString("N2") + ")";
                            }
                            //固定资产加速折旧、扣除明细表 A105081 17(18、20、21、23、24、26、27)行第5列(账载金额)必须≥第6列(税收金额)
                            double dl5 = StrToDoubleTableValue(Form105081Grid.DataSource[i].YSCJYHDXGDQJGJJJYZ);
                            double dl6 = StrToDoubleTableValue(Form105081Grid.DataSource[i].YSCJYHDXGDQJGJJJSSZJKCE);
                            if (dl5 < dl6)
                            {
                                return "不符合规则：" + Environment.NewLine + "　　《固定资产加速折旧、扣除明细表A105081》第" + (i + 1) + "行第5列(" + dl5.ToString("N2") + ")必须≥第" + (i + 1) + "行第6列(" + dl6.ToString("N2") + ")";
                            }
                            //固定资产加速折旧、扣除明细表 A105081 17(18、20、21、23、24、26、27)行第7列(账载金额)必须≥第8列(税收金额)
                            double dl7 = StrToDoubleTableValue(Form105081Grid.DataSource[i].FJHCLCYWDYSGJYZ);
                            double dl8 = StrToDoubleTableValue(Form105081Grid.DataSource[i].FJHCLCYWDYSGJSSZJKCE);
                            if (dl7 < dl8)
                            {
                                return "不符合规则：" + Environment.NewLine + "　　《固定资产加速折旧、扣除明细表A105081》第" + (i + 1) + "行第7列(" + dl7.ToString("N2") + ")必须≥第" + (i + 1) + "行第8列(" + dl8.ToString("N2") + ")";
                            }
                            //固定资产加速折旧、扣除明细表 A105081 17(18、20、21、23、24、26、27)行第9列(账载金额)必须≥第10列(税收金额)
                            double dl9 = StrToDoubleTableValue(Form105081Grid.DataSource[i].DZSBYZ);
                            double dl10 = StrToDoubleTableValue(Form105081Grid.DataSource[i].DZSBSSZJKCE);
                            if (dl9 < dl10)
                            {
                                return "不符合规则：" + Environment.NewLine + "　　《固定资产加速折旧、扣除明细表A105081》第" + (i + 1) + "行第9列(" + dl9.ToString("N2") + ")必须≥第" + (i + 1) + "行第10列(" + dl10.ToString("N2") + ")";
                            }
                            //固定资产加速折旧、扣除明细表 A105081 17(18、20、21、23、24、26、27)行第11列(账载金额)必须≥第12列(税收金额)
                            double dl11 = StrToDoubleTableValue(Form105081Grid.DataSource[i].QTYZ);
                            double dl12 = StrToDoubleTableValue(Form105081Grid.DataSource[i].QTSSZJKCE);
                            if (dl11 < dl12)
                            {
                                return "不符合规则：" + Environment.NewLine + "　　《固定资产加速折旧、扣除明细表A105081》第" + (i + 1) + "行第11列(" + dl11.ToString("N2") + ")必须≥第" + (i + 1) + "行第12列(" + dl12.ToString("N2") + ")";
                            }
                        }
                    }
                }

                //政策性搬迁纳税调整明细表
                if (Form105110Tab.Visibility == Visibility.Visible)
                {
                    //第1行不能小于0
                    double kn1 = StrToDoubleTableValue(rdgM_SB_SDSNBA105110.DataSource[0].JE);
                    // Rows 1, 9 and 16 of A105110 are read at indexes 0, 8 and 15, so the grid
                    // needs at least 16 rows when its tab is visible.
                    if (kn1 < 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《政策性搬迁纳税调整明细表A105110》第1行(" + kn1.ToString("N2") + ")必须≥0";
                    }
                    //第9行不能小于0
                    double kn2 = StrToDoubleTableValue(rdgM_SB_SDSNBA105110.DataSource[8].JE);
                    if (kn2 < 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《政策性搬迁纳税调整明细表A105110》第9行(" + kn2.ToString("N2") + ")必须≥0";
                    }
                    //第16行不能小于0
                    double kn3 = StrToDoubleTableValue(rdgM_SB_SDSNBA105110.DataSource[15].JE);
                    if (kn3 < 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《政策性搬迁纳税调整明细表A105110》第16行(" + kn3.ToString("N2") + ")必须≥0";
                    }
                }

                //企业所得税弥补亏损台账A106000
                if (Form106000Tab.Visibility == Visibility.Visible)
                {
                    for (int i = 0; i < rdgM_SB_SDSNBA106000.DataSource.Count; i++)
                    {
                        string hc = rdgM_SB_SDSNBA106000.DataSource[i].HC;
                        // Only rows with HC "1" to "5" are tested, on BNSJMBDYQNDKSE, which is
                        // reported as column 10.
                        if (hc == "1" || hc == "2" || hc == "3" || hc == "4" || hc == "5")
                        {
                            //第1、2、3、4、5行不能小于0
                            double bndbsynd = StrToDoubleTableValue(rdgM_SB_SDSNBA106000.DataSource[i].BNSJMBDYQNDKSE);
                            if (bndbsynd < 0)
                            {
                                return "不符合规则：" + Environment.NewLine + "　　《企业所得税弥补亏损台账A106000》第" + (i + 1) + "行10列(" + bndbsynd.ToString("N2") + ")必须≥0";
                            }
                        }
                    }
                }

                //免税、减计收入及加计扣除优惠明细表
                if (Form107010Tab.Visibility == Visibility.Visible)
                {
                    for (int i = 0; i < rdgM_SB_SDSNBA107010.DataSource.Count; i++)
                    {
                        string hc = rdgM_SB_SDSNBA107010.DataSource[i].HC;
                        // Only the listed HC codes are tested on JE; all other rows of A107010 may
                        // hold negative amounts.
                        if (hc == "2" || hc == "4" || hc == "6" || hc == "8" || hc == "10" || hc == "11" || hc == "12" || hc == "13" || hc == "19" || hc == "24")
                        {
                            //第2、4、6、8、10、11、12、13、19、24行不能小于0
                            double js1 = StrToDoubleTableValue(rdgM_SB_SDSNBA107010.DataSource[i].JE);
                            if (js1 < 0)
                            {
                                return "不符合规则：" + Environment.NewLine + "　　《免税、减计收入及加计扣除优惠明细表A107010》第" + (i + 1) + "行(" + js1.ToString("N2") + ")必须≥0";
                            }
                        }
                    }
                }

                //免税、减计收入及加计扣除优惠明细表金融机构
                if (Form107011Tab.Visibility == Visibility.Visible)
                {
                    // Rows flagged Deleted are dropped first, so the row number i+1 counts only
                    // the remaining rows. For example, with grid row 2 deleted, grid row 3 is
                    // reported as row 2.
                    var jrkhl = rdgM_SB_SDSNBA107011.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < jrkhl.Count; i++)
                    {
                        //第6列不能小于0
                        double jr1 = StrToDoubleTableValue(jrkhl[i].YJDGSBGSDGXHLDQYXTZSYJE);
                        // Three columns per row are tested in turn (6, 9 and 15), and the first
                        // negative one ends validation.
                        if (jr1 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "　　《符合条件的居民企业之间的股息、红利等权益A107011》第" + (i + 1) + "行6列(" + jr1.ToString("N2") + ")必须≥0";
                        }
                        //第9列不能小于0
                        double jr2 = StrToDoubleTableValue(jrkhl[i].YQRDGXSDBTZQYQSJE);
                        if (jr2 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "　　《符合条件的居民企业之间的股息、红利等权益A107011》第" + (i + 1) + "行9列(" + jr2.ToString("N2") + ")必须≥0";
                        }
                        //第15列不能小于0
                        double jr3 = StrToDoubleTableValue(jrkhl[i].YQRDGXSDCHFJSTZJE);
                        if (jr3 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "　　《符合条件的居民企业之间的股息、红利等权益A107011》第" + (i + 1) + "行15列(" + jr3.ToString("N2") + ")必须≥0";
                        }
                    }
                }

                //金融、保险等机构取得涉农利息A107013
                if (Form107013Tab.Visibility == Visibility.Visible)
                {
                    //第8行不能小于0
                    double kn5 = StrToDoubleTableValue(rdgM_SB_SDSNBA107013.DataSource[7].JE);
                    // Index 7 is row 8 of A107013.
                    if (kn5 < 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《金融、保险等机构取得涉农利息A107013》第8行(" + kn5.ToString("N2") + ")必须≥0";
                    }
                }

                //研发费用
                if (Form107014Tab.Visibility == Visibility.Visible)
                {
                    // Deleted rows are filtered out here as well, so reported row numbers count
                    // only live rows.
                    var jrkhl = rdgM_SB_SDSNBA107014.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < jrkhl.Count; i++)
                    {
                        //研发费用加计扣除额优惠明表 A107014第11列
                        double bnfy0 = StrToDoubleTableValue(jrkhl[i].ZWBZSSRCLDCZXZJYYYFDBF);
                        // Only ZWBZSSRCLDCZXZJYYYFDBF, reported as column 11, is tested for each
                        // live row.
                        if (bnfy0 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "　　《研发费用加计扣除额优惠明表A107014》第" + (i + 1) + "行11列(" + bnfy0.ToString("N2") + ")必须≥0";
                        }
                    }
                }

                //减免所得税A107020页面
                if (Form107020Tab.Visibility == Visibility.Visible)
                {
                    //第10行第2列(项目成本)不得大于第9行第2列(项目成本)
                    double xmcb10 = StrToDoubleTableValue(rdgM_SB_SDSNBA107020.DataSource[9].XMCB);
                    double xmcb9 = StrToDoubleTableValue(rdgM_SB_SDSNBA107020.DataSource[8].XMCB);
                    // Row 10 (index 9) must not exceed row 9 (index 8) in four columns. They are
                    // checked in the order XMCB, XGSF, YFTQJFY, NSTZE, and the first breach is
                    // reported.
                    if (xmcb10 > xmcb9)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《所得减免优惠明细表 A107020》第10行2列(" + xmcb10.ToString("N2") + ")不得大于第9行2列(" + xmcb9.ToString("N2") + ")";
                    }
                    //第10行第3列(相关税费)不得大于第9行第3列(相关税费)
                    double xgsf10 = StrToDoubleTableValue(rdgM_SB_SDSNBA107020.DataSource[9].XGSF);
                    double xgsf9 = StrToDoubleTableValue(rdgM_SB_SDSNBA107020.DataSource[8].XGSF);
                    if (xgsf10 > xgsf9)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《所得减免优惠明细表 A107020》第10行3列(" + xgsf10.ToString("N2") + ")不得大于第9行3列(" + xgsf9.ToString("N2") + ")";
                    }
                    //第10行第4列(应分摊期间费用)不得大于第9行第4列(应分摊期间费用)
                    double yftqjfy10 = StrToDoubleTableValue(rdgM_SB_SDSNBA107020.DataSource[9].YFTQJFY);
                    double yftqjfy9 = StrToDoubleTableValue(rdgM_SB_SDSNBA107020.DataSource[8].YFTQJFY);
                    if (yftqjfy10 > yftqjfy9)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《所得减免优惠明细表 A107020》第10行4列(" + yftqjfy10.ToString("N2") + ")不得大于第9行4列(" + yftqjfy9.ToString("N2") + ")";
                    }
                    //第10行第5列(纳税调整额)不得大于第9行第5列(纳税调整额)
                    double nstze10 = StrToDoubleTableValue(rdgM_SB_SDSNBA107020.DataSource[9].NSTZE);
                    double nstze9 = StrToDoubleTableValue(rdgM_SB_SDSNBA107020.DataSource[8].NSTZE);
                    if (nstze10 > nstze9)
                    {
                        return "不符合规则：" + Environment.NewLine + "　　《所得减免优惠明细表 A107020》第10行5列(" + nstze10.ToString("N2") + ")不得大于第9行5列(" + nstze9.ToString("N2") + ")";
                    }

                }

                //境外所得税抵免明细表
                if (Form108000Tab.Visibility == Visibility.Visible)
                {
                    // Deleted rows are dropped before counting, so the reported row is the
                    // position among the remaining rows.
                    var jrkhl = GridA108000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < jrkhl.Count; i++)
                    {
                        //境外所得税抵免明细表11列必须≥0
                        double jw = StrToDoubleTableValue(jrkhl[i].QWSDDMXE);
                        if (jw < 0)
                        {
                            // Unlike most messages here, this one names the row and column but
                            // does not include the offending value.
                            return "不符合规则：" + Environment.NewLine + "　　《境外所得税抵免明细表A108000》第" + (i + 1) + "行第11列必须≥0";
                        }
                    }
                }

                if (Form108020Tab.Visibility == Visibility.Visible)
                {
                    // The A108020 rows are filtered the same way. Each remaining row must keep
                    // seven columns, reported as 13 to 19, at zero or above, checked left to
                    // right.
                    var jrkhl = rdgM_SB_SDSNBA108020.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < jrkhl.Count; i++)
                    {
                        //境外分支机构弥补亏损台账明细表13列必须≥0
                        double dyks = StrToDoubleTableValue(jrkhl[i].BNMBDYQNDSJKSE);
                        // The first negative column in the first offending row is the only one
                        // reported; later columns and rows are not examined.
                        if (dyks < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "　　《境外分支机构弥补亏损台账明细表 A108020》第" + (i + 1) + "行第13列必须≥0";
                        }
                        //境外分支机构弥补亏损台账明细表14列必须≥0
                        double dyk1 = StrToDoubleTableValue(jrkhl[i].JZYHNDQSIN);
                        if (dyk1 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "　　《境外分支机构弥补亏损台账明细表 A108020》第" + (i + 1) + "行第14列必须≥0";
                        }
                        //境外分支机构弥补亏损台账明细表15列必须≥0
                        double dyk2 = StrToDoubleTableValue(jrkhl[i].JZYHNDQSANN);
                        if (dyk2 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "　　《境外分支机构弥补亏损台账明细表 A108020》第" + (i + 1) + "行第15列必须≥0";
                        }
                        //境外分支机构弥补亏损台账明细表16列必须≥0
                        double dyk3 = StrToDoubleTableValue(jrkhl[i].JZYHNDQERN);
                        if (dyk3 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "　　《境外分支机构弥补亏损台账明细表 A108020》第" + (i + 1) + "行第16列必须≥0";
                        }
                        //境外分支机构弥补亏损台账明细表17列必须≥0
                        double dyk4 = StrToDoubleTableValue(jrkhl[i].JZYHNDQYIN);
                        if (dyk4 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "　　《境外分支机构弥补亏损台账明细表 A108020》第" + (i + 1) + "行第17列必须≥0";
                        }
                        //境外分支机构弥补亏损台账明细表18列必须≥0
                        double dyk5 = StrToDoubleTableValue(jrkhl[i].JZYHNDBN);
                        if (dyk5 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "　　《境外分支机构弥补亏损台账明细表 A108020》第" + (i + 1) + "行第18列必须≥0";
                        }
                        //境外分支机构弥补亏损台账明细表19列必须≥0
                        double dyk6 = StrToDoubleTableValue(jrkhl[i].JZYHNDXJ);
                        if (dyk6 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "　　《境外分支机构弥补亏损台账明细表 A108020》第" + (i + 1) + "行第19列必须≥0";
                        }
                    }
                }

                // Reached only when every visible form passed all of its checks; null signals
                // success.
                return null;
            }
            catch (Exception ex)
            {
                // Any exception is handed on to the caller rather than turned into a rule message,
                // so a short grid surfaces as an error, not as a failed rule.
                throw ex;
            }
        }
    }
}
