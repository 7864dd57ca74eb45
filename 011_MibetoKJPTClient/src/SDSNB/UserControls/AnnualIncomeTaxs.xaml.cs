using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;


using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// AnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {

        /// <summary>
        /// 验证方法
        /// </summary>
        /// <returns></returns>
        private string AddVerificationForm2017()
        {
            try
            {
                // Every failure message has the same shape: a heading, a line break, then the
                // detail. Most details start with two ideographic spaces (U+3000), which indent
                // the line.
                Func<string, string> fail = detail => string.Concat("不符合规则：", Environment.NewLine, detail);
                // parseAmount returns 0 for null or empty text and strips thousands separators, so
                // "1,234.50" becomes 1234.5. Any other text that is not a number makes
                // double.Parse throw, and the catch below passes that exception on. It is used
                // only for the A104000 cells, which may hold "*".
                Func<string, double> parseAmount = value => string.IsNullOrEmpty(value) ? 0d : double.Parse(value.Replace(",", ""));

                // 行业明细与一般企业收入明细表
                if (Form101010Tab.Visibility == Visibility.Visible)
                {
                    // industryName stays null unless industryCode matches one of the six codes
                    // listed. A non-null name means the general enterprise income schedule may not
                    // be filed for that industry.
                    string industryName = null;
                    switch (industryCode)
                    {
                        case "6610":
                            industryName = "6610中央银行服务";
                            break;
                        case "6620":
                            industryName = "6620货币银行服务";
                            break;
                        case "6711":
                            industryName = "6711证券市场管理服务";
                            break;
                        case "6712":
                            industryName = "6712证券经纪交易服务";
                            break;
                        case "6811":
                            industryName = "6811人寿保险";
                            break;
                        case "6812":
                            industryName = "6812健康和意外保险";
                            break;
                    }
                    // This is reached only while Form101010Tab is visible, so a listed industry
                    // with that tab hidden passes.
                    if (industryName != null)
                    {
                        return fail("\u3000\u3000当行业明细为“" + industryName + "”时，《一般企业收入明细表》不得填报！");
                    }
                }

                // 会计制度准则与A103000
                bool?[] ruleStates =
                {
                    PublicInstitutionRulesRadio.IsChecked,
                    ScientificInstitutionRulesRadio.IsChecked,
                    HospitalAccountingRulesRadio.IsChecked,
                    UniversityAccountingRulesRadio.IsChecked,
                    SchoolAccountingRulesRadio.IsChecked,
                    ProductionCooperativeRulesRadio.IsChecked,
                    NonProfitOrgRulesRadio.IsChecked
                };
                // The seven radio buttons are the accounting standards that call for A103000.
                // All(state == false) is false when any radio reports null (indeterminate), so
                // that case does not trigger this failure.
                if (Form103000Tab.Visibility == Visibility.Visible && ruleStates.All(state => state == false))
                {
                    return fail("\u3000\u3000当填报《A103000》时，《A000000》201会计制度准则，请选择事业单位会计准则或民间非营利组织会计制度！");
                }
                // This is the reverse rule: any checked radio requires the A103000 tab to be
                // shown. Together with the check above, the tab's visibility must match the radio
                // selection.
                if (ruleStates.Any(state => state == true) && Form103000Tab.Visibility == Visibility.Collapsed)
                {
                    return fail("\u3000\u3000《A000000》201会计制度准则选择事业单位会计准则或民间非营利组织会计制度时，《A103000》必选！");
                }

                // A100000
                if (Form100000Tab.Visibility == Visibility.Visible)
                {
                    if (Form103000Tab.Visibility == Visibility.Visible)
                    {
                        double line9 = StrToDoubleTableValue(ReportGrid.DataSource[8].JE);
                        double line8Of103000 = StrToDoubleTableValue(rdgM_SB_SDSNBA103000.DataSource[7].JE);
                        double line16Of103000 = StrToDoubleTableValue(rdgM_SB_SDSNBA103000.DataSource[15].JE);
                        if (line9 != line8Of103000 && line9 != line16Of103000)
                        {
                            return fail("\u3000\u3000A100000第9行（" + line9.ToString("N2") + "元）应等于A103000第8行（" + line8Of103000.ToString("N2") + "元）或A103000第16行（" + line16Of103000.ToString("N2") + "元）");
                        }
                    }
                    double line29 = StrToDoubleTableValue(ReportGrid.DataSource[28].JE);
                    double line30 = StrToDoubleTableValue(ReportGrid.DataSource[29].JE);
                    if (line30 > line29)
                    {
                        return fail("\u3000\u3000A100000第30行（" + line30.ToString("N2") + "元）应小于等于A100000第29行（" + line29.ToString("N2") + "元）");
                    }
                }

                // A102010与A105090
                if (Form102010Tab.Visibility == Visibility.Visible && Form105090Tab.Visibility == Visibility.Collapsed)
                {
                    // This runs only when A102010 is shown and A105090 is not; in that case loss
                    // amounts in A102010 must be zero or less in total.
                    double lossSum = 0d;
                    for (int row = 16; row < 25; row++)
                    {
                        if (row < 20 || row > 22)
                        {
                            lossSum += StrToDoubleTableValue(rdgM_SB_SDSNBA102010.DataSource[row].JE);
                        }
                    }
                    // Negative amounts can offset positive ones in the sum, so only a positive
                    // total triggers the failure.
                    if (lossSum > 0d)
                    {
                        return fail("\u3000\u3000一般企业成本支出明细表(A102010)第17+18+19+20+24+25行大于0时，资产损失税前扣除及纳税调整明细表（A105090）必须填写。");
                    }
                }

                // A104000
                if (Form104000Tab.Visibility == Visibility.Visible)
                {
                    // The loop starts at index 1 and stops before the last entry, so the first and
                    // last grid rows are never checked. The cells are strings, which is why they
                    // are compared with "*" before parsing.
                    for (int row = 1; row < rdgM_SB_SDSNBA104000.DataSource.Count - 1; row++)
                    {
                        var item = rdgM_SB_SDSNBA104000.DataSource[row];
                        int rowNo = row + 1;
                        // A "*" in either cell marks it as not applicable and skips the pair.
                        // Otherwise each overseas column must not exceed its total column: column
                        // 2 ≤ 1 and column 4 ≤ 3.
                        if (item.XSFY != "*" && item.JWZFXSFY != "*")
                        {
                            double sales = parseAmount(item.XSFY);
                            double overseasSales = parseAmount(item.JWZFXSFY);
                            if (overseasSales > sales)
                            {
                                // This message is built without fail, so its heading lacks the
                                // colon that fail adds; the detail has the same shape.
                                return string.Concat("不符合规则", Environment.NewLine, "\u3000\u3000A104000第" + rowNo + "行的2列（" + overseasSales.ToString("N2") + "元）应小于等于1列（" + sales.ToString("N2") + "元）");
                            }
                        }
                        if (item.GLFY != "*" && item.JWZFGLFY != "*")
                        {
                            double management = parseAmount(item.GLFY);
                            double overseasManagement = parseAmount(item.JWZFGLFY);
                            if (overseasManagement > management)
                            {
                                return string.Concat("不符合规则", Environment.NewLine, "\u3000\u3000A104000第" + rowNo + "行的4列（" + overseasManagement.ToString("N2") + "元）应小于等于3列（" + management.ToString("N2") + "元）");
                            }
                        }
                        if (row == 5 && item.CWFY != "*" && item.JWZFCWFY != "*")
                        {
                            double finance = parseAmount(item.CWFY);
                            double overseasFinance = parseAmount(item.JWZFCWFY);
                            // When column 5 is negative and column 6 is exactly 0, the row is
                            // exempt; otherwise column 6 must not exceed column 5. For example, 5
                            // = -100 with 6 = 0 passes, 5 = -100 with 6 = -50 fails because -50 >
                            // -100, and 5 = 200 with 6 = 150 passes.
                            if ((!(finance < 0d) || overseasFinance != 0d) && overseasFinance > finance)
                            {
                                return string.Concat("不符合规则", Environment.NewLine, "\u3000\u3000A104000第" + rowNo + "行的6列（" + overseasFinance.ToString("N2") + "元）应小于等于5列（" + finance.ToString("N2") + "元）");
                            }
                        }
                    }
                }

                // A105050
                if (Form105050Tab.Visibility == Visibility.Visible)
                {
                    double line12Tax = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[11].SSJE);
                    double line12Book = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[11].ZZJE);
                    double line12Carried = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[11].YQNDZKCE);
                    // For example, ZZJE 1000.00 and YQNDZKCE 250.50 give a limit of 1250.50, so an
                    // SSJE of 1250.51 fails.
                    double line12Limit = Math.Round(line12Book + line12Carried, 2);
                    if (line12Tax > line12Limit)
                    {
                        return fail("\u3000\u3000A105050的12行4列（" + line12Tax.ToString("N2") + "元）应小于等于第12行第1列加第12行3列合计数（" + line12Limit.ToString("N2") + "元）");
                    }
                    double line6Tax = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[5].SSJE);
                    double line6Book = StrToDoubleTableValue(rdgM_SB_SDSNBA105050.DataSource[5].ZZJE);
                    if (line6Tax > line6Book)
                    {
                        return fail("\u3000\u3000A105050的6行4列（" + line6Tax.ToString("N2") + "元）应小于等于第6行第1列（" + line6Book.ToString("N2") + "元）");
                    }
                }

                // A105070捐赠支出
                if (Form105070Tab.Visibility == Visibility.Visible
                    && (Form102010Tab.Visibility == Visibility.Visible || Form102020Tab.Visibility == Visibility.Visible))
                {
                    // Only the first entry of the A105070 grid is read, for its columns 2 and 6.
                    // Their sum is the lower bound for the donation expense reported in whichever
                    // expense schedule is shown.
                    double donationTotal = StrToDoubleTableValue(Form105070Grid.DataSource[0].ZZJEGYXJZ)
                        + StrToDoubleTableValue(Form105070Grid.DataSource[0].ZZJEFGYXJZ);
                    if (Form102010Tab.Visibility == Visibility.Visible
                        && donationTotal < StrToDoubleTableValue(rdgM_SB_SDSNBA102010.DataSource[20].JE))
                    {
                        return fail("\u3000\u3000A105070捐赠支出纳税调整明细表：第2列合计+第6列合计不得小于一般企业成本支出明细表(A102010)第21行“捐赠支出”");
                    }
                    if (Form102020Tab.Visibility == Visibility.Visible
                        && donationTotal < StrToDoubleTableValue(rdgM_SB_SDSNBA102020.DataSource[36].JE))
                    {
                        return fail("\u3000\u3000A105070捐赠支出纳税调整明细表：第2列合计+第6列合计不得小于金融企业支出明细表(A102020)第37行“捐赠支出”");
                    }
                }

                // A105080
                if (Form105080Tab.Visibility == Visibility.Visible)
                {
                    for (int row = 1; row < Form105080Grid.DataSource.Count - 1; row++)
                    {
                        if (row == 7 || row == 10 || row == 18)
                        {
                            continue;
                        }
                        var item = Form105080Grid.DataSource[row];
                        int rowNo = row + 1;
                        string rowPrefix = "\u3000\u3000A105080第" + rowNo;

                        // The six amount columns (1, 2, 3, 4, 5 and 8) must each be zero or more.
                        // They are checked in that order, and the first negative one is reported.
                        double bookValue = StrToDoubleTableValue(item.ZCZZJE);
                        if (bookValue < 0d)
                        {
                            return fail(rowPrefix + "行1列（" + bookValue.ToString("N2") + "元）应大于等于0");
                        }
                        double bookDepreciation = StrToDoubleTableValue(item.BNZJTXE);
                        if (bookDepreciation < 0d)
                        {
                            return fail(rowPrefix + "行2列（" + bookDepreciation.ToString("N2") + "元）应大于等于0");
                        }
                        double bookAccumulated = StrToDoubleTableValue(item.LJZJTXEZZJE);
                        if (bookAccumulated < 0d)
                        {
                            return fail(rowPrefix + "行3列（" + bookAccumulated.ToString("N2") + "元）应大于等于0");
                        }
                        double taxBase = StrToDoubleTableValue(item.ZCJSJC);
                        if (taxBase < 0d)
                        {
                            return fail(rowPrefix + "行4列（" + taxBase.ToString("N2") + "元）应大于等于0");
                        }
                        double taxDepreciation = StrToDoubleTableValue(item.ZJTXE);
                        if (taxDepreciation < 0d)
                        {
                            return fail(rowPrefix + "行5列（" + taxDepreciation.ToString("N2") + "元）应大于等于0");
                        }
                        double taxAccumulated = StrToDoubleTableValue(item.LJZJTXESSJE);
                        if (taxAccumulated < 0d)
                        {
                            return fail(rowPrefix + "行8列（" + taxAccumulated.ToString("N2") + "元）应大于等于0");
                        }
                        double adjustment = StrToDoubleTableValue(item.JE);
                        string adjustmentReason = item.TZYY;

                        // After the sign checks come the order rules. Columns 2 and 3 must not
                        // exceed column 1, and columns 8 and 5 must not exceed column 4.
                        if (bookDepreciation > bookValue)
                        {
                            return fail(rowPrefix + "行的1列（" + bookValue.ToString("N2") + "元）应大于等于第" + rowNo + "行的2列（" + bookDepreciation.ToString("N2") + "元）");
                        }
                        if (bookAccumulated > bookValue)
                        {
                            return fail(rowPrefix + "行的1列（" + bookValue.ToString("N2") + "元）应大于等于第" + rowNo + "行的3列（" + bookAccumulated.ToString("N2") + "元）");
                        }
                        if (taxAccumulated > taxBase)
                        {
                            return fail(rowPrefix + "行的4列（" + taxBase.ToString("N2") + "元）应大于等于第" + rowNo + "行的8列（" + taxAccumulated.ToString("N2") + "元）");
                        }
                        if (taxDepreciation > taxBase)
                        {
                            return fail(rowPrefix + "行的4列（" + taxBase.ToString("N2") + "元）应大于等于第" + rowNo + "行的5列（" + taxDepreciation.ToString("N2") + "元）");
                        }
                        // Column 5 must not exceed column 8. For example, 5 = 300 with 8 = 200
                        // fails.
                        if (taxAccumulated < taxDepreciation)
                        {
                            return fail(rowPrefix + "行的5列（" + taxDepreciation.ToString("N2") + "元）应小于等于第" + rowNo + "行的8列（" + taxAccumulated.ToString("N2") + "元）");
                        }
                        // A positive adjustment in column 9 needs a reason in column 10 (TZYY). A
                        // zero or negative adjustment needs none.
                        if (adjustment > 0d && string.IsNullOrEmpty(adjustmentReason))
                        {
                            return fail(rowPrefix + "行的9列（" + adjustment.ToString("N2") + "元）> 0时,10列必录！");
                        }
                    }
                }

                // A105081
                if (Form105081Tab.Visibility == Visibility.Visible)
                {
                    for (int row = 1; row < 6; row++)
                    {
                        if (row == 3)
                        {
                            continue;
                        }
                        // column takes the values 4, 6, 8, 10, 12 and 14, and each is paired with
                        // column+1; the second cell of a pair must not exceed the first. Messages
                        // label them column-3 and column-2, so grid columns 4/5 appear as columns
                        // 1/2 and 14/15 as 11/12.
                        for (int column = 4; column < 16; column += 2)
                        {
                            double original = StrToDoubleTableValue(Form105081Grid.GetCellValue(column.ToString(), row.ToString(), false));
                            double accumulated = StrToDoubleTableValue(Form105081Grid.GetCellValue((column + 1).ToString(), row.ToString(), false));
                            if (accumulated > original)
                            {
                                return fail("\u3000\u3000A105081第" + (row + 1) + "行的" + (column - 3) + "列（" + original.ToString("N2") + "元）应大于等于第" + (row + 1) + "行的" + (column - 2) + "列（" + accumulated.ToString("N2") + "元）");
                            }
                        }
                    }

                    // On these indices column 15 must be strictly less than column 16, unless both
                    // are zero. For example, 0 and 0 passes, 100 and 100 fails, and 90 and 100
                    // passes.
                    int[] bookSubtotalRows = { 1, 5, 8, 11, 16, 19, 22, 25 };
                    foreach (int row in bookSubtotalRows)
                    {
                        double bookAmount = StrToDoubleTableValue(Form105081Grid.DataSource[row].SSZJKCEHJZCZJE);
                        double taxAmount = StrToDoubleTableValue(Form105081Grid.DataSource[row].SSZJKCEHJSSZJE);
                        if ((bookAmount != 0d || taxAmount != 0d) && bookAmount >= taxAmount)
                        {
                            return fail("\u3000\u3000A105081第" + (row + 1) + "行的15列（" + bookAmount.ToString("N2") + "元）应小于第" + (row + 1) + "行的16列（" + taxAmount.ToString("N2") + "元）");
                        }
                    }

                    // On these indices, each one past an entry of the list above, the same strict
                    // rule applies to column 14 against column 16.
                    int[] accountingSubtotalRows = { 2, 6, 9, 12, 17, 20, 23, 26 };
                    foreach (int row in accountingSubtotalRows)
                    {
                        double accountingAmount = StrToDoubleTableValue(Form105081Grid.DataSource[row].SSZJKCEHJKJZJE);
                        double taxAmount = StrToDoubleTableValue(Form105081Grid.DataSource[row].SSZJKCEHJSSZJE);
                        if ((accountingAmount != 0d || taxAmount != 0d) && accountingAmount >= taxAmount)
                        {
                            return fail("\u3000\u3000A105081第" + (row + 1) + "行的14列（" + accountingAmount.ToString("N2") + "元）应小于第" + (row + 1) + "行的16列（" + taxAmount.ToString("N2") + "元）");
                        }
                    }
                }

                // A105100企业重组
                if (Form105100Tab.Visibility == Visibility.Visible)
                {
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_GQSG_BT != null)
                    {
                        var equityRow = secondReportGrid.DataSource[3];
                        if (string.IsNullOrEmpty(equityRow.ZZJETSXSWCL))
                        {
                            return fail("\u3000\u3000若已填报《企业重组所得税特殊性税务处理报告表(股权收购)》,则A105100第4行4列不得为空。");
                        }
                        if (string.IsNullOrEmpty(equityRow.SSJETSXSWCL))
                        {
                            return fail("\u3000\u3000若已填报《企业重组所得税特殊性税务处理报告表(股权收购)》,则A105100第4行5列不得为空。");
                        }
                        if (string.IsNullOrEmpty(equityRow.NSTZJETSXSWCL))
                        {
                            return fail("\u3000\u3000若已填报《企业重组所得税特殊性税务处理报告表(股权收购)》,则A105100第4行6列不得为空。");
                        }
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_ZCSG_BT != null)
                    {
                        var assetRow = secondReportGrid.DataSource[5];
                        if (string.IsNullOrEmpty(assetRow.ZZJETSXSWCL))
                        {
                            return fail("\u3000\u3000若已填报《企业重组所得税特殊性税务处理报告表(资产收购)》,则A105100第6行4列不得为空。");
                        }
                        if (string.IsNullOrEmpty(assetRow.SSJETSXSWCL))
                        {
                            return fail("\u3000\u3000若已填报《企业重组所得税特殊性税务处理报告表(资产收购)》,则A105100第6行5列不得为空。");
                        }
                        if (string.IsNullOrEmpty(assetRow.NSTZJETSXSWCL))
                        {
                            return fail("\u3000\u3000若已填报《企业重组所得税特殊性税务处理报告表(资产收购)》,则A105100第6行6列不得为空。");
                        }
                    }
                    if (ReorgWindow.SaveNBSDS.listSB_SDSNBA_CZ_QYFL_BT != null)
                    {
                        double splitAmount = StrToDoubleTableValue(secondReportGrid.DataSource[10].ZZJETSXSWCL);
                        if (splitAmount <= 0d)
                        {
                            return fail("\u3000\u3000A105100第11行第4列金额（" + splitAmount.ToString("N2") + "元）大于“0”时才可以填报企业重组所得税特殊性税务处理报告表（企业分立）表。");
                        }
                    }
                }

                // A105110
                if (Form105110Tab.Visibility == Visibility.Visible)
                {
                    for (int row = 19; row < 21; row++)
                    {
                        if (StrToDoubleTableValue(rdgM_SB_SDSNBA105110.DataSource[row].JE) > 0d)
                        {
                            return fail("\u3000\u3000A105110第" + (row + 1) + "行,损失以负数填报。");
                        }
                    }
                }

                // A107020
                if (Form107020Tab.Visibility == Visibility.Visible)
                {
                    var rows107020 = rdgM_SB_SDSNBA107020.DataSource;
                    double line33Income = StrToDoubleTableValue(rows107020[32].XMSDE);

                    double line9Revenue = StrToDoubleTableValue(rows107020[8].XMSR);
                    double line10Revenue = StrToDoubleTableValue(rows107020[9].XMSR);
                    if (line10Revenue > line9Revenue)
                    {
                        return fail("\u3000\u3000A107020第10行1列（" + line10Revenue.ToString("N2") + "）不得大于第9行1列（" + line9Revenue.ToString("N2") + "）");
                    }
                    double line10Relief = StrToDoubleTableValue(rows107020[9].XMJME);
                    double line9Relief = StrToDoubleTableValue(rows107020[8].XMJME);
                    if (line10Relief > line9Relief)
                    {
                        return fail("\u3000\u3000A107020第10行7列（" + line10Relief.ToString("N2") + "）不得大于第9行7列（" + line9Relief.ToString("N2") + "）");
                    }
                    double line10Income = StrToDoubleTableValue(rows107020[9].XMSDE);
                    double line9Income = StrToDoubleTableValue(rows107020[8].XMSDE);
                    if (line10Income > line9Income)
                    {
                        return fail("\u3000\u3000A107020第10行6列（" + line10Income.ToString("N2") + "）不得大于第9行6列（" + line9Income.ToString("N2") + "）");
                    }

                    for (int row = 2; row < rows107020.Count - 2; row++)
                    {
                        if (row == 12 || row == 16 || row == 25 || row == 32 || row == 35)
                        {
                            continue;
                        }
                        double income = StrToDoubleTableValue(rows107020[row].XMSDE);
                        double relief = StrToDoubleTableValue(rows107020[row].XMJME);

                        if (row >= 13 && row <= 15)
                        {
                            if (relief > Math.Round(income * 0.5, 2, MidpointRounding.AwayFromZero))
                            {
                                return fail("\u3000\u3000A107020第" + (row + 1) + "行的7列（" + relief.ToString("N2") + "元）不得大于第" + (row + 1) + "行的6列*50%（" + Math.Round(income * 0.5, 2).ToString("N2") + "元）");
                            }
                            continue;
                        }

                        if (row == 33)
                        {
                            double line34Relief = StrToDoubleTableValue(rows107020[33].XMJME);
                            double line35Relief = StrToDoubleTableValue(rows107020[34].XMJME);
                            if (line33Income <= 5000000d)
                            {
                                if (line34Relief > line33Income)
                                {
                                    return fail("\u3000\u3000A107020第33行第6列(" + line33Income.ToString("N2") + "元)<=500万时,第34行第7列(" + line34Relief.ToString("N2") + "元)不得大于第33行第6列");
                                }
                                if (line35Relief != 0d)
                                {
                                    return fail("\u3000\u3000A107020第33行第6列(" + line33Income.ToString("N2") + "元)<=500万时,第35行第7列应等于0");
                                }
                            }
                            else
                            {
                                if (line34Relief > 5000000d)
                                {
                                    return fail("\u3000\u3000A107020第33行第6列(" + line33Income.ToString("N2") + "元)>500万时,第34行第7列(" + line34Relief.ToString("N2") + "元)不得大于500万");
                                }
                                double line35Limit = Math.Round((line33Income - 5000000d) * 0.5, 2);
                                if (line35Relief > line35Limit)
                                {
                                    return fail("\u3000\u3000A107020第33行第6列(" + line33Income.ToString("N2") + "元)>500万时,第35行第7列(" + line35Relief.ToString("N2") + "元)不得大于(第33行6列-500万)*0.5");
                                }
                            }
                        }

                        // A "*" in the income cell exempts the row, because that cell has no
                        // amount to bound the relief.
                        if (relief > income && rows107020[row].XMSDE != "*")
                        {
                            return fail("\u3000\u3000A107020第" + (row + 1) + "行的7列（" + relief.ToString("N2") + "元）不得大于第" + (row + 1) + "行的6列（" + income.ToString("N2") + "元）");
                        }
                    }
                }

                if (Form107020Tab.Visibility == Visibility.Visible)
                {
                    var line33 = rdgM_SB_SDSNBA107020.DataSource[32];
                    bool noBaseData = StrToDoubleTableValue(line33.XMSR) == 0d
                        && StrToDoubleTableValue(line33.XMCB) == 0d
                        && StrToDoubleTableValue(line33.XGSF) == 0d
                        && StrToDoubleTableValue(line33.YFTQJFY) == 0d;
                    double line33TaxableIncome = StrToDoubleTableValue(line33.XMSDE);
                    double line33Relief = StrToDoubleTableValue(line33.XMJME);
                    if ((line33TaxableIncome != 0d || line33Relief != 0d) && noBaseData)
                    {
                        return fail("\u3000\u3000《A107020》第33行第1-4列无数据时，第6-7列不应有数据。");
                    }
                }

                // A107030
                if (Form107030Tab2016.Visibility == Visibility.Visible)
                {
                    // Only indices 1, 4, 10, 11 and 12 are required to be zero or more. The
                    // message takes its line number from the HC field rather than from the index.
                    for (int row = 0; row < rdgM_SB_2016SDSNBA107030.DataSource.Count; row++)
                    {
                        if (row != 1 && row != 4 && (row < 10 || row > 12))
                        {
                            continue;
                        }
                        double amount = StrToDoubleTableValue(rdgM_SB_2016SDSNBA107030.DataSource[row].JE);
                        if (amount < 0d)
                        {
                            return fail("\u3000\u3000A107030第" + rdgM_SB_2016SDSNBA107030.DataSource[row].HC + "行（" + amount.ToString("N2") + "元）应大于等于0");
                        }
                    }
                }

                // A107040
                if (Form107040Tab2016.Visibility == Visibility.Visible)
                {
                    double taxableIncome = StrToDoubleTableValue(ReportGrid.DataSource[22].JE);
                    double reduction = StrToDoubleTableValue(GridA107040.DataSource[22].JE);
                    double expectedReduction = Math.Round(taxableIncome * 0.1, 2);
                    if (expectedReduction != reduction && reduction != 0d)
                    {
                        return fail("\u3000\u3000A107040第11行(" + reduction.ToString("N2") + "元),A100000第23行应纳税所得额计算的减征10%企业所得税金额录入(" + expectedReduction.ToString("N2") + "元)。");
                    }
                }

                // A107041
                if (Form107041Tab.Visibility == Visibility.Visible
                    && (RadioDonationYes.IsChecked == true || RadioPovertyReliefYes.IsChecked == true || RadioDisasterReliefYes.IsChecked == true))
                {
                    for (int row = 0; row < GridA107041.DataSource.Count; row++)
                    {
                        var item = GridA107041.DataSource[row];
                        double lineNo = StrToDoubleTableValue(item.HC);
                        bool restrictedLine = (lineNo >= 6d && lineNo <= 8d)
                            || (lineNo >= 17d && lineNo <= 24d)
                            || (lineNo >= 26d && lineNo <= 27d);
                        if (restrictedLine && StrToDoubleTableValue(item.NR) != 0d)
                        {
                            return fail("\u3000\u3000A107041当“基本信息中是否发生重大安全、质量事故”为“否”且“基本信息中是否有环境等违法、违规行为，受到有关部门处罚的”为“否”且“基本信息中是否发生偷骗税行为”为“否”时，第" + item.HC + "行可录入数据。");
                        }
                    }
                }

                // A108000
                if (Form108000Tab.Visibility == Visibility.Visible)
                {
                    // Rows marked Deleted are dropped, so row numbers in messages count only the
                    // remaining rows. The same filter on A108010 and A108030 keeps their rows
                    // aligned by position with these.
                    List<M_SB_SDSNBA108000Entity> rows108000 = GridA108000.DataSource
                        .Where(p => p.BES != BaseEntity.BaseEntityState.Deleted)
                        .ToList();
                    if (rows108000 != null && rows108000.Count > 0)
                    {
                        double lossBase = StrToDoubleTableValue(ReportGrid.DataSource[12].JE)
                            - StrToDoubleTableValue(ReportGrid.DataSource[13].JE)
                            + StrToDoubleTableValue(ReportGrid.DataSource[14].JE)
                            - StrToDoubleTableValue(ReportGrid.DataSource[15].JE)
                            - StrToDoubleTableValue(ReportGrid.DataSource[16].JE);

                        for (int index = 0; index < rows108000.Count; index++)
                        {
                            M_SB_SDSNBA108000Entity item = rows108000[index];
                            int rowNo = index + 1;
                            double adjustedIncome = StrToDoubleTableValue(item.QWNSTZHSD);
                            double offsetLoss = StrToDoubleTableValue(item.MBQWQYNDKS);
                            double taxableIncome = StrToDoubleTableValue(item.JWYNSSDE);
                            double domesticLossOffset = StrToDoubleTableValue(item.DJQLKS);
                            double netTaxable = StrToDoubleTableValue(item.DJQLKSDJWYNSSDE);
                            double taxRate = StrToDoubleTableValue(item.SLValue);
                            double payableTax = StrToDoubleTableValue(item.QWSDYNSE);
                            double creditableTax = StrToDoubleTableValue(item.QWSDKDMSE);
                            double creditLimit = StrToDoubleTableValue(item.QWSDDMXE);
                            double creditedTax = StrToDoubleTableValue(item.BNKDMQWSDSE);
                            double excessAmount = StrToDoubleTableValue(item.WCGJWSDSDMXEDYE);
                            double simplifiedCredit = StrToDoubleTableValue(item.ADY12D5DSJSLJSDDME);
                            double credit12Point5 = StrToDoubleTableValue(item.A12D5JSDDME);
                            double credit25 = StrToDoubleTableValue(item.A25JSDDME);
                            double creditSubtotal = StrToDoubleTableValue(item.XJ);
                            string rowPrefix = "\u3000\u3000当A108000第" + rowNo;

                            // Column 4 (offset loss) must not exceed column 3 when column 3 is
                            // positive, and must be 0 when column 3 is zero or negative.
                            if (adjustedIncome > 0d && offsetLoss > adjustedIncome)
                            {
                                return fail(rowPrefix + "行3列（" + adjustedIncome.ToString("N2") + "元）大于0时，第" + rowNo + "行4列（" + offsetLoss.ToString("N2") + "元）应小于等于第" + rowNo + "行3列（" + adjustedIncome.ToString("N2") + "元）");
                            }
                            if (adjustedIncome <= 0d && offsetLoss != 0d)
                            {
                                return fail(rowPrefix + "行3列（" + adjustedIncome.ToString("N2") + "元）小于等于0时，第" + rowNo + "行4列（" + offsetLoss.ToString("N2") + "元）应等于（0.00元）");
                            }
                            // Column 5 must follow from column 3 − column 4: it must be zero when
                            // the difference is negative and equal to it when it is positive. A
                            // difference of exactly 0 meets neither condition, so both checks
                            // pass. For example, 1000.00 − 300.00 = 700.00, so column 5 must be
                            // 700.00.
                            double incomeAfterOffset = Math.Round(adjustedIncome - offsetLoss, 2);
                            if (incomeAfterOffset < 0d && taxableIncome != 0d)
                            {
                                return fail(rowPrefix + "行3列-第" + rowNo + "行4列的值（" + incomeAfterOffset.ToString("N2") + "元）小于0时,第" + rowNo + "行5列（" + taxableIncome.ToString("N2") + "元）应等于0");
                            }
                            if (taxableIncome != incomeAfterOffset && incomeAfterOffset > 0d)
                            {
                                return fail(rowPrefix + "行5列（" + taxableIncome.ToString("N2") + "元）应等于第" + rowNo + "行3列-第" + rowNo + "行4列的值（" + incomeAfterOffset.ToString("N2") + "元）");
                            }
                            // A negative column 5 forbids positive values in columns 6 and 7.
                            if (taxableIncome < 0d && domesticLossOffset > 0d)
                            {
                                return fail(rowPrefix + "行5列（" + taxableIncome.ToString("N2") + "元）小于0时,第" + rowNo + "行6列（" + domesticLossOffset.ToString("N2") + "元）应填0");
                            }
                            if (taxableIncome < 0d && netTaxable > 0d)
                            {
                                return fail(rowPrefix + "行5列（" + taxableIncome.ToString("N2") + "元）小于0时,第" + rowNo + "行7列（" + netTaxable.ToString("N2") + "元）应填0");
                            }
                            // Column 7 must equal column 5 − column 6, and column 9 must equal
                            // column 7 × column 8 (the rate). Each is rounded away from zero to 2
                            // places, and the match must be exact. For example, 700.00 × 0.25 =
                            // 175.00.
                            double expectedNetTaxable = Math.Round(taxableIncome - domesticLossOffset, 2, MidpointRounding.AwayFromZero);
                            if (netTaxable != expectedNetTaxable)
                            {
                                return fail(rowPrefix + "行7列（" + netTaxable.ToString("N2") + "元）应等于第" + rowNo + "行5列-第" + rowNo + "行6列的值（" + expectedNetTaxable.ToString("N2") + "元）");
                            }
                            double expectedPayable = Math.Round(netTaxable * taxRate, 2, MidpointRounding.AwayFromZero);
                            if (payableTax != expectedPayable)
                            {
                                return fail(rowPrefix + "行9列（" + payableTax.ToString("N2") + "元）应等于第" + rowNo + "行7列*第" + rowNo + "行8列的值（" + expectedPayable.ToString("N2") + "元）");
                            }
                            // Column 12 must be the smaller of columns 11 and 10. For example, a
                            // limit of 175.00 and a creditable amount of 200.00 give 175.00.
                            // Columns 11 and 13 must be zero or more, and column 13 must equal
                            // column 11 − column 12, which here is 0.00.
                            double expectedCredited = Math.Min(creditLimit, creditableTax);
                            if (creditedTax != expectedCredited)
                            {
                                return fail(rowPrefix + "行12列（" + creditedTax.ToString("N2") + "元）应等于第" + rowNo + "行11列（" + creditLimit.ToString("N2") + "元）与第" + rowNo + "行10列（" + creditableTax.ToString("N2") + "元）的孰小值（" + expectedCredited.ToString("N2") + "元）");
                            }
                            if (creditLimit < 0d)
                            {
                                return fail(rowPrefix + "行11列（" + creditLimit.ToString("N2") + "元）应大于等于0");
                            }
                            if (excessAmount < 0d)
                            {
                                return fail(rowPrefix + "行13列（" + excessAmount.ToString("N2") + "元）应大于等于0.00元）");
                            }
                            double expectedExcess = Math.Round(creditLimit - creditedTax, 2);
                            if (excessAmount != expectedExcess)
                            {
                                return fail(rowPrefix + "行13列（" + excessAmount.ToString("N2") + "元）应等于第" + rowNo + "行11列-第" + rowNo + "行12列的值（" + expectedExcess.ToString("N2") + "元）");
                            }
                            // Column 18 must equal columns 15 + 16 + 17, each of which must also
                            // be zero or more. The sum check runs before the sign checks.
                            double expectedSubtotal = Math.Round(simplifiedCredit + credit12Point5 + credit25, 2);
                            if (creditSubtotal != expectedSubtotal)
                            {
                                return fail(rowPrefix + "行18列（" + creditSubtotal.ToString("N2") + "元）应等于第" + rowNo + "行15列+16列+17列的值（" + expectedSubtotal.ToString("N2") + "元）");
                            }
                            if (simplifiedCredit < 0d)
                            {
                                return fail("\u3000\u3000A108000第" + rowNo + "行15列（" + simplifiedCredit.ToString("N2") + "元）应大于等于0");
                            }
                            if (credit12Point5 < 0d)
                            {
                                return fail("\u3000\u3000A108000第" + rowNo + "行16列（" + credit12Point5.ToString("N2") + "元）应大于等于0");
                            }
                            if (credit25 < 0d)
                            {
                                return fail("\u3000\u3000A108000第" + rowNo + "行17列（" + credit25.ToString("N2") + "元）应大于等于0");
                            }
                        }

                        // The footer (total) cells of columns 6 and 5 are read only after every
                        // row has passed.
                        double offsetTotal = StrToDoubleTableValue(GridA108000.GetFooterCellValue("6", "0", false));
                        double taxableTotal = StrToDoubleTableValue(GridA108000.GetFooterCellValue("5", "0", false));
                        // When lossBase is zero or more, the column 6 total must be 0. When it is
                        // negative and the column 5 total is positive, the column 6 total must
                        // equal the smaller of that total and |lossBase|; otherwise it must be 0.
                        // For example, a lossBase of −500.00 with a column 5 total of 800.00
                        // requires 500.00.
                        if (lossBase >= 0d)
                        {
                            if (offsetTotal != 0d)
                            {
                                return fail("\u3000\u3000当A100000第13-14+15-16-17行（" + lossBase.ToString("N2") + "元）≥0时;A108000合计行第6列（" + offsetTotal.ToString("N2") + "元）应等于0");
                            }
                        }
                        else if (taxableTotal > 0d)
                        {
                            double expectedOffset = Math.Round(Math.Min(taxableTotal, Math.Abs(lossBase)), 2);
                            if (offsetTotal != expectedOffset)
                            {
                                return fail("\u3000\u3000当A100000第13-14+15-16-17行（" + lossBase.ToString("N2") + "元）<0时且A108000合计行第5列（" + taxableTotal.ToString("N2") + "元）>0时;A108000合计行第6列（" + offsetTotal.ToString("N2") + "元）应等于合计行第5列与A100000第13-14+15-16-17行的绝对值两者取孰小值(" + expectedOffset + "元)填报");
                            }
                        }
                        else if (offsetTotal != 0d)
                        {
                            return fail("\u3000\u3000当A100000第13-14+15-16-17行（" + lossBase.ToString("N2") + "元）<0时且A108000合计行第5列（" + taxableTotal.ToString("N2") + "元）≤0时;A108000合计行第6列（" + offsetTotal.ToString("N2") + "元）应等于0");
                        }
                    }

                    // This sits inside the A108000 block, so these cross-checks need both tabs
                    // visible. The row counts must match before rows are compared by position.
                    if (Form108010Tab.Visibility == Visibility.Visible)
                    {
                        List<M_SB_SDSNBA108010Entity> rows108010 = rdgM_SB_SDSNBA108010.DataSource
                            .Where(p => p.BES != BaseEntity.BaseEntityState.Deleted)
                            .ToList();
                        if (rows108000.Count != rows108010.Count)
                        {
                            return fail("《A108000》行数应等于《A108010》行数。");
                        }
                        // At each position, A108000 columns 2, 3 and 10 must exactly equal A108010
                        // columns 14, 18 and 13.
                        for (int index = 0; index < rows108000.Count; index++)
                        {
                            int rowNo = index + 1;
                            double overseasIncome = StrToDoubleTableValue(rows108000[index].QWSQSD);
                            double declaredIncome = StrToDoubleTableValue(rows108010[index].JWSQSD);
                            if (overseasIncome != declaredIncome)
                            {
                                return fail("《A108000》第" + rowNo + "行2列（" + overseasIncome.ToString("N2") + "）元应等于数应等于《A108010》第" + rowNo + "行14列（" + declaredIncome.ToString("N2") + "）元。");
                            }
                            double adjustedIncome = StrToDoubleTableValue(rows108000[index].QWNSTZHSD);
                            double declaredAdjusted = StrToDoubleTableValue(rows108010[index].JWTZNSSD);
                            if (adjustedIncome != declaredAdjusted)
                            {
                                return fail("《A108000》第" + rowNo + "行3列（" + adjustedIncome.ToString("N2") + "）元应等于数应等于《A108010》第" + rowNo + "行18列（" + declaredAdjusted.ToString("N2") + "）元。");
                            }
                            double creditableTax = StrToDoubleTableValue(rows108000[index].QWSDKDMSE);
                            double declaredCreditable = StrToDoubleTableValue(rows108010[index].JWSDKDMDSDSEXJ);
                            if (creditableTax != declaredCreditable)
                            {
                                return fail("《A108000》第" + rowNo + "行10列（" + creditableTax.ToString("N2") + "）元应等于数应等于《A108010》第" + rowNo + "行13列（" + declaredCreditable.ToString("N2") + "）元。");
                            }
                        }
                    }

                    // A108030 is aligned the same way. Column 14 of A108000 must equal both
                    // min(A108000 column 13, A108030 column 7) and A108030 column 13. For example,
                    // 13 = 400.00 and 7 = 250.00 require 250.00 in both places.
                    if (Form108030Tab.Visibility == Visibility.Visible)
                    {
                        List<M_SB_SDSNBA108030Entity> rows108030 = rdgM_SB_SDSNBA108030.DataSource
                            .Where(p => p.BES != BaseEntity.BaseEntityState.Deleted)
                            .ToList();
                        if (rows108000.Count != rows108030.Count)
                        {
                            return fail("《A108000》行数应等于《A108030》行数。");
                        }
                        // The loop bound uses rows108030.Count; the equal-count check above keeps
                        // rows108000[index] within range.
                        for (int index = 0; index < rows108030.Count; index++)
                        {
                            int rowNo = index + 1;
                            double carriedCredit = StrToDoubleTableValue(rows108000[index].BNKDMYQNDWDMJWSDSE);
                            double excessAmount = StrToDoubleTableValue(rows108000[index].WCGJWSDSDMXEDYE);
                            double uncreditedTotal = StrToDoubleTableValue(rows108030[index].QWNJWSDYJSDSWDMSEXJ);
                            if (carriedCredit != Math.Min(excessAmount, uncreditedTotal))
                            {
                                return fail("\u3000\u3000A108000第" + rowNo + "行14列（" + carriedCredit.ToString("N2") + "元）应等于A108000第" + rowNo + "行13列（" + excessAmount.ToString("N2") + "元）与A108030第" + rowNo + "行7列（" + uncreditedTotal.ToString("N2") + "元）的孰小值");
                            }
                            double creditedThisYear = StrToDoubleTableValue(rows108030[index].BNSJDMYQNDWDMDYQJWYJSDSEXJ);
                            if (carriedCredit != creditedThisYear)
                            {
                                return fail("\u3000\u3000A108000第" + rowNo + "行14列（" + carriedCredit.ToString("N2") + "元）应等于A108030第" + rowNo + "行13列（" + creditedThisYear.ToString("N2") + "元）");
                            }
                        }
                    }
                }

                // A108010
                if (Form108010Tab.Visibility == Visibility.Visible)
                {
                    // Apart from the cross-check above, this runs whenever A108010 is visible.
                    // Columns 10, 11 and 12 of each row not marked Deleted must be zero or more.
                    List<M_SB_SDSNBA108010Entity> incomeRows = rdgM_SB_SDSNBA108010.DataSource
                        .Where(p => p.BES != BaseEntity.BaseEntityState.Deleted)
                        .ToList();
                    for (int index = 0; index < incomeRows.Count; index++)
                    {
                        int rowNo = index + 1;
                        double directTax = StrToDoubleTableValue(incomeRows[index].ZJJNDSDSE);
                        if (directTax < 0d)
                        {
                            return fail("\u3000\u3000A108010第" + rowNo + "行10列（" + directTax.ToString("N2") + "元）应大于等于0");
                        }
                        double indirectTax = StrToDoubleTableValue(incomeRows[index].JJFDDSDSE);
                        if (indirectTax < 0d)
                        {
                            return fail("\u3000\u3000A108010第" + rowNo + "行11列（" + indirectTax.ToString("N2") + "元）应大于等于0");
                        }
                        double sparedTax = StrToDoubleTableValue(incomeRows[index].XSSSRRDMSE);
                        if (sparedTax < 0d)
                        {
                            return fail("\u3000\u3000A108010第" + rowNo + "行12列（" + sparedTax.ToString("N2") + "元）应大于等于0");
                        }
                    }
                }

                // A108020
                if (Form108020Tab.Visibility == Visibility.Visible)
                {
                    // Each row not marked Deleted is checked in column order, and the first rule
                    // it breaks is returned.
                    List<M_SB_SDSNBA108020Entity> lossRows = rdgM_SB_SDSNBA108020.DataSource
                        .Where(p => p.BES != BaseEntity.BaseEntityState.Deleted)
                        .ToList();
                    for (int index = 0; index < lossRows.Count; index++)
                    {
                        M_SB_SDSNBA108020Entity item = lossRows[index];
                        int rowNo = index + 1;
                        string rowPrefix = "\u3000\u3000A108020第" + rowNo;

                        // Columns 2–4 must be zero or more, column 4 must not exceed column 2, and
                        // column 5 must exactly equal column 2 + 3 − 4. For example, 500 + 200 −
                        // 150 gives 550.
                        double priorNonActual = StrToDoubleTableValue(item.YQNDJZSWMBDFSJKSE);
                        if (priorNonActual < 0d)
                        {
                            return fail(rowPrefix + "行2列（" + priorNonActual.ToString("N2") + "元）应大于等于0");
                        }
                        double currentNonActual = StrToDoubleTableValue(item.BNFSDFSJKSE);
                        if (currentNonActual < 0d)
                        {
                            return fail(rowPrefix + "行3列（" + currentNonActual.ToString("N2") + "元）应大于等于0");
                        }
                        double offsetNonActual = StrToDoubleTableValue(item.BNMBDYQNDFSJKSE);
                        if (offsetNonActual < 0d)
                        {
                            return fail(rowPrefix + "行4列（" + offsetNonActual.ToString("N2") + "元）应大于等于0");
                        }
                        if (offsetNonActual > priorNonActual)
                        {
                            return fail(rowPrefix + "行4列（" + offsetNonActual.ToString("N2") + "元）应小于等于第" + rowNo + "行2列（" + priorNonActual.ToString("N2") + "元）");
                        }
                        double remainingNonActual = StrToDoubleTableValue(item.JZYHNDMBDFSJKSE);
                        double expectedRemaining = Math.Round(priorNonActual + currentNonActual - offsetNonActual, 2);
                        if (remainingNonActual != expectedRemaining)
                        {
                            return fail(rowPrefix + "行5列（" + remainingNonActual.ToString("N2") + "元）应小于等于第" + rowNo + "行2列+3列-4列（" + expectedRemaining.ToString("N2") + "元）");
                        }
                        // Column 6 must be zero or more, and column 13 must not exceed column 11.
                        // Each remaining year in columns 14–17 must not exceed its earlier-year
                        // counterpart in columns 7–10, and column 11 must equal the sum of columns
                        // 6–10.
                        double priorYear5 = StrToDoubleTableValue(item.YQNDQWUN);
                        if (priorYear5 < 0d)
                        {
                            return fail(rowPrefix + "行6列（" + priorYear5.ToString("N2") + "元）应大于等于0");
                        }
                        double offsetActual = StrToDoubleTableValue(item.BNMBDYQNDSJKSE);
                        double priorSubtotal = StrToDoubleTableValue(item.YQNDXJ);
                        if (offsetActual > priorSubtotal)
                        {
                            return fail(rowPrefix + "行13列（" + offsetActual.ToString("N2") + "元）应小于等于第" + rowNo + "行11列（" + priorSubtotal.ToString("N2") + "元）");
                        }
                        double remainingYear4 = StrToDoubleTableValue(item.JZYHNDQSIN);
                        double priorYear4 = StrToDoubleTableValue(item.YQNDQSIN);
                        if (remainingYear4 > priorYear4)
                        {
                            return fail(rowPrefix + "行14列（" + remainingYear4.ToString("N2") + "元）应小于等于第" + rowNo + "行7列（" + priorYear4.ToString("N2") + "元）");
                        }
                        double remainingYear3 = StrToDoubleTableValue(item.JZYHNDQSANN);
                        double priorYear3 = StrToDoubleTableValue(item.YQNDQSANN);
                        if (remainingYear3 > priorYear3)
                        {
                            return fail(rowPrefix + "行15列（" + remainingYear3.ToString("N2") + "元）应小于等于第" + rowNo + "行8列（" + priorYear3.ToString("N2") + "元）");
                        }
                        double remainingYear2 = StrToDoubleTableValue(item.JZYHNDQERN);
                        double priorYear2 = StrToDoubleTableValue(item.YQNDQERN);
                        if (remainingYear2 > priorYear2)
                        {
                            return fail(rowPrefix + "行16列（" + remainingYear2.ToString("N2") + "元）应小于等于第" + rowNo + "行9列（" + priorYear2.ToString("N2") + "元）");
                        }
                        double remainingYear1 = StrToDoubleTableValue(item.JZYHNDQYIN);
                        double priorYear1 = StrToDoubleTableValue(item.YQNDQYIN);
                        if (remainingYear1 > priorYear1)
                        {
                            return fail(rowPrefix + "行17列（" + remainingYear1.ToString("N2") + "元）应小于等于第" + rowNo + "行10列（" + priorYear1.ToString("N2") + "元）");
                        }
                        double expectedPriorSubtotal = Math.Round(priorYear5 + priorYear4 + priorYear3 + priorYear2 + priorYear1, 2);
                        if (priorSubtotal != expectedPriorSubtotal)
                        {
                            return fail(rowPrefix + "行11列（" + priorSubtotal.ToString("N2") + "元）应等于第" + rowNo + "行第6列+7列+8列+9列+10列（" + expectedPriorSubtotal.ToString("N2") + "元）");
                        }
                        // Column 12 must be zero or more and at least column 18. Column 19 must
                        // equal columns 14 + 15 + 16 + 17 + 18.
                        double remainingCurrent = StrToDoubleTableValue(item.JZYHNDBN);
                        double currentActual = StrToDoubleTableValue(item.BNFSDSJKSE);
                        if (currentActual < 0d)
                        {
                            return fail(rowPrefix + "行12列（" + currentActual.ToString("N2") + "元）应大于等于0");
                        }
                        if (remainingCurrent > currentActual)
                        {
                            return fail(rowPrefix + "行18列（" + remainingCurrent.ToString("N2") + "元）应小于等于第" + rowNo + "行12列（" + currentActual.ToString("N2") + "元）");
                        }
                        double remainingSubtotal = StrToDoubleTableValue(item.JZYHNDXJ);
                        double expectedRemainingSubtotal = Math.Round(remainingYear4 + remainingYear3 + remainingYear2 + remainingYear1 + remainingCurrent, 2);
                        if (remainingSubtotal != expectedRemainingSubtotal)
                        {
                            return fail(rowPrefix + "行19列（" + remainingSubtotal.ToString("N2") + "元）应等于第" + rowNo + "行第14列+15列+16列+17列+18列（" + expectedRemainingSubtotal.ToString("N2") + "元）");
                        }
                    }
                }

                // A108030
                if (Form108030Tab.Visibility == Visibility.Visible)
                {
                    List<M_SB_SDSNBA108030Entity> creditRows = rdgM_SB_SDSNBA108030.DataSource
                        .Where(p => p.BES != BaseEntity.BaseEntityState.Deleted)
                        .ToList();

                    // This helper returns null when a year's pair passes, or else the first
                    // failure message. Both columns must be zero or more, and the credited amount
                    // must not exceed the remaining amount. Each caller stops at the first
                    // non-null result.
                    Func<int, double, int, double, int, string> checkCarryOverYear = (lineNo, remaining, remainingColumn, credited, creditedColumn) =>
                    {
                        if (remaining < 0d)
                        {
                            return fail("\u3000\u3000A108030第" + lineNo + "行" + remainingColumn + "列（" + remaining.ToString("N2") + "元）应大于等于0");
                        }
                        if (credited < 0d)
                        {
                            return fail("\u3000\u3000A108030第" + lineNo + "行" + creditedColumn + "列（" + credited.ToString("N2") + "元）应大于等于0");
                        }
                        if (credited > remaining)
                        {
                            return fail("\u3000\u3000A108030第" + lineNo + "行" + creditedColumn + "列（" + credited.ToString("N2") + "元）应小于等于第" + lineNo + "行" + remainingColumn + "列（" + remaining.ToString("N2") + "元）");
                        }
                        return null;
                    };

                    for (int index = 0; index < creditRows.Count; index++)
                    {
                        M_SB_SDSNBA108030Entity item = creditRows[index];
                        int rowNo = index + 1;
                        // The five year pairs are columns 2/8, 3/9, 4/10, 5/11 and 6/12, checked
                        // in that order for each row.
                        string yearError = checkCarryOverYear(rowNo,
                            StrToDoubleTableValue(item.QWNJWSDYJSDSWDMSEQWUN), 2,
                            StrToDoubleTableValue(item.BNSJDMYQNDWDMDYQJWYJSDSEQWUN), 8);
                        if (yearError != null)
                        {
                            return yearError;
                        }
                        yearError = checkCarryOverYear(rowNo,
                            StrToDoubleTableValue(item.QWNJWSDYJSDSWDMSEQSIN), 3,
                            StrToDoubleTableValue(item.BNSJDMYQNDWDMDYQJWYJSDSEQSIN), 9);
                        if (yearError != null)
                        {
                            return yearError;
                        }
                        yearError = checkCarryOverYear(rowNo,
                            StrToDoubleTableValue(item.QWNJWSDYJSDSWDMSEQSANN), 4,
                            StrToDoubleTableValue(item.BNSJDMYQNDWDMDYQJWYJSDSEQSANN), 10);
                        if (yearError != null)
                        {
                            return yearError;
                        }
                        yearError = checkCarryOverYear(rowNo,
                            StrToDoubleTableValue(item.QWNJWSDYJSDSWDMSEQERN), 5,
                            StrToDoubleTableValue(item.BNSJDMYQNDWDMDYQJWYJSDSEQERN), 11);
                        if (yearError != null)
                        {
                            return yearError;
                        }
                        yearError = checkCarryOverYear(rowNo,
                            StrToDoubleTableValue(item.QWNJWSDYJSDSWDMSEQYIN), 6,
                            StrToDoubleTableValue(item.BNSJDMYQNDWDMDYQJWYJSDSEQYIN), 12);
                        if (yearError != null)
                        {
                            return yearError;
                        }
                        // Column 18 only needs to be zero or more.
                        double remainingCurrent = StrToDoubleTableValue(item.JZYHNDDMDJWSDYJSDSEBN);
                        if (remainingCurrent < 0d)
                        {
                            return fail("\u3000\u3000A108030第" + rowNo + "行18列（" + remainingCurrent.ToString("N2") + "元）应大于等于0");
                        }
                    }

                    // The A108000 column 14 footer is read from GridA108000 while this block
                    // depends only on Form108030Tab. It must equal the A108030 column 13 footer
                    // exactly.
                    double creditTotal108000 = StrToDoubleTableValue(GridA108000.GetFooterCellValue("14", "0", false));
                    double creditTotal108030 = StrToDoubleTableValue(rdgM_SB_SDSNBA108030.GetFooterCellValue("13", "0", false));
                    if (creditTotal108000 != creditTotal108030)
                    {
                        return fail("\u3000\u3000A108000第14列合计行（" + creditTotal108000.ToString("N2") + "元）应等于A108030第13列合计行（" + creditTotal108030.ToString("N2") + "元）");
                    }
                }

                // null is the success value; a caller treats any non-null string as the message to
                // show.
                return null;
            }
            catch (Exception)
            {
                // The catch only rethrows, so a parse failure or an out-of-range grid index
                // reaches the caller with its original stack trace instead of becoming a message.
                throw;
            }
        }
    }
}
