/*
 * Copies values between report grids kept in one dictionary keyed by form name, and locks or
 * unlocks cells based on the values found. GetSmallFB1 locks or unlocks two main-table cells from
 * one attachment amount and eight main-table amounts. FillDataHSQJtoSDSANB branches on
 * YearReportProcess. OpenQYInfoReport copies basic data and shareholder rows into "A000000" and
 * "A000000_300". OpenAllReport copies from "涉税信息", "财务数据（损益类）" and "财务数据（资产类）" into the A-prefixed
 * forms, and any other value changes nothing. Rows and cells are addressed by fixed indexes and
 * column/row string pairs, so every grid must already hold its rows; some targets are written only
 * while their TabItem is visible, and some sources only while their own cell is editable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 申报表初始化函数类
    /// </summary>
    public static partial class ReportInitClass
    {
        /// <summary>
        /// 按附表一对主表进行数据初始化处理（小型企业）
        /// </summary>
        /// <param name="rdgFBY">附表1</param>
        /// <param name="rdgZB">主表 </param>
        public static void GetSmallFB1(ReportDataGrid<SB_MBBEntity> rdgFBY, ReportDataGrid<SB_MBBEntity> rdgZB)
        {
            // Any exception from the fixed-index reads or the cell calls is caught and rethrown to
            // the caller; nothing is logged or recovered here.
            try
            {
                // Both tests below read main-table rows 9 and 10, columns L4 to L7, and lock a
                // main-table cell only when the attachment value is nonzero while all eight
                // main-table amounts are zero. Example: an attachment value of "1200" with every
                // main cell "0" locks the cell, but a single "50" in row 10 L6 leaves it editable.
                double fenbiao1A2hang6lie = Common.StrToDoubleTableValue(rdgFBY.DataSource[5].L4);
                // Rows are addressed by fixed index, so rdgZB must hold at least 11 rows and
                // rdgFBY at least 14, because the second test reads row 13.
                double zhubiao1A8hang5lie = Common.StrToDoubleTableValue(rdgZB.DataSource[9].L4);
                double zhubiao1A8hang6lie = Common.StrToDoubleTableValue(rdgZB.DataSource[9].L5);
                double zhubiao1A8hang7lie = Common.StrToDoubleTableValue(rdgZB.DataSource[9].L6);
                double zhubiao1A8hang8lie = Common.StrToDoubleTableValue(rdgZB.DataSource[9].L7);
                double zhubiao1A9hang5lie = Common.StrToDoubleTableValue(rdgZB.DataSource[10].L4);
                double zhubiao1A9hang6lie = Common.StrToDoubleTableValue(rdgZB.DataSource[10].L5);
                double zhubiao1A9hang7lie = Common.StrToDoubleTableValue(rdgZB.DataSource[10].L6);
                double zhubiao1A9hang8lie = Common.StrToDoubleTableValue(rdgZB.DataSource[10].L7);
                // All nine conditions must hold together. A zero attachment value, or a nonzero
                // one with any nonzero main cell, falls to the else branch.
                if (fenbiao1A2hang6lie != 0 && zhubiao1A8hang5lie == 0 && zhubiao1A8hang6lie == 0 && zhubiao1A8hang7lie == 0 && zhubiao1A8hang8lie == 0 && zhubiao1A9hang5lie == 0 && zhubiao1A9hang6lie == 0 && zhubiao1A9hang7lie == 0 && zhubiao1A9hang8lie == 0)
                {
                    // Both branches set the same cell ("5","0"), so each call recomputes the lock
                    // from the current values instead of keeping an earlier state.
                    rdgZB.SetCellIsReadOnly("5", "0", true);
                }
                else
                {
                    // Unlocking in every other case means a cell locked by an earlier call becomes
                    // editable again once any main amount is nonzero.
                    rdgZB.SetCellIsReadOnly("5", "0", false);
                }

                // The second test repeats the first rule with attachment row 13 instead of row 5
                // and drives cell ("5","3"). The eight main-table values are read from the grid
                // again before the comparison.
                double fenbiao1A2hang10lie = Common.StrToDoubleTableValue(rdgFBY.DataSource[13].L4);
                zhubiao1A8hang5lie = Common.StrToDoubleTableValue(rdgZB.DataSource[9].L4);
                zhubiao1A8hang6lie = Common.StrToDoubleTableValue(rdgZB.DataSource[9].L5);
                zhubiao1A8hang7lie = Common.StrToDoubleTableValue(rdgZB.DataSource[9].L6);
                zhubiao1A8hang8lie = Common.StrToDoubleTableValue(rdgZB.DataSource[9].L7);
                zhubiao1A9hang5lie = Common.StrToDoubleTableValue(rdgZB.DataSource[10].L4);
                zhubiao1A9hang6lie = Common.StrToDoubleTableValue(rdgZB.DataSource[10].L5);
                zhubiao1A9hang7lie = Common.StrToDoubleTableValue(rdgZB.DataSource[10].L6);
                zhubiao1A9hang8lie = Common.StrToDoubleTableValue(rdgZB.DataSource[10].L7);
                // Same rule as above: a nonzero value in attachment row 13 with all eight main
                // cells at zero locks the second cell.
                if (fenbiao1A2hang10lie != 0 && zhubiao1A8hang5lie == 0 && zhubiao1A8hang6lie == 0 && zhubiao1A8hang7lie == 0 && zhubiao1A8hang8lie == 0 && zhubiao1A9hang5lie == 0 && zhubiao1A9hang6lie == 0 && zhubiao1A9hang7lie == 0 && zhubiao1A9hang8lie == 0)
                {
                    // Locks the second cell, which sits in the same column string "5" as the first
                    // cell, at row string "3".
                    rdgZB.SetCellIsReadOnly("5", "3", true);
                }
                else
                {
                    // Every other case leaves cell ("5","3") editable.
                    rdgZB.SetCellIsReadOnly("5", "3", false);
                }
            }
            catch (Exception ex)
            {
                // Rethrows to the caller, so a missing row or a failed conversion surfaces there.
                throw ex;
            }
        }

        /// <summary>
        /// 将涉及缺项信息填充至申报表相应项目
        /// </summary>
        /// <param name="list_SDSANB">包含申报表涉及项目的信息集合</param>
        public static void FillDataHSQJtoSDSANB(Dictionary<string, ReportDataGrid<SB_MBBEntity>> list_SDSANB, YearReportProcessEnum YearReportProcess)
        {
            // The method returns nothing. Its only effect is the writes it makes into the grids
            // held in the dictionary, through SetCellValue, combo box selections and direct
            // DataSource field assignments.
            try
            {
                // A null or empty dictionary returns without touching any grid. Several form keys
                // below end in a trailing space ("A105060 ", "A101010 " and others), and each
                // lookup only finds an entry the dictionary's comparer treats as equal to that
                // exact text.
                if (list_SDSANB != null && list_SDSANB.Count > 0)
                {
                    //启动ERP下载数据，直接赋值
                    if (YearReportProcess == YearReportProcessEnum.OpenQYInfoReport)
                    {
                        #region 企业基本信息对象赋值
                        //企业基本信息与A000000填充
                        if (list_SDSANB.ContainsKey("A000000"))
                        {
                            // "A000000" is filled only when "基础信息" is also present; otherwise it
                            // stays untouched.
                            ReportDataGrid<SB_MBBEntity> rdg_QYJCXXMBB = list_SDSANB["A000000"];
                            // Source rows are read by fixed index: row 0 holds two text values,
                            // row 1 the first five flags, row 2 the prepayment flags, and the
                            // combo box at ("2","2") holds the code.
                            if (list_SDSANB.ContainsKey("基础信息"))
                            {
                                //企业基础信息
                                ReportDataGrid<SB_MBBEntity> rdg_QYJCXX = list_SDSANB["基础信息"];
                                //纳税识别号
                                rdg_QYJCXXMBB.SetCellValue(rdg_QYJCXX.DataSource[0].L2, "9", "1", true, true);
                                //企业名称
                                rdg_QYJCXXMBB.SetCellValue(rdg_QYJCXX.DataSource[0].L7, "4", "1", true, true);
                                //企业类型
                                if (rdg_QYJCXX.DataSource[1].L3 == "True")
                                {
                                    // The three flags in source row 1, L3 to L5, act as one
                                    // choice. Each "True" sets its own target cell to True, clears
                                    // the other two, and records "1", "2" or "3" in target row 4
                                    // L31. The tests are independent and run in order, so the last
                                    // "True" wins. Example: with L3 and L5 both "True", cell
                                    // ("10","4") ends True and L31 ends "3". If no flag is "True",
                                    // the cells and L31 keep their previous values.
                                    rdg_QYJCXXMBB.SetCellValue("True", "8", "4", true, true);
                                    rdg_QYJCXXMBB.SetCellValue("False", "9", "4", true, true);
                                    rdg_QYJCXXMBB.SetCellValue("False", "10", "4", true, true);
                                    // Row 4 L31 stores the chosen flag as a code next to the
                                    // visible cells.
                                    rdg_QYJCXXMBB.DataSource[4].L31 = "1";
                                }
                                // The second flag overwrites any choice made by L3 above.
                                if (rdg_QYJCXX.DataSource[1].L4 == "True")
                                {
                                    rdg_QYJCXXMBB.SetCellValue("True", "9", "4", true, true);
                                    rdg_QYJCXXMBB.SetCellValue("False", "8", "4", true, true);
                                    rdg_QYJCXXMBB.SetCellValue("False", "10", "4", true, true);
                                    rdg_QYJCXXMBB.DataSource[4].L31 = "2";
                                }
                                // Checked last, so it overrides both earlier flags when more than
                                // one is "True".
                                if (rdg_QYJCXX.DataSource[1].L5 == "True")
                                {
                                    rdg_QYJCXXMBB.SetCellValue("True", "10", "4", true, true);
                                    rdg_QYJCXXMBB.SetCellValue("False", "9", "4", true, true);
                                    rdg_QYJCXXMBB.SetCellValue("False", "8", "4", true, true);
                                    rdg_QYJCXXMBB.DataSource[4].L31 = "3";
                                }
                                //纳税期间
                                if (rdg_QYJCXX.DataSource[1].L7 == "True")
                                {
                                    // Row 1 flags L7 and L8 set the pair of cells in target row 2
                                    // the same way. With both "True", L8 wins; with neither,
                                    // nothing changes. The match is against the exact text "True",
                                    // so "true" does not count.
                                    rdg_QYJCXXMBB.SetCellValue("True", "9", "2", true, true);
                                    rdg_QYJCXXMBB.SetCellValue("False", "10", "2", true, true);
                                }
                                // Overrides the L7 result when both flags are "True".
                                if (rdg_QYJCXX.DataSource[1].L8 == "True")
                                {
                                    rdg_QYJCXXMBB.SetCellValue("True", "10", "2", true, true);
                                    rdg_QYJCXXMBB.SetCellValue("False", "9", "2", true, true);
                                }
                                //预缴方式
                                if (rdg_QYJCXX.DataSource[2].L7 == "True")
                                {
                                    // Row 2 flags L7 and L8 set target row 3's pair of cells and
                                    // write code "1" or "2" into row 3 L31. Again, the later flag
                                    // wins when both are "True".
                                    rdg_QYJCXXMBB.SetCellValue("True", "9", "3", true, true);
                                    rdg_QYJCXXMBB.SetCellValue("False", "10", "3", true, true);
                                    rdg_QYJCXXMBB.DataSource[3].L31 = "1";
                                }
                                // With neither flag "True", row 3 L31 keeps its previous value.
                                if (rdg_QYJCXX.DataSource[2].L8 == "True")
                                {
                                    rdg_QYJCXXMBB.SetCellValue("True", "10", "3", true, true);
                                    rdg_QYJCXXMBB.SetCellValue("False", "9", "3", true, true);
                                    rdg_QYJCXXMBB.DataSource[3].L31 = "2";
                                }
                                //行业性质及工信部行业代码
                                object o = rdg_QYJCXX.GetCombox("2", "2").SelectedValue;
                                // A null or whitespace-only selection leaves both the target combo
                                // box and row 3 L30 unchanged.
                                if (o != null && !string.IsNullOrWhiteSpace(o.ToString()))
                                {
                                    // The source selection is passed to the target combo box as
                                    // the same object, not as its text.
                                    rdg_QYJCXXMBB.GetCombox("4", "3").SelectedValue = o;
                                    //是否软件生产企业
                                    if (o.ToString().Contains("410") || o.ToString().Contains("420") || o.ToString().Contains("430") || o.ToString().Contains("440") ||
                                        o.ToString().Contains("450") || o.ToString().Contains("460") || o.ToString().Contains("500"))
                                    {
                                        // The tests use substring Contains, not equality, and run
                                        // in order: any of the seven codes gives "1", else "200"
                                        // gives "2", else L30 keeps its previous value. Example:
                                        // "4200" contains "420" and so gets "1", even though it
                                        // also contains "200".
                                        rdg_QYJCXXMBB.DataSource[3].L30 = "1";
                                    }
                                    else if (o.ToString().Contains("200"))
                                        rdg_QYJCXXMBB.DataSource[3].L30 = "2";
                                }
                            }
                        }

                        //内资股东持股比例信息
                        if (list_SDSANB.ContainsKey("A000000_300"))
                        {
                            // "A000000_300" receives "基础信息_1" rows at the same index, so it must
                            // have at least as many rows as the source. Without the source form,
                            // nothing is copied.
                            ReportDataGrid<SB_MBBEntity> rdg_QYGDCGBLMBB = list_SDSANB["A000000_300"];
                            if (list_SDSANB.ContainsKey("基础信息_1"))
                            {
                                //企业基础信息
                                ReportDataGrid<SB_MBBEntity> rdg_GDCGBL = list_SDSANB["基础信息_1"];
                                //内资股东持股比例信息
                                for (int i = 0; i < rdg_GDCGBL.DataSource.Count; i++)
                                {
                                    // Rows whose L1 is null or whitespace are skipped entirely, so
                                    // a blank source row does not clear the target row at that
                                    // index.
                                    if (!string.IsNullOrWhiteSpace(rdg_GDCGBL.DataSource[i].L1))
                                    {
                                        rdg_QYGDCGBLMBB.DataSource[i].L1 = rdg_GDCGBL.DataSource[i].L1;
                                        // Both grids look up the combo box by column "2" and the
                                        // row index as a string.
                                        object o = rdg_GDCGBL.GetCombox("2", i.ToString()).SelectedValue;
                                        // Only the text before the first ';' is assigned: "A;B"
                                        // becomes "A", a value with no ';' passes whole, and a
                                        // null selection sets an empty string.
                                        rdg_QYGDCGBLMBB.GetCombox("2", i.ToString()).SelectedValue = o != null ? o.ToString().Split(';')[0] : "";
                                        // L3 to L6 are copied as raw strings without parsing, so
                                        // blank or non-numeric text passes through unchanged.
                                        rdg_QYGDCGBLMBB.DataSource[i].L3 = rdg_GDCGBL.DataSource[i].L3;
                                        rdg_QYGDCGBLMBB.DataSource[i].L4 = rdg_GDCGBL.DataSource[i].L4;
                                        rdg_QYGDCGBLMBB.DataSource[i].L5 = rdg_GDCGBL.DataSource[i].L5;
                                        rdg_QYGDCGBLMBB.DataSource[i].L6 = rdg_GDCGBL.DataSource[i].L6;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    else if (YearReportProcess == YearReportProcessEnum.OpenAllReport)
                    {
                        #region 打开企业所得税全年年报并读取ERP数据，开始赋值
                        // Everything in this region is read from "涉税信息" column L4 by fixed row
                        // index. Without that form, both A105050 and the first A105060 block are
                        // skipped.
                        if (list_SDSANB.ContainsKey("涉税信息"))
                        {
                            ReportDataGrid<SB_MBBEntity> rdg_SSXX = list_SDSANB["涉税信息"];

                            //A105050  职工薪酬支出及纳税调整明细表
                            if (list_SDSANB.ContainsKey("A105050"))
                            {
                                // ContainsKey alone allows an entry stored with a null grid, hence
                                // the null check.
                                ReportDataGrid<SB_MBBEntity> rdg_A105050 = list_SDSANB["A105050"];
                                if (rdg_A105050 != null)
                                {
                                    // d only receives the result of each TryParse in this block.
                                    // Each parse overwrites it, and a failed parse makes its term
                                    // 0 through the conditional.
                                    double d = 0d;
                                    //职工工资
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[0].L4, "3", "0", true, true);
                                    //三项经费
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[1].L4, "3", "1", true, true);
                                    //三项经费可扣除限额基数
                                    double k2hxed = Math.Round((double.TryParse(rdg_SSXX.DataSource[3].L4, out d) ? d : 0) - (double.TryParse(rdg_SSXX.DataSource[2].L4, out d) ? d : 0), 2, MidpointRounding.AwayFromZero);
                                    // The base is source row 3 minus row 2, parsed with the
                                    // current culture and rounded to two places away from zero;
                                    // unparsable text counts as 0. Example: "5000" and "1200.5"
                                    // give 3799.5, written as "3799.5". If row 2 is blank, the
                                    // base is the full 5000.
                                    rdg_A105050.SetCellValue(k2hxed.ToString(), "7", "0", true, true);
                                    //职工福利费
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[3].L4, "4", "0", true, true);
                                    //职工福利费可扣限额基数
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[4].L4, "4", "1", true, true);
                                    //职工教育经费
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[5].L4, "3", "2", true, true);
                                    //职工教育可扣限额基数
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[6].L4, "4", "2", true, true);
                                    //职工教育非当期待抵额
                                    double k4dqdd = Math.Round((double.TryParse(rdg_SSXX.DataSource[7].L4, out d) ? d : 0) - (double.TryParse(rdg_SSXX.DataSource[8].L4, out d) ? d : 0), 2, MidpointRounding.AwayFromZero);
                                    // Row 7 minus row 8, rounded the same way, goes to cell
                                    // ("3","4"), and row 8 itself is written beside it in
                                    // ("3","5"). Concatenating with "" uses the double's default
                                    // text form, so a whole result such as 300 is written as
                                    // "300".
                                    rdg_A105050.SetCellValue("" + k4dqdd, "3", "4", true, true);
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[8].L4, "3", "5", true, true);
                                    //基础科研机构管理费基数
                                    double kyjsed = Math.Round((double.TryParse(rdg_SSXX.DataSource[9].L4, out d) ? d : 0) - (double.TryParse(rdg_SSXX.DataSource[10].L4, out d) ? d : 0), 2, MidpointRounding.AwayFromZero);
                                    // Row 9 minus row 10 goes to ("4","4"), with row 10 itself in
                                    // ("4","5"), mirroring the pair above in column 4.
                                    rdg_A105050.SetCellValue("" + kyjsed, "4", "4", true, true);
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[10].L4, "4", "5", true, true);
                                    //工会费及基数
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[12].L4, "3", "6", true, true);
                                    // Rows 12 and 13 fill columns 3 and 4 of target row 6.
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[13].L4, "4", "6", true, true);
                                    //二次扣除合计
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[14].L4, "3", "7", true, true);
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[15].L4, "4", "7", true, true);
                                    // Row 15 is written twice, to columns 4 and 7 of target row 7,
                                    // so both cells carry the same source text.
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[15].L4, "7", "7", true, true);
                                    //（八）中小企业融资（信用）担保机构有关准备金 基数
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[16].L4, "3", "9", true, true);
                                    // Target rows are not filled in source order: rows 16 to 19 go
                                    // to target rows 9 and 10, while rows 20 and 21 go to target
                                    // row 8 below.
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[17].L4, "4", "9", true, true);
                                    //（九）动漫企业开发设计费
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[18].L4, "3", "10", true, true);
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[19].L4, "4", "10", true, true);
                                    //（七）安置残疾人
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[20].L4, "3", "8", true, true);
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[21].L4, "4", "8", true, true);
                                    // As with row 15, row 21 fills both column 4 and column 7 of
                                    // target row 8.
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[21].L4, "7", "8", true, true);
                                    //（十）软件集成电路企业职工培训 基数
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[22].L4, "3", "11", true, true);
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[23].L4, "4", "11", true, true);
                                    // Row 24 goes to column 7 of target row 11, after rows 22 and
                                    // 23 fill its columns 3 and 4.
                                    rdg_A105050.SetCellValue(rdg_SSXX.DataSource[24].L4, "7", "11", true, true);
                                }
                            }

                            //A105060 广告费和业务宣传费跨年度纳税调整明细表
                            if (list_SDSANB.ContainsKey("A105060 "))
                            {
                                // This first A105060 block takes its values from "涉税信息". A second
                                // block under "财务数据（损益类）" writes rows 0, 1 and 9 of column 3, so
                                // the two blocks touch different cells of the same grid.
                                ReportDataGrid<SB_MBBEntity> rdg_A105060 = list_SDSANB["A105060 "];
                                if (rdg_A105060 != null)
                                {
                                    // The grid is expected to sit directly in a Grid, inside a
                                    // ScrollViewer, inside a TabItem. If either intermediate
                                    // parent is a different type, 'as' yields null and the next
                                    // .Parent access throws, which the outer catch rethrows.
                                    TabItem item = ((rdg_A105060.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                                    // Values are written only while the table's tab is visible; a
                                    // hidden tab leaves its grid untouched for this call.
                                    if (item != null && item.Visibility == System.Windows.Visibility.Visible)
                                    {
                                        //本年广告费和业务宣传费支出
                                        rdg_A105060.SetCellValue(rdg_SSXX.DataSource[26].L4, "3", "7", true, true);
                                        // Rows 27 and 28 each choose a rate for the same cell
                                        // ("3","4"). They are checked in order, so with both
                                        // "True" the rate ends as 0.3, and with neither the cell
                                        // keeps its prior value.
                                        if (rdg_SSXX.DataSource[27].L4 == "True")
                                        {
                                            //按15%扣除率
                                            rdg_A105060.SetCellValue("0.15", "3", "4", true, true);
                                        }
                                        if (rdg_SSXX.DataSource[28].L4 == "True")
                                        {
                                            //按30%扣除率
                                            rdg_A105060.SetCellValue("0.3", "3", "4", true, true);
                                        }
                                        //不允许扣除金额进行处理
                                        rdg_A105060.SetCellValue(rdg_SSXX.DataSource[29].L4, "3", "10", true, true);
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 财务数据（损益类）
                        // "财务数据（损益类）" feeds A101010, A105000, A100000, A102010, A104000 and
                        // A105060, in that order. Rows up to index 130 are read, so the grid must
                        // hold at least 131 rows whenever A105000 or A100000 is present.
                        if (list_SDSANB.ContainsKey("财务数据（损益类）"))
                        {
                            ReportDataGrid<SB_MBBEntity> rdg_CWSJSYL = list_SDSANB["财务数据（损益类）"];
                            //A101010收入类赋值
                            if (list_SDSANB.ContainsKey("A101010 "))
                            {
                                ReportDataGrid<SB_MBBEntity> rdg_A101010 = list_SDSANB["A101010 "];
                                if (rdg_A101010 != null)
                                {
                                    // Same tab-visibility gate and parent-chain requirement as for
                                    // A105060 above.
                                    TabItem item = ((rdg_A101010.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                                    if (item != null && item.Visibility == System.Windows.Visibility.Visible)
                                    {
                                        // Shared out target for the TryParse calls in the sum near
                                        // the end of this block.
                                        double d = 0d;
                                        // Source rows 0 to 4 map to target rows 2 to 6, row 6 to
                                        // row 7, rows 7 to 12 to rows 9 to 14, and rows 14 and 15
                                        // to rows 16 and 17. Source rows 5 and 13 go to A105000
                                        // and A100000 below instead.
                                        rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[0].L6, "3", "2", true, true);
                                        rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[1].L6, "3", "3", true, true);
                                        rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[2].L6, "3", "4", true, true);
                                        rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[3].L6, "3", "5", true, true);
                                        rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[4].L6, "3", "6", true, true);
                                        rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[6].L6, "3", "7", true, true);
                                        rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[7].L6, "3", "9", true, true);
                                        rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[8].L6, "3", "10", true, true);
                                        rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[9].L6, "3", "11", true, true);
                                        rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[10].L6, "3", "12", true, true);
                                        rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[11].L6, "3", "13", true, true);
                                        rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[12].L6, "3", "14", true, true);
                                        rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[14].L6, "3", "16", true, true);
                                        rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[15].L6, "3", "17", true, true);
                                        // Guarded rows are copied only while the source cell is
                                        // editable; in each guard the column string "6" pairs with
                                        // L6 and the row string with the DataSource index. When
                                        // the source cell is read-only, the target cell keeps its
                                        // previous value rather than being cleared.
                                        if (!rdg_CWSJSYL.GetCellIsReadOnly("6", "16"))
                                            rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[16].L6, "3", "18", true, true);
                                        if (!rdg_CWSJSYL.GetCellIsReadOnly("6", "17"))
                                            rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[17].L6, "3", "19", true, true);
                                        rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[18].L6, "3", "20", true, true);
                                        if (!rdg_CWSJSYL.GetCellIsReadOnly("6", "19"))
                                            rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[19].L6, "3", "21", true, true);
                                        rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[20].L6, "3", "22", true, true);
                                        rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[21].L6, "3", "23", true, true);
                                        // Target row 25 receives source row 22 plus row 24,
                                        // rounded to two places, and only while source row 22 is
                                        // editable. Example: "100.25" and a blank give 100.25. Row
                                        // 24 is not copied on its own anywhere in this table.
                                        if (!rdg_CWSJSYL.GetCellIsReadOnly("6", "22"))
                                        {
                                            double d1 = Math.Round((double.TryParse(rdg_CWSJSYL.DataSource[22].L6, out d) ? d : 0) + (double.TryParse(rdg_CWSJSYL.DataSource[24].L6, out d) ? d : 0), 2, MidpointRounding.AwayFromZero);
                                            rdg_A101010.SetCellValue("" + d1, "3", "25", true, true);
                                        }
                                        // Source row 23 goes to target row 24, the row before the
                                        // sum above, gated on its own read-only state.
                                        if (!rdg_CWSJSYL.GetCellIsReadOnly("6", "23"))
                                            rdg_A101010.SetCellValue(rdg_CWSJSYL.DataSource[23].L6, "3", "24", true, true);
                                    }
                                }
                            }
                            //A105000纳税调整项目明细表赋值
                            if (list_SDSANB.ContainsKey("A105000 "))
                            {
                                // A105000 is filled without a tab-visibility check, and the asset
                                // section below writes to it again at cell ("3","32").
                                ReportDataGrid<SB_MBBEntity> rdg_A105000 = list_SDSANB["A105000 "];
                                if (rdg_A105000 != null)
                                {
                                    double d = 0d;
                                    //职工薪酬（加项） 
                                    rdg_A105000.SetCellValue(rdg_CWSJSYL.DataSource[5].L5, "3", "9", true, true);
                                    //二类限制支出加项--业务招待费
                                    double f1 = Math.Round((double.TryParse(rdg_CWSJSYL.DataSource[39].L5, out d) ? d : 0) + (double.TryParse(rdg_CWSJSYL.DataSource[72].L5, out d) ? d : 0), 2, MidpointRounding.AwayFromZero);
                                    // Target row 14 gets source rows 39 plus 72 from L5, and
                                    // target row 22 gets rows 43 plus 77; the same four rows are
                                    // also copied one by one into A104000 below. Example: "2000"
                                    // and "500.5" give "2500.5".
                                    rdg_A105000.SetCellValue("" + f1, "3", "14", true, true);
                                    double f2 = Math.Round((double.TryParse(rdg_CWSJSYL.DataSource[43].L5, out d) ? d : 0) + (double.TryParse(rdg_CWSJSYL.DataSource[77].L5, out d) ? d : 0), 2, MidpointRounding.AwayFromZero);
                                    rdg_A105000.SetCellValue("" + f2, "3", "22", true, true);
                                    // Row 76 goes to column 5 of target row 43 and is also added
                                    // into A104000 cell ("5","24").
                                    rdg_A105000.SetCellValue(rdg_CWSJSYL.DataSource[76].L5, "5", "43", true, true);
                                    // Row 107 also feeds the sum written to A104000 cell
                                    // ("7","20").
                                    rdg_A105000.SetCellValue(rdg_CWSJSYL.DataSource[107].L5, "3", "17", true, true);
                                    // Rows 109, 110 and 130 are read from L6 and the rest from L5.
                                    // Only row 109 is gated, by the same guard used for A104000
                                    // cell ("7","24").
                                    if (!rdg_CWSJSYL.GetCellIsReadOnly("6", "109"))
                                        rdg_A105000.SetCellValue(rdg_CWSJSYL.DataSource[109].L6, "3", "21", true, true);
                                    rdg_A105000.SetCellValue(rdg_CWSJSYL.DataSource[110].L6, "4", "21", true, true);
                                    // Rows 122 to 124 go to target rows 20, 18 and 19. In A102010,
                                    // row 122 is copied alone, while rows 123 and 124 are summed
                                    // with row 125.
                                    rdg_A105000.SetCellValue(rdg_CWSJSYL.DataSource[122].L5, "3", "20", true, true);
                                    rdg_A105000.SetCellValue(rdg_CWSJSYL.DataSource[123].L5, "3", "18", true, true);
                                    rdg_A105000.SetCellValue(rdg_CWSJSYL.DataSource[124].L5, "3", "19", true, true);
                                    // Row 130 L6 is written here and also to A100000 cell
                                    // ("4","7").
                                    rdg_A105000.SetCellValue(rdg_CWSJSYL.DataSource[130].L6, "3", "6", true, true);
                                }
                            }
                            //A100000基础表
                            if (list_SDSANB.ContainsKey("A100000 "))
                            {
                                ReportDataGrid<SB_MBBEntity> rdg_A100000 = list_SDSANB["A100000 "];
                                if (rdg_A100000 != null)
                                {
                                    // A100000 takes four single values: rows 13 and 130 from L6,
                                    // and rows 31 and 129 from L5. Row 31 is the one row skipped
                                    // in the A102010 run below.
                                    rdg_A100000.SetCellValue(rdg_CWSJSYL.DataSource[13].L6, "4", "8", true, true);
                                    rdg_A100000.SetCellValue(rdg_CWSJSYL.DataSource[31].L5, "4", "2", true, true);
                                    rdg_A100000.SetCellValue(rdg_CWSJSYL.DataSource[129].L5, "4", "6", true, true);
                                    rdg_A100000.SetCellValue(rdg_CWSJSYL.DataSource[130].L6, "4", "7", true, true);
                                }
                            }
                            //A102010一般企业成本支出明细表
                            if (list_SDSANB.ContainsKey("A102010 "))
                            {
                                ReportDataGrid<SB_MBBEntity> rdg_A102010 = list_SDSANB["A102010 "];
                                if (rdg_A102010 != null)
                                {
                                    // Same tab-visibility gate as the other tables.
                                    TabItem item = ((rdg_A102010.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                                    if (item != null && item.Visibility == System.Windows.Visibility.Visible)
                                    {
                                        double d = 0d;
                                        // Source rows 25 to 30 map to target rows 2 to 7, and rows
                                        // 32 to 37 to rows 9 to 14, all from L5. Rows 117 to 122
                                        // then fill target rows 16 to 21.
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[25].L5, "3", "2", true, true);
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[26].L5, "3", "3", true, true);
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[27].L5, "3", "4", true, true);
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[28].L5, "3", "5", true, true);
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[29].L5, "3", "6", true, true);
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[30].L5, "3", "7", true, true);
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[32].L5, "3", "9", true, true);
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[33].L5, "3", "10", true, true);
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[34].L5, "3", "11", true, true);
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[35].L5, "3", "12", true, true);
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[36].L5, "3", "13", true, true);
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[37].L5, "3", "14", true, true);
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[117].L5, "3", "16", true, true);
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[118].L5, "3", "17", true, true);
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[119].L5, "3", "18", true, true);
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[120].L5, "3", "19", true, true);
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[121].L5, "3", "20", true, true);
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[122].L5, "3", "21", true, true);

                                        // Target row 22 receives rows 123, 124 and 125 added and
                                        // rounded to two places. Unparsable entries count as 0, so
                                        // three blanks give "0".
                                        double d1 = Math.Round((double.TryParse(rdg_CWSJSYL.DataSource[123].L5, out d) ? d : 0)
                                                        + (double.TryParse(rdg_CWSJSYL.DataSource[124].L5, out d) ? d : 0)
                                                        + (double.TryParse(rdg_CWSJSYL.DataSource[125].L5, out d) ? d : 0), 2, MidpointRounding.AwayFromZero);
                                        rdg_A102010.SetCellValue("" + d1, "3", "22", true, true);
                                        // Rows 126 and 127 are gated on column "5", matching the
                                        // L5 they are read from; the L6 reads elsewhere use column
                                        // "6" gates.
                                        if (!rdg_CWSJSYL.GetCellIsReadOnly("5", "126"))
                                            rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[126].L5, "3", "23", true, true);
                                        if (!rdg_CWSJSYL.GetCellIsReadOnly("5", "127"))
                                            rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[127].L5, "3", "24", true, true);
                                        // Row 128 is copied to target row 25 without a read-only
                                        // check.
                                        rdg_A102010.SetCellValue(rdg_CWSJSYL.DataSource[128].L5, "3", "25", true, true);
                                    }
                                }
                            }
                            //A104000期间费用项目
                            if (list_SDSANB.ContainsKey("A104000 "))
                            {
                                ReportDataGrid<SB_MBBEntity> rdg_A104000 = list_SDSANB["A104000 "];
                                if (rdg_A104000 != null)
                                {
                                    // Same tab-visibility gate as the other tables.
                                    TabItem item = ((rdg_A104000.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                                    if (item != null && item.Visibility == System.Windows.Visibility.Visible)
                                    {
                                        // Shared out target for the sums near the end of this
                                        // block.
                                        double d = 0d;
                                        //1销售费用
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[38].L5, "3", "0", true, true);
                                        // The run of rows 38 to 69 fills columns 3 and 4, not in
                                        // source order: for example, row 55 goes to target row 1
                                        // and row 60 to target row 2. Rows 41 and 42 are skipped
                                        // here and used in the A105060 sums below.
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[39].L5, "3", "3", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[40].L5, "3", "4", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[43].L5, "3", "5", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[44].L5, "4", "5", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[45].L5, "3", "6", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[46].L5, "3", "7", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[47].L5, "3", "8", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[48].L5, "3", "12", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[49].L5, "3", "13", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[50].L5, "3", "16", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[51].L5, "3", "15", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[52].L5, "4", "15", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[53].L5, "3", "14", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[54].L5, "4", "14", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[55].L5, "3", "1", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[56].L5, "4", "1", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[57].L5, "3", "10", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[58].L5, "4", "10", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[59].L5, "3", "9", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[60].L5, "3", "2", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[61].L5, "4", "2", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[62].L5, "3", "11", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[63].L5, "3", "17", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[64].L5, "4", "17", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[65].L5, "3", "18", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[66].L5, "4", "18", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[67].L5, "3", "19", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[68].L5, "3", "24", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[69].L5, "4", "24", true, true);

                                        //2管理费用
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[70].L5, "5", "0", true, true);
                                        // Rows 70 to 101 fill columns 5 and 6, largely on the same
                                        // target rows as the 38 to 69 run. For example, row 70
                                        // pairs with row 38 at target row 0, and row 88 with row
                                        // 55 at target row 1.
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[71].L5, "5", "7", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[72].L5, "5", "3", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[73].L5, "5", "4", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[77].L5, "5", "5", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[78].L5, "6", "5", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[79].L5, "5", "6", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[80].L5, "5", "8", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[81].L5, "5", "12", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[82].L5, "5", "13", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[83].L5, "5", "16", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[84].L5, "5", "15", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[85].L5, "6", "15", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[86].L5, "5", "14", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[87].L5, "6", "14", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[88].L5, "5", "1", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[89].L5, "6", "1", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[90].L5, "5", "10", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[91].L5, "6", "10", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[92].L5, "5", "9", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[93].L5, "5", "2", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[94].L5, "6", "2", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[95].L5, "5", "11", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[96].L5, "5", "17", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[97].L5, "6", "17", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[98].L5, "5", "18", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[99].L5, "6", "18", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[100].L5, "5", "19", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[101].L5, "5", "23", true, true);
                                        //无形资产摊销
                                        double xx = Math.Round((double.TryParse(rdg_CWSJSYL.DataSource[102].L5, out d) ? d : 0) + (double.TryParse(rdg_CWSJSYL.DataSource[76].L5, out d) ? d : 0), 2, MidpointRounding.AwayFromZero);
                                        // Cell ("5","24") receives row 102 plus row 76, rounded to
                                        // two places, while row 103 fills column 6 of the same
                                        // target row.
                                        rdg_A104000.SetCellValue("" + xx, "5", "24", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[103].L5, "6", "24", true, true);

                                        //3财务费用
                                        //应付产生的利息	+ 利息收入	+ 现金折扣支出
                                        double yfLixi = Math.Round((double.TryParse(rdg_CWSJSYL.DataSource[104].L5, out d) ? d : 0) + (double.TryParse(rdg_CWSJSYL.DataSource[105].L5, out d) ? d : 0) + (double.TryParse(rdg_CWSJSYL.DataSource[107].L5, out d) ? d : 0), 2, MidpointRounding.AwayFromZero);
                                        // The sum covers rows 104, 105 and 107 from L5, rounded to
                                        // two places. Row 106 is left out here and added to row
                                        // 108 for the next cell.
                                        rdg_A104000.SetCellValue("" + yfLixi, "7", "20", true, true);
                                        //汇兑损失
                                        double hdss = Math.Round((double.TryParse(rdg_CWSJSYL.DataSource[106].L5, out d) ? d : 0) + (double.TryParse(rdg_CWSJSYL.DataSource[108].L5, out d) ? d : 0), 2, MidpointRounding.AwayFromZero);
                                        // Column 8 of target row 20 takes rows 106 plus 108.
                                        // Example: "300" and "45.5" give "345.5".
                                        rdg_A104000.SetCellValue("" + hdss, "8", "20", true, true);
                                        // This sum mixes columns, taking row 109 from L6 and row
                                        // 116 from L5. It is written only while source cell
                                        // ("6","109") is editable, so row 116 does not reach the
                                        // target when that cell is read-only.
                                        if (!rdg_CWSJSYL.GetCellIsReadOnly("6", "109"))
                                        {
                                            double gdwynljje = Math.Round((double.TryParse(rdg_CWSJSYL.DataSource[109].L6, out d) ? d : 0) + (double.TryParse(rdg_CWSJSYL.DataSource[116].L5, out d) ? d : 0), 2, MidpointRounding.AwayFromZero);
                                            rdg_A104000.SetCellValue("" + gdwynljje, "7", "24", true, true);
                                        }
                                        //4.其他费用
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[111].L5, "7", "5", true, true);
                                        // Rows 111 to 115 fill columns 7 and 8 of target rows 5,
                                        // 21 and 22.
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[112].L5, "8", "5", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[113].L5, "7", "21", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[114].L5, "8", "21", true, true);
                                        rdg_A104000.SetCellValue(rdg_CWSJSYL.DataSource[115].L5, "7", "22", true, true);
                                    }
                                }
                            }
                            //A105060广告费和业务宣传费跨年度纳税调整明细表
                            if (list_SDSANB.ContainsKey("A105060 "))
                            {
                                ReportDataGrid<SB_MBBEntity> rdg_A105060 = list_SDSANB["A105060 "];
                                if (rdg_A105060 != null)
                                {
                                    // Same tab-visibility gate as the first A105060 block.
                                    TabItem item = ((rdg_A105060.Parent as Grid).Parent as ScrollViewer).Parent as TabItem;
                                    if (item != null && item.Visibility == System.Windows.Visibility.Visible)
                                    {
                                        // Shared out target for the three sums below.
                                        double d = 0d;
                                        //本年广告费和业务宣传费支出
                                        double f0 = Math.Round((double.TryParse(rdg_CWSJSYL.DataSource[40].L5, out d) ? d : 0) + (double.TryParse(rdg_CWSJSYL.DataSource[73].L5, out d) ? d : 0), 2, MidpointRounding.AwayFromZero);
                                        // Column 3 rows 0, 1 and 9 each take a row from the 38–69
                                        // run plus its partner 33 rows later (40 with 73, 41 with
                                        // 74, 42 with 75). Example: "1000" and "250" give "1250";
                                        // if one side is unparsable, only the other contributes.
                                        rdg_A105060.SetCellValue("" + f0, "3", "0", true, true);
                                        //当年销售（营业）收入
                                        double f1 = Math.Round((double.TryParse(rdg_CWSJSYL.DataSource[41].L5, out d) ? d : 0) + (double.TryParse(rdg_CWSJSYL.DataSource[74].L5, out d) ? d : 0), 2, MidpointRounding.AwayFromZero);
                                        rdg_A105060.SetCellValue("" + f1, "3", "1", true, true);
                                        // Source rows 42 and 75 are used only in this sum.
                                        double f2 = Math.Round((double.TryParse(rdg_CWSJSYL.DataSource[42].L5, out d) ? d : 0) + (double.TryParse(rdg_CWSJSYL.DataSource[75].L5, out d) ? d : 0), 2, MidpointRounding.AwayFromZero);
                                        rdg_A105060.SetCellValue("" + f2, "3", "9", true, true);
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 财务数据（资产类）
                        // Only one value is taken from "财务数据（资产类）": row 23, L6 minus L5.
                        if (list_SDSANB.ContainsKey("财务数据（资产类）"))
                        {
                            ReportDataGrid<SB_MBBEntity> rdg_CWSJZCL = list_SDSANB["财务数据（资产类）"];
                            // The "200" test on the basic-information code mirrors the one that
                            // sets L30 = "2" above. This adjustment is skipped when the code
                            // contains "200". A missing "基础信息" form or empty code is treated as
                            // not containing "200".
                            if (list_SDSANB.ContainsKey("A105000 ") &&
                            !(list_SDSANB.ContainsKey("基础信息") && (list_SDSANB["基础信息"].DataSource[2].L2 ?? "").Contains("200"))) //不是小企业
                            {
                                //A105000纳税调整项目明细表赋值
                                ReportDataGrid<SB_MBBEntity> rdg_A105000 = list_SDSANB["A105000 "];

                                // Same null-grid guard as the other tables, with no tab-visibility
                                // check.
                                if (rdg_A105000 != null)
                                {
                                    double d = 0d;
                                    // Each side starts at 0 and grows only on a successful parse,
                                    // so an unparsable side counts as zero.
                                    double b_BL = 0d, a_BL = 0d;
                                    //期末账面余额 - 期初账面余额
                                    if (double.TryParse(rdg_CWSJZCL.DataSource[23].L6, out d))
                                        b_BL += d;
                                    if (double.TryParse(rdg_CWSJZCL.DataSource[23].L5, out d))
                                        a_BL += d;

                                    // Unlike the other derived amounts, this difference is not
                                    // passed through Math.Round. Example: L6 "800" and L5 "500"
                                    // give "300"; L6 blank and L5 "500" give "-500".
                                    rdg_A105000.SetCellValue("" + (b_BL - a_BL), "3", "32", true, true);
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception)
            {

                // Rethrows the caught exception unchanged to the caller. Writes already made to
                // the grids before the failure are not undone.
                throw;
            }
        }

    }
}
