/*
 * Validates the annual enterprise income-tax return entered on this control by cross-checking its
 * tables one rule at a time. Each table is gated by its "TB" check box. Values come from grid
 * DataSource rows, GetCellValue/GetFooterCellValue cells and text boxes, and several rules also
 * use the shared ListCSGL filing list and the SSJSRQ period end. VerificationForm stops at the
 * first broken rule and returns that message, prefixed by 不符合规则： and a newline. It returns "0"
 * when every rule passes, and null when the user cancels the asset-total prompt or
 * Common.CheckSDSNBValueExits reports false, so the order of the rules decides which message the
 * user sees.
 */
using Mibeto.KJPT.Client.MessageService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Reporting.WinForms;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Wpf.DataGridDemo.Support;
using ThoughtWorks.QRCode.Codec;
using ThoughtWorks.QRCode.Codec.Data;
using System.Drawing.Imaging;
using System.Windows.Documents;
using Qrcode.Wpf;
using ICSharpCode.SharpZipLib.Zip;
using Mibeto.KJPT.Client.Reports;
using ThoughtWorks.QRCode;


namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCAnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl
    {

        #region 前置校验
        /// <summary>
        /// 年度所得税申报校验规则判断
        /// </summary>
        /// <returns></returns>
        private string VerificationForm()
        {
            try
            {
                #region A000000-企业基础信息表
                // The current culture's currency symbol is read once, so the capital and headcount
                // checks further down can strip it along with "," before measuring digits. For
                // example, with a symbol of "¥", the text "¥1,200" is reduced to "1200".
                var currentCulture = System.Globalization.CultureInfo.CreateSpecificCulture(System.Globalization.CultureInfo.CurrentCulture.Name);
                var currentCurrency = currentCulture.NumberFormat.CurrencySymbol;
                // Bank, guarantee, securities and insurance accounting systems (item 201) require
                // table A105120 to be marked as filled. The expression `!x.IsChecked ?? false`
                // means `(!IsChecked) ?? false`. An unchecked box gives true, and an indeterminate
                // (null) box gives false, so a null state never triggers the rule.
                if (this.rbA000000_201_ISYH.IsChecked == true || this.rbA000000_201_ISDB.IsChecked == true
                    || this.rbA000000_201_ISZJ.IsChecked == true || this.rbA000000_201_ISBX.IsChecked == true)
                {
                    if (!this.A105120TB.IsChecked ?? false)
                    {
                        return "不符合规则：" + Environment.NewLine + "当《企业基础信息表》201企业会计制度，勾选了银行，保险，证卷，担保时，A105120必填！";
                    }

                }
                // This is the converse of the rule above: when none of those four options is
                // checked, A105120 must stay unmarked. Together the two checks make the A105120
                // flag follow the four-option choice exactly. A null IsChecked on any of the four
                // buttons makes its term false and skips this rule.
                if ((!this.rbA000000_201_ISYH.IsChecked ?? false) && (!this.rbA000000_201_ISDB.IsChecked ?? false)
                            && (!this.rbA000000_201_ISZJ.IsChecked ?? false) && (!this.rbA000000_201_ISBX.IsChecked ?? false))
                {
                    if (this.A105120TB.IsChecked ?? false)
                    {
                        return "不符合规则：" + Environment.NewLine + "当《企业基础信息表》201企业会计制度，勾选了银行，保险，证卷，担保以外的会计制度时，A105120不能填报！";
                    }

                }
                // Answering "no" to item 101 forbids marking either A109000 or A109010. The empty
                // if-branch is the passing case, and the else branch returns the message when at
                // least one of the two is marked.
                if (this.A000000_101_NOT.IsChecked ?? false)
                {
                    if (!(this.A109000TB.IsChecked ?? false) && !(this.A109010TB.IsChecked ?? false))
                    {

                    }
                    else
                    {
                        return "不符合规则：" + Environment.NewLine + "当《企业基础信息表》101汇总纳税企业勾选“否”时，A109000，A109010不能填报！";
                    }
                }
                #endregion
                #region  A107010-106备案信息
                // Only filing records whose BZ equals "0" take part in the four checks below. A
                // record whose SCSJ equals a table code (A107010 to A107040) makes that table
                // mandatory. The list is built once here and reused by all four loops.
                List<UC_CSGLEntity> csgllist = ListCSGL.Where(p => p.BZ == "0").ToList();

                //A107010-八项优惠税额减免明细表
                if ((!this.A107010TB.IsChecked ?? false) && csgllist != null && csgllist.Count > 0)
                {
                    // One matching record is enough: the loop returns on the first match, so the
                    // number of matches never matters.
                    foreach (UC_CSGLEntity csgl in csgllist)
                    {
                        if (csgl.SCSJ.Equals("A107010"))
                        {
                            return "不符合规则：" + Environment.NewLine + "当《A107010》存在备案信息时，A107010必填！";
                        }
                    }
                }

                //A107020-符合条件小型微利企业减免企业所得税优惠明细表
                if ((!this.A107020TB.IsChecked ?? false) && csgllist != null && csgllist.Count > 0)
                {
                    // The same rule applied to A107020: a filing record coded A107020 makes that
                    // table mandatory.
                    foreach (UC_CSGLEntity csgl in csgllist)
                    {
                        if (csgl.SCSJ.Equals("A107020"))
                        {
                            return "不符合规则：" + Environment.NewLine + "当《A107020》存在备案信息时，A107020必填！";
                        }
                    }
                }

                //A107030-固定资产加速折旧（扣除）优惠明细表
                if ((!this.A107030TB.IsChecked ?? false) && csgllist != null && csgllist.Count > 0)
                {
                    // The same rule applied to A107030.
                    foreach (UC_CSGLEntity csgl in csgllist)
                    {
                        if (csgl.SCSJ.Equals("A107030"))
                        {
                            return "不符合规则：" + Environment.NewLine + "当《A107030》存在备案信息时，A107030必填！";
                        }
                    }
                }

                //A107040-减免所得税优惠明细表
                if ((!this.A107040TB.IsChecked ?? false) && csgllist != null && csgllist.Count > 0)
                {
                    // The same rule applied to A107040, gated on A107040TB.
                    foreach (UC_CSGLEntity csgl in csgllist)
                    {
                        if (csgl.SCSJ.Equals("A107040"))
                        {
                            return "不符合规则：" + Environment.NewLine + "当《A107040》存在备案信息时，A107040必填！";
                        }
                    }
                }
                #endregion

                // This check runs whether or not A105050 is marked. The rate on the fifth data row
                // (index 4) of A105050, if filled, must parse to exactly 0.025 or 0.08. Text such
                // as "0.0250" parses to the same double and passes, while "0.03" fails. An empty
                // cell is allowed.
                if (!string.IsNullOrEmpty(this.rdgM_SB_SDSNBA105050.DataSource[4].SSGDKCL)
                    && Convert.ToDouble(this.rdgM_SB_SDSNBA105050.DataSource[4].SSGDKCL) != 0.025
                    && Convert.ToDouble(this.rdgM_SB_SDSNBA105050.DataSource[4].SSGDKCL) != 0.08)
                {
                    return "不符合规则：" + Environment.NewLine + "《A105050》第2列第5行“税收规定扣除率”只能填写0.025或者0.08";
                }
                #region A102010-免税、减计收入及加计扣除优惠明细表
                // When A102010 is marked, a positive amount on its 21st row (index 20) makes
                // A105070 mandatory. An empty cell leaves the value at 0.0 and skips the rule.
                // double.Parse reads the text with the current culture's number format.
                if (this.A102010TB.IsChecked ?? false)
                {
                    double A102010Value = 0.0;
                    if (!string.IsNullOrEmpty(this.rdgM_SB_SDSNBA102010.DataSource[20].JE))
                    {
                        A102010Value = double.Parse(this.rdgM_SB_SDSNBA102010.DataSource[20].JE);
                        if (A102010Value > 0)
                        {
                            if (!this.A105070TB.IsChecked ?? false)
                            {
                                return "不符合规则：" + Environment.NewLine + "当《A102010》第21行”捐赠支出”大于0时，《A105070》为必填表，请填写《A105070》！";
                            }
                        }
                    }
                }
                #endregion
                #region A102020-非营利组织收入免税及特殊收入情况明细表
                // The same donation rule for A102020, reading its 37th row (index 36): a positive
                // amount requires A105070 to be marked.
                if (this.A102020TB.IsChecked ?? false)
                {
                    double A102020Value = 0.0;
                    if (!string.IsNullOrEmpty(this.rdgM_SB_SDSNBA102020.DataSource[36].JE))
                    {
                        A102020Value = double.Parse(this.rdgM_SB_SDSNBA102020.DataSource[36].JE);
                        if (A102020Value > 0)
                        {
                            if (!this.A105070TB.IsChecked ?? false)
                            {
                                return "不符合规则：" + Environment.NewLine + "当《A102020》第37行”捐赠支出”大于0时，《A105070》为必填表，请填写《A105070》！";
                            }
                        }
                    }
                }
                #endregion
                #region A105081-小企业和小型微利企业应纳税所得额（加计扣除额）明细表
                // The A105081 rules tie the project choice on row 2 (DataSource index 1, XM) to
                // the one on row 9 (index 8, XM). A row-9 choice counts as the special
                // small-business option when its text contains the character "1" anywhere.
                if (this.A105081TB.IsChecked ?? false)
                {
                    #region 第一列（项目）与第一行（重要行业）一一对应
                    string a105081HY = this.rdgM_SB_2016SDSNBA105081.DataSource[1].XM;
                    string a105081Col = this.rdgM_SB_2016SDSNBA105081.DataSource[8].XM;
                    // If row 9 holds the "1" option but row 2 is empty, row 2 becomes required.
                    // Example: row 9 = "1" and row 2 = "" produces this message.
                    if (!string.IsNullOrEmpty(a105081Col) && string.IsNullOrEmpty(a105081HY) && a105081Col.IndexOf("1") != -1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A105081》第9行项目列选择“重要行业小微”《A105081》第2行项目类型必选！";
                    }
                    // A filled row 2 together with IsXWQY() returning true requires row 9 to be
                    // filled and to contain "1". An empty row 9, or one without "1", fails.
                    if (!string.IsNullOrEmpty(a105081HY) && IsXWQY() && (string.IsNullOrEmpty(a105081Col) || a105081Col.IndexOf("1") == -1))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A105081》第2行项目选择了“重要行业”且符合小型微利企业标准，《A105081》第9行项目列只能选择“重要行业小微”";
                    }

                    // With no row-9 choice, every cell at row indexes 7–9 (rows 8–10 in the
                    // message) across column indexes 4–20 must be blank, "*" or zero. GetCellValue
                    // takes the column index first and the row index second. "*" cells are skipped
                    // before parsing because they would not parse as numbers.
                    if (string.IsNullOrEmpty(a105081Col))
                    {
                        //判断第2行和第8、9、10行之间的关系
                        for (int i = 4; i < 21; i++)
                        {
                            for (int j = 7; j < 10; j++)
                            {
                                string a105081Value = this.rdgM_SB_2016SDSNBA105081.GetCellValue(i.ToString(), j.ToString(), true);
                                if (!a105081Value.Equals("*") && !string.IsNullOrEmpty(a105081Value))
                                {
                                    // Double.Parse throws on any other non-numeric text, and the
                                    // exception leaves through the outer catch. Zero passes, so
                                    // "0" and "0.00" are both treated as blank.
                                    double a105081 = Double.Parse(a105081Value);
                                    if (!a105081.Equals(0))
                                    {
                                        return "不符合规则：" + Environment.NewLine + "《A105081》第8至第10行有数据时，《A105081》9行项目必选！";
                                    }
                                }
                            }
                        }
                    }
                    // With no row-2 choice, the same scan covers row indexes 0–2 (rows 1–3) over
                    // column indexes 4–20. Any non-zero value there requires a row-2 choice.
                    if (string.IsNullOrEmpty(a105081HY))
                    {
                        //判断第9行和第1、2、3行之间的关系
                        for (int i = 4; i < 21; i++)
                        {
                            for (int j = 0; j < 3; j++)
                            {
                                string a105081Value = this.rdgM_SB_2016SDSNBA105081.GetCellValue(i.ToString(), j.ToString(), true);
                                if (!a105081Value.Equals("*") && !string.IsNullOrEmpty(a105081Value))
                                {
                                    double a105081 = Double.Parse(a105081Value);
                                    if (!a105081.Equals(0))
                                    {
                                        return "不符合规则：" + Environment.NewLine + "《A105081》第1至第3行有数据时，《A105081》2行项目必选！";
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
                #endregion
                #region A105070-捐赠支出纳税调整明细表
                // When A105070 is marked and main-table row 13 (index 12) is filled and positive,
                // the first A105070 detail row's ASSGDDKCXE must equal that profit times 12 %,
                // rounded to 2 places. Example: a profit of 12,345.67 gives 1,481.4804, which
                // rounds to 1,481.48, the value that must be entered. An empty ASSGDDKCXE counts
                // as 0, so it fails whenever the 12 % rounds above zero.
                if (this.A105070TB.IsChecked ?? false)
                {
                    string a100000Value1 = this.rdgM_SB_SDSNBA100000.DataSource[12].JE;
                    if (!string.IsNullOrEmpty(a100000Value1))
                    {
                        double A12 = Convert.ToDouble(a100000Value1);
                        double A105070Value1 = string.IsNullOrEmpty(this.rdgM_SB_SDSNBA105070MX.DataSource[0].ASSGDDKCXE) ? 0 : Convert.ToDouble(rdgM_SB_SDSNBA105070MX.DataSource[0].ASSGDDKCXE);
                        if (A12 > 0 && Math.Round((A12 * 0.12), 2) != A105070Value1)
                        {
                            return "不符合规则：" + Environment.NewLine + "当《A100000》主表第13行“利润总额”大于0时,《A105070》捐赠支出纳税调整明细表合计行3列“按税收规定计算捐赠支出限额”应等于主表第13行“利润总额”*12%。";
                        }
                    }
                }
                #endregion
                #region A105060-广告费和业务宣传费跨年度纳税调整明细表
                // The first three rows of A105060 sit at indexes 0–2. A1 is row 3, A2 is row 2 and
                // A31 is row 1, and empty cells count as 0.
                if (this.A105060TB.IsChecked ?? false)
                {
                    string A105060Value1 = this.rdgM_SB_SDSNBA105060.DataSource[2].JE;
                    string A105060Value2 = this.rdgM_SB_SDSNBA105060.DataSource[1].JE;
                    string A105060Value3 = this.rdgM_SB_SDSNBA105060.DataSource[0].JE;
                    double A1 = 0;
                    double A2 = 0;
                    if (!string.IsNullOrEmpty(A105060Value1))
                    {
                        A1 = Convert.ToDouble(A105060Value1);

                    }
                    if (!string.IsNullOrEmpty(A105060Value2))
                    {
                        A2 = Convert.ToDouble(A105060Value2);
                    }
                    double A31 = 0;
                    if (!string.IsNullOrEmpty(A105060Value3))
                    {
                        A31 = Convert.ToDouble(A105060Value3);
                    }
                    // Row 3 must be at least row 1 minus row 2, with both sides rounded to 2
                    // places. Example: row 1 = 500 and row 2 = 200 means row 3 must be at least
                    // 300.
                    if (Math.Round(A1, 2) < Math.Round((A31 - A2), 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A105060》广告费和业务宣传费跨年度纳税调整明细表第3行“本年符合条件的广告费和业务宣传支出”应大于等于：第1行-第2行金额。";
                    }
                    // Row 4 (index 3) must equal main row 1, plus A105010 rows 1 and 23 (SSJE at
                    // indexes 0 and 22), minus A105010 row 27 (index 26). Example: 1,000,000 +
                    // 5,000 + 0 − 2,000 = 1,003,000.
                    string A105060Value11 = this.rdgM_SB_SDSNBA105060.DataSource[3].JE;
                    double A17 = 0;
                    if (!string.IsNullOrEmpty(A105060Value11))
                    {
                        A17 = Convert.ToDouble(A105060Value11);
                    }
                    string a100000Value1 = this.rdgM_SB_SDSNBA100000.DataSource[0].JE;
                    double a100000Value2 = 0;
                    if (!string.IsNullOrEmpty(a100000Value1))
                    {
                        a100000Value2 = Convert.ToDouble(a100000Value1);
                    }

                    string a105010Value1 = this.rdgM_SB_SDSNBA105010.DataSource[0].SSJE;
                    double a105010Value2 = 0;
                    if (!string.IsNullOrEmpty(a105010Value1))
                    {
                        a105010Value2 = Convert.ToDouble(a105010Value1);
                    }

                    string a105010Value11 = this.rdgM_SB_SDSNBA105010.DataSource[22].SSJE;
                    double a105010Value22 = 0;
                    if (!string.IsNullOrEmpty(a105010Value11))
                    {
                        a105010Value22 = Convert.ToDouble(a105010Value11);
                    }

                    string a105010Value111 = this.rdgM_SB_SDSNBA105010.DataSource[26].SSJE;
                    double a105010Value222 = 0;
                    if (!string.IsNullOrEmpty(a105010Value111))
                    {
                        a105010Value222 = Convert.ToDouble(a105010Value111);
                    }
                    // Only the right-hand sum is rounded; A17 is compared exactly as parsed. An
                    // entry such as 1003000.004 therefore differs from 1003000.00 and fails.
                    if (A17 != Math.Round((a100000Value2 + a105010Value2 + a105010Value22 - a105010Value222), 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A105060》广告费和业务宣传费跨年度纳税调整明细表:第4行“本年计算广告费和业务宣传费扣除限额的销售（营业）收入”应等于主表《A100000》第1行＋视同销售和房地产开发企业特定业务纳税调整明细表《A105010》第1行1列＋第23行1列－第27行1列。";
                    }
                }
                #endregion
                #region A107011-企业所得税资产损失税前扣除及纳税调整明细表
                // The sign check on A107011's QDZCZCGSHCSTZCBBF column applies only when A105090
                // carries no adjustment. The flag set below becomes true as soon as a marked
                // A105090 has a row with a non-zero ZZJE, SSJE or NSTZJE, and in that case the
                // sign check is skipped entirely.
                if (this.A107011TB.IsChecked ?? false)
                {

                    //当A105090有数据时，A107011没有校验关系。
                    bool a105090tzjebool = false;
                    if (this.A105090TB.IsChecked ?? false)
                    {
                        // Each field is parsed only when it is non-empty, and the first non-zero
                        // value ends the scan through break.
                        foreach (M_SB_SDSNBA105090Entity dd in this.rdgM_SB_SDSNBA105090.DataSource)
                        {
                            if (!string.IsNullOrEmpty(dd.ZZJE) && Double.Parse(dd.ZZJE) != 0)
                            {
                                a105090tzjebool = true;
                                break;
                            }

                            if (!string.IsNullOrEmpty(dd.SSJE) && Double.Parse(dd.SSJE) != 0)
                            {
                                a105090tzjebool = true;
                                break;
                            }
                            if (!string.IsNullOrEmpty(dd.NSTZJE) && Double.Parse(dd.NSTZJE) != 0)
                            {
                                a105090tzjebool = true;
                                break;
                            }
                        }
                    }
                    if (a105090tzjebool == false)
                    {
                        // Rows whose BES is Delete are left out, so the row number in the message
                        // counts surviving rows only. Values are rounded to 2 places before the
                        // sign test, so −0.004 rounds to zero and passes.
                        List<M_SB_SDSNBA107011Entity> ddddList1 = this.rdgM_SB_SDSNBA107011.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                        for (int i = 0; i < ddddList1.Count; i++)
                        {
                            if (Math.Round(Convert.ToDouble(ddddList1[i].QDZCZCGSHCSTZCBBF), 2) < 0)
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107011》第13列第" + (i + 1) + "行不得小于0！第13列小于0时，请填写《资产损失税前扣除及纳税调整明细表》《A105090》进行纳税调整。";
                            }
                        }
                    }
                }
                #endregion
                #region A107050-税额抵免优惠明细表
                // On A107050 row 6 (index 5), BNDMQYNSE must not be negative. It must also equal
                // main rows 25 minus 26 (indexes 24 and 25), rounded to 2 places. Example: 80,000
                // − 5,000 requires 75,000. Empty cells count as 0, so a fully empty set passes.
                if (this.A107050TB.IsChecked ?? false)
                {
                    string a1000Value1 = this.rdgM_SB_SDSNBA100000.DataSource[24].JE;
                    string a1000Value2 = this.rdgM_SB_SDSNBA100000.DataSource[25].JE;
                    double a1jianJie = 0;
                    double a1deJianMian = 0;
                    if (!string.IsNullOrEmpty(a1000Value1))
                    {
                        a1jianJie = Convert.ToDouble(a1000Value1);
                    }
                    if (!string.IsNullOrEmpty(a1000Value2))
                    {
                        a1deJianMian = Convert.ToDouble(a1000Value2);
                    }
                    string a107050Value11 = this.rdgM_SB_SDSNBA107050.DataSource[5].BNDMQYNSE;
                    double a107050Value22 = 0;
                    if (!string.IsNullOrEmpty(a107050Value11))
                    {
                        a107050Value22 = Convert.ToDouble(a107050Value11);
                    }
                    if (a107050Value22 < 0 || a107050Value22 != Math.Round(a1jianJie - a1deJianMian, 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107050》税额抵免优惠明细表第6行2列应等于主表《A100000》第25行-第26行，且不得小于0。";
                    }
                    // On the same row, BNSJDMDGNDSE must not exceed BNKDMSE; the message calls
                    // them columns 11 and 4.
                    string a1070501 = this.rdgM_SB_SDSNBA107050.DataSource[5].BNSJDMDGNDSE;
                    string a1070502 = this.rdgM_SB_SDSNBA107050.DataSource[5].BNKDMSE;
                    double a11070501 = 0;
                    double a11070502 = 0;
                    if (!string.IsNullOrEmpty(a1070501))
                    {
                        a11070501 = Convert.ToDouble(a1070501);
                    }
                    if (!string.IsNullOrEmpty(a1070502))
                    {
                        a11070502 = Convert.ToDouble(a1070502);
                    }
                    if (a11070501 > a11070502)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107050》 税额抵免优惠明细表第6行11列“本年实际抵免的各年度税额-本年度”应小于等于：第6行4列。";
                    }
                    // Row 6's BNYYDMDZYSBTZE must equal the QYIND values of rows 9–11 (indexes
                    // 8–10), added together and rounded to 2 places. Example: 100 + 200.5 + 0
                    // requires 300.5.
                    string a1070503 = this.rdgM_SB_SDSNBA107050.DataSource[5].BNYYDMDZYSBTZE;
                    string a1070504 = this.rdgM_SB_SDSNBA107050.DataSource[8].QYIND;
                    string a1070505 = this.rdgM_SB_SDSNBA107050.DataSource[9].QYIND;
                    string a1070506 = this.rdgM_SB_SDSNBA107050.DataSource[10].QYIND;

                    double a107050531 = 0;
                    double a1070504Value = 0;
                    double a1070505Value = 0;
                    double a1070506Value = 0;
                    if (!string.IsNullOrEmpty(a1070503))
                    {
                        a107050531 = Convert.ToDouble(a1070503);
                    }
                    if (!string.IsNullOrEmpty(a1070504))
                    {
                        a1070504Value = Convert.ToDouble(a1070504);
                    }
                    if (!string.IsNullOrEmpty(a1070505))
                    {
                        a1070505Value = Convert.ToDouble(a1070505);
                    }
                    if (!string.IsNullOrEmpty(a1070506))
                    {
                        a1070506Value = Convert.ToDouble(a1070506);
                    }
                    if (a107050531 != Math.Round(a1070504Value + a1070505Value + a1070506Value, 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107050》 税额抵免优惠明细表第6行3列“本年允许抵免的专用设备投额”应等于：第9行12列 + 第10行12列 + 第11行12列金额。";
                    }

                }
                #endregion
                #region A105000-纳税调整项目明细表
                // Within A105000, empty cells count as 0. Row 8 (index 7) must be at least row 9
                // (index 8), first in the TZJE column here and then in the TJJE column.
                if (this.A105000TB.IsChecked ?? false)
                {
                    //A105000表中第8行3和4列的校验
                    string A105000131 = this.rdgM_SB_SDSNBA105000.DataSource[7].TZJE;
                    double A105000Value13 = 0;
                    if (!string.IsNullOrEmpty(A105000131))
                    {
                        A105000Value13 = Convert.ToDouble(A105000131);
                    }
                    string A105000132 = this.rdgM_SB_SDSNBA105000.DataSource[8].TZJE;
                    double A105000Value14 = 0;
                    if (!string.IsNullOrEmpty(A105000132))
                    {
                        A105000Value14 = Convert.ToDouble(A105000132);
                    }
                    if (A105000Value13 < A105000Value14)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A105000》 纳税调整项目明细表：第8行3列“不征税收入”纳税调增额应大于等于第9行3列。";
                    }
                    string A1050005 = this.rdgM_SB_SDSNBA105000.DataSource[7].TJJE;
                    double A10500051 = 0;
                    if (!string.IsNullOrEmpty(A1050005))
                    {
                        A10500051 = Convert.ToDouble(A1050005);
                    }
                    string A1050006 = this.rdgM_SB_SDSNBA105000.DataSource[8].TJJE;
                    double A10500052 = 0;
                    if (!string.IsNullOrEmpty(A1050006))
                    {
                        A10500052 = Convert.ToDouble(A1050006);
                    }
                    if (A10500051 < A10500052)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A105000》纳税调整项目明细表：第8行4列“不征税收入”调减金额应大于等于第9行4列。";
                    }

                    //A105000表与4104表之间的校验
                    string A105000_Value1 = this.rdgM_SB_SDSNBA105000.DataSource[14].ZZJE;
                    // Row 15 (index 14) ZZJE must be at least A104000 row 4 (index 3) XSFY plus
                    // GLFY, with the sum rounded to 2 places. Example: 30,000 + 12,000 means row
                    // 15 must be at least 42,000.
                    double A105000Value1 = 0;
                    if (!string.IsNullOrEmpty(A105000_Value1))
                    {
                        A105000Value1 = Convert.ToDouble(A105000_Value1);
                    }
                    string A4104_Value1 = this.rdgM_SB_SDSNBA104000.DataSource[3].XSFY;
                    double A104Value1 = 0;
                    if (!string.IsNullOrEmpty(A4104_Value1))
                    {
                        A104Value1 = Convert.ToDouble(A4104_Value1);
                    }
                    string A4104_Value2 = this.rdgM_SB_SDSNBA104000.DataSource[3].GLFY;
                    double A104Value2 = 0;
                    if (!string.IsNullOrEmpty(A4104_Value2))
                    {
                        A104Value2 = Convert.ToDouble(A4104_Value2);
                    }
                    if (A105000Value1 < Math.Round((A104Value1 + A104Value2), 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A105000》 纳税调整项目明细表：第15行1列“业务招待费”账载金额应大于等于期间费用明细表《A104000》第4行1列＋4行3列金额。";
                    }

                    // Row 23 (index 22) ZZJE must be at least the sum of XSFY, GLFY and CWFY on
                    // A104000 row 6 (index 5).
                    string A1051 = this.rdgM_SB_SDSNBA104000.DataSource[5].XSFY;
                    double A10511 = 0;
                    if (!string.IsNullOrEmpty(A1051))
                    {
                        A10511 = Convert.ToDouble(A1051);
                    }
                    string A10512 = this.rdgM_SB_SDSNBA104000.DataSource[5].GLFY;
                    double A105112 = 0;
                    if (!string.IsNullOrEmpty(A10512))
                    {
                        A105112 = Convert.ToDouble(A10512);
                    }
                    string A10513 = this.rdgM_SB_SDSNBA104000.DataSource[5].CWFY;
                    double A105113 = 0;
                    if (!string.IsNullOrEmpty(A10513))
                    {
                        A105113 = Convert.ToDouble(A10513);
                    }
                    string A105111 = this.rdgM_SB_SDSNBA105000.DataSource[22].ZZJE;
                    double A1050511 = 0;
                    if (!string.IsNullOrEmpty(A105111))
                    {
                        A1050511 = Convert.ToDouble(A105111);
                    }
                    if (A1050511 < Math.Round(A10511 + A105112 + A105113, 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A105000》纳税调整项目明细表：第23行1列“佣金和手续费支出”账载金额应>=期间费用明细表《A104000》第6行1列＋3列＋5列金额。";

                    }
                    // Row 24 (index 23) TZJE must be at least row 25 (index 24) TZJE.
                    string A1050521 = this.rdgM_SB_SDSNBA105000.DataSource[23].TZJE;
                    double A1050931 = 0;
                    if (!string.IsNullOrEmpty(A1050521))
                    {
                        A1050931 = Convert.ToDouble(A1050521);
                    }
                    string A10501 = this.rdgM_SB_SDSNBA105000.DataSource[24].TZJE;
                    double A105085 = 0;
                    if (!string.IsNullOrEmpty(A10501))
                    {
                        A105085 = Convert.ToDouble(A10501);
                    }
                    if (A1050931 < A105085)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A105000》纳税调整项目明细表：第24行3列“不征税收入用于支出所形成的费用”调增金额应大于等于第25行3列。";
                    }
                }
                #endregion
                #region A106000-企业所得 税弥补亏损明细表
                // A106000 row 6 (index 5) BNSJMBDYQNDKSE must not be negative.
                if (this.A106000TB.IsChecked ?? false)
                {
                    string A106000_Value1 = this.rdgM_SB_SDSNBA106000.DataSource[5].BNSJMBDYQNDKSE;
                    double A106000Value1 = 0;
                    if (!string.IsNullOrEmpty(A106000_Value1))
                    {
                        A106000Value1 = Convert.ToDouble(A106000_Value1);
                    }
                    if (A106000Value1 < 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A106000》企业所得税弥补亏损明细表:第6行10列“本年度实际弥补的以前年度亏损额”不得小于0。";
                    }

                    // For rows 1–5 (indexes 0–4), NSTZHSD and HBFLZRKMBDKSE must not both be
                    // positive. When the latter is positive and the former negative, the latter
                    // may not exceed the former's absolute value. Example: with −1,000, a value of
                    // 1,200 fails, while 800 or 1,000 passes.
                    for (int i = 0; i <= 4; i++)
                    {
                        string ashunaishuiti1 = this.rdgM_SB_SDSNBA106000.DataSource[i].NSTZHSD;
                        string ashunaishuiti2 = this.rdgM_SB_SDSNBA106000.DataSource[i].HBFLZRKMBDKSE;
                        double ashunaishuiti3 = 0;
                        double ashunaishuiti4 = 0;
                        if (!string.IsNullOrEmpty(ashunaishuiti1))
                        {
                            ashunaishuiti3 = Convert.ToDouble(ashunaishuiti1);
                        }
                        if (!string.IsNullOrEmpty(ashunaishuiti2))
                        {
                            ashunaishuiti4 = Convert.ToDouble(ashunaishuiti2);
                        }
                        if (ashunaishuiti4 > 0 && ashunaishuiti3 > 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A106000》企业所得税弥补亏损明细表:若第" + (i + 1) + "行2列>0,第" + (i + 1) + "行3列不得填写正数。";
                        }
                        if (ashunaishuiti4 > 0 && ashunaishuiti3 < 0 && ashunaishuiti4 > Math.Abs(ashunaishuiti3))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A106000》企业所得税弥补亏损明细表:若第" + (i + 1) + "行3列＞0且第" + (i + 1) + "行2列＜0，第" + (i + 1) + "行3列应＜第" + (i + 1) + "行2列的绝对值。";
                        }
                    }
                    // Row 6's NSTZHSD is matched against main rows 19, 20 and 21 (indexes 18–20),
                    // with each empty cell counting as 0.
                    string A106000_Value2 = this.rdgM_SB_SDSNBA106000.DataSource[5].NSTZHSD;
                    double A106000Value2 = 0;
                    if (!string.IsNullOrEmpty(A106000_Value2))
                    {
                        A106000Value2 = Convert.ToDouble(A106000_Value2);
                    }
                    string A100000_Value1 = this.rdgM_SB_SDSNBA100000.DataSource[18].JE;
                    double A100000Value1 = 0;
                    if (!string.IsNullOrEmpty(A100000_Value1))
                    {
                        A100000Value1 = Convert.ToDouble(A100000_Value1);
                    }
                    string A100000_Value2 = this.rdgM_SB_SDSNBA100000.DataSource[19].JE;
                    double A100000Value2 = 0;
                    if (!string.IsNullOrEmpty(A100000_Value2))
                    {
                        A100000Value2 = Convert.ToDouble(A100000_Value2);
                    }
                    string A100000_Value3 = this.rdgM_SB_SDSNBA100000.DataSource[20].JE;
                    double A100000Value3 = 0;
                    if (!string.IsNullOrEmpty(A100000_Value3))
                    {
                        A100000Value3 = Convert.ToDouble(A100000_Value3);
                    }
                    // There are three cases, depending on main row 19. If row 19 is not positive,
                    // row 6 column 2 must equal it. If row 19 and row 20 are both positive, row 19
                    // − row 20 − row 21 must be non-negative and equal it. If row 19 is positive
                    // and row 20 negative, row 19 − row 21 must equal it. A positive row 19 with
                    // row 20 exactly 0 is not checked. Example: 100,000 − 20,000 − 5,000 requires
                    // 75,000.
                    if (A100000Value1 <= 0)
                    {
                        if (A100000Value1 != A106000Value2)
                        {
                            return "不符合规则：" + Environment.NewLine + "当主表《A100000》第19行小于等于0时，《A106000》 企业所得税弥补亏损明细表: 第6行2列=主表《A100000》第19行";
                        }
                    }
                    else
                    {
                        if (A100000Value2 > 0)
                        {
                            double dddd = Math.Round(A100000Value1 - A100000Value2 - A100000Value3, 2);
                            if (dddd < 0)
                            {
                                return "不符合规则：" + Environment.NewLine + "主表《A100000》第19行-20行-21行应大于0";
                            }
                            if (dddd != A106000Value2)
                            {
                                return "不符合规则：" + Environment.NewLine + "当主表《A100000》第19行大于0，20行大于0，《A106000》 企业所得税弥补亏损明细表: 第6行2列=主表《A100000》第19行-20行-21行";
                            }
                        }
                        if (A100000Value2 < 0)
                        {
                            if (Math.Round(A100000Value1 - A100000Value3, 2) != A106000Value2)
                            {
                                return "不符合规则：" + Environment.NewLine + "当主表《A100000》第19行大于0，20行小于0，《A106000》 企业所得税弥补亏损明细表: 第6行2列=主表《A100000》第19行-21行";
                            }
                        }
                    }
                }
                #endregion
                #region A107040-减免所得税优惠明细表
                // This block is gated on A107042TB, not A107040TB. If the A107040 cell at column
                // 4, row index 31 is non-zero, the three software fields of A107042 (certificate
                // date text and two numbers) must all be empty.
                if (this.A107042TB.IsChecked ?? false)
                {
                    string A107040RJQY = this.rdgM_SB_2016SDSNBA107040.GetCellValue("4", "31", false);
                    if (!string.IsNullOrEmpty(A107040RJQY) && Double.Parse(A107040RJQY) != 0)
                    {
                        string A107042Date = A107042RJQYZSQDRQ.Text;
                        string A107042RJQYRDZSBH = this.A107042RJQYRDZSBH.Text;
                        string A107042RJCPDJZSBH = this.A107042RJCPDJZSBH.Text;
                        if (!string.IsNullOrEmpty(A107042Date)
                            || !string.IsNullOrEmpty(A107042RJQYRDZSBH)
                            || !string.IsNullOrEmpty(A107042RJCPDJZSBH))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A107040减免所得税优惠明细表》第16行“新办集成电路设计企业”有值时，《A107042软件、集成电路企业优惠情况及明细表》“软件证书取得日期”、“软件企业认定证书编号”、“软件产品登记证书编号”不应有值，请检查报表数据，重新填写。";
                        }
                    }
                    // In the same way, a non-zero A107040 cell at column 4, row index 35 requires
                    // the three computer-system and integrated-circuit fields of A107042 to be
                    // empty.
                    string A107040_20 = this.rdgM_SB_2016SDSNBA107040.GetCellValue("4", "35", false);
                    if (!string.IsNullOrEmpty(A107040_20) && Double.Parse(A107040_20) != 0)
                    {

                        string A107042JSJXXXTJCZZDJRDZSBH = this.A107042JSJXXXTJCZZDJRDZSBH.Text;
                        string A107042JCDLSCQYRDWH = this.A107042JCDLSCQYRDWH.Text;
                        string A107042JCDLSJQYRDZSBH = this.A107042JCDLSJQYRDZSBH.Text;
                        if (!string.IsNullOrEmpty(A107042JSJXXXTJCZZDJRDZSBH)
                            || !string.IsNullOrEmpty(A107042JCDLSCQYRDWH)
                            || !string.IsNullOrEmpty(A107042JCDLSJQYRDZSBH))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A107040减免所得税优惠明细表》第20行“符合条件的软件企业”有值时，《A107042软件、集成电路企业优惠情况及明细表》“计算机信息系统集成资质登记认定证书编号”、“集成电路生产企业认定文号”、“集成电路设计企业认定证书编号”不应有值，请检查报表数据，重新填写。";
                        }
                    }
                }
                #endregion
                #region A105050-职工薪酬纳税调整明细表
                // Every ceiling in this block uses row 1 (index 0) SSJE as the wage base, and each
                // deduction row has its own SSGDKCL rate. The staff-welfare row is at index 2.
                if (this.A105050TB.IsChecked ?? false)
                {
                    string A1050jf = this.rdgM_SB_SDSNBA105050.DataSource[2].SSJE;
                    string A1050zzye = this.rdgM_SB_SDSNBA105050.DataSource[2].ZZJE;
                    string A1050gz = this.rdgM_SB_SDSNBA105050.DataSource[0].SSJE;
                    double A105050297JF = 0.0;
                    double A1050zzyes = 0;
                    double A1050SZJIN = 0;

                    if (!string.IsNullOrEmpty(A1050jf))
                    {
                        A105050297JF = Convert.ToDouble(A1050jf);
                    }
                    if (!string.IsNullOrEmpty(A1050zzye))
                    {
                        A1050zzyes = Convert.ToDouble(A1050zzye);
                    }

                    // Without a wage amount the ceiling stays 0, so any positive welfare tax
                    // amount then fails the check below. With a wage amount, the ceiling is wages
                    // × rate, rounded to 2 places.
                    if (!string.IsNullOrEmpty(A1050gz))
                    {
                        A1050SZJIN = Convert.ToDouble(A1050gz);
                        string A3045 = this.rdgM_SB_SDSNBA105050.DataSource[2].SSGDKCL;
                        double A304_jiashui_GZB = 0;
                        if (!string.IsNullOrEmpty(A3045))
                        {
                            A304_jiashui_GZB = Convert.ToDouble(A3045);
                        }
                        A1050SZJIN = Math.Round(A1050SZJIN * A304_jiashui_GZB, 2);
                    }
                    // The welfare tax amount may not exceed the smaller of its book amount and the
                    // wage ceiling. Example: wages of 1,000,000 at rate 0.14 give 140,000, and
                    // with a book amount of 150,000 the limit is 140,000, so 140,000.01 fails. The
                    // message prints the minimum without rounding.
                    if (A105050297JF > Math.Round(Math.Min(A1050zzyes, A1050SZJIN), 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A105050》职工薪酬纳税调整明细表:第3行4列“职工福利费税收金额”(" + Math.Round(A105050297JF, 2) + "元)应<=第3行1列“职工福利费账载金额”与第1行4列“工资薪金税收金额”*“职工福利费扣除比例”孰小值（" + Math.Min(A1050zzyes, A1050SZJIN) + "元）。";
                    }


                    string A1050_Jiaoyu11 = this.rdgM_SB_SDSNBA105050.DataSource[4].SSJE;//按税收规定比例扣除的职工福利费税收金额
                    string A1050_Jiaoyu12 = this.rdgM_SB_SDSNBA105050.DataSource[4].ZZJE;//按税收规定比例扣除的职工福利费账载金额
                    string A1050_Jiaoyu13 = this.rdgM_SB_SDSNBA105050.DataSource[4].YQNDZKCE;//按税收规定比例扣除的职工福利费以前年度结转扣除额
                    string A1050_Jiaoyu14 = this.rdgM_SB_SDSNBA105050.DataSource[0].SSJE;//工资薪金税收金额
                    string A1050_Jiaoyu15 = this.rdgM_SB_SDSNBA105050.DataSource[4].SSGDKCL;//职工教育经费扣除比例

                    double SSJEValue11 = 0;//按税收规定比例扣除的职工福利费税收金额
                    double SSJEValue12 = 0;//按税收规定比例扣除的职工福利费账载金额
                    double SSJEValue13 = 0;//按税收规定比例扣除的职工福利费以前年度结转扣除额
                    double SSJESDValue11114 = 0;//工资薪金税收金额
                    double SSJESDValue12115 = 0;//职工教育经费扣除比例
                    if (!string.IsNullOrEmpty(A1050_Jiaoyu11))
                    {
                        SSJEValue11 = Convert.ToDouble(A1050_Jiaoyu11);
                    }
                    if (!string.IsNullOrEmpty(A1050_Jiaoyu12))
                    {
                        SSJEValue12 = Convert.ToDouble(A1050_Jiaoyu12);
                    }
                    if (!string.IsNullOrEmpty(A1050_Jiaoyu13))
                    {
                        SSJEValue13 = Convert.ToDouble(A1050_Jiaoyu13);
                    }
                    if (!string.IsNullOrEmpty(A1050_Jiaoyu15))
                    {
                        SSJESDValue12115 = Convert.ToDouble(A1050_Jiaoyu15);
                    }
                    if (!string.IsNullOrEmpty(A1050_Jiaoyu14))
                    {
                        SSJESDValue11114 = Convert.ToDouble(A1050_Jiaoyu14);
                    }
                    // Row 5 (index 4) may not exceed the smaller of two limits: book amount plus
                    // the carry-over from earlier years, and wages × rate. Example: 20,000 + 5,000
                    // = 25,000 against 1,000,000 × 0.08 = 80,000 gives a limit of 25,000. The
                    // comparison rounds the minimum, but the message prints it unrounded.
                    if (SSJEValue11 > Math.Round(Math.Min((SSJEValue12 + SSJEValue13), SSJESDValue11114 * SSJESDValue12115), 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A105050》职工薪酬纳税调整明细表:第5行4列“按税收规定比例扣除的职工福利费税收金额”(" + SSJEValue11 + "元)应<=第5行1列“按税收规定比例扣除的职工福利费账载金额”＋第5行3列“按税收规定比例扣除的职工福利费以前年度结转扣除额”与第1行4列“工资薪金税收金额”*第5行2列“职工教育经费扣除比例”孰小值（" + Math.Min((SSJEValue12 + SSJEValue13), SSJESDValue11114 * SSJESDValue12115) + "元）。";

                    }



                    string A1051_z11 = this.rdgM_SB_SDSNBA105050.DataSource[6].SSJE;//工会经费税收金额
                    string A1051_z12 = this.rdgM_SB_SDSNBA105050.DataSource[6].ZZJE;//工会经费账载金额
                    string A1051_z14 = this.rdgM_SB_SDSNBA105050.DataSource[0].SSJE;//工资薪金税收金额
                    string A1051_z15 = this.rdgM_SB_SDSNBA105050.DataSource[6].SSGDKCL;//工会经费扣除比例

                    double SSJEValue_z11 = 0;//工会经费税收金额
                    double SSJEValue_z12 = 0;//工会经费账载金额
                    double SSJESDValue11_z14 = 0;//工资薪金税收金额
                    double SSJESDValue12_z15 = 0;//工会经费扣除比例
                    if (!string.IsNullOrEmpty(A1051_z11))
                    {
                        SSJEValue_z11 = Convert.ToDouble(A1051_z11);
                    }
                    if (!string.IsNullOrEmpty(A1051_z12))
                    {
                        SSJEValue_z12 = Convert.ToDouble(A1051_z12);
                    }
                    if (!string.IsNullOrEmpty(A1051_z14))
                    {
                        SSJESDValue11_z14 = Convert.ToDouble(A1051_z14);
                    }
                    if (!string.IsNullOrEmpty(A1051_z15))
                    {
                        SSJESDValue12_z15 = Convert.ToDouble(A1051_z15);
                    }
                    // The trade-union row 7 (index 6) follows the same form: tax amount ≤ min(book
                    // amount, wages × rate). Example: 1,000,000 × 0.02 = 20,000 against a book
                    // amount of 18,000 gives a limit of 18,000.
                    if (SSJEValue_z11 > Math.Round(Math.Min(SSJEValue_z12, SSJESDValue11_z14 * SSJESDValue12_z15), 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A105050》职工薪酬纳税调整明细表:第7行4列“工会经费税收金额”(" + SSJEValue_z11 + "元)应<=第7行1列“工会经费载金额”与第1行4列“工资薪金税收金额”*“工会经费扣除比例”孰小值（" + Math.Min(SSJEValue_z12, SSJESDValue11_z14 * SSJESDValue12_z15) + "元）。";
                    }


                    string A10502md11 = this.rdgM_SB_SDSNBA105050.DataSource[9].SSJE;//补充养老保险税收金额
                    string A10502md12 = this.rdgM_SB_SDSNBA105050.DataSource[9].ZZJE;//补充养老保险账载金额
                    string A10502md14 = this.rdgM_SB_SDSNBA105050.DataSource[0].SSJE;//工资薪金税收金额
                    string A10502md15 = this.rdgM_SB_SDSNBA105050.DataSource[9].SSGDKCL;//补充养老保险扣除比例

                    double SSJEValue_A10502md11 = 0;//补充养老保险税收金额
                    double SSJEValue_A10502md12 = 0;//补充养老保险账载金额
                    double SSJEValue_A10502md14 = 0;//工资薪金税收金额
                    double SSJEValue_A10502md15 = 0;//补充养老保险扣除比例
                    if (!string.IsNullOrEmpty(A10502md11))
                    {
                        SSJEValue_A10502md11 = Convert.ToDouble(A10502md11);
                    }
                    if (!string.IsNullOrEmpty(A10502md12))
                    {
                        SSJEValue_A10502md12 = Convert.ToDouble(A10502md12);
                    }
                    if (!string.IsNullOrEmpty(A10502md14))
                    {
                        SSJEValue_A10502md14 = Convert.ToDouble(A10502md14);
                    }
                    if (!string.IsNullOrEmpty(A10502md15))
                    {
                        SSJEValue_A10502md15 = Convert.ToDouble(A10502md15);
                    }
                    // The supplementary pension row 10 (index 9) uses the same min(book amount,
                    // wages × rate) ceiling, with its own rate.
                    if (SSJEValue_A10502md11 > Math.Round(Math.Min(SSJEValue_A10502md12, SSJEValue_A10502md14 * SSJEValue_A10502md15), 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A105050》职工薪酬纳税调整明细表:第10行4列“补充养老保险税收金额”(" + SSJEValue_A10502md11 + "元)应<=第10行1列“补充养老保险账载金额”与第1行4列“工资薪金税收金额”*“补充养老保险扣除比例”孰小值（" + Math.Min(SSJEValue_A10502md12, SSJEValue_A10502md14 * SSJEValue_A10502md15) + "元）。";
                    }


                    string A10503md11 = this.rdgM_SB_SDSNBA105050.DataSource[10].SSJE;//补充医疗保险税收金额
                    string A10503md12 = this.rdgM_SB_SDSNBA105050.DataSource[10].ZZJE;//补充医疗保险账载金额
                    string A10503md14 = this.rdgM_SB_SDSNBA105050.DataSource[0].SSJE;//工资薪金税收金额
                    string A10503md15 = this.rdgM_SB_SDSNBA105050.DataSource[10].SSGDKCL;//补充医疗保险扣除比例

                    double SSJEValue_A10503md11 = 0;//补充医疗保险税收金额
                    double SSJEValue_A10503md12 = 0;//补充医疗保险账载金额
                    double SSJEValue_A10503md14 = 0;//工资薪金税收金额
                    double SSJEValue_A10503md15 = 0;//补充医疗保险扣除比例
                    if (!string.IsNullOrEmpty(A10503md11))
                    {
                        SSJEValue_A10503md11 = Convert.ToDouble(A10503md11);
                    }
                    if (!string.IsNullOrEmpty(A10503md12))
                    {
                        SSJEValue_A10503md12 = Convert.ToDouble(A10503md12);
                    }
                    if (!string.IsNullOrEmpty(A10503md14))
                    {
                        SSJEValue_A10503md14 = Convert.ToDouble(A10503md14);
                    }
                    if (!string.IsNullOrEmpty(A10503md15))
                    {
                        SSJEValue_A10503md15 = Convert.ToDouble(A10503md15);
                    }
                    // The supplementary medical row 11 (index 10) uses the same ceiling form, with
                    // its own rate.
                    if (SSJEValue_A10503md11 > Math.Round(Math.Min(SSJEValue_A10503md12, SSJEValue_A10503md14 * SSJEValue_A10503md15), 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A105050》职工薪酬纳税调整明细表:第11行4列“补充医疗保险税收金额”(" + SSJEValue_A10503md11 + "元)应<=第11行1列“补充医疗保险账载金额”与第1行4列“工资薪金税收金额”*“补充医疗保险扣除比例”孰小值（" + Math.Min(SSJEValue_A10503md12, SSJEValue_A10503md14 * SSJEValue_A10503md15) + "元）。";
                    }
                }
                #endregion
                #region 主表文本框值
                // Total assets (item 105) is multiplied by 10,000 before display and comparison,
                // so the prompt shows yuan. Example: 150,000 becomes 1,500,000,000.00, which is
                // above 1,000,000,000 and triggers the Yes/No prompt.
                if (!string.IsNullOrEmpty(this.txtA000000_105_ZCZE.Text.Trim()))
                {
                    double ZCZE = Math.Round(double.Parse(this.txtA000000_105_ZCZE.Text) * 10000, 2);
                    if (ZCZE > 1000000000)
                    {
                        // Only an explicit NO aborts validation; any other result continues.
                        // Aborting returns null, which differs from both "0" and a rule message.
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "尊敬的纳税人：" + Environment.NewLine + "　　您填写的“105资产总额”为：" + ZCZE.ToString("N2") + "元”。且您填写的“105资产总额”大于10亿元，请确认数据是否填写无误，点击“确定”继续操作，点击“取消”返回修改。", "温馨提示", MibetoMessageButtonType.YesAndNO, new ButtonMessage() { yesMessage = "确定", noMessage = "取消" }) != MibetoMessageResult.NO)
                        {
                            //不做处理什么都不干
                        }
                        else
                        {
                            return null;
                        }
                    }
                    else
                    {
                        // Below the threshold the amount is still shown in an OK-only box on every
                        // run. This is a visible side effect even when a later rule then fails.
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "尊敬的纳税人：" + Environment.NewLine + "　　您填写的“105资产总额”为：" + ZCZE.ToString("N2") + "元，请您确认。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "确认" });
                    }

                }


                #endregion
                #region 企业基础信息报表
                // From here on the base-information table is checked for required choices. These
                // checks run after the cross-table rules above, so a cross-table failure is
                // reported first.
                if (!(this.A000000ZCSB.IsChecked ?? false))
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》必须选择一个" + "“申报类型”";
                }
                if (!(this.A000000_101_ISZJG.IsChecked ?? false) && !(this.A000000_101_ISABLJNZJG.IsChecked ?? false) && !(this.A000000_101_NOT.IsChecked ?? false))
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》必须选择一个" + "“101汇总纳税企业”类型";
                }
                // Registered capital (item 102) must pass ReportHelper.IsNumerical and contain no
                // "-". After removing "," and the currency symbol, it may have at most 10 integer
                // digits and, if a "." is present, at most 6 decimals. Example: "1,234.5678901"
                // has 4 integer digits but 7 decimals, so it fails.
                if ((ReportHelper.IsNumerical(this.txtA000000_102_ZCZB.Text)) && (this.txtA000000_102_ZCZB.Text.IndexOf("-") == -1) && this.txtA000000_102_ZCZB.Text.Replace(",", "").Replace(currentCurrency, "").Replace("-", "").Split('.')[0].Length <= 10 && ((this.txtA000000_102_ZCZB.Text.Replace(",", "").Replace(currentCurrency, "").Replace("-", "").IndexOf(".") == -1) ? true : (this.txtA000000_102_ZCZB.Text.Replace(",", "").Replace(currentCurrency, "").Replace("-", "").Split('.')[1].Length <= 6)))
                {
                }
                else
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》“102注册资本（万元）”不能为空，且只能填写正数字，并整数部分不能超过10位且小数部分不能超过6位";
                }
                // Both tests must be true, so the check fires only for an empty string; a value
                // made of spaces is non-empty and passes. The same form is used for items 202 and
                // 203 and in A107041.
                if (string.IsNullOrEmpty(this.txtA000000_103_SSHYMXDM.Text) && string.IsNullOrEmpty(this.txtA000000_103_SSHYMXDM.Text.Trim()))
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》" + "必须输入一个“103所属行业明细代码”";
                }
                if ((ReportHelper.IsNumerical(this.txtA000000_104_CYRS.Text)) && !(this.txtA000000_104_CYRS.Text.Replace(",", "").Replace(currentCurrency, "").IndexOf(".") != -1 || this.txtA000000_104_CYRS.Text.Replace(",", "").Replace(currentCurrency, "").IndexOf("-") != -1 || Convert.ToDouble(this.txtA000000_104_CYRS.Text.Replace(",", "").Replace(currentCurrency, "")) >= 10000000000d || Convert.ToDouble(this.txtA000000_104_CYRS.Text.Replace(",", "").Replace(currentCurrency, "")) < 1))
                {
                }
                else
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》“104从业人数”不能为空，且必须为大于等于1小于10,000,000,000的整数";
                }
                if (!(this.A000000_106_ISJWZZKGJMQY.IsChecked ?? false) && !(this.A000000_106_NOTJWZZKGJMQY.IsChecked ?? false))
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》" + "必须选择一个“106境外中资控股居民企业”类型";
                }
                if (!(this.rbA000000_107_ISCSGJXZHJZHY.IsChecked ?? false) && !(this.rbA000000_107_NOCSGJXZHJZHY.IsChecked ?? false))
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》" + "必须选择一个“107从事国家非限制和禁止行业”类型";
                }

                if (!(this.rbA000000_108_ISCZJWGLJY.IsChecked ?? false) && !(this.rbA000000_108_NOTCZJWGLJY.IsChecked ?? false))
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》" + "必须选择一个“108存在境外关联交易”类型";
                }
                if (!(this.rbA000000_109_ISSSGSJN.IsChecked ?? false) && !(this.rbA000000_109_ISSSGSJW.IsChecked ?? false) && !(this.rbA000000_109_NOTSSGS.IsChecked ?? false))
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》" + "必须选择一个“109上市公司”类型";
                }

                // Item 201 needs one of its seventeen options checked; an indeterminate button
                // counts as unchecked.
                if (!(this.rbA000000_201_ISYBQY.IsChecked ?? false) && !(this.rbA000000_201_ISYH.IsChecked ?? false) && !(this.rbA000000_201_ISZJ.IsChecked ?? false) && !(this.rbA000000_201_ISBX.IsChecked ?? false) && !(this.rbA000000_201_ISDB.IsChecked ?? false) && !(this.rbA000000_201_ISQYKJZD.IsChecked ?? false) && !(this.rbA000000_201_ISXQYKJZZ.IsChecked ?? false) && !(this.rbA000000_201_ISSYDWKJZD.IsChecked ?? false) && !(this.rbA000000_201_ISKXSYDWKJZD.IsChecked ?? false) && !(this.rbA000000_201_ISYYKJZD.IsChecked ?? false) && !(this.rbA000000_201_ISGDXXKJZD.IsChecked ?? false) && !(this.rbA000000_201_ISZXXKJZD.IsChecked ?? false) && !(this.rbA000000_201_ISCPJGKJZD.IsChecked ?? false) && !(this.rbA000000_201_ISMJFYLZZKJZD.IsChecked ?? false) && !(this.rbA000000_201_ISCJTJJZZKJZD.IsChecked ?? false) && !(this.rbA000000_201_ISLCZYHZSCWKJZD.IsChecked ?? false) && !(this.rbA000000_201_ISQT.IsChecked ?? false))
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》" + "必须选择一个“201适用的会计准则或会计制度”类型";
                }
                if (string.IsNullOrEmpty(this.txtA000000_202_KJDACFD.Text) && string.IsNullOrEmpty(this.txtA000000_202_KJDACFD.Text.Trim()))
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》" + "必须输入一个“202会计档案的存放地”";
                }
                if (string.IsNullOrEmpty(this.txtA000000_203_KJHSRJ.Text) && string.IsNullOrEmpty(this.txtA000000_203_KJHSRJ.Text.Trim()))
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》" + "必须输入一个“203会计核算软件”";
                }
                if (!(this.rbA000000_204_ISRMB.IsChecked ?? false) && !(this.rbA000000_204_NORMB.IsChecked ?? false))
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》" + "必须选择一个“204记账本位币”类型";
                }

                if (!(this.rbA000000_205_ISKJZCHGJFSBF.IsChecked ?? false) && !(this.rbA000000_205_NOTKJZCHGJFSBF.IsChecked ?? false))
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》" + "必须选择一个“205会计政策和估计是否发生变化”类型";
                }

                // Items 206 and 207 are check-box groups in which at least one box must be ticked.
                // The other items in this region are radio groups that need one selection.
                if (!(this.cbA000000_206_NXPJF.IsChecked ?? false) && !(this.cbA000000_206_GZLF.IsChecked ?? false) && !(this.cbA000000_206_SBYEDJF.IsChecked ?? false) && !(this.cbA000000_206_NSZHF.IsChecked ?? false) && !(this.cbA000000_206_QT.IsChecked ?? false))
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》" + "至少选择一个“206固定资产折旧方法”类型";
                }
                if (!(this.cbA000000_207_XJXCF.IsChecked ?? false) && !(this.cbA000000_207_YDJQPJF.IsChecked ?? false) && !(this.cbA000000_207_YMYCJQPJF.IsChecked ?? false) && !(this.cbA000000_207_GBJJF.IsChecked ?? false) && !(this.cbA000000_207_MLLF.IsChecked ?? false) && !(this.cbA000000_207_LSJF.IsChecked ?? false) && !(this.cbA000000_207_JFCBF.IsChecked ?? false) && !(this.cbA000000_207_QT.IsChecked ?? false))
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》" + "至少选择一个“207存货成本计价方法”类型";
                }
                if (!(this.rbA000000_208_BDF.IsChecked ?? false) && !(this.rbA000000_208_ZJHXF.IsChecked ?? false))
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》" + "必须选择一个“208坏账损失核算方法”类型";
                }
                if (!(this.rbA000000_209_YFSKF.IsChecked ?? false) && !(this.rbA000000_209_ZCFZBZWF.IsChecked ?? false) && !(this.rbA000000_209_QT.IsChecked ?? false))
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》" + "必须选择一个“209所得税计算方法”类型";
                }
                // At least one shareholder row (item 301) must have a name.
                if (this.rdgM_SB_SDSNBA000000MX1.DataSource.Where(p => !string.IsNullOrEmpty(p.GDMC)).Count() == 0)
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》301企业主要股东（前5位）请至少填写一行数据。";
                }
                // A shareholder row counts as used when any of its six fields is filled, and then
                // all six are required, tested in the order the messages list. Ratios are rounded
                // to 7 places, away from zero, before the ≤ 1 test and the summing.
                double sumtzbl = 0;
                for (int i = 0; i < this.rdgM_SB_SDSNBA000000MX1.DataSource.Count; i++)
                {
                    if (!string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX1.DataSource[i].GDMC) || !string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX1.DataSource[i].ZJZLKey) || !string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX1.DataSource[i].ZJHM) || !string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX1.DataSource[i].JJXZ) || !string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX1.DataSource[i].TZBL) || !string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX1.DataSource[i].GJZCD))
                    {
                        if (string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX1.DataSource[i].GDMC))
                        {
                            return "不符合规则：" + Environment.NewLine + "《企业基础信息表》301企业主要股东（前5位）中第" + (i + 1).ToString() + "行的“股东名称”" + "不能为空";
                        }
                        if (string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX1.DataSource[i].ZJZLKey))
                        {
                            return "不符合规则：" + Environment.NewLine + "《企业基础信息表》301企业主要股东（前5位）中第" + (i + 1).ToString() + "行的“证件种类”" + "不能为空";
                        }
                        if (string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX1.DataSource[i].ZJHM))
                        {
                            return "不符合规则：" + Environment.NewLine + "《企业基础信息表》301企业主要股东（前5位）中第" + (i + 1).ToString() + "行的“证件号码”" + "不能为空";
                        }
                        if (string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX1.DataSource[i].JJXZ))
                        {
                            return "不符合规则：" + Environment.NewLine + "《企业基础信息表》301企业主要股东（前5位）中第" + (i + 1).ToString() + "行的“经济性质”" + "不能为空";
                        }
                        if (string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX1.DataSource[i].TZBL))
                        {
                            return "不符合规则：" + Environment.NewLine + "《企业基础信息表》301企业主要股东（前5位）中第" + (i + 1).ToString() + "行的“投资比例”" + "不能为空";
                        }
                        if (string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX1.DataSource[i].GJZCD))
                        {
                            return "不符合规则：" + Environment.NewLine + "《企业基础信息表》301企业主要股东（前5位）中第" + (i + 1).ToString() + "行的“国籍（注册地址）”" + "不能为空";
                        }
                        if (!string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX1.DataSource[i].TZBL))
                        {
                            double tzblp = Math.Round(Convert.ToDouble(this.rdgM_SB_SDSNBA000000MX1.DataSource[i].TZBL), 7, MidpointRounding.AwayFromZero);
                            if (tzblp > 1)
                            {
                                return "不符合规则：" + Environment.NewLine + "《企业基础信息表》301企业主要股东（前5位）中第" + (i + 1).ToString() + "行的“投资比例”" + "不能大于1";
                            }
                            sumtzbl += tzblp;
                        }
                    }
                }
                // The sum is rounded to 2 places, so small overshoots pass. Example: 0.6 + 0.404 =
                // 1.004 rounds to 1.00 and passes, while 0.6 + 0.45 = 1.05 fails.
                if (Math.Round(sumtzbl, 2) > 1)
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》301企业主要股东（前5位）中“投资比例”" + "的合计不能大于1";
                }
                // For each row index of the shareholder grid, the outward-investment grid (item
                // 302) row at that index is checked. Any filled field makes all six fields
                // required, and the ratio, rounded to 7 places, may not exceed 1.
                double sumtzjebl = 0;
                for (int i = 0; i < this.rdgM_SB_SDSNBA000000MX1.DataSource.Count; i++)
                {
                    if (!string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX2.DataSource[i].BTZZMC) || !string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX2.DataSource[i].NSRSBH) || !string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX2.DataSource[i].JJXZ) || !string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX2.DataSource[i].TZBL) || !string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX2.DataSource[i].TZJE) || !string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX2.DataSource[i].ZCDZ))
                    {
                        if (string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX2.DataSource[i].BTZZMC))
                        {
                            return "不符合规则：" + Environment.NewLine + "《企业基础信息表》302对外投资（前5位）中第" + (i + 1).ToString() + "行的“被投资者名称”" + "不能为空";
                        }
                        if (string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX2.DataSource[i].NSRSBH))
                        {
                            return "不符合规则：" + Environment.NewLine + "《企业基础信息表》302对外投资（前5位）中第" + (i + 1).ToString() + "行的“纳税人识别号”" + "不能为空";
                        }
                        if (string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX2.DataSource[i].JJXZ))
                        {
                            return "不符合规则：" + Environment.NewLine + "《企业基础信息表》302对外投资（前5位）中第" + (i + 1).ToString() + "行的“经济性质”" + "不能为空";
                        }
                        if (string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX2.DataSource[i].TZBL))
                        {
                            return "不符合规则：" + Environment.NewLine + "《企业基础信息表》302对外投资（前5位）中第" + (i + 1).ToString() + "行的“投资比例”" + "不能为空";
                        }
                        if (string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX2.DataSource[i].TZJE))
                        {
                            return "不符合规则：" + Environment.NewLine + "《企业基础信息表》302对外投资（前5位）中第" + (i + 1).ToString() + "行的“投资金额”" + "不能为空";
                        }
                        if (string.IsNullOrEmpty(this.rdgM_SB_SDSNBA000000MX2.DataSource[i].ZCDZ))
                        {
                            return "不符合规则：" + Environment.NewLine + "《企业基础信息表》302对外投资（前5位）中第" + (i + 1).ToString() + "行的“注册地址”" + "不能为空";
                        }
                        double tzblp = Math.Round(Convert.ToDouble(this.rdgM_SB_SDSNBA000000MX2.DataSource[i].TZBL), 7, MidpointRounding.AwayFromZero);
                        if (tzblp > 1)
                        {
                            return "不符合规则：" + Environment.NewLine + "《企业基础信息表》302对外投资（前5位）中第" + (i + 1).ToString() + "行的“投资比例”" + "不能大于1";
                        }
                        sumtzjebl += tzblp;
                    }
                }
                // The accounting supervisor's name text must not be empty.
                if (string.IsNullOrEmpty(tbkjzgmc.Text))
                {
                    return "不符合规则：" + Environment.NewLine + "《企业基础信息表》“会计主管姓名”不能为空!";
                }
                #endregion

                #region 企业所得税年度纳税申报基础信息表
                // From here, each marked table gets its own per-row or per-cell checks. In
                // A105000, every TZJE and TJJE cell that is neither empty nor "*" must be at least
                // 0, and Convert.ToDecimal throws on any other text.
                if (this.A105000TB.IsChecked ?? false)
                {
                    for (int i = 0; i < this.rdgM_SB_SDSNBA105000.DataSource.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(this.rdgM_SB_SDSNBA105000.DataSource[i].TZJE) && !this.rdgM_SB_SDSNBA105000.DataSource[i].TZJE.Equals("*") && Convert.ToDecimal(this.rdgM_SB_SDSNBA105000.DataSource[i].TZJE) < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105000》第" + (i + 1).ToString() + "行的3列必须大于等于0";
                        }
                        if (!string.IsNullOrEmpty(this.rdgM_SB_SDSNBA105000.DataSource[i].TJJE) && !this.rdgM_SB_SDSNBA105000.DataSource[i].TJJE.Equals("*") && Convert.ToDecimal(this.rdgM_SB_SDSNBA105000.DataSource[i].TJJE) < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105000》第" + (i + 1).ToString() + "行的4列必须大于等于0";
                        }
                    }
                }
                // A105010 rows 21–29 (indexes 20–28) may hold a non-zero SSJE only when industry
                // code 103 is exactly "7010". Equals does not trim, so "7010 " counts as a
                // different code.
                if (this.A105010TB.IsChecked ?? false)
                {
                    if (!this.txtA000000_103_SSHYMXDM.Text.Equals("7010"))
                    {

                        for (int i = 20; i <= 28; i++)
                        {
                            if (
                                !string.IsNullOrEmpty(this.rdgM_SB_SDSNBA105010.DataSource[i].SSJE)
                                && !this.rdgM_SB_SDSNBA105010.DataSource[i].SSJE.Equals("*")
                                && Convert.ToDouble(this.rdgM_SB_SDSNBA105010.DataSource[i].SSJE) != 0
                            )
                            {
                                return "不符合规则：" + Environment.NewLine + "《A105010》中第21至29行只有当《A000000》" + "“103所属行业明细代码”" + "选择为“的房地产开发经营企业（7010）”时可以填写，其他行业不允许填写。";
                            }
                        }
                    }
                }
                // For each A105040 row, with empty cells as 0: JE ≤ CZXZJ, JRBNSYDJE ≤ JE, FYHZCJE
                // ≤ ZCJE and SJCZJE ≤ JYJE. The messages name these as columns 3 ≤ 2, 4 ≤ 3, 11 ≤
                // 10 and 13 ≤ 12.
                if (this.A105040TB.IsChecked ?? false)
                {
                    for (int i = 0; i < this.rdgM_SB_SDSNBA105040.DataSource.Count; i++)
                    {
                        decimal a1 = string.IsNullOrEmpty(this.rdgM_SB_SDSNBA105040.DataSource[i].CZXZJ) ? 0 : Convert.ToDecimal(this.rdgM_SB_SDSNBA105040.DataSource[i].CZXZJ);
                        decimal a2 = string.IsNullOrEmpty(this.rdgM_SB_SDSNBA105040.DataSource[i].JE) ? 0 : Convert.ToDecimal(this.rdgM_SB_SDSNBA105040.DataSource[i].JE);
                        decimal a3 = string.IsNullOrEmpty(this.rdgM_SB_SDSNBA105040.DataSource[i].JRBNSYDJE) ? 0 : Convert.ToDecimal(this.rdgM_SB_SDSNBA105040.DataSource[i].JRBNSYDJE);
                        decimal a5 = string.IsNullOrEmpty(this.rdgM_SB_SDSNBA105040.DataSource[i].ZCJE) ? 0 : Convert.ToDecimal(this.rdgM_SB_SDSNBA105040.DataSource[i].ZCJE);
                        decimal a6 = string.IsNullOrEmpty(this.rdgM_SB_SDSNBA105040.DataSource[i].FYHZCJE) ? 0 : Convert.ToDecimal(this.rdgM_SB_SDSNBA105040.DataSource[i].FYHZCJE);
                        decimal a7 = string.IsNullOrEmpty(this.rdgM_SB_SDSNBA105040.DataSource[i].JYJE) ? 0 : Convert.ToDecimal(this.rdgM_SB_SDSNBA105040.DataSource[i].JYJE);
                        decimal a9 = string.IsNullOrEmpty(this.rdgM_SB_SDSNBA105040.DataSource[i].SJCZJE) ? 0 : Convert.ToDecimal(this.rdgM_SB_SDSNBA105040.DataSource[i].SJCZJE);
                        if (a2 > a1)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105040》第" + (i + 1).ToString() + "行的3列必须必须≤第2列";
                        }
                        if (a3 > a2)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105040》第" + (i + 1).ToString() + "行的4列必须必须≤第3列";
                        }
                        if (a6 > a5)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105040》第" + (i + 1).ToString() + "行的11列必须必须≤第10列";
                        }
                        if (a9 > a7)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105040》第" + (i + 1).ToString() + "行的13列必须必须≤第12列";
                        }
                    }
                }
                // No A105050 rate may exceed 1; "*" and empty cells are skipped.
                if (this.A105050TB.IsChecked ?? false)
                {
                    for (int i = 0; i < this.rdgM_SB_SDSNBA105050.DataSource.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(this.rdgM_SB_SDSNBA105050.DataSource[i].SSGDKCL) && !this.rdgM_SB_SDSNBA105050.DataSource[i].SSGDKCL.Equals("*") && Convert.ToDecimal(this.rdgM_SB_SDSNBA105050.DataSource[i].SSGDKCL) > 1)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105050》第2列第" + (i + 1).ToString() + "行“税收规定扣除率”不能大于1";
                        }
                    }
                }
                // Column index 3 holds the amounts here, and row indexes 9, 2 and 5 are rows 10, 3
                // and 6. The if/else picks the smaller of rows 3 and 6, so row 10 must not exceed
                // min(row 3, row 6). Example: row 3 = 50 and row 6 = 40 means row 10 ≤ 40.
                if (this.A105060TB.IsChecked ?? false)
                {
                    decimal a7 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA105060.GetCellValue("3", "9", false)), 2, MidpointRounding.AwayFromZero);
                    decimal a3 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA105060.GetCellValue("3", "2", false)), 2, MidpointRounding.AwayFromZero);
                    decimal a6 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA105060.GetCellValue("3", "5", false)), 2, MidpointRounding.AwayFromZero);
                    if (a3 < a6)
                    {
                        if (a7 > a3)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105060》第10行“金额”数据必须小于等于3行或6行“金额”的孰小值";
                        }
                    }
                    else
                    {
                        if (a7 > a6)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105060》第10行“金额”数据必须小于等于3行或6行“金额”的孰小值";
                        }
                    }

                    // The rate on row 5 must be present. The text from the true-flag call is
                    // tested for emptiness before the false-flag value is parsed.
                    if (string.IsNullOrEmpty(this.rdgM_SB_SDSNBA105060.GetCellValue("3", "4", true)))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A105060》第5行“税收规定扣除率”数据不能为空，且只能输入“0.15”或“0.3”";
                    }
                    // Rounding to 2 places before comparing means 0.154 passes as 0.15 and 0.296
                    // passes as 0.30, while 0.2 fails.
                    double d = Math.Round(Convert.ToDouble(this.rdgM_SB_SDSNBA105060.GetCellValue("3", "4", false)), 2, MidpointRounding.AwayFromZero);
                    if (d != 0.15 && d != 0.30)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A105060》第5行“税收规定扣除率”数据不能为空，且只能输入“0.15”或“0.3”";
                    }
                }
                // A marked A105070 needs at least one non-deleted row, and each such row needs a
                // recipient name (SZDWMC).
                if (this.A105070TB.IsChecked ?? false)
                {
                    List<M_SB_SDSNBA105070Entity> i05D1 = rdgM_SB_SDSNBA105070.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    if (i05D1.Count > 0)
                    {
                        for (int i = 0; i < i05D1.Count; i++)
                        {
                            if (string.IsNullOrEmpty(i05D1[i].SZDWMC))
                            {
                                return "不符合规则：" + Environment.NewLine + "《A105070》第" + (i + 1).ToString() + "行的“受赠单位名称”" + "不能为空";
                            }
                        }
                    }
                    else
                    {
                        return "不符合规则：" + Environment.NewLine + "《A105070》" + "请至少填写一行数据，如不需要填写，请将《企业所得税年度纳税申报表填报表单》中对应的填报状态修改为“不填报”。";
                    }
                }
                // On every A105090 row, ZZJE and SSJE may not be negative; empty cells count as 0.
                if (this.A105090TB.IsChecked ?? false)
                {
                    for (int i = 0; i < this.rdgM_SB_SDSNBA105090.DataSource.Count; i++)
                    {
                        decimal a1 = string.IsNullOrEmpty(this.rdgM_SB_SDSNBA105090.DataSource[i].ZZJE) ? 0 : Convert.ToDecimal(this.rdgM_SB_SDSNBA105090.DataSource[i].ZZJE);
                        decimal a2 = string.IsNullOrEmpty(this.rdgM_SB_SDSNBA105090.DataSource[i].SSJE) ? 0 : Convert.ToDecimal(this.rdgM_SB_SDSNBA105090.DataSource[i].SSJE);
                        if (a1 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105090》第" + (i + 1).ToString() + "行1列不能填报负数。";
                        }
                        if (a2 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105090》第" + (i + 1).ToString() + "行2列不能填报负数。";
                        }
                    }
                }
                // The four A105091 section grids are checked one after another with the same rule.
                // Each non-deleted row needs a non-empty XM and five non-negative amounts. The
                // a1–a5 variables are shared across sections and overwritten for each row, and row
                // numbers in messages count surviving rows of that section.
                if (this.A105091TB.IsChecked ?? false)
                {
                    List<M_SB_SDSNBA105091MX1Entity> ddList1 = this.rdgM_SB_SDSNBA105091MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_SDSNBA105091MX2Entity> ddList2 = this.rdgM_SB_SDSNBA105091MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_SDSNBA105091MX3Entity> ddList3 = this.rdgM_SB_SDSNBA105091MX3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    List<M_SB_SDSNBA105091MX4Entity> ddList4 = this.rdgM_SB_SDSNBA105091MX4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    decimal a1 = 0;
                    decimal a2 = 0;
                    decimal a3 = 0;
                    decimal a4 = 0;
                    decimal a5 = 0;
                    for (int i = 0; i < ddList1.Count; i++)
                    {
                        if (string.IsNullOrEmpty(ddList1[i].XM))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“一、货币资产损失”中第" + (i + 1) + "行的“项目”" + "不能为空";
                        }
                        a1 = string.IsNullOrEmpty(ddList1[i].ZZJE) ? 0 : Convert.ToDecimal(ddList1[i].ZZJE);
                        a2 = string.IsNullOrEmpty(ddList1[i].CZSR) ? 0 : Convert.ToDecimal(ddList1[i].CZSR);
                        a3 = string.IsNullOrEmpty(ddList1[i].PCSR) ? 0 : Convert.ToDecimal(ddList1[i].PCSR);
                        a4 = string.IsNullOrEmpty(ddList1[i].JSJC) ? 0 : Convert.ToDecimal(ddList1[i].JSJC);
                        a5 = string.IsNullOrEmpty(ddList1[i].SSJE) ? 0 : Convert.ToDecimal(ddList1[i].SSJE);
                        if (a1 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“一、货币资产损失”中第" + (i + 1).ToString() + "行2列不能填报负数。";
                        }
                        if (a2 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“一、货币资产损失”中第" + (i + 1).ToString() + "行3列不能填报负数。";
                        }
                        if (a3 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“一、货币资产损失”中第" + (i + 1).ToString() + "行4列不能填报负数。";
                        }
                        if (a4 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“一、货币资产损失”中第" + (i + 1).ToString() + "行5列不能填报负数。";
                        }
                        if (a5 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“一、货币资产损失”中第" + (i + 1).ToString() + "行6列不能填报负数。";
                        }
                    }
                    for (int i = 0; i < ddList2.Count; i++)
                    {
                        if (string.IsNullOrEmpty(ddList2[i].XM))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“二、非货币资产损失”中第" + (i + 1) + "行的“项目”" + "不能为空";
                        }
                        a1 = string.IsNullOrEmpty(ddList2[i].ZZJE) ? 0 : Convert.ToDecimal(ddList2[i].ZZJE);
                        a2 = string.IsNullOrEmpty(ddList2[i].CZSR) ? 0 : Convert.ToDecimal(ddList2[i].CZSR);
                        a3 = string.IsNullOrEmpty(ddList2[i].PCSR) ? 0 : Convert.ToDecimal(ddList2[i].PCSR);
                        a4 = string.IsNullOrEmpty(ddList2[i].JSJC) ? 0 : Convert.ToDecimal(ddList2[i].JSJC);
                        a5 = string.IsNullOrEmpty(ddList2[i].SSJE) ? 0 : Convert.ToDecimal(ddList2[i].SSJE);
                        if (a1 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“二、非货币资产损失”中第" + (i + 1).ToString() + "行2列不能填报负数。";
                        }
                        if (a2 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“二、非货币资产损失”中第" + (i + 1).ToString() + "行3列不能填报负数。";
                        }
                        if (a3 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“二、非货币资产损失”中第" + (i + 1).ToString() + "行4列不能填报负数。";
                        }
                        if (a4 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“二、非货币资产损失”中第" + (i + 1).ToString() + "行5列不能填报负数。";
                        }
                        if (a5 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“二、非货币资产损失”中第" + (i + 1).ToString() + "行6列不能填报负数。";
                        }
                    }
                    for (int i = 0; i < ddList3.Count; i++)
                    {
                        if (string.IsNullOrEmpty(ddList3[i].XM))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“三、投资损失”中第" + (i + 1) + "行的“项目”" + "不能为空";
                        }
                        a1 = string.IsNullOrEmpty(ddList3[i].ZZJE) ? 0 : Convert.ToDecimal(ddList3[i].ZZJE);
                        a2 = string.IsNullOrEmpty(ddList3[i].CZSR) ? 0 : Convert.ToDecimal(ddList3[i].CZSR);
                        a3 = string.IsNullOrEmpty(ddList3[i].PCSR) ? 0 : Convert.ToDecimal(ddList3[i].PCSR);
                        a4 = string.IsNullOrEmpty(ddList3[i].JSJC) ? 0 : Convert.ToDecimal(ddList3[i].JSJC);
                        a5 = string.IsNullOrEmpty(ddList3[i].SSJE) ? 0 : Convert.ToDecimal(ddList3[i].SSJE);
                        if (a1 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“三、投资损失”中第" + (i + 1).ToString() + "行2列不能填报负数。";
                        }
                        if (a2 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“三、投资损失”中第" + (i + 1).ToString() + "行3列不能填报负数。";
                        }
                        if (a3 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“三、投资损失”中第" + (i + 1).ToString() + "行4列不能填报负数。";
                        }
                        if (a4 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“三、投资损失”中第" + (i + 1).ToString() + "行5列不能填报负数。";
                        }
                        if (a5 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“三、投资损失”中第" + (i + 1).ToString() + "行6列不能填报负数。";
                        }
                    }
                    for (int i = 0; i < ddList4.Count; i++)
                    {
                        if (string.IsNullOrEmpty(ddList4[i].XM))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“四、其他”中第" + (i + 1) + "行的“项目”" + "不能为空";
                        }
                        a1 = string.IsNullOrEmpty(ddList4[i].ZZJE) ? 0 : Convert.ToDecimal(ddList4[i].ZZJE);
                        a2 = string.IsNullOrEmpty(ddList4[i].CZSR) ? 0 : Convert.ToDecimal(ddList4[i].CZSR);
                        a3 = string.IsNullOrEmpty(ddList4[i].PCSR) ? 0 : Convert.ToDecimal(ddList4[i].PCSR);
                        a4 = string.IsNullOrEmpty(ddList4[i].JSJC) ? 0 : Convert.ToDecimal(ddList4[i].JSJC);
                        a5 = string.IsNullOrEmpty(ddList4[i].SSJE) ? 0 : Convert.ToDecimal(ddList4[i].SSJE);
                        if (a1 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“四、其他”中第" + (i + 1).ToString() + "行2列不能填报负数。";
                        }
                        if (a2 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“四、其他”中第" + (i + 1).ToString() + "行3列不能填报负数。";
                        }
                        if (a3 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“四、其他”中第" + (i + 1).ToString() + "行4列不能填报负数。";
                        }
                        if (a4 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“四、其他”中第" + (i + 1).ToString() + "行5列不能填报负数。";
                        }
                        if (a5 < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A105091》的“四、其他”中第" + (i + 1).ToString() + "行6列不能填报负数。";
                        }
                    }

                }
                // For A106000 rows 1–6: if column index 5 is positive and column index 4 negative,
                // column 5 must be strictly smaller than the absolute value of column 4, so equal
                // magnitudes fail here. Example: −1,000 with 1,000 fails, while −1,000 with 999.99
                // passes.
                if (this.A106000TB.IsChecked ?? false)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        decimal a1 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("5", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);
                        decimal a2 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("4", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);
                        if (a1 > 0 && a2 < 0 && a1 >= Math.Abs(a2))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A106000》当第" + (i + 1).ToString() + "行的3列＞0且2列＜0，则3列＜2列的绝对值";
                        }
                    }
                    // a31 is column index 4 on row 6 (index 5), and a32–a39 are column index 12 on
                    // rows 1–5. The branches below depend on whether a31 is positive.
                    decimal a31 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("4", "5", false)), 2, MidpointRounding.AwayFromZero);
                    decimal a32 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("12", "0", false)), 2, MidpointRounding.AwayFromZero);
                    decimal a33 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("12", "1", false)), 2, MidpointRounding.AwayFromZero);
                    decimal a35 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("12", "2", false)), 2, MidpointRounding.AwayFromZero);
                    decimal a37 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("12", "3", false)), 2, MidpointRounding.AwayFromZero);
                    decimal a39 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("12", "4", false)), 2, MidpointRounding.AwayFromZero);
                    // With a positive a31, column 12 on each of rows 1–5 may not exceed |column 6|
                    // − column 11 of the same row. Example: column 6 = −50,000 and column 11 =
                    // 10,000 mean column 12 ≤ 40,000.
                    if (a31 > 0)
                    {
                        decimal a41 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("6", "0", false)), 2, MidpointRounding.AwayFromZero);
                        decimal a42 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("6", "1", false)), 2, MidpointRounding.AwayFromZero);
                        decimal a43 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("6", "2", false)), 2, MidpointRounding.AwayFromZero);
                        decimal a45 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("6", "3", false)), 2, MidpointRounding.AwayFromZero);
                        decimal a47 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("6", "4", false)), 2, MidpointRounding.AwayFromZero);
                        decimal a51 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("11", "0", false)), 2, MidpointRounding.AwayFromZero);
                        decimal a52 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("11", "1", false)), 2, MidpointRounding.AwayFromZero);
                        decimal a53 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("11", "2", false)), 2, MidpointRounding.AwayFromZero);
                        decimal a54 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("11", "3", false)), 2, MidpointRounding.AwayFromZero);
                        decimal a55 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("11", "4", false)), 2, MidpointRounding.AwayFromZero);
                        if (a32 > (Math.Abs(a41) - a51))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A106000》当前6行2列数据大于零，则1行10列必须小于等于1行4列的绝对值减去1行9列";
                        }
                        if (a33 > (Math.Abs(a42) - a52))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A106000》当前6行2列数据大于零，则2行10列必须小于等于2行4列的绝对值减去2行9列";
                        }
                        if (a35 > (Math.Abs(a43) - a53))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A106000》当前6行2列数据大于零，则3行10列必须小于等于3行4列的绝对值减去3行9列";
                        }
                        if (a37 > (Math.Abs(a45) - a54))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A106000》当前6行2列数据大于零，则4行10列必须小于等于4行4列的绝对值减去4行9列";
                        }
                        if (a39 > (Math.Abs(a47) - a55))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A106000》当前6行2列数据大于零，则5行10列必须小于等于5行4列的绝对值减去5行9列";
                        }
                    }
                    else
                    {
                        // When a31 is zero or negative, column 12 must be exactly zero on rows
                        // 1–5.
                        if (a32 != 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A106000》当前6行2列数据不大于零，则1行10列必须等于零";
                        }
                        if (a33 != 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A106000》当前6行2列数据不大于零，则2行10列必须等于零";
                        }
                        if (a35 != 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A106000》当前6行2列数据不大于零，则3行10列必须等于零";
                        }
                        if (a37 != 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A106000》当前6行2列数据不大于零，则4行10列必须等于零";
                        }
                        if (a39 != 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A106000》当前6行2列数据不大于零，则5行10列必须等于零";
                        }
                    }
                    // With a positive a31, row 6 column 12 must also not exceed a31 itself.
                    if (a31 > 0)
                    {
                        decimal a61 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA106000.GetCellValue("12", "5", false)), 2, MidpointRounding.AwayFromZero);
                        if (a61 > a31)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A106000》当前6行2列数据大于零，则6行10列必须小于等于6行2列";
                        }
                    }
                }
                // Every editable A107010 cell in column index 3 that is not "*" is passed to
                // Common.CheckSDSNBValueExits. The call receives the table code, row index, value,
                // ListCSGL and the row's HC, and a false result ends validation with null instead
                // of a rule message.
                if (this.A107010TB.IsChecked ?? false)
                {
                    for (int i = 0; i < this.rdgM_SB_SDSNBA107010.DataSource.Count; i++)
                    {
                        if (!this.rdgM_SB_SDSNBA107010.CellIsReadOnly("3", i.ToString()) && !this.rdgM_SB_SDSNBA107010.DataSource[i].JE.Equals("*"))
                        {
                            if (!Common.CheckSDSNBValueExits("A107010", i.ToString(), this.rdgM_SB_SDSNBA107010.DataSource[i].JE, ListCSGL, this.rdgM_SB_SDSNBA107010.DataSource[i].HC, true))
                            {
                                return null;
                            }
                        }
                    }
                }
                // A marked A107011 needs at least one non-deleted row. The decision date must
                // parse through Convert.ToDateTime and not fall after SSJSRQ, the period end named
                // in the message. Both ratios must lie in [0, 1].
                if (this.A107011TB.IsChecked ?? false)
                {
                    List<M_SB_SDSNBA107011Entity> ddList = this.rdgM_SB_SDSNBA107011.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    if (ddList.Count > 0)
                    {
                        for (int i = 0; i < ddList.Count; i++)
                        {
                            if (string.IsNullOrEmpty(ddList[i].BTZDQY))
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107011》第" + (i + 1).ToString() + "行的“被投资企业”" + "不能为空";
                            }
                            if (string.IsNullOrEmpty(ddList[i].TZXZValue))
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107011》第" + (i + 1).ToString() + "行的“投资性质”" + "不能为空";
                            }
                            if (string.IsNullOrEmpty(ddList[i].TZBL) || Convert.ToDecimal(ddList[i].TZBL) > 1 || Convert.ToDecimal(ddList[i].TZBL) < 0)
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107011》第" + (i + 1).ToString() + "行的“投资比例”" + "不能为空，不能为负,不能大于1";
                            }
                            if (string.IsNullOrEmpty(ddList[i].BTZQYZCLRFPFZGJDSJ) || Convert.ToDateTime(ddList[i].BTZQYZCLRFPFZGJDSJ) > SSJSRQ)
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107011》第" + (i + 1).ToString() + "行的“被投资企业做出利润分配或转股决定时间”" + "不能为空，且不能大于本报表的所属结束日期";
                            }
                            if (string.IsNullOrEmpty(ddList[i].JSTZBL) || Convert.ToDecimal(ddList[i].JSTZBL) > 1 || Convert.ToDecimal(ddList[i].JSTZBL) < 0)
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107011》第" + (i + 1).ToString() + "行的“减少投资比例”" + "不能为空，不能为负,不能大于1";
                            }
                            // Column 11 may not exceed column 4 at the same row index, with both
                            // rounded to 2 places away from zero.
                            decimal L4 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107011.GetCellValue("4", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);
                            decimal L11 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107011.GetCellValue("11", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);
                            if (L11 > L4)
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107011》第" + (i + 1).ToString() + "行的“减少投资比例”" + "不能大于“投资比例”";
                            }
                        }

                    }
                    else
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107011》" + "请至少填写一行数据，如不需要填写，请将《企业所得税年度纳税申报表填报表单》中对应的填报状态修改为“不填报”。";
                    }
                }
                // A107012 follows the same pattern: required texts, a certificate date not after
                // SSJSRQ, and two ratios in [0, 1]. At least one non-deleted row is required.
                if (this.A107012TB.IsChecked ?? false)
                {
                    List<M_SB_SDSNBA107012Entity> ddList = this.rdgM_SB_SDSNBA107012.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    if (ddList.Count > 0)
                    {
                        for (int i = 0; i < ddList.Count; i++)
                        {
                            if (string.IsNullOrEmpty(ddList[i].SCDCPMC))
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107012》第" + (i + 1).ToString() + "行的“生产的产品名称”" + "不能为空";
                            }
                            if (string.IsNullOrEmpty(ddList[i].ZYZHLYSQDSJ) || Convert.ToDateTime(ddList[i].ZYZHLYSQDSJ) > SSJSRQ)
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107012》第" + (i + 1).ToString() + "行的“《资源综合利用认定证书》取得时间”" + "不能为空，且不能大于本报表的所属结束日期";
                            }
                            if (string.IsNullOrEmpty(ddList[i].ZYZHLYSYXQ))
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107012》第" + (i + 1).ToString() + "行的“《资源综合利用认定证书》有效期”" + "不能为空。";
                            }
                            if (string.IsNullOrEmpty(ddList[i].ZYZHLYQYSDSYFMLGDDBZ) || Convert.ToDecimal(ddList[i].ZYZHLYQYSDSYFMLGDDBZ) > 1 || Convert.ToDecimal(ddList[i].ZYZHLYQYSDSYFMLGDDBZ) < 0)
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107012》第" + (i + 1).ToString() + "行的“《资源综合利用企业所得税优惠目录》规定的标准”" + "不能为空，不能为负,不能大于1";
                            }
                            if (string.IsNullOrEmpty(ddList[i].ZYZHLYSBH))
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107012》第" + (i + 1).ToString() + "行的“《资源综合利用认定证书》编号”" + "不能为空";
                            }
                            if (string.IsNullOrEmpty(ddList[i].SYZYZHLYQYSDSYFMLLBValue))
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107012》第" + (i + 1).ToString() + "行的“属于《资源综合利用企业所得税优惠目录》类别”" + "不能为空";
                            }
                            if (string.IsNullOrEmpty(ddList[i].ZHLYDZY))
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107012》第" + (i + 1).ToString() + "行的“综合利用的资源”" + "不能为空";
                            }
                            if (string.IsNullOrEmpty(ddList[i].ZHLYDZYZSCCPCLDBL) || Convert.ToDecimal(ddList[i].ZHLYDZYZSCCPCLDBL) > 1 || Convert.ToDecimal(ddList[i].ZHLYDZYZSCCPCLDBL) < 0)
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107012》第" + (i + 1).ToString() + "行的“综合利用的资源占生产产品材料的比例”" + "不能为空，不能为负,不能大于1";
                            }
                            if (string.IsNullOrEmpty(ddList[i].ZYZHLYQYSDSYFMLGDDBZ))
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107012》第" + (i + 1).ToString() + "行的“《资源综合利用企业所得税优惠目录》规定的标准”" + "不能为空";
                            }
                        }

                    }
                    else
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107012》" + "请至少填写一行数据，如不需要填写，请修改《企业所得税年度纳税申报表填报表单》中对应的填报状态。";
                    }
                }
                // In A107014, each non-deleted row needs a project name, and column 13 may not
                // exceed column 12.
                if (this.A107014TB.IsChecked ?? false)
                {
                    List<M_SB_SDSNBA107014Entity> ddList = this.rdgM_SB_SDSNBA107014.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    if (ddList.Count > 0)
                    {
                        for (int i = 0; i < ddList.Count; i++)
                        {
                            if (string.IsNullOrEmpty(ddList[i].YFXM))
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107014》第" + (i + 1).ToString() + "行的“研发项目”" + "不能为空";
                            }
                            decimal value1 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107014.GetCellValue("13", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);
                            decimal value2 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107014.GetCellValue("12", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);
                            if (value1 > value2)
                            {
                                return "不符合规则：" + Environment.NewLine + "《A107014》第" + (i + 1).ToString() + "行的13列数据必须小于等于12列数据";
                            }
                        }

                    }
                    else
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107014》" + "请至少填写一行数据，如不需要填写，请将《企业所得税年度纳税申报表填报表单》中对应的填报状态修改为“不填报”。";
                    }
                }
                // A107020 rows from index 2 onward go through Common.CheckSDSNBValueExits, except
                // indexes 12, 16, 25, 32 and 39, which continue skips. The value checked comes
                // from GetA107020FirstRow(i), not from a DataSource field.
                if (this.A107020TB.IsChecked ?? false)
                {
                    for (int i = 2; i < this.rdgM_SB_SDSNBA107020.DataSource.Count; i++)
                    {
                        if (i == 12 || i == 16 || i == 25 || i == 32 || i == 39)
                        {
                            continue;
                        }
                        if (!Common.CheckSDSNBValueExits("A107020", i.ToString(), this.GetA107020FirstRow(i), ListCSGL, this.rdgM_SB_SDSNBA107020.DataSource[i].HC, true))
                        {
                            return null;
                        }

                    }
                }
                // A107030 uses the same per-cell check as A107010: editable, non-"*" cells in
                // column index 3, with null returned on a false result.
                if (this.A107030TB.IsChecked ?? false)
                {
                    for (int i = 0; i < this.rdgM_SB_2016SDSNBA107030.DataSource.Count; i++)
                    {
                        if (!this.rdgM_SB_2016SDSNBA107030.CellIsReadOnly("3", i.ToString()) && !this.rdgM_SB_2016SDSNBA107030.DataSource[i].JE.Equals("*"))
                        {
                            if (!Common.CheckSDSNBValueExits("A107030", i.ToString(), this.rdgM_SB_2016SDSNBA107030.DataSource[i].JE, ListCSGL, this.rdgM_SB_2016SDSNBA107030.DataSource[i].HC, true))
                            {
                                return null;
                            }
                        }
                    }
                }
                // For A107042, the date picker A107042GXJSQYZSBH must hold a date no later than
                // SSJSRQ. At least one of the six software or integrated-circuit fields must also
                // be filled.
                if (this.A107042TB.IsChecked ?? false)
                {
                    if (!this.A107042GXJSQYZSBH.SelectedDate.HasValue || A107042GXJSQYZSBH.SelectedDate.Value > SSJSRQ)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "必须选择一个“企业成立日期”,且取得时间不能大于本报表的所属结束日期";
                    }
                    if (!this.A107042RJQYZSQDRQ.SelectedDate.HasValue && string.IsNullOrEmpty(this.A107042RJQYRDZSBH.Text) && string.IsNullOrEmpty(this.A107042RJCPDJZSBH.Text) && string.IsNullOrEmpty(this.A107042JSJXXXTJCZZDJRDZSBH.Text) && string.IsNullOrEmpty(this.A107042JCDLSCQYRDWH.Text) && string.IsNullOrEmpty(this.A107042JCDLSJQYRDZSBH.Text))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "“基本信息”中请填写“软件”或“集成电路”的至少一项";
                    }
                    // Filling any of the three software fields makes all three required, and the
                    // certificate date may not be after SSJSRQ.
                    if (this.A107042RJQYZSQDRQ.SelectedDate.HasValue || !string.IsNullOrEmpty(this.A107042RJQYRDZSBH.Text) || !string.IsNullOrEmpty(this.A107042RJCPDJZSBH.Text))
                    {
                        if (!this.A107042RJQYZSQDRQ.SelectedDate.HasValue || A107042RJQYZSQDRQ.SelectedDate.Value > SSJSRQ)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A107042》" + "必须选择一个“软件企业证书取得日期”" + ",且取得时间不能大于本报表的所属结束日期";
                        }
                        if (string.IsNullOrEmpty(this.A107042RJQYRDZSBH.Text))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A107042》" + "必须输入一个“软件企业认定证书编号”";
                        }
                        if (string.IsNullOrEmpty(this.A107042RJCPDJZSBH.Text))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A107042》" + "必须输入一个“软件产品登记证书编号”";
                        }
                    }
                    // When the software group is filled, the A107040 cell at column 3, row index
                    // 31 must be 0.
                    if (this.A107042RJQYZSQDRQ.SelectedDate.HasValue || !string.IsNullOrEmpty(this.A107042RJQYRDZSBH.Text) || !string.IsNullOrEmpty(this.A107042RJCPDJZSBH.Text))
                    {
                        decimal a107040RJQY = Math.Round(Convert.ToDecimal(this.rdgM_SB_2016SDSNBA107040.GetCellValue("3", "31", false)), 2, MidpointRounding.AwayFromZero);
                        if (a107040RJQY != 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A107042》" + "“基本信息”中选填了“软件”则《A107040》不能填写16行“新办集成电路设计企业”。";
                        }
                    }
                    // The computer-system and integrated-circuit group follows the same
                    // all-or-nothing rule. When it is filled, A107040 column 3, row index 35 must
                    // be 0.
                    if (!string.IsNullOrEmpty(A107042JSJXXXTJCZZDJRDZSBH.Text) || !string.IsNullOrEmpty(A107042JCDLSCQYRDWH.Text) || !string.IsNullOrEmpty(A107042JCDLSJQYRDZSBH.Text))
                    {
                        if (string.IsNullOrEmpty(A107042JSJXXXTJCZZDJRDZSBH.Text))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A107042》" + "必须输入一个“计算机信息系统集成资质等级认定证书编号”";
                        }
                        if (string.IsNullOrEmpty(A107042JCDLSCQYRDWH.Text))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A107042》" + "必须输入一个“集成电路生产企业认定文号”";
                        }
                        if (string.IsNullOrEmpty(A107042JCDLSJQYRDZSBH.Text))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A107042》" + "必须输入一个“集成电路设计企业认定证书编号”";
                        }
                    }
                    if (!string.IsNullOrEmpty(A107042JSJXXXTJCZZDJRDZSBH.Text) || !string.IsNullOrEmpty(A107042JCDLSCQYRDWH.Text) || !string.IsNullOrEmpty(A107042JCDLSJQYRDZSBH.Text))
                    {
                        decimal a107040_20 = Math.Round(Convert.ToDecimal(this.rdgM_SB_2016SDSNBA107040.GetCellValue("3", "35", false)), 2, MidpointRounding.AwayFromZero);
                        if (a107040_20 != 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A107042》" + "“基本信息”中选填了“集成电路”则《A107040》不能填写20行“符合条件的软件企业”。";
                        }
                    }
                    // Headcount cells are rounded to 2 places and must be whole and non-negative.
                    // 12.5 fails, while 12.004 rounds to 12.00 and passes. The rows checked are 6,
                    // 7, 8, 31 and 32.
                    decimal a107042md1 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "1", false)), 2, MidpointRounding.AwayFromZero);
                    if (a107042md1 < 0 || a107042md1 % 1 != 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第6行是人数，只能输入正整数";
                    }

                    decimal a107042md2 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "2", false)), 2, MidpointRounding.AwayFromZero);
                    if (a107042md2 < 0 || a107042md2 % 1 != 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第7行是人数，只能输入正整数";
                    }
                    decimal a107042md3 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "3", false)), 2, MidpointRounding.AwayFromZero);
                    if (a107042md3 < 0 || a107042md3 % 1 != 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第8行是人数，只能输入正整数";
                    }
                    decimal a107042md4 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "26", false)), 2, MidpointRounding.AwayFromZero);
                    if (a107042md4 < 0 || a107042md4 % 1 != 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第31行是人数，只能输入正整数";
                    }
                    decimal a107042md5 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "27", false)), 2, MidpointRounding.AwayFromZero);
                    if (a107042md5 < 0 || a107042md5 % 1 != 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第32行是人数，只能输入正整数";
                    }
                    // Ratio cells are rounded to 6 places and must lie in [0, 1], except rows 28
                    // and 40, whose upper bound is 10,000 inclusive.
                    decimal a107042PD9 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "4", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107042PD9 < 0 || a107042PD9 > 1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第9行是比例，只能输入大于等于0且小于等于1的数字";
                    }
                    decimal a107042PD10 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "5", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107042PD10 < 0 || a107042PD10 > 1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第10行是比例，只能输入大于等于0且小于等于1的数字";
                    }
                    decimal a107042PD13 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "8", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107042PD13 < 0 || a107042PD13 > 1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第13行是比例，只能输入大于等于0且小于等于1的数字";
                    }
                    decimal a107042PD16 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "11", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107042PD16 < 0 || a107042PD16 > 1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第16行是比例，只能输入大于等于0且小于等于1的数字";
                    }
                    decimal a107042PD17 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "12", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107042PD17 < 0 || a107042PD17 > 1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第17行是比例，只能输入大于等于0且小于等于1的数字";
                    }
                    decimal a107042PD22 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "17", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107042PD22 < 0 || a107042PD22 > 1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第22行是比例，只能输入大于等于0且小于等于1的数字";
                    }
                    decimal a107042PD23 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "18", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107042PD23 < 0 || a107042PD23 > 1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第23行是比例，只能输入大于等于0且小于等于1的数字";
                    }
                    decimal a107042PD24 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "19", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107042PD24 < 0 || a107042PD24 > 1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第24行是比例，只能输入大于等于0且小于等于1的数字";
                    }
                    decimal a107042PD25 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "20", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107042PD25 < 0 || a107042PD25 > 1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第25行是比例，只能输入大于等于0且小于等于1的数字";
                    }
                    decimal a107042PD28 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "23", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107042PD28 < 0 || a107042PD28 > 10000)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第28行是比例，只能输入大于等于0且小于10000的数字";
                    }
                    decimal a107042PD29 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "24", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107042PD29 < 0 || a107042PD29 > 1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第29行是比例，只能输入大于等于0且小于等于1的数字";
                    }
                    decimal a107042PD33 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "28", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107042PD33 < 0 || a107042PD33 > 1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第33行是比例，只能输入大于等于0且小于等于1的数字";
                    }
                    decimal a107042PD37 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "32", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107042PD37 < 0 || a107042PD37 > 1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第37行是比例，只能输入大于等于0且小于等于1的数字";
                    }
                    decimal a107042PD38 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "33", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107042PD38 < 0 || a107042PD38 > 1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第38行是比例，只能输入大于等于0且小于等于1的数字";
                    }
                    decimal a107042PD40 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107042.GetCellValue("4", "35", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107042PD40 < 0 || a107042PD40 > 10000)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107042》" + "的第40行是比例，只能输入大于等于0且小于10000的数字";
                    }
                }
                // In A107040, each editable, non-"*" amount is first checked through
                // Common.CheckSDSNBValueExits, as in A107010. The cross-row totals below are
                // checked after that.
                if (this.A107040TB.IsChecked ?? false)
                {
                    for (int i = 0; i < this.rdgM_SB_2016SDSNBA107040.DataSource.Count; i++)
                    {
                        if (!this.rdgM_SB_2016SDSNBA107040.CellIsReadOnly("3", i.ToString()) && !this.rdgM_SB_2016SDSNBA107040.DataSource[i].JE.Equals("*"))
                        {
                            if (!Common.CheckSDSNBValueExits("A107040", i.ToString(), this.rdgM_SB_2016SDSNBA107040.DataSource[i].JE, ListCSGL, this.rdgM_SB_2016SDSNBA107040.DataSource[i].HC, true))
                            {
                                return null;
                            }
                        }
                    }
                    // Only the row-index-47 total is rounded before comparing; the addends are
                    // summed unrounded and the sum is then rounded. Row index 39 is read here for
                    // the 10 % rule below, not for the sum.
                    var a107040Value47 = Math.Round(double.Parse(this.rdgM_SB_2016SDSNBA107040.GetCellValue("3", "47", false)), 2);
                    var a107040Value1 = double.Parse(this.rdgM_SB_2016SDSNBA107040.GetCellValue("3", "0", false));
                    var a107040Value4 = double.Parse(this.rdgM_SB_2016SDSNBA107040.GetCellValue("3", "3", false));
                    var a107040Value23 = double.Parse(this.rdgM_SB_2016SDSNBA107040.GetCellValue("3", "22", false));
                    var a107040Value28 = double.Parse(this.rdgM_SB_2016SDSNBA107040.GetCellValue("3", "27", false));
                    var a107040Value31 = double.Parse(this.rdgM_SB_2016SDSNBA107040.GetCellValue("3", "30", false));
                    var a107040Value33 = double.Parse(this.rdgM_SB_2016SDSNBA107040.GetCellValue("3", "32", false));
                    var a107040Value37 = double.Parse(this.rdgM_SB_2016SDSNBA107040.GetCellValue("3", "36", false));
                    var a107040Value40 = double.Parse(this.rdgM_SB_2016SDSNBA107040.GetCellValue("3", "39", false));
                    var a107040Value43 = double.Parse(this.rdgM_SB_2016SDSNBA107040.GetCellValue("3", "42", false));
                    // Example: rows 1, 4 and 11 holding 100, 200 and 300, with the others at 0,
                    // allow row 32 to be at most 600.
                    if (a107040Value47 > Math.Round(a107040Value1 + a107040Value4
                       + a107040Value23
                       + a107040Value28
                       + a107040Value31
                       + a107040Value33
                       + a107040Value37
                       + a107040Value43, 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107040》" + "第32行不得大于（第1行+第4行+第11行+第14.2行+第15.2行+第17行+第21行+第27行）！";
                    }

                    // a1000Value22 is main row 23 (column 4, row index 22). Non-zero entries at
                    // row indexes 39 and 22 must equal 10 % of it, and those at 36 and 32 must
                    // equal 15 %, each rounded to 2 places; zero always passes. Example: 500,000
                    // requires 50,000 and 75,000.
                    var a1000Value22 = double.Parse(this.rdgM_SB_SDSNBA100000.GetCellValue("4", "22", false));
                    if (a107040Value40 != 0 && Math.Round(a107040Value40, 2) != Math.Round(a1000Value22 * 0.1, 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107040》第24行应等于《A100000》第23行 X 10%" + Environment.NewLine + "您填写的数据不符合以上校验规则，请检查报表重新填写。";
                    }
                    if (a107040Value23 != Math.Round(a1000Value22 * 0.1, 2) && a107040Value23 != 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107040》第11行应等于《A100000》第23行 X 10%" + Environment.NewLine + "您填写的数据不符合以上校验规则，请检查报表重新填写。";
                    }
                    if (a107040Value33 != Math.Round(a1000Value22 * 0.15, 2) && a107040Value33 != 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107040》第17行应等于《A100000》第23行 X 15%" + Environment.NewLine + "您填写的数据不符合以上校验规则，请检查报表重新填写。";
                    }
                    if (a107040Value37 != Math.Round(a1000Value22 * 0.15, 2) && a107040Value37 != 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107040》第21行应等于《A100000》第23行 X 15%" + Environment.NewLine + "您填写的数据不符合以上校验规则，请检查报表重新填写。";
                    }
                    // The XM on row index 46 must contain "|" exactly when its amount is non-zero.
                    // An amount without "|" fails, and a "|" with a zero amount also fails.
                    var a107040Value46 = double.Parse(this.rdgM_SB_2016SDSNBA107040.GetCellValue("3", "46", false));
                    if (a107040Value46 != 0 && this.rdgM_SB_2016SDSNBA107040.DataSource[46].XM.IndexOf("|") == -1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107040》第31行金额不为空，减免性质必选！";
                    }
                    if (this.rdgM_SB_2016SDSNBA107040.DataSource[46].XM.IndexOf("|") != -1 && a107040Value46 == 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107040》第31行减免性质不为空，金额必填！";
                    }

                }
                // In A100000, row 21 (index 20) may not be negative, and the column-4 cell at row
                // index 25 may not exceed the one at row index 24.
                if (this.A100000TB.IsChecked ?? false)
                {
                    if (!string.IsNullOrEmpty(this.rdgM_SB_SDSNBA100000.DataSource[20].JE) && double.Parse(this.rdgM_SB_SDSNBA100000.DataSource[20].JE) < 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A100000》第21行" + "”应大于等于0！";
                    }
                    if (double.Parse(this.rdgM_SB_SDSNBA100000.GetCellValue("4", "25", false)) > double.Parse(this.rdgM_SB_SDSNBA100000.GetCellValue("4", "24", false)))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A100000》第26行应小于等于《A100000》第25行！";
                    }
                }
                // A107040's JE at row index 49 may not exceed the main table's JE at row index 24;
                // empty cells count as 0.
                if (this.A107040TB.IsChecked ?? false)
                {
                    string A107040value49 = this.rdgM_SB_2016SDSNBA107040.DataSource[49].JE;
                    string A100000value25 = this.rdgM_SB_SDSNBA100000.DataSource[24].JE;
                    double I49Value = 0;
                    double J25Value = 0;
                    if (!string.IsNullOrEmpty(A107040value49))
                    {
                        I49Value = Convert.ToDouble(A107040value49);
                    }
                    if (!string.IsNullOrEmpty(A100000value25))
                    {
                        J25Value = Convert.ToDouble(A100000value25);
                    }
                    if (I49Value > J25Value)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107040》减免所得税优惠明细表：第34行“合计”应小于等于主表《A100000》第25行“应纳所得税额”";
                    }
                }

                // A107041 requires a certificate number, a certificate date no later than SSJSRQ,
                // a scope text, and an answer to each of three yes/no questions.
                if (this.A107041TB.IsChecked ?? false)
                {
                    if (string.IsNullOrEmpty(this.A107041GXJSQYZSBH.Text) && string.IsNullOrEmpty(this.A107041GXJSQYZSBH.Text.Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107041》" + "必须输入一个“高新技术企业证书编号”";
                    }
                    if (!this.A107041GXJSQYZSQDSJ.SelectedDate.HasValue || A107041GXJSQYZSQDSJ.SelectedDate.Value > SSJSRQ)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107041》" + "必须选择一个“高新技术企业证书取得时间”" + ",且取得时间不能大于本报表的所属结束日期";
                    }
                    if (string.IsNullOrEmpty(this.A107041GJZDZCDGXKJLY.Text) && string.IsNullOrEmpty(this.A107041GJZDZCDGXKJLY.Text.Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107041》" + "必须输入一个“产品（服务）属于《国家重点支持的高新技术领域》规定的范围（填写具体范围名称）”";
                    }
                    if (!(this.A107041_ISFSZDAQZLSG.IsChecked ?? false) && !(this.A107041_NOTFSZDAQZLSG.IsChecked ?? false))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107041》" + "必须选择一个“是否发生重大安全、质量事故”";
                    }
                    if (!(this.A107041_ISFSYHJDWF.IsChecked ?? false) && !(this.A107041_NOTFSYHJDWF.IsChecked ?? false))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107041》" + "必须选择一个“是否有环境等违法、违规行为，受到有关部门处罚的”";
                    }
                    if (!(this.A107041_ISFSTPXW.IsChecked ?? false) && !(this.A107041_NOTFSTPXW.IsChecked ?? false))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107041》" + "必须选择一个“是否发生偷骗税行为”";
                    }
                    // Headcounts at row indexes 6–8 must be whole and non-negative after rounding
                    // to 2 places. Ratios at 5, 9 and 10 must lie in [0, 1] at 6 places, and row
                    // index 24 allows up to 10,000.
                    decimal a107041md10 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107041.GetCellValue("4", "6", false)), 2, MidpointRounding.AwayFromZero);
                    if (a107041md10 < 0 || a107041md10 % 1 != 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107041》" + "的第10行是人数，只能输入正整数";
                    }
                    decimal a107041md11 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107041.GetCellValue("4", "7", false)), 2, MidpointRounding.AwayFromZero);
                    if (a107041md11 < 0 || a107041md11 % 1 != 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107041》" + "的第11行是人数，只能输入正整数";
                    }
                    decimal a107041md12 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107041.GetCellValue("4", "8", false)), 2, MidpointRounding.AwayFromZero);
                    if (a107041md12 < 0 || a107041md12 % 1 != 0)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107041》" + "的第12行是人数，只能输入正整数";
                    }
                    decimal a107041PD29 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107041.GetCellValue("4", "5", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107041PD29 < 0 || a107041PD29 > 1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107041》" + "的第9行是比例，只能输入大于等于0且小于等于1的数字";
                    }
                    decimal a107041PD30 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107041.GetCellValue("4", "9", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107041PD30 < 0 || a107041PD30 > 1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107041》" + "的第13行是比例，只能输入大于等于0且小于等于1的数字";
                    }
                    decimal a107041PD34 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107041.GetCellValue("4", "10", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107041PD34 < 0 || a107041PD34 > 1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107041》" + "的第14行是比例，只能输入大于等于0且小于等于1的数字";
                    }
                    decimal a107041PD35 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107041.GetCellValue("4", "24", false)), 6, MidpointRounding.AwayFromZero);
                    if (a107041PD35 < 0 || a107041PD35 > 10000)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107041》" + "的第28行是比例，只能输入大于等于0且小于1的数字";
                    }
                    // A non-zero value at row index 25 must equal main row 23 × 10 %, rounded to 2
                    // places. The message shows the target value in N2 format.
                    var a107041Value25 = Math.Round(Convert.ToDouble(this.rdgM_SB_SDSNBA107041.GetCellValue("4", "25", false)), 2, MidpointRounding.AwayFromZero);
                    var a1000Value22 = Math.Round(Convert.ToDouble(this.rdgM_SB_SDSNBA100000.GetCellValue("4", "22", false)), 2, MidpointRounding.AwayFromZero);
                    if (a107041Value25 != 0 && a107041Value25 != Math.Round(a1000Value22 * 0.1, 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107041》第29行有填写值，则填写的值必须等于《A100000》第23行的值×减征率（10%）【值为：" + (a1000Value22 * 0.1).ToString("N2") + "】。";
                    }
                    // The scope text is measured in bytes of Encoding.Default. Under a double-byte
                    // ANSI code page each Chinese character counts as 2 bytes, so 75 characters
                    // make 150 and pass, while 76 fail.
                    if (System.Text.Encoding.Default.GetByteCount(this.A107041GJZDZCDGXKJLY.Text) > 150)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107041》 产品（服务）属于《国家重点支持的高新技术领域》规定的范围（填写具体范围名称）不得多于75个汉字！";
                    }
                }
                // For A107050 rows 1–6, column 13 must not exceed column 6 − column 12. After
                // that, row 7 column 13 may not exceed main row 25 − row 26. Example: 80,000 −
                // 5,000 allows at most 75,000.
                if (this.A107050TB.IsChecked ?? false)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        decimal a131 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107050.GetCellValue("13", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);
                        decimal a61 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107050.GetCellValue("6", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);
                        decimal a121 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107050.GetCellValue("12", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);
                        if (a131 > (a61 - a121))
                        {
                            return "不符合规则：" + Environment.NewLine + "《A107050》第" + (i + 1).ToString() + "行11列必须小于等于第" + (i + 1).ToString() + "行4列-10列";
                        }
                    }
                    decimal a136 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA107050.GetCellValue("13", "6", false)), 2, MidpointRounding.AwayFromZero);
                    decimal a1000_24 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA100000.GetCellValue("4", "24", false)), 2, MidpointRounding.AwayFromZero);
                    decimal a1000_25 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA100000.GetCellValue("4", "25", false)), 2, MidpointRounding.AwayFromZero);
                    if (a136 > (a1000_24 - a1000_25))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A107050》第7行第11列必须小于等于《A100000》第25行-26行";
                    }
                }
                // A108000 needs at least one non-deleted row. Each row needs a country (GJDQ) and
                // a rate key (SLKey), and column 14 may not exceed column 13.
                if (this.A108000TB.IsChecked ?? false)
                {
                    List<M_SB_SDSNBA108000Entity> M_SB_SDSNBA108000EntityList = this.rdgM_SB_SDSNBA108000.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    if (M_SB_SDSNBA108000EntityList.Count > 0)
                    {
                        for (int i = 0; i < M_SB_SDSNBA108000EntityList.Count; i++)
                        {
                            if (string.IsNullOrEmpty(M_SB_SDSNBA108000EntityList[i].GJDQ))
                            {
                                return "不符合规则：" + Environment.NewLine + "《A108000》第" + (i + 1).ToString() + "行的“国家（地区）”" + "不能为空";
                            }
                            if (string.IsNullOrEmpty(M_SB_SDSNBA108000EntityList[i].SLKey))
                            {
                                return "不符合规则：" + Environment.NewLine + "《A108000》第" + (i + 1).ToString() + "行的“税率”" + "不能为空";
                            }

                            decimal value1 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA108000.GetCellValue("14", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);
                            decimal value2 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA108000.GetCellValue("13", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);
                            if (value1 > value2)
                            {
                                return "不符合规则：" + Environment.NewLine + "《A108000》第" + (i + 1).ToString() + "行的14列必须小于等于13列";
                            }
                        }

                    }
                    else
                    {
                        return "不符合规则：" + Environment.NewLine + "《A108000》" + "请至少填写一行数据，如不需要填写，请将《企业所得税年度纳税申报表填报表单》中对应的填报状态修改为“不填报”。";
                    }
                }
                // A108010 needs at least one non-deleted row, each with a country (GJDQ).
                if (this.A108010TB.IsChecked ?? false)
                {
                    List<M_SB_SDSNBA108010Entity> M_SB_SDSNBA108010EntityList = this.rdgM_SB_SDSNBA108010.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    if (M_SB_SDSNBA108010EntityList.Count > 0)
                    {
                        for (int i = 0; i < M_SB_SDSNBA108010EntityList.Count; i++)
                        {
                            if (string.IsNullOrEmpty(M_SB_SDSNBA108010EntityList[i].GJDQ))
                            {
                                return "不符合规则：" + Environment.NewLine + "《A108010》第" + (i + 1).ToString() + "行的“国家（地区）”" + "不能为空";
                            }
                        }

                    }
                    else
                    {
                        return "不符合规则：" + Environment.NewLine + "《A108010》" + "请至少填写一行数据，如不需要填写，请将《企业所得税年度纳税申报表填报表单》中对应的填报状态修改为“不填报”。";
                    }
                }
                // A108020 uses the same rule: at least one non-deleted row, each with a country.
                if (this.A108020TB.IsChecked ?? false)
                {
                    List<M_SB_SDSNBA108020Entity> M_SB_SDSNBA108020EntityList = this.rdgM_SB_SDSNBA108020.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    if (M_SB_SDSNBA108020EntityList.Count > 0)
                    {
                        for (int i = 0; i < M_SB_SDSNBA108020EntityList.Count; i++)
                        {
                            if (string.IsNullOrEmpty(M_SB_SDSNBA108020EntityList[i].GJDQ))
                            {
                                return "不符合规则：" + Environment.NewLine + "《A108020》第" + (i + 1).ToString() + "行的“国家（地区）”" + "不能为空";
                            }
                        }

                    }
                    else
                    {
                        return "不符合规则：" + Environment.NewLine + "《A108020》" + "请至少填写一行数据，如不需要填写，请将《企业所得税年度纳税申报表填报表单》中对应的填报状态修改为“不填报”。";
                    }
                }
                // A108030 rows are checked against A108000 at the same row index. When A108000
                // column 10 exceeds column 12, A108030 column 18 must equal the difference.
                // Example: 300 and 100 require 200. No check applies when column 10 ≤ column 12.
                if (this.A108030TB.IsChecked ?? false)
                {
                    List<M_SB_SDSNBA108030Entity> M_SB_SDSNBA108030EntityList = this.rdgM_SB_SDSNBA108030.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    if (M_SB_SDSNBA108030EntityList.Count > 0)
                    {
                        for (int i = 0; i < M_SB_SDSNBA108030EntityList.Count; i++)
                        {
                            if (string.IsNullOrEmpty(M_SB_SDSNBA108030EntityList[i].GJDQ))
                            {
                                return "不符合规则：" + Environment.NewLine + "《A108030》第" + (i + 1).ToString() + "行的“国家（地区）”" + "不能为空";
                            }
                            decimal value1 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA108000.GetCellValue("10", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);
                            decimal value2 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA108000.GetCellValue("12", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);
                            decimal value3 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA108030.GetCellValue("18", i.ToString(), false)), 2, MidpointRounding.AwayFromZero);
                            if (value1 > value2 && value3 != value1 - value2)
                            {
                                return "不符合规则：" + Environment.NewLine + "当《A108000》的" + (i + 1).ToString() + "行次10列大于12列数据时，《A108030》第" + (i + 1).ToString() + "行的18列数据必须等于《A108000》第" + (i + 1).ToString() + "行的10列数据-12列数据";
                            }
                        }

                    }
                    else
                    {
                        return "不符合规则：" + Environment.NewLine + "《A108030》" + "请至少填写一行数据，如不需要填写，请将《企业所得税年度纳税申报表填报表单》中对应的填报状态修改为“不填报”。";
                    }
                }
                // In A109000, when main row 23 is positive, at least one JE row must be non-zero;
                // empty JE cells count as zero.
                if (this.A109000TB.IsChecked ?? false)
                {
                    //判断1.4(本年应纳税所得额)大于0时，金额列不能全为0
                    if (double.Parse(this.rdgM_SB_SDSNBA100000.GetCellValue("4", "22", false)) > 0)
                    {
                        bool allValue = true;
                        foreach (M_SB_SDSNBA109000Entity d in this.rdgM_SB_SDSNBA109000.DataSource)
                        {
                            if (!string.IsNullOrEmpty(d.JE) && double.Parse(d.JE) != 0)
                            {
                                allValue = false;
                                break;
                            }
                        }
                        if (allValue)
                        {
                            return "不符合规则：" + Environment.NewLine + "《A109000》" + "金额列不能全部为0";
                        }
                    }

                    // Independently of the check above, A109000 column 3, row index 4 must equal
                    // main column 4, row index 31, with both rounded to 2 places.
                    decimal a100004 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA100000.GetCellValue("4", "31", false)), 2, MidpointRounding.AwayFromZero);
                    decimal a1090033 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA109000.GetCellValue("3", "4", false)), 2, MidpointRounding.AwayFromZero);
                    if (a100004 != a1090033)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A109000》" + "第5行数据必须等于《A100000》" + "第32行数据";
                    }
                }
                // A109010 needs the head-office name and taxpayer number, plus at least one
                // non-deleted branch row with a number and a name.
                if (this.A109010TB.IsChecked ?? false)
                {
                    if (string.IsNullOrEmpty(this.txtQYSDS_A109010_NSRMC.Text) || string.IsNullOrEmpty(this.txtQYSDS_A109010_NSRMC.Text.Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A109010》的“总机构名称”" + "不能为空";
                    }
                    if (string.IsNullOrEmpty(this.rdgM_SB_SDSNBA109010MX1.DataSource[0].ZJGNSRSBH) || string.IsNullOrEmpty(this.rdgM_SB_SDSNBA109010MX1.DataSource[0].ZJGNSRSBH.Trim()))
                    {
                        return "不符合规则：" + Environment.NewLine + "《A109010》的“总机构纳税人识别号”" + "不能为空";
                    }
                    var dataList = this.rdgM_SB_SDSNBA109010MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    if (dataList.Count > 0)
                    {
                        for (int i = 0; i < dataList.Count; i++)
                        {
                            if (string.IsNullOrEmpty(dataList[i].FZJGNSRSBH) || string.IsNullOrEmpty(dataList[i].FZJGNSRSBH.Trim()))
                            {
                                return "不符合规则：" + Environment.NewLine + "《A109010》第" + (i + 1) + "行的“分支机构纳税人识别号”" + "不能为空";
                            }
                            if (string.IsNullOrEmpty(dataList[i].FZJGMC) || string.IsNullOrEmpty(dataList[i].FZJGMC.Trim()))
                            {
                                return "不符合规则：" + Environment.NewLine + "《A109010》第" + (i + 1) + "行的“分支机构名称”" + "不能为空";
                            }
                            // Each branch ratio, rounded to 7 places, may not exceed 1.
                            decimal a1090106 = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA109010MX2.GetCellValue("6", i.ToString(), false)), 7, MidpointRounding.AwayFromZero);
                            if (a1090106 > 1)
                            {
                                return "不符合规则：" + Environment.NewLine + "《A109010》第" + (i + 1) + "行的“分配比例”" + "不能大于1";
                            }
                        }

                    }
                    else
                    {
                        return "不符合规则：" + Environment.NewLine + "《A109010》" + "请至少填写一行数据。";
                    }
                    // The footer ratio total is compared with exactly 1 at 7 places. Three
                    // branches at 0.3333333 sum to 0.9999999 and fail, while 0.3333334 + 0.3333333
                    // + 0.3333333 passes.
                    decimal a1090107Sum = Math.Round(Convert.ToDecimal(this.rdgM_SB_SDSNBA109010MX2.GetFooterCellValue("6", "0", false)), 7, MidpointRounding.AwayFromZero);
                    if (a1090107Sum != 1)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A109010》" + "合计行的“分配比例”" + "必须等于1";
                    }
                    // The footer's allocated-tax cell and the head office's FJZGFTSDSE are
                    // compared as strings. Both must carry the same text, not just the same
                    // amount.
                    if (this.rdgM_SB_SDSNBA109010MX2.GetFooterCellValue("7", "0", false) != this.rdgM_SB_SDSNBA109010MX1.DataSource[0].FJZGFTSDSE)
                    {
                        return "不符合规则：" + Environment.NewLine + "《A109010》分支机构情况的合计行“分配所得税额”应等于“分支机构分摊所得税额”，请重新手工录入分配比例！";
                    }
                }
                // In the non-monetary asset investment deferral table, each non-deleted row's four
                // year columns (QSANND, QERND, QYIND, BN) default to 0 when empty.
                if (FHBXZCTZDYNSTZMMBTB.IsChecked ?? false)
                {
                    List<M_SB_SDSNBA_CZ_TZMXBEntity> dataList = this.rdgM_SB_SDSNBA_CZ_TZMXB.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    if (dataList.Count > 0)
                    {
                        for (int i = 0; i < dataList.Count; i++)
                        {
                            double a1 = 0;
                            double a2 = 0;
                            double a3 = 0;
                            double a4 = 0;
                            if (!string.IsNullOrEmpty(dataList[i].QSANND))
                            {
                                a1 = double.Parse(dataList[i].QSANND);
                            }
                            if (!string.IsNullOrEmpty(dataList[i].QERND))
                            {
                                a2 = double.Parse(dataList[i].QERND);
                            }
                            if (!string.IsNullOrEmpty(dataList[i].QYIND))
                            {
                                a3 = double.Parse(dataList[i].QYIND);
                            }
                            if (!string.IsNullOrEmpty(dataList[i].BN))
                            {
                                a4 = double.Parse(dataList[i].BN);
                            }
                            // When all four are 0, FHBXZCZRSD must be 0 or empty.
                            if (a1 == 0 && a2 == 0 && a3 == 0 && a4 == 0)
                            {
                                if (!string.IsNullOrEmpty(dataList[i].FHBXZCZRSD))
                                {
                                    if (double.Parse(dataList[i].FHBXZCZRSD) != 0)
                                    {
                                        return "不符合规则：" + Environment.NewLine + "《非货币性资产投资递延纳税调整明细表》第" + (i + 1) + "行第15、16、17、18列=0时," + "第" + (i + 1) + "行第10列应等于0。";
                                    }
                                }
                            }
                            double a13 = 0;
                            if (!string.IsNullOrEmpty(dataList[i].QSIND))
                            {
                                a13 = double.Parse(dataList[i].QSIND);
                            }
                            // When all four and QSIND are non-zero, |QSIND| rounded must equal the
                            // four values added and rounded. Example: 10 + 20 + 30 + 40 = 100, so
                            // a QSIND of 100 or −100 passes. If any one of the five values is
                            // zero, the sum is not checked.
                            if (a1 != 0 && a2 != 0 && a3 != 0 && a4 != 0 && a13 != 0)
                            {
                                if (Math.Round(Math.Abs(a13), 2) != Math.Round(a1 + a2 + a3 + a4, 2))
                                {
                                    return "不符合规则：" + Environment.NewLine + "《非货币性资产投资递延纳税调整明细表》第" + (i + 1) + "行第14、15、16、17、18列均不等于0时," + "第" + (i + 1) + "行14列绝对值应等于第" + (i + 1) + "行15列+16列+17列+18列的绝对值。";
                                }
                            }
                        }


                    }


                }
                // In the asset/equity transfer table, the book value (txtZMJZ) and the tax base
                // (txtJSJC) may not be negative. The tax base, a2, stays 0 when empty and is kept
                // for the ledger checks below.
                if (JMQYZCHZTSXSWCLSBBBTB.IsChecked ?? false)
                {
                    if (!string.IsNullOrEmpty(this.txtZMJZ.Text))
                    {
                        if (double.Parse(this.txtZMJZ.Text) < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《居民企业资产（股权）划转特殊性税务处理申报表》“基本情况”中“被划转资产（股权）账面净值”金额应大于0";
                        }
                    }
                    double a2 = 0;
                    if (!string.IsNullOrEmpty(this.txtJSJC.Text))
                    {
                        if (double.Parse(this.txtJSJC.Text) < 0)
                        {
                            return "不符合规则：" + Environment.NewLine + "《居民企业资产（股权）划转特殊性税务处理申报表》“基本情况”中“被划转资产（股权）计税基础”金额应大于0";
                        }
                        a2 = double.Parse(this.txtJSJC.Text);
                    }
                    List<M_SB_SDSNBA_CZ_ZCHZ_GXEntity> dataList = this.rdgM_SB_SDSNBA_CZ_ZCHZ_GX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    // Both footer ratio totals (columns 3 and 5) must round to exactly 1 at 2
                    // places. Each filled row ratio must also lie in [0, 1].
                    if (dataList != null)
                    {
                        if (Math.Round(double.Parse(this.rdgM_SB_SDSNBA_CZ_ZCHZ_GX.GetFooterCellValue("3", "0", false)), 2) != 1)
                        {
                            return "不符合规则：" + Environment.NewLine + "《居民企业资产（股权）划转特殊性税务处理申报表》3.\t本表“基本情况”中，“划转关系”选择关系2时：“划出方”“持股比例”合计应等于1。";
                        }
                        if (Math.Round(double.Parse(this.rdgM_SB_SDSNBA_CZ_ZCHZ_GX.GetFooterCellValue("5", "0", false)), 2) != 1)
                        {
                            return "不符合规则：" + Environment.NewLine + "《居民企业资产（股权）划转特殊性税务处理申报表》3.\t本表“基本情况”中，“划转关系”选择关系2时：“划入方”“持股比例”合计应等于1。";
                        }
                        for (int i = 0; i < dataList.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(dataList[i].HCCGBL))
                            {
                                if (double.Parse(dataList[i].HCCGBL) > 1 || double.Parse(dataList[i].HCCGBL) < 0)
                                {
                                    return "不符合规则：" + Environment.NewLine + "《居民企业资产（股权）划转特殊性税务处理申报表》3.\t本表“基本情况”中，“划转关系”选择关系2时：“划出方”第" + (i + 1) + "行“持股比例”应大于0且小于1。";
                                }
                            }
                            if (!string.IsNullOrEmpty(dataList[i].HRCGBL))
                            {
                                if (double.Parse(dataList[i].HRCGBL) > 1 || double.Parse(dataList[i].HRCGBL) < 0)
                                {
                                    return "不符合规则：" + Environment.NewLine + "《居民企业资产（股权）划转特殊性税务处理申报表》3.\t本表“基本情况”中，“划转关系”选择关系2时：“划入方”第" + (i + 1) + "行“持股比例”应大于0且小于1。";
                                }
                            }
                        }
                    }
                    // The transferring side's ledger rows are split by GDMCKey. "0" adds to the
                    // debit total hcfJbz and count c1, and "1" adds to the credit total hcfDbz and
                    // count c2. Rows with an empty JINE are not counted, and a negative amount
                    // fails.
                    List<M_SB_SDSNBA_CZ_ZCHZ_HCFEntity> dataList1 = this.rdgM_SB_SDSNBA_CZ_ZCHZ_HCF.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    double hcfDbz = 0;
                    double hcfJbz = 0;
                    int c1 = 0;
                    int c2 = 0;
                    if (dataList1 != null)
                    {
                        for (int i = 0; i < dataList1.Count; i++)
                        {
                            if (dataList1[i].GDMCKey.Equals("0"))
                            {
                                if (!string.IsNullOrEmpty(dataList1[i].JINE))
                                {
                                    if (double.Parse(dataList1[i].JINE) < 0)
                                    {
                                        return "不符合规则：" + Environment.NewLine + "《居民企业资产（股权）划转特殊性税务处理申报表》“划出方”" + "“借”" + "第" + (i + 1) + "行" + "“金额”" + "列应大于0";
                                    }
                                    hcfJbz += double.Parse(dataList1[i].JINE);
                                    c1++;
                                }
                            }
                            else if (dataList1[i].GDMCKey.Equals("1") && !string.IsNullOrEmpty(dataList1[i].JINE))
                            {
                                if (double.Parse(dataList1[i].JINE) < 0)
                                {
                                    return "不符合规则：" + Environment.NewLine + "《居民企业资产（股权）划转特殊性税务处理申报表》“划出方”" + "“贷”" + "第" + (i + 1) + "行" + "“金额”" + "列应大于0";
                                }
                                hcfDbz += double.Parse(dataList1[i].JINE);
                                c2++;
                            }
                        }
                    }
                    // The receiving side is split the same way into hrfJbz/r1 (debit) and
                    // hrfDbz/r2 (credit).
                    List<M_SB_SDSNBA_CZ_ZCHZ_HRFEntity> dataList2 = this.rdgM_SB_SDSNBA_CZ_ZCHZ_HRF.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                    double hrfDbz = 0;
                    double hrfJbz = 0;
                    int r1 = 0;
                    int r2 = 0;
                    if (dataList2 != null)
                    {
                        for (int i = 0; i < dataList2.Count; i++)
                        {
                            if (dataList2[i].GDMCKey.Equals("0"))
                            {
                                if (!string.IsNullOrEmpty(dataList2[i].JINE))
                                {
                                    if (double.Parse(dataList2[i].JINE) < 0)
                                    {
                                        return "不符合规则：" + Environment.NewLine + "《居民企业资产（股权）划转特殊性税务处理申报表》“划入方”" + "“借”" + "第" + (i + 1) + "行" + "“金额”" + "列应大于0";
                                    }
                                    hrfJbz += double.Parse(dataList2[i].JINE);
                                    r1++;
                                }
                            }
                            else if (dataList2[i].GDMCKey.Equals("1") && !string.IsNullOrEmpty(dataList2[i].JINE))
                            {
                                if (double.Parse(dataList2[i].JINE) < 0)
                                {
                                    return "不符合规则：" + Environment.NewLine + "《居民企业资产（股权）划转特殊性税务处理申报表》“划入方”" + "“贷”" + "第" + (i + 1) + "行" + "“金额”" + "列应大于0";
                                }
                                hrfDbz += double.Parse(dataList2[i].JINE);
                                r2++;
                            }
                        }
                    }
                    // The transferor's debits must equal its credits, and the receiver's debits
                    // must equal the transferor's credits. The tax base a2 must equal both of
                    // those, with every comparison made at 2 places. Example: a tax base of
                    // 800,000 needs transferor credits of 500,000 + 300,000 and receiver debits
                    // totalling 800,000.
                    if (Math.Round(hcfJbz, 2) != Math.Round(hcfDbz, 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《居民企业资产（股权）划转特殊性税务处理申报表》“会计处理”中，“划出方”“借”方“会计科目”" + "的“金额”列" + "各行合计数=“划出方”“贷”方“会计科目”" + "的“金额”列" + "各行合计数。";
                    }
                    if (Math.Round(hrfJbz, 2) != Math.Round(hcfDbz, 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《居民企业资产（股权）划转特殊性税务处理申报表》“会计处理”中，“划入方”“借”方“会计科目”" + "的“金额”列" + "各行合计数=“划出方”“贷”方“会计科目”" + "的“金额”列" + "各行合计数。";

                    }
                    // a2 is used without rounding, so a tax base entered with more than 2 decimals
                    // never equals the rounded credit total.
                    if (a2 != Math.Round(hcfDbz, 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《居民企业资产（股权）划转特殊性税务处理申报表》“会计处理”中，“划出方”的“贷”方各行次“资产（股权）计税基础”" + "金额合计数=《居民企业资产（股权）划转特殊性税务处理申报表》“基本情况”中“被划转资产（股权）计税基础”金额。";

                    }
                    if (a2 != Math.Round(hrfJbz, 2))
                    {
                        return "不符合规则：" + Environment.NewLine + "《居民企业资产（股权）划转特殊性税务处理申报表》“会计处理”中，“划入方”的“借”方各行次“资产（股权）计税基础”金额" + "合计数=《居民企业资产（股权）划转特殊性税务处理申报表》“基本情况”中“被划转资产（股权）计税基础”金额。";
                    }
                    // Row counts must mirror each other: transferor debit rows must equal receiver
                    // credit rows, and transferor credit rows must equal receiver debit rows.
                    // Example: two transferor credit rows require two receiver debit rows.
                    if (c1 != r2)
                    {
                        return "不符合规则：" + Environment.NewLine + "《居民企业资产（股权）划转特殊性税务处理申报表》“会计处理”中，“划出方”" + "“借”行次数量=《居民企业资产（股权）划转特殊性税务处理申报表》“会计处理”中，“划入方”" + "“贷”行次数量。";
                    }
                    if (r1 != c2)
                    {
                        return "不符合规则：" + Environment.NewLine + "《居民企业资产（股权）划转特殊性税务处理申报表》“会计处理”中，“划出方”" + "“贷”行次数量=《居民企业资产（股权）划转特殊性税务处理申报表》“会计处理”中，“划入方”" + "“借”行次数量。";
                    }
                }
                #endregion
                // Execution reaches here only when no rule failed, and "0" is the method's single
                // success value.
                return "0";
            }
            catch (Exception ex)
            {

                // Any exception from the body, most often a parse failure on non-numeric text, is
                // passed on to the caller instead of becoming a rule message.
                throw ex;
            }
        }
        #endregion

    }
}
