/*
 * Applies layout to NPOI worksheets after their cells exist: it merges given cell ranges and sets
 * fixed column widths per report. Merging runs through a list overload that hands each range to a
 * single-range overload, which calls ISheet.AddMergedRegion. Column widths are set in two steps.
 * The name-based overload picks a width table from the class field _PZZLDM and the report name,
 * fills a dictionary from column index to width, and passes it to the dictionary overload, which
 * writes each entry with ISheet.SetColumnWidth. A null sheet, null or empty input, or a code or
 * name with no match leaves the sheet unchanged rather than throwing.
 */
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System.Windows;
using NPOI.DDF;
using NPOI.XSSF.UserModel;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportOutPutClass
    {
        /// <summary>
        /// sheet表格添加合并单元格
        /// </summary>
        /// <param name="sheet">sheet表格</param>
        /// <param name="ListCellRange">要求合并的单元格</param>
        private static void SheetAddMergedRegion(ISheet sheet, List<CellRangeAddress> ListCellRange)
        {
            // A null sheet, a null list or an empty list returns at once. An empty list would also
            // do nothing in the loop, so the count check only skips the enumeration.
            if (sheet == null || ListCellRange == null || ListCellRange.Count == 0)
            {
                return;
            }

            // Ranges are added one at a time in list order. The single-range overload skips null
            // entries, so a list that holds nulls still merges its other ranges.
            foreach (var Cell in ListCellRange)
            {
                SheetAddMergedRegion(sheet, Cell);
            }
        }

        /// <summary>
        /// sheet表格添加合并单元格
        /// </summary>
        /// <param name="sheet">sheet表格</param>
        /// <param name="Cell">要求合并的单元格</param>
        private static void SheetAddMergedRegion(ISheet sheet, CellRangeAddress Cell)
        {
            // A null sheet or null range returns without calling NPOI, so a null entry handed on
            // by the list overload is dropped quietly.
            if (sheet == null || Cell == null)
            {
                return;
            }

            // The range is passed through as given. Its first row, last row, first column and last
            // column are zero-based, so new CellRangeAddress(0, 0, 0, 6) joins A1 through G1 into
            // one cell.
            sheet.AddMergedRegion(Cell);
        }

        /// <summary>
        /// sheet表格设置列的宽度（以报表名称来区分）
        /// </summary>
        /// <param name="sheet">sheet表格</param>
        /// <param name="ReportName">报表名称</param>
        private static void SheetSetColumnWidth(ISheet sheet, string ReportName)
        {
            // A blank or null report name returns before any lookup. This also applies to the
            // BDA0610081 branch below, even though that branch never reads the name.
            if (sheet == null || string.IsNullOrWhiteSpace(ReportName))
            {
                return;
            }

            // Keys are zero-based column indexes. Values are widths in units of 1/256 of a
            // character, the unit ISheet.SetColumnWidth takes: 2048 is 8 characters, 3840 is 15
            // and 5120 is 20. Columns with no entry keep whatever width the sheet already has.
            Dictionary<int, int> DicColumnWidth = new Dictionary<int, int>();
            // Loop counter, used only by the branch further down that fills columns 3 to 17 in a
            // loop.
            int i;

            // The outer switch picks a family of reports by the class field _PZZLDM. The inner
            // switches pick one report by exact, case-sensitive match on ReportName. A value that
            // matches neither level adds nothing, and the call ends with the sheet unchanged.
            // Dictionary.Add throws ArgumentException on a repeated key, so any new line inside a
            // case must use a column index that case has not already added.
            switch (_PZZLDM)
            {
                case "BDA0610606":
                    // Each label here must equal ReportName character for character, including the
                    // full-width parentheses some labels use. A near miss falls through with no
                    // widths set.
                    switch (ReportName)
                    {
                        // For this label seven entries are added, columns 0 to 6. Column 1 gets
                        // 7680, or 30 characters. Column 2 gets 7168, or 28. Column 0 gets 2048,
                        // or 8, and the rest get 20 characters each.
                        case "主表":
                            DicColumnWidth.Add(0, 2048);
                            DicColumnWidth.Add(1, 7680);
                            DicColumnWidth.Add(2, 7168);
                            DicColumnWidth.Add(3, 5120);
                            DicColumnWidth.Add(4, 5120);
                            DicColumnWidth.Add(5, 5120);
                            DicColumnWidth.Add(6, 5120);
                            break;
                        // Nineteen columns are set, 0 to 18. Column 4, at 1280 or 5 characters, is
                        // the narrowest, and columns 5 through 18 share 3840.
                        case "附表一":
                            DicColumnWidth.Add(0, 2560);
                            DicColumnWidth.Add(1, 2560);
                            DicColumnWidth.Add(2, 5120);
                            DicColumnWidth.Add(3, 2560);
                            DicColumnWidth.Add(4, 1280);
                            DicColumnWidth.Add(5, 3840);
                            DicColumnWidth.Add(6, 3840);
                            DicColumnWidth.Add(7, 3840);
                            DicColumnWidth.Add(8, 3840);
                            DicColumnWidth.Add(9, 3840);
                            DicColumnWidth.Add(10, 3840);
                            DicColumnWidth.Add(11, 3840);
                            DicColumnWidth.Add(12, 3840);
                            DicColumnWidth.Add(13, 3840);
                            DicColumnWidth.Add(14, 3840);
                            DicColumnWidth.Add(15, 3840);
                            DicColumnWidth.Add(16, 3840);
                            DicColumnWidth.Add(17, 3840);
                            DicColumnWidth.Add(18, 3840);
                            break;
                        // Only the first two columns are sized here: 30 characters and 15. Column
                        // 2 onward keep their existing width.
                        case "附表二":
                            DicColumnWidth.Add(0, 7680);
                            DicColumnWidth.Add(1, 3840);
                            break;
                        // Seven columns, 0 to 6: the first is 30 characters wide and the other six
                        // are 15 each.
                        case "附表三":
                            DicColumnWidth.Add(0, 7680);
                            DicColumnWidth.Add(1, 3840);
                            DicColumnWidth.Add(2, 3840);
                            DicColumnWidth.Add(3, 3840);
                            DicColumnWidth.Add(4, 3840);
                            DicColumnWidth.Add(5, 3840);
                            DicColumnWidth.Add(6, 3840);
                            break;
                        // Column 0 is only 5 characters wide (1280) and column 1 is 35 (8960).
                        // Columns 2 to 6 are 15 each.
                        case "附表四":
                            DicColumnWidth.Add(0, 1280);
                            DicColumnWidth.Add(1, 8960);
                            DicColumnWidth.Add(2, 3840);
                            DicColumnWidth.Add(3, 3840);
                            DicColumnWidth.Add(4, 3840);
                            DicColumnWidth.Add(5, 3840);
                            DicColumnWidth.Add(6, 3840);
                            break;
                        // Six columns. Columns 3 and 4 are 25 characters (6400) and the others are
                        // 20.
                        case "附表五":
                            DicColumnWidth.Add(0, 5120);
                            DicColumnWidth.Add(1, 5120);
                            DicColumnWidth.Add(2, 5120);
                            DicColumnWidth.Add(3, 6400);
                            DicColumnWidth.Add(4, 6400);
                            DicColumnWidth.Add(5, 5120);
                            break;
                        // Four columns. Column 0 is 40 characters (10240), column 1 is 15, and
                        // columns 2 and 3 are 20.
                        case "本期抵扣进项税额结构明细表":
                            DicColumnWidth.Add(0, 10240);
                            DicColumnWidth.Add(1, 3840);
                            DicColumnWidth.Add(2, 5120);
                            DicColumnWidth.Add(3, 5120);
                            break;
                        // Three columns: 30 characters, then two of 40.
                        case "固定资产（不含不动产）进项税额抵扣情况表":
                            DicColumnWidth.Add(0, 7680);
                            DicColumnWidth.Add(1, 10240);
                            DicColumnWidth.Add(2, 10240);
                            break;
                        case "增值税减免税申报明细表":
                            DicColumnWidth.Add(0, 7680);
                            DicColumnWidth.Add(1, 1280);
                            DicColumnWidth.Add(2, 3840);
                            DicColumnWidth.Add(3, 3840);
                            DicColumnWidth.Add(4, 3840);
                            DicColumnWidth.Add(5, 3840);
                            DicColumnWidth.Add(6, 3840);
                            break;
                        // Eleven columns, 0 to 10. Column 0 is 8 characters, columns 1 to 3 are
                        // 15, columns 4 to 7 are 20, and columns 8 to 10 are 18 (4608).
                        case "增值税运输发票抵扣清单":
                            DicColumnWidth.Add(0, 2048);
                            DicColumnWidth.Add(1, 3840);
                            DicColumnWidth.Add(2, 3840);
                            DicColumnWidth.Add(3, 3840);
                            DicColumnWidth.Add(4, 5120);
                            DicColumnWidth.Add(5, 5120);
                            DicColumnWidth.Add(6, 5120);
                            DicColumnWidth.Add(7, 5120);
                            DicColumnWidth.Add(8, 4608);
                            DicColumnWidth.Add(9, 4608);
                            DicColumnWidth.Add(10, 4608);
                            break;
                        // Eight columns, 0 to 7, mixing widths of 8, 15, 18 and 20 characters.
                        case "海关完税凭证抵扣清单":
                            DicColumnWidth.Add(0, 2048);
                            DicColumnWidth.Add(1, 5120);
                            DicColumnWidth.Add(2, 4608);
                            DicColumnWidth.Add(3, 5120);
                            DicColumnWidth.Add(4, 3840);
                            DicColumnWidth.Add(5, 4608);
                            DicColumnWidth.Add(6, 3840);
                            DicColumnWidth.Add(7, 5120);
                            break;
                        // Twenty columns, 0 to 19. Column 0 is 8 characters and the other nineteen
                        // are 15 each.
                        case "成品油购销存情况明细表":
                            DicColumnWidth.Add(0, 2048);
                            DicColumnWidth.Add(1, 3840);
                            DicColumnWidth.Add(2, 3840);
                            DicColumnWidth.Add(3, 3840);
                            DicColumnWidth.Add(4, 3840);
                            DicColumnWidth.Add(5, 3840);
                            DicColumnWidth.Add(6, 3840);
                            DicColumnWidth.Add(7, 3840);
                            DicColumnWidth.Add(8, 3840);
                            DicColumnWidth.Add(9, 3840);
                            DicColumnWidth.Add(10, 3840);
                            DicColumnWidth.Add(11, 3840);
                            DicColumnWidth.Add(12, 3840);
                            DicColumnWidth.Add(13, 3840);
                            DicColumnWidth.Add(14, 3840);
                            DicColumnWidth.Add(15, 3840);
                            DicColumnWidth.Add(16, 3840);
                            DicColumnWidth.Add(17, 3840);
                            DicColumnWidth.Add(18, 3840);
                            DicColumnWidth.Add(19, 3840);
                            break;
                        // Four columns. Columns 0, 2 and 3 are 30 characters and column 1 is 20.
                        case "部分产品销售统计表":
                            DicColumnWidth.Add(0, 7680);
                            DicColumnWidth.Add(1, 5120);
                            DicColumnWidth.Add(2, 7680);
                            DicColumnWidth.Add(3, 7680);
                            break;
                        // Seventeen columns, 0 to 16. Column 0 is 15 characters and columns 1 to
                        // 16 are 10 each.
                        case "营改增税负分析测算明细表":
                            DicColumnWidth.Add(0, 3840);
                            DicColumnWidth.Add(1, 2560);
                            DicColumnWidth.Add(2, 2560);
                            DicColumnWidth.Add(3, 2560);
                            DicColumnWidth.Add(4, 2560);
                            DicColumnWidth.Add(5, 2560);
                            DicColumnWidth.Add(6, 2560);
                            DicColumnWidth.Add(7, 2560);
                            DicColumnWidth.Add(8, 2560);
                            DicColumnWidth.Add(9, 2560);
                            DicColumnWidth.Add(10, 2560);
                            DicColumnWidth.Add(11, 2560);
                            DicColumnWidth.Add(12, 2560);
                            DicColumnWidth.Add(13, 2560);
                            DicColumnWidth.Add(14, 2560);
                            DicColumnWidth.Add(15, 2560);
                            DicColumnWidth.Add(16, 2560);
                            break;
                        // Nine columns, 0 to 8. The first is 20 characters and the rest 15.
                        case "电信企业分支机构增值税汇总纳税信息传递单":
                            DicColumnWidth.Add(0, 5120);
                            DicColumnWidth.Add(1, 3840);
                            DicColumnWidth.Add(2, 3840);
                            DicColumnWidth.Add(3, 3840);
                            DicColumnWidth.Add(4, 3840);
                            DicColumnWidth.Add(5, 3840);
                            DicColumnWidth.Add(6, 3840);
                            DicColumnWidth.Add(7, 3840);
                            DicColumnWidth.Add(8, 3840);
                            break;
                        // Fifteen columns, 0 to 14, all 2560, or 10 characters each.
                        case "汇总纳税企业增值税分配表":
                            DicColumnWidth.Add(0, 2560);
                            DicColumnWidth.Add(1, 2560);
                            DicColumnWidth.Add(2, 2560);
                            DicColumnWidth.Add(3, 2560);
                            DicColumnWidth.Add(4, 2560);
                            DicColumnWidth.Add(5, 2560);
                            DicColumnWidth.Add(6, 2560);
                            DicColumnWidth.Add(7, 2560);
                            DicColumnWidth.Add(8, 2560);
                            DicColumnWidth.Add(9, 2560);
                            DicColumnWidth.Add(10, 2560);
                            DicColumnWidth.Add(11, 2560);
                            DicColumnWidth.Add(12, 2560);
                            DicColumnWidth.Add(13, 2560);
                            DicColumnWidth.Add(14, 2560);
                            break;
                        // Three columns: 40 characters, then two of 30.
                        case "铁路建设基金纳税申报表":
                            DicColumnWidth.Add(0, 10240);
                            DicColumnWidth.Add(1, 7680);
                            DicColumnWidth.Add(2, 7680);
                            break;
                        // Same shape as the nine-column table above, except column 0 is 30
                        // characters instead of 20.
                        case "邮政企业分支机构增值税汇总纳税信息传递单":
                            DicColumnWidth.Add(0, 7680);
                            DicColumnWidth.Add(1, 3840);
                            DicColumnWidth.Add(2, 3840);
                            DicColumnWidth.Add(3, 3840);
                            DicColumnWidth.Add(4, 3840);
                            DicColumnWidth.Add(5, 3840);
                            DicColumnWidth.Add(6, 3840);
                            DicColumnWidth.Add(7, 3840);
                            DicColumnWidth.Add(8, 3840);
                            break;
                        // Seven columns. The last one, column 6, is widened to 40 characters
                        // (10240).
                        case "电力企业增值税销项税额和进项税额传递单":
                            DicColumnWidth.Add(0, 5120);
                            DicColumnWidth.Add(1, 3840);
                            DicColumnWidth.Add(2, 3840);
                            DicColumnWidth.Add(3, 3840);
                            DicColumnWidth.Add(4, 3840);
                            DicColumnWidth.Add(5, 3840);
                            DicColumnWidth.Add(6, 10240);
                            break;
                        // Eight columns, 0 to 7. Only column 1 is 20 characters; the rest are 15.
                        case "铁路运输企业分支机构增值税汇总纳税信息传递单":
                            DicColumnWidth.Add(0, 3840);
                            DicColumnWidth.Add(1, 5120);
                            DicColumnWidth.Add(2, 3840);
                            DicColumnWidth.Add(3, 3840);
                            DicColumnWidth.Add(4, 3840);
                            DicColumnWidth.Add(5, 3840);
                            DicColumnWidth.Add(6, 3840);
                            DicColumnWidth.Add(7, 3840);
                            break;
                        // Seven columns: a 5-character column 0, then six columns of 20.
                        case "汇总纳税企业通用传递单":
                            DicColumnWidth.Add(0, 1280);
                            DicColumnWidth.Add(1, 5120);
                            DicColumnWidth.Add(2, 5120);
                            DicColumnWidth.Add(3, 5120);
                            DicColumnWidth.Add(4, 5120);
                            DicColumnWidth.Add(5, 5120);
                            DicColumnWidth.Add(6, 5120);
                            break;
                        // Six columns: 30 characters, then five of 15.
                        case "航空运输企业分支机构传递单":
                            DicColumnWidth.Add(0, 7680);
                            DicColumnWidth.Add(1, 3840);
                            DicColumnWidth.Add(2, 3840);
                            DicColumnWidth.Add(3, 3840);
                            DicColumnWidth.Add(4, 3840);
                            DicColumnWidth.Add(5, 3840);
                            break;
                        // Five columns. Column 1 is 50 characters (12800), the widest in this
                        // family.
                        case "农产品核定扣除增值税进项税额计算表（汇总表）":
                            DicColumnWidth.Add(0, 2048);
                            DicColumnWidth.Add(1, 12800);
                            DicColumnWidth.Add(2, 5120);
                            DicColumnWidth.Add(3, 5120);
                            DicColumnWidth.Add(4, 5120);
                            break;
                        // Twelve columns, 0 to 11. Column 0 is 8 characters and the rest 15.
                        case "投入产出法核定农产品增值税进项税额计算表":
                            DicColumnWidth.Add(0, 2048);
                            DicColumnWidth.Add(1, 3840);
                            DicColumnWidth.Add(2, 3840);
                            DicColumnWidth.Add(3, 3840);
                            DicColumnWidth.Add(4, 3840);
                            DicColumnWidth.Add(5, 3840);
                            DicColumnWidth.Add(6, 3840);
                            DicColumnWidth.Add(7, 3840);
                            DicColumnWidth.Add(8, 3840);
                            DicColumnWidth.Add(9, 3840);
                            DicColumnWidth.Add(10, 3840);
                            DicColumnWidth.Add(11, 3840);
                            break;
                        // Six columns. Columns 0 to 4 are 20 characters and column 5 is 50.
                        case "成本法核定农产品增值税进项税额计算表":
                            DicColumnWidth.Add(0, 5120);
                            DicColumnWidth.Add(1, 5120);
                            DicColumnWidth.Add(2, 5120);
                            DicColumnWidth.Add(3, 5120);
                            DicColumnWidth.Add(4, 5120);
                            DicColumnWidth.Add(5, 12800);
                            break;
                        // Thirteen columns, 0 to 12. Column 0 is 8 characters, columns 1 to 11 are
                        // 15, and the last is 30.
                        case "购进农产品直接销售核定农产品增值税进项税额计算表":
                            DicColumnWidth.Add(0, 2048);
                            DicColumnWidth.Add(1, 3840);
                            DicColumnWidth.Add(2, 3840);
                            DicColumnWidth.Add(3, 3840);
                            DicColumnWidth.Add(4, 3840);
                            DicColumnWidth.Add(5, 3840);
                            DicColumnWidth.Add(6, 3840);
                            DicColumnWidth.Add(7, 3840);
                            DicColumnWidth.Add(8, 3840);
                            DicColumnWidth.Add(9, 3840);
                            DicColumnWidth.Add(10, 3840);
                            DicColumnWidth.Add(11, 3840);
                            DicColumnWidth.Add(12, 7680);
                            break;
                        // Eleven columns, 0 to 10, with the same pattern as the previous case but
                        // one column fewer before the 30-character last column.
                        case "购进农产品用于生产经营且不构成货物实体核定农产品":
                            DicColumnWidth.Add(0, 2048);
                            DicColumnWidth.Add(1, 3840);
                            DicColumnWidth.Add(2, 3840);
                            DicColumnWidth.Add(3, 3840);
                            DicColumnWidth.Add(4, 3840);
                            DicColumnWidth.Add(5, 3840);
                            DicColumnWidth.Add(6, 3840);
                            DicColumnWidth.Add(7, 3840);
                            DicColumnWidth.Add(8, 3840);
                            DicColumnWidth.Add(9, 3840);
                            DicColumnWidth.Add(10, 7680);
                            break;
                    }
                    // Ends the first family. Any ReportName not listed above leaves the dictionary
                    // empty.
                    break;
                // Most cases in this family start at key 1, so column 0 keeps its existing width.
                // Only the last two cases add key 0.
                case "BDA0610766":
                    switch (ReportName)
                    {
                        // Columns 1 to 3 only: 40, 25 and 30 characters.
                        case "中华人民共和国非居民企业所得税年度纳税申报表（适用于据实申报企业）":
                            DicColumnWidth.Add(1, 10240);
                            DicColumnWidth.Add(2, 6400);
                            DicColumnWidth.Add(3, 7680);
                            break; 
                        // The four labels that follow each widen only column 1, to 14080, or 55
                        // characters. They are separate labels with identical bodies.
                        case "一般企业收入明细表":
                            DicColumnWidth.Add(1, 14080);
                            break;
                        case "金融企业收入明细表":
                            DicColumnWidth.Add(1, 14080);
                            break;
                        case "一般企业成本支出明细表":
                            DicColumnWidth.Add(1, 14080);
                            break;
                        case "金融企业支出明细表":
                            DicColumnWidth.Add(1, 14080);
                            break;
                        // Column 1 only, at 30 characters.
                        case "期间费用明细表":
                            DicColumnWidth.Add(1, 7680);
                            break;
                        case "纳税调整项目明细表":
                            // Column 1 only, at 70 characters (17920).
                            DicColumnWidth.Add(1, 17920);
                            break;
                        // Columns 1 and 2 only, at 40 and 20 characters.
                        case "税收优惠明细表":
                            DicColumnWidth.Add(1, 10240);
                            DicColumnWidth.Add(2, 5120);
                            break;
                        // Column 1 only, at 20 characters.
                        case "企业所得税弥补亏损明细表":
                            DicColumnWidth.Add(1, 5120);
                            break;
                        // Four columns, 0 to 3: 10, 10, 18 and 35 characters.
                        case "对外合作开采石油企业勘探开发费用年度明细表":
                            DicColumnWidth.Add(0, 2560);
                            DicColumnWidth.Add(1, 2560);
                            DicColumnWidth.Add(2, 4608);
                            DicColumnWidth.Add(3, 8960);
                            break;
                        // Columns 0 to 2 are set one by one, and the loop below fills the rest.
                        case "海上油气生产设施弃置费情况表":
                            DicColumnWidth.Add(0, 5120);
                            DicColumnWidth.Add(1, 2560);
                            DicColumnWidth.Add(2, 5120);
                            // Fills columns 3 through 17 inclusive, 15 columns, with 3072 each, or
                            // 12 characters. The loop starts at 3 so it cannot repeat keys 0 to 2
                            // added just above, which would make Add throw.
                            for (i = 3; i <= 17; i++)
                            {
                                DicColumnWidth.Add(i, 3072);
                            }
                            break;
                    }
                    break;
                // This branch ignores ReportName, so every report under this code gets the same
                // twelve widths: column 0 at 25 characters (6400) and columns 1 to 11 at 15.
                case "BDA0610081":
                    DicColumnWidth.Add(0, 6400);
                    DicColumnWidth.Add(1, 3840);
                    DicColumnWidth.Add(2, 3840);
                    DicColumnWidth.Add(3, 3840);
                    DicColumnWidth.Add(4, 3840);
                    DicColumnWidth.Add(5, 3840);
                    DicColumnWidth.Add(6, 3840);
                    DicColumnWidth.Add(7, 3840);
                    DicColumnWidth.Add(8, 3840);
                    DicColumnWidth.Add(9, 3840);
                    DicColumnWidth.Add(10, 3840);
                    DicColumnWidth.Add(11, 3840);
                    break;
                case "BDA0610058":
                    switch (ReportName)
                    {
                        // The two stacked labels share one body, so both reports get these six
                        // identical widths, from 5 characters in column 0 to 20 in column 1.
                        case "资产处置损益明细表":
                        case "负债清偿损益明细表":
                            DicColumnWidth.Add(0, 1280);
                            DicColumnWidth.Add(1, 5120);
                            DicColumnWidth.Add(2, 4608);
                            DicColumnWidth.Add(3, 4608);
                            DicColumnWidth.Add(4, 4608);
                            DicColumnWidth.Add(5, 4608);
                            break;
                    }
                    break;
                case "BDA0610994":
                    switch (ReportName)
                    {
                        case "企业所得税年度纳税申报表填报表单":
                            // Three columns: 34 characters (8704), 54 characters (13824) and 8.
                            DicColumnWidth.Add(0, 8704);
                            DicColumnWidth.Add(1, 13824);
                            DicColumnWidth.Add(2, 2048);
                            break;
                        // Column 1 is 85 characters (21760), between a 5-character column 0 and a
                        // 10-character column 2.
                        case "A107012 研发费用加计扣除优惠明细表":
                            DicColumnWidth.Add(0, 1280);
                            DicColumnWidth.Add(1, 21760);
                            DicColumnWidth.Add(2, 2560);
                            break;
                        // Twelve columns, 0 to 11. Column 2 is 37 characters (9472), and columns 3
                        // to 11 are 13 each (3328).
                        case "A105080 资产折旧、摊销及纳税调整明细表":
                            DicColumnWidth.Add(0, 1280);
                            DicColumnWidth.Add(1, 2048);
                            DicColumnWidth.Add(2, 9472);
                            DicColumnWidth.Add(3, 3328);
                            DicColumnWidth.Add(4, 3328);
                            DicColumnWidth.Add(5, 3328);
                            DicColumnWidth.Add(6, 3328);
                            DicColumnWidth.Add(7, 3328);
                            DicColumnWidth.Add(8, 3328);
                            DicColumnWidth.Add(9, 3328);
                            DicColumnWidth.Add(10, 3328);
                            DicColumnWidth.Add(11, 3328);
                            break;
                        // Thirteen columns, 0 to 12. Columns 6, 10 and 11 are 20 characters, and
                        // the others from 2 on are 13.
                        case "A106000 企业所得税弥补亏损明细表":
                            DicColumnWidth.Add(0, 1280);
                            DicColumnWidth.Add(1, 2048);
                            DicColumnWidth.Add(2, 3328);
                            DicColumnWidth.Add(3, 3328);
                            DicColumnWidth.Add(4, 3328);
                            DicColumnWidth.Add(5, 3328);
                            DicColumnWidth.Add(6, 5120);
                            DicColumnWidth.Add(7, 3328);
                            DicColumnWidth.Add(8, 3328);
                            DicColumnWidth.Add(9, 3328);
                            DicColumnWidth.Add(10, 5120);
                            DicColumnWidth.Add(11, 5120);
                            DicColumnWidth.Add(12, 3328);
                            break;
                        // Twelve columns, 0 to 11. Column 0 is 25 characters and the rest 10.
                        case "A107020 所得减免优惠明细表":
                            DicColumnWidth.Add(0, 6400);
                            DicColumnWidth.Add(1, 2560);
                            DicColumnWidth.Add(2, 2560);
                            DicColumnWidth.Add(3, 2560);
                            DicColumnWidth.Add(4, 2560);
                            DicColumnWidth.Add(5, 2560);
                            DicColumnWidth.Add(6, 2560);
                            DicColumnWidth.Add(7, 2560);
                            DicColumnWidth.Add(8, 2560);
                            DicColumnWidth.Add(9, 2560);
                            DicColumnWidth.Add(10, 2560);
                            DicColumnWidth.Add(11, 2560);
                            break;
                        // Column 1 is 25344, or 99 characters, the widest value in this method. It
                        // is still far below the 255-character limit that SetColumnWidth enforces.
                        case "A107040 减免所得税优惠明细表":
                            DicColumnWidth.Add(0, 1280);
                            DicColumnWidth.Add(1, 25344);
                            DicColumnWidth.Add(2, 3328);
                            break;
                        // Columns 0 and 1 are only 3 and 4 characters (768 and 1024). Column 2 is
                        // 46 characters (11776).
                        case "A107041 高新技术企业优惠情况及明细表":
                            DicColumnWidth.Add(0, 768);
                            DicColumnWidth.Add(1, 1024);
                            DicColumnWidth.Add(2, 11776);
                            DicColumnWidth.Add(3, 2560);
                            DicColumnWidth.Add(4, 2560);
                            DicColumnWidth.Add(5, 2560);
                            DicColumnWidth.Add(6, 2560);
                            break;
                        // Five columns. Column 3 is 45 characters (11520).
                        case "A107042 软件、集成电路企业优惠情况及明细表":
                            DicColumnWidth.Add(0, 1280);
                            DicColumnWidth.Add(1, 1280);
                            DicColumnWidth.Add(2, 6400);
                            DicColumnWidth.Add(3, 11520);
                            DicColumnWidth.Add(4, 3328);
                            break;
                        // This label is a bare code with a suffix, so ReportName must be exactly
                        // that string to match. It sets nineteen columns: 0 to 16 at 10
                        // characters, and 17 and 18 at 20.
                        case "A108000_1":
                            DicColumnWidth.Add(0, 2560);
                            DicColumnWidth.Add(1, 2560);
                            DicColumnWidth.Add(2, 2560);
                            DicColumnWidth.Add(3, 2560);
                            DicColumnWidth.Add(4, 2560);
                            DicColumnWidth.Add(5, 2560);
                            DicColumnWidth.Add(6, 2560);
                            DicColumnWidth.Add(7, 2560);
                            DicColumnWidth.Add(8, 2560);
                            DicColumnWidth.Add(9, 2560);
                            DicColumnWidth.Add(10, 2560);
                            DicColumnWidth.Add(11, 2560);
                            DicColumnWidth.Add(12, 2560);
                            DicColumnWidth.Add(13, 2560);
                            DicColumnWidth.Add(14, 2560);
                            DicColumnWidth.Add(15, 2560);
                            DicColumnWidth.Add(16, 2560);
                            DicColumnWidth.Add(17, 5120);
                            DicColumnWidth.Add(18, 5120);
                            break;
                        // Ten columns, 0 to 9: 10 characters, two of 30, then seven of 25.
                        case "A108020 境外分支机构弥补亏损明细表":
                            DicColumnWidth.Add(0, 2560);
                            DicColumnWidth.Add(1, 7680);
                            DicColumnWidth.Add(2, 7680);
                            DicColumnWidth.Add(3, 6400);
                            DicColumnWidth.Add(4, 6400);
                            DicColumnWidth.Add(5, 6400);
                            DicColumnWidth.Add(6, 6400);
                            DicColumnWidth.Add(7, 6400);
                            DicColumnWidth.Add(8, 6400);
                            DicColumnWidth.Add(9, 6400);
                            break;
                    }
                    break;
                case "BDA0610678":
                    switch (ReportName)
                    {
                        // Thirteen columns, 0 to 12. Column 8 is 20 characters, column 9 is 12,
                        // and most others are 10.
                        case "城建税、教育附加、地方教育附加附加税（费）申报表":
                            DicColumnWidth.Add(0, 3840);
                            DicColumnWidth.Add(1, 2560);
                            DicColumnWidth.Add(2, 2560);
                            DicColumnWidth.Add(3, 2560);
                            DicColumnWidth.Add(4, 2560);
                            DicColumnWidth.Add(5, 2560);
                            DicColumnWidth.Add(6, 2560);
                            DicColumnWidth.Add(7, 2560);
                            DicColumnWidth.Add(8, 5120);
                            DicColumnWidth.Add(9, 3072);
                            DicColumnWidth.Add(10, 2560);
                            DicColumnWidth.Add(11, 2560);
                            DicColumnWidth.Add(12, 2560);
                            break;
                    }
                    break;
                // The two stacked values share one body, so both use the same widths for report
                // B100000.
                case "BDA0611038"://2014表
                case "NBDA0611038"://2013表
                    switch (ReportName)
                    {
                        // Eight columns, 0 to 7, mostly 13 characters, with column 3 at 20.
                        case "B100000":
                            DicColumnWidth.Add(0, 1280);
                            DicColumnWidth.Add(1, 3328);
                            DicColumnWidth.Add(2, 3328);
                            DicColumnWidth.Add(3, 5120);
                            DicColumnWidth.Add(4, 2560);
                            DicColumnWidth.Add(5, 3328);
                            DicColumnWidth.Add(6, 3328);
                            DicColumnWidth.Add(7, 3328);
                            break;
                    }
                    break;
                case "BDA0611033":
                    // ReportName is copied into a local only to switch on it, so matching works
                    // exactly as in the other families.
                    string datasetName = ReportName;
                    switch (datasetName)
                    {
                        // Six columns: two of 5 characters, one of 22 (5632), then three of 30.
                        case "A200000": 
                            DicColumnWidth.Add(0, 1280);
                            DicColumnWidth.Add(1, 1280);
                            DicColumnWidth.Add(2, 5632);
                            DicColumnWidth.Add(3, 7680);
                            DicColumnWidth.Add(4, 7680);
                            DicColumnWidth.Add(5, 7680);
                            break;
                    }
                    break;
            }

            // This runs even when nothing matched. The dictionary overload then sees a count of
            // zero and returns, so unknown reports keep their existing widths.
            SheetSetColumnWidth(sheet, DicColumnWidth);
        }

        /// <summary>
        /// sheet表格设置列的宽度（以列数和宽度组合来区分）
        /// </summary>
        /// <param name="sheet">sheet表格</param>
        /// <param name="DicColumnWidth">列的宽度</param>
        private static void SheetSetColumnWidth(ISheet sheet, Dictionary<int, int> DicColumnWidth)
        {
            // A null sheet, a null dictionary or an empty dictionary returns without touching the
            // sheet.
            if (sheet == null || DicColumnWidth == null || DicColumnWidth.Count == 0)
            {
                return;
            }

            // Entries are applied in dictionary enumeration order. The order has no effect,
            // because each key names a different column and each call changes only that column.
            foreach (var item in DicColumnWidth)
            {
                // Key is the zero-based column index and Value the width in 1/256 of a character.
                // NPOI rejects widths above 255 characters, or 65280 units, with an exception, and
                // every value in the name-based table is below that.
                sheet.SetColumnWidth(item.Key, item.Value);
            }
        }
    }
}
