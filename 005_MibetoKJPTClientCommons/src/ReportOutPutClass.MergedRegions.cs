/*
 * Builds the merged-cell layout for one exported NPOI worksheet. It picks a fixed set of
 * CellRangeAddress ranges first by the class-level _PZZLDM code and then, for most codes, by the
 * sheet name passed in. It collects them in a list and hands that list to the SheetAddMergedRegion
 * overload that takes a list. Header and body ranges are hard-coded zero-based coordinates, and
 * some repeated row bands come from loops. A few layouts place footer ranges by counting back from
 * the sheet's current row count, so those sheets must already hold all their rows, and _PZZLDM is
 * read at call time.
 */
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.Util;
using System.Windows.Automation;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportOutPutClass
    {
        /// <summary>
        /// Merges the title, header and footer cells of a sheet whose rows are already written.
        /// ReportName selects the layout inside a code, so it must match a case label exactly,
        /// including the full-width brackets and spaces some labels contain. Any other name, or a
        /// code with no case, leaves the list empty, and the empty list is still passed on. Apart
        /// from the null check, the method only reads sheet.PhysicalNumberOfRows itself; every
        /// change to the sheet goes through the list overload called at the end.
        /// </summary>
        private static void SheetAddMergedRegion(ISheet sheet, string ReportName)
        {
            // A null sheet, or a name that is null, empty or only whitespace, returns at once
            // before the list is built. The list overload is then never reached and nothing is
            // merged. A blank name is rejected here even for the codes whose layout ignores the
            // name.
            if(sheet == null || string.IsNullOrWhiteSpace(ReportName))
            {
                return;
            }
            // A fresh list is built on every call, so no ranges carry over between sheets. Each
            // CellRangeAddress is (firstRow, lastRow, firstCol, lastCol), all zero-based and
            // inclusive. For example, (4, 4, 0, 2) covers the first three cells of the fifth row,
            // A5:C5, and (9, 10, 0, 1) is the 2x2 block A10:B11.
            List<CellRangeAddress> lstMerges = new List<CellRangeAddress>();
            // _PZZLDM is not a parameter; it is read from the class at this point, so it must
            // already hold the current code when the method is called. Codes are compared by exact
            // string match. A code with no case falls to the outer default, and the list stays
            // empty.
            switch (_PZZLDM)
            {
                // Under this code the sheet name picks one of many layouts. This inner switch has
                // a default, so an unknown name adds nothing.
                case "BDA0610606":
                    switch (ReportName)
                    {
                        case "主表":
                            // Seven-column sheet (columns 0-6). Rows 0-3 are full-width title
                            // lines, and row 4 splits into three pieces: 0-2, 3-4 and 5-6. Rows 5
                            // and 6 merge 0-1 and 2-4 but leave columns 5 and 6 single. Row 7
                            // merges 0-1 and 4-6, leaving columns 2 and 3 single.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 6));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 6));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 6));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 6));
                            lstMerges.Add(new CellRangeAddress(4, 4, 0, 2));
                            lstMerges.Add(new CellRangeAddress(4, 4, 3, 4));
                            lstMerges.Add(new CellRangeAddress(4, 4, 5, 6));
                            lstMerges.Add(new CellRangeAddress(5, 5, 0, 1));
                            lstMerges.Add(new CellRangeAddress(5, 5, 2, 4));
                            lstMerges.Add(new CellRangeAddress(6, 6, 0, 1));
                            lstMerges.Add(new CellRangeAddress(6, 6, 2, 4));
                            lstMerges.Add(new CellRangeAddress(7, 7, 0, 1));
                            lstMerges.Add(new CellRangeAddress(7, 7, 4, 6));
                            lstMerges.Add(new CellRangeAddress(8, 8, 0, 1));
                            // Two-level header on rows 9-10. Columns 0-1 and column 2 each span
                            // both rows, while 3-4 and 5-6 merge only in row 9, so row 10 keeps
                            // four separate cells under them.
                            lstMerges.Add(new CellRangeAddress(9, 10, 0, 1));
                            lstMerges.Add(new CellRangeAddress(9, 10, 2, 2));
                            lstMerges.Add(new CellRangeAddress(9, 9, 3, 4));
                            lstMerges.Add(new CellRangeAddress(9, 9, 5, 6));
                            // Column 0 is grouped into three vertical blocks: rows 11-20 (10
                            // rows), 21-34 (14 rows) and 35-48 (14 rows). They touch but do not
                            // overlap. Row 49 then merges 1-3 and 5-6, leaving columns 0 and 4
                            // single.
                            lstMerges.Add(new CellRangeAddress(11, 20, 0, 0));
                            lstMerges.Add(new CellRangeAddress(21, 34, 0, 0));
                            lstMerges.Add(new CellRangeAddress(35, 48, 0, 0));
                            lstMerges.Add(new CellRangeAddress(49, 49, 1, 3));
                            lstMerges.Add(new CellRangeAddress(49, 49, 5, 6));
                            break;
                        case "附表一":
                            // Nineteen columns (0-18). Rows 0-3 span the whole width, and row 4
                            // splits into 0-16 and 17-18.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 18));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 18));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 18));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 18));
                            lstMerges.Add(new CellRangeAddress(4, 4, 0, 16));
                            lstMerges.Add(new CellRangeAddress(4, 4, 17, 18));
                            // Header block: columns 0-4 form one 3x5 cell over rows 5-7. Row 5
                            // pairs columns 5-6, 7-8, 9-10, 11-12 and 17-18 and groups 13-15,
                            // while column 16 spans rows 5-6. Rows 6 and 7 keep their cells split
                            // under those group cells.
                            lstMerges.Add(new CellRangeAddress(5, 7, 0, 4));
                            lstMerges.Add(new CellRangeAddress(5, 5, 5, 6));
                            lstMerges.Add(new CellRangeAddress(5, 5, 7, 8));
                            lstMerges.Add(new CellRangeAddress(5, 5, 9, 10));
                            lstMerges.Add(new CellRangeAddress(5, 5, 11, 12));
                            lstMerges.Add(new CellRangeAddress(5, 5, 13, 15));
                            lstMerges.Add(new CellRangeAddress(5, 6, 16, 16));
                            lstMerges.Add(new CellRangeAddress(5, 5, 17, 18));

                            // Body grouping in the first two columns. Column 0 has blocks 8-15,
                            // 16-26, 27-28 and 29-30, and column 1 has blocks 8-13, 14-15, 16-24
                            // and 25-26. Column 1 has no vertical block past row 26 because rows
                            // 27-30 merge it sideways below.
                            lstMerges.Add(new CellRangeAddress(8, 15, 0, 0));
                            lstMerges.Add(new CellRangeAddress(16, 26, 0, 0));
                            lstMerges.Add(new CellRangeAddress(27, 28, 0, 0));
                            lstMerges.Add(new CellRangeAddress(29, 30, 0, 0));
                            lstMerges.Add(new CellRangeAddress(8, 13, 1, 1));
                            lstMerges.Add(new CellRangeAddress(14, 15, 1, 1));
                            lstMerges.Add(new CellRangeAddress(16, 24, 1, 1));
                            lstMerges.Add(new CellRangeAddress(25, 26, 1, 1));

                            
                            // Rows 8 to 26 each merge columns 2-3 (19 ranges). These stay clear of
                            // the vertical blocks above, which only use columns 0 and 1. For i = 8
                            // the range is C9:D9.
                            for (int i = 8; i < 27; i++)
                            {
                                lstMerges.Add(new CellRangeAddress(i, i, 2, 3));
                            }
                            // Rows 27-30 merge columns 1-3 in one piece per row (4 ranges), which
                            // is why column 1 has no vertical block there. Column 0 still holds
                            // the 27-28 and 29-30 blocks beside them.
                            for (int i = 27; i < 31; i++)
                            {
                                lstMerges.Add(new CellRangeAddress(i, i, 1, 3));
                            }

                            break;
                        case "附表二":
                            // Five columns (0-4). Rows 0-3 are full width, and row 4 splits into
                            // 0-2 and 3-4. Rows 5, 20, 33 and 46 are single full-width bands
                            // between the body sections.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 4));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 4));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 4));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 4));
                            lstMerges.Add(new CellRangeAddress(4, 4, 0, 2));
                            lstMerges.Add(new CellRangeAddress(4, 4, 3, 4));

                            lstMerges.Add(new CellRangeAddress(5, 5, 0, 4));

                            lstMerges.Add(new CellRangeAddress(20, 20, 0, 4));

                            lstMerges.Add(new CellRangeAddress(33, 33, 0, 4));


                            lstMerges.Add(new CellRangeAddress(46, 46, 0, 4));
                            // Rows 21-32 merge columns 2-4 (12 ranges), filling exactly the rows
                            // between the bands at 20 and 33; columns 0 and 1 stay single. For i =
                            // 21 the range is C22:E22.
                            for (int i = 21; i < 33; i++)
                            {
                                lstMerges.Add(new CellRangeAddress(i, i, 2, 4));
                            }
                            break;
                        case "附表三":
                            // Seven columns; row 4 splits into 0-4 and 5-6. In the header, column
                            // 0 spans rows 5-7 and column 1 spans rows 5-6. Row 5 joins 2-6 into
                            // one cell above the still-separate cells of rows 6 and 7.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 6));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 6));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 6));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 6));
                            lstMerges.Add(new CellRangeAddress(4, 4, 0, 4));
                            lstMerges.Add(new CellRangeAddress(4, 4, 5, 6));
                            lstMerges.Add(new CellRangeAddress(5, 7, 0, 0));
                            lstMerges.Add(new CellRangeAddress(5, 6, 1, 1));
                            lstMerges.Add(new CellRangeAddress(5, 5, 2, 6));
                            break;
                        case "附表四":
                            // Same title rows as the sheet above, but the header is only two rows
                            // deep. Columns 0 and 1 each span rows 5-6, and nothing is merged to
                            // their right.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 6));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 6));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 6));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 6));
                            lstMerges.Add(new CellRangeAddress(4, 4, 0, 4));
                            lstMerges.Add(new CellRangeAddress(4, 4, 5, 6));
                            lstMerges.Add(new CellRangeAddress(5, 6, 0, 0));
                            lstMerges.Add(new CellRangeAddress(5, 6, 1, 1));
                            break;
                        case "附表五":
                            // Six columns (0-5): four full-width title rows and a row 4 split into
                            // 0-3 and 4-5. There are no header or body merges.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 5));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 5));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 5));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 5));
                            lstMerges.Add(new CellRangeAddress(4, 4, 0, 3));
                            lstMerges.Add(new CellRangeAddress(4, 4, 4, 5));
                            break;



                        #region 增值税申报附列资料

                        // Four columns. Rows 0-2 are full width, and row 3 merges 0-2, leaving
                        // column 3 single. Rows 6 and 34 are full-width bands inside the table.
                        case "本期抵扣进项税额结构明细表":
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 3));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 3));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 3));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 2));
                            lstMerges.Add(new CellRangeAddress(6, 6, 0, 3));
                            lstMerges.Add(new CellRangeAddress(34, 34, 0, 3));

                            break;
                        case "固定资产（不含不动产）进项税额抵扣情况表":
                            // Three-column sheet: rows 0-2 are full width, and row 3 merges only
                            // 0-1.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 2));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 2));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 2));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 1));
                            break;
                        case "增值税减免税申报明细表":
                            // Seven columns. Rows 0-2 and row 4 are full width, and row 3 splits
                            // into 0-3 and 4-6. Columns 0 and 1 each span header rows 5-6.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 6));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 6));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 6));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 3));
                            lstMerges.Add(new CellRangeAddress(3, 3, 4, 6));
                            lstMerges.Add(new CellRangeAddress(4, 4, 0, 6));
                            lstMerges.Add(new CellRangeAddress(5, 6, 0, 0));
                            lstMerges.Add(new CellRangeAddress(5, 6, 1, 1));
                            break;
                        case "增值税运输发票抵扣清单":
                            // Eleven columns. Rows 0-1 span 0-10, and row 2 holds three pieces,
                            // 0-3, 4-6 and 7-9, leaving column 10 single.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 10));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 10));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 3));
                            lstMerges.Add(new CellRangeAddress(2, 2, 4, 6));
                            lstMerges.Add(new CellRangeAddress(2, 2, 7, 9));
                            break;
                        case "海关完税凭证抵扣清单":
                            // Eight columns; only the two title rows are merged.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 7));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 7));
                            break;
                        case "成品油购销存情况明细表":
                            // Twenty columns (0-19). Rows 0-1 are full width, and row 2 splits
                            // into 0-7, 8-16 and 17-19.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 19));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 19));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 7));
                            lstMerges.Add(new CellRangeAddress(2, 2, 8, 16));
                            lstMerges.Add(new CellRangeAddress(2, 2, 17, 19));

                            // Header over rows 3-7. Columns 0 and 1 span all five rows, and row 3
                            // has four group cells: 2-5, 6-9, 10-15 and 16-19. Pairs 2-3, 4-5,
                            // 6-7, 8-9, 16-17 and 18-19 span rows 4-5. Columns 10-11 merge in row
                            // 4, then each spans rows 5-6. Columns 12-15 merge in row 4 and split
                            // into 12-13 and 14-15 in row 5.
                            lstMerges.Add(new CellRangeAddress(3, 7, 0, 0));
                            lstMerges.Add(new CellRangeAddress(3, 7, 1, 1));
                            lstMerges.Add(new CellRangeAddress(3, 3, 2, 5));
                            lstMerges.Add(new CellRangeAddress(3, 3, 6, 9));
                            lstMerges.Add(new CellRangeAddress(3, 3, 10, 15));
                            lstMerges.Add(new CellRangeAddress(3, 3, 16, 19));
                            lstMerges.Add(new CellRangeAddress(4, 5, 2, 3));
                            lstMerges.Add(new CellRangeAddress(4, 5, 4, 5));
                            lstMerges.Add(new CellRangeAddress(4, 5, 6, 7));
                            lstMerges.Add(new CellRangeAddress(4, 5, 8, 9));
                            lstMerges.Add(new CellRangeAddress(4, 4, 10, 11));
                            lstMerges.Add(new CellRangeAddress(5, 6, 10, 10));
                            lstMerges.Add(new CellRangeAddress(5, 6, 11, 11));
                            lstMerges.Add(new CellRangeAddress(4, 4, 12, 15));
                            lstMerges.Add(new CellRangeAddress(5, 5, 12, 13));
                            lstMerges.Add(new CellRangeAddress(5, 5, 14, 15));
                            lstMerges.Add(new CellRangeAddress(4, 5, 16, 17));
                            lstMerges.Add(new CellRangeAddress(4, 5, 18, 19));
                            break;
                        case "部分产品销售统计表":
                            // Four columns. Rows 0-2 are full width, and rows 3 and 4 each merge
                            // 0-2, leaving column 3 single.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 3));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 3));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 3));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 2));
                            lstMerges.Add(new CellRangeAddress(4, 4, 0, 2));
                            break;
                        case "营改增税负分析测算明细表":
                            // Wide sheet. Title rows 0-2 span 0-16, and row 3 merges 0-7 and
                            // 15-16. Columns 0-3 form one block over header rows 4-6, and row 4
                            // holds group cells 4-10 and 11-17. In rows 5-6, columns 4, 5, 6, 7,
                            // 10, 16 and 17 each span both rows, while 8-9 and 11-15 merge only in
                            // row 5.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 16));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 16));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 16));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 7));
                            lstMerges.Add(new CellRangeAddress(3, 3, 15, 16));
                            lstMerges.Add(new CellRangeAddress(4, 6, 0, 3));
                            lstMerges.Add(new CellRangeAddress(4, 4, 4, 10));
                            lstMerges.Add(new CellRangeAddress(4, 4, 11, 17));
                            lstMerges.Add(new CellRangeAddress(5, 6, 4, 4));
                            lstMerges.Add(new CellRangeAddress(5, 6, 5, 5));
                            lstMerges.Add(new CellRangeAddress(5, 6, 6, 6));
                            lstMerges.Add(new CellRangeAddress(5, 6, 7, 7));
                            lstMerges.Add(new CellRangeAddress(5, 5, 8, 9));
                            lstMerges.Add(new CellRangeAddress(5, 6, 10, 10));
                            lstMerges.Add(new CellRangeAddress(5, 5, 11, 15));
                            lstMerges.Add(new CellRangeAddress(5, 6, 16, 16));
                            lstMerges.Add(new CellRangeAddress(5, 6, 17, 17));
                            break;
                        case "电信企业分支机构增值税汇总纳税信息传递单":
                            // Nine columns. Rows 0-1 and row 4 are full width, and rows 2 and 3
                            // each split into 0-4 and 5-8. Row 14 is a full-width band.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 8));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 8));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 4));
                            lstMerges.Add(new CellRangeAddress(2, 2, 5, 8));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 4));
                            lstMerges.Add(new CellRangeAddress(3, 3, 5, 8));
                            lstMerges.Add(new CellRangeAddress(4, 4, 0, 8));
                            lstMerges.Add(new CellRangeAddress(14, 14, 0, 8));
                            break;
                        case "汇总纳税企业增值税分配表":
                            // Only the title rows are merged, spanning columns 0-14.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 14));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 14));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 14));
                            break;
                        case "铁路建设基金纳税申报表":
                            // Three columns. Rows 0-1 span 0-2, and rows 2-3 merge 0-1.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 2));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 2));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 1));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 1));
                            break;
                        case "邮政企业分支机构增值税汇总纳税信息传递单":
                            // Rows 0-4 repeat the nine-column title layout of the transfer sheet
                            // two cases above. Here column 0 also spans header rows 5-6, and there
                            // is no band at row 14.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 8));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 8));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 4));
                            lstMerges.Add(new CellRangeAddress(2, 2, 5, 8));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 4));
                            lstMerges.Add(new CellRangeAddress(3, 3, 5, 8));
                            lstMerges.Add(new CellRangeAddress(4, 4, 0, 8));
                            lstMerges.Add(new CellRangeAddress(5, 6, 0, 0));
                            break;
                        case "电力企业增值税销项税额和进项税额传递单":
                            // Seven columns, title rows only.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 6));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 6));
                            break;
                        case "铁路运输企业分支机构增值税汇总纳税信息传递单":
                            // Eight columns (0-7). Rows 0-1 and row 4 are full width, and rows 2-3
                            // split into 0-4 and 5-7. In header rows 5-6 every column except 1
                            // spans both rows, so column 1 keeps two separate cells.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 7));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 7));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 4));
                            lstMerges.Add(new CellRangeAddress(2, 2, 5, 7));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 4));
                            lstMerges.Add(new CellRangeAddress(3, 3, 5, 7));
                            lstMerges.Add(new CellRangeAddress(4, 4, 0, 7));
                            lstMerges.Add(new CellRangeAddress(5, 6, 0, 0));
                            lstMerges.Add(new CellRangeAddress(5, 6, 2, 2));
                            lstMerges.Add(new CellRangeAddress(5, 6, 3, 3));
                            lstMerges.Add(new CellRangeAddress(5, 6, 4, 4));
                            lstMerges.Add(new CellRangeAddress(5, 6, 5, 5));
                            lstMerges.Add(new CellRangeAddress(5, 6, 6, 6));
                            lstMerges.Add(new CellRangeAddress(5, 6, 7, 7));
                            break;
                        case "汇总纳税企业通用传递单":
                            // Seven columns. Rows 0-2 are full width, and row 3 merges 0-5,
                            // leaving column 6 single.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 6));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 6));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 6));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 5));
                            break;
                        case "航空运输企业分支机构传递单":
                            // Six columns. Rows 0-1 are full width, and rows 2-3 each split into
                            // 0-3 and 4-5.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 5));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 5));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 3));
                            lstMerges.Add(new CellRangeAddress(2, 2, 4, 5));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 3));
                            lstMerges.Add(new CellRangeAddress(3, 3, 4, 5));
                            break;

                        #endregion

                        

                        case "农产品核定扣除增值税进项税额计算表（汇总表）":
                            // Five columns where rows 0-4 are all full-width lines.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 4));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 4));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 4));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 4));
                            lstMerges.Add(new CellRangeAddress(4, 4, 0, 4));
                            break;
                        case "投入产出法核定农产品增值税进项税额计算表":
                            // Twelve columns: two full-width title rows, with row 2 in three
                            // pieces, 0-4, 5-8 and 9-11.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 11));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 11));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 4));
                            lstMerges.Add(new CellRangeAddress(2, 2, 5, 8));
                            lstMerges.Add(new CellRangeAddress(2, 2, 9, 11));
                            break;
                        case "成本法核定农产品增值税进项税额计算表":
                            // Six columns. Row 2 splits into 0-2 and 3-4, leaving column 5 single.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 5));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 5));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 2));
                            lstMerges.Add(new CellRangeAddress(2, 2, 3, 4));
                            break;
                        case "购进农产品直接销售核定农产品增值税进项税额计算表":
                            // Thirteen columns, with row 2 in pieces 0-3, 4-8 and 9-12.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 12));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 12));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 3));
                            lstMerges.Add(new CellRangeAddress(2, 2, 4, 8));
                            lstMerges.Add(new CellRangeAddress(2, 2, 9, 12));
                            break;
                        case "购进农产品用于生产经营且不构成货物实体核定农产品":
                            // Eleven columns, with row 2 in pieces 0-3, 4-6 and 7-10.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 10));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 10));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 3));
                            lstMerges.Add(new CellRangeAddress(2, 2, 4, 6));
                            lstMerges.Add(new CellRangeAddress(2, 2, 7, 10));
                            break;
                        // Unknown sheet name under this code: nothing is added, and an empty list
                        // goes on to the overload.
                        default:
                            break;
                    }
                    break;
                    // Again the layout is chosen by sheet name. This inner switch has no default,
                    // so an unmatched name simply adds nothing.
                    case "BDA0610766":
                    switch (ReportName)
                    {
                        case "中华人民共和国非居民企业所得税年度纳税申报表（适用于据实申报企业）":
                            // Four columns (0-3). Rows 0-1 merge 0-1, rows 2-3 are full width, row
                            // 4 merges 0-2 and row 5 merges 0-1.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 1));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 1));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 3));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 3));
                            lstMerges.Add(new CellRangeAddress(4, 4, 0, 2));
                            lstMerges.Add(new CellRangeAddress(5, 5, 0, 1));
                            // Rows 6 to 36 each merge columns 1-2 (31 ranges), leaving 0 and 3
                            // single. Row 37 is then a full-width band, and row 38 merges 0-1.
                            for (int i = 6; i < 37; i++)
                            {
                                lstMerges.Add(new CellRangeAddress(i, i, 1, 2));
                            }
                            lstMerges.Add(new CellRangeAddress(37, 37, 0, 3));
                            lstMerges.Add(new CellRangeAddress(38, 38, 0, 1));
                            break;
                        // Four sheet names fall through to one shared layout: rows 0-1 merge 0-1,
                        // and row 2 spans 0-2.
                        case "一般企业收入明细表":
                        case "金融企业收入明细表":
                        case "一般企业成本支出明细表":
                        case "金融企业支出明细表":
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 1));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 1));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 2));
                            break;
                        case "税收优惠明细表":
                            // Three columns. Row 3 merges 1-2 on its own, and the loop below
                            // continues the same merge from row 4 onward.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 2));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 1));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 2));
                            lstMerges.Add(new CellRangeAddress(3, 3, 1, 2));
                            // The bound is <=, so row 37 is included: 34 ranges for rows 4-37.
                            // With row 3 above, columns 1-2 are merged on every row from 3 to 37.
                            for (int i = 4; i <= 37; i++)
                            {
                                lstMerges.Add(new CellRangeAddress(i, i, 1, 2));
                            }
                            break;
                        case "期间费用明细表":
                            // Header rows 3-4: columns 0 and 1 span both rows. Row 2 spans 0-7
                            // here; the next sheet uses the same shape with row 2 spanning 0-5.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 1));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 1));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 7));
                            lstMerges.Add(new CellRangeAddress(3, 4, 0, 0));
                            lstMerges.Add(new CellRangeAddress(3, 4, 1, 1));
                            break;
                        case "纳税调整项目明细表":
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 1));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 1));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 5));
                            lstMerges.Add(new CellRangeAddress(3, 4, 0, 0));
                            lstMerges.Add(new CellRangeAddress(3, 4, 1, 1));
                            break;
                        case "企业所得税弥补亏损明细表":
                            // Twelve columns (0-11). In header rows 3-5, columns 0 and 1 span all
                            // three rows, and columns 2-4, 10 and 11 span rows 3-4. Row 3 joins
                            // 5-9 as a group cell, and row 12 merges 1-10 as a single line.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 1));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 1));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 11));
                            lstMerges.Add(new CellRangeAddress(3, 5, 0, 0));
                            lstMerges.Add(new CellRangeAddress(3, 5, 1, 1));
                            lstMerges.Add(new CellRangeAddress(3, 4, 2, 2));
                            lstMerges.Add(new CellRangeAddress(3, 4, 3, 3));
                            lstMerges.Add(new CellRangeAddress(3, 4, 4, 4));
                            lstMerges.Add(new CellRangeAddress(3, 3, 5, 9));
                            lstMerges.Add(new CellRangeAddress(3, 4, 10, 10));
                            lstMerges.Add(new CellRangeAddress(3, 4, 11, 11));
                            lstMerges.Add(new CellRangeAddress(12, 12, 1, 10));
                            break;
                        case "对外合作开采石油企业勘探开发费用年度明细表":
                            // Thirteen columns (0-12). Row 0 merges 0-1, row 1 is left unmerged,
                            // and rows 2-4 span the full width. Columns 0-3 form one 4x4 header
                            // block over rows 5-8. Row 5 joins 4-12, row 6 splits into 4-8 and
                            // 9-12, and columns 4-6 each span rows 7-8.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 1));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 12));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 12));
                            lstMerges.Add(new CellRangeAddress(4, 4, 0, 12));
                            lstMerges.Add(new CellRangeAddress(5, 8, 0, 3));
                            lstMerges.Add(new CellRangeAddress(5, 5, 4, 12));
                            lstMerges.Add(new CellRangeAddress(6, 6, 4, 8));
                            lstMerges.Add(new CellRangeAddress(6, 6, 9, 12));
                            lstMerges.Add(new CellRangeAddress(7, 8, 4, 4));
                            lstMerges.Add(new CellRangeAddress(7, 8, 5, 5));
                            lstMerges.Add(new CellRangeAddress(7, 8, 6, 6));
                            // Columns 0 and 1 share the same vertical groups: rows 9-13, 14-18 and
                            // 20-23. Row 19 is left out of both. Row 24 then splits into 2-4, 5-8
                            // and 9-12.
                            lstMerges.Add(new CellRangeAddress(9, 13, 0, 0));
                            lstMerges.Add(new CellRangeAddress(14, 18, 0, 0));
                            lstMerges.Add(new CellRangeAddress(20, 23, 0, 0));
                            lstMerges.Add(new CellRangeAddress(9, 13, 1, 1));
                            lstMerges.Add(new CellRangeAddress(14, 18, 1, 1));
                            lstMerges.Add(new CellRangeAddress(20, 23, 1, 1));
                            lstMerges.Add(new CellRangeAddress(24, 24, 2, 4));
                            lstMerges.Add(new CellRangeAddress(24, 24, 5, 8));
                            lstMerges.Add(new CellRangeAddress(24, 24, 9, 12));
                            break;
                        case "海上油气生产设施弃置费情况表":
                            // Eighteen columns (0-17). In header rows 3-4, columns 0-2 and 17 span
                            // both rows. Columns 3-16 pair up in row 3 (3-4, 5-6, through 15-16)
                            // above separate cells in row 4.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 1));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 17));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 17));
                            lstMerges.Add(new CellRangeAddress(3, 4, 0, 0));
                            lstMerges.Add(new CellRangeAddress(3, 4, 1, 1));
                            lstMerges.Add(new CellRangeAddress(3, 4, 2, 2));
                            lstMerges.Add(new CellRangeAddress(3, 3, 3, 4));
                            lstMerges.Add(new CellRangeAddress(3, 3, 5, 6));
                            lstMerges.Add(new CellRangeAddress(3, 3, 7, 8));
                            lstMerges.Add(new CellRangeAddress(3, 3, 9, 10));
                            lstMerges.Add(new CellRangeAddress(3, 3, 11, 12));
                            lstMerges.Add(new CellRangeAddress(3, 3, 13, 14));
                            lstMerges.Add(new CellRangeAddress(3, 3, 15, 16));
                            lstMerges.Add(new CellRangeAddress(3, 4, 17, 17));

                            // Footer rows are found from the sheet's row count, so they follow
                            // however many data rows were written. With 30 physical rows, row 28
                            // merges 1-17, and row 29 is split into 0-2, 3-9 and 10-17.
                            // PhysicalNumberOfRows counts rows that exist, so this lands on the
                            // last rows only when every row from 0 to the end is present.
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows-2, sheet.PhysicalNumberOfRows - 2, 1, 17));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows-1, sheet.PhysicalNumberOfRows - 1, 0, 2));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows-1, sheet.PhysicalNumberOfRows - 1, 3, 9));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows-1, sheet.PhysicalNumberOfRows - 1, 10, 17));
                            break;
                    }
                    break;
                    // This code uses one layout whatever the sheet name. Twelve columns: rows 0-1
                    // are full width, and rows 2-3 split into 0-7 and 8-11.
                    case "BDA0610081":
                    lstMerges.Add(new CellRangeAddress(0, 0, 0, 11));
                    lstMerges.Add(new CellRangeAddress(1, 1, 0, 11));
                    lstMerges.Add(new CellRangeAddress(2, 2, 0, 7));
                    lstMerges.Add(new CellRangeAddress(2, 2, 8, 11));
                    lstMerges.Add(new CellRangeAddress(3, 3, 0, 7));
                    lstMerges.Add(new CellRangeAddress(3, 3, 8, 11));
                    // In header rows 4-5, columns 0-5 and 9-11 each span both rows. Columns 6-8
                    // merge only in row 4, as a group cell over three separate cells in row 5.
                    lstMerges.Add(new CellRangeAddress(4, 5, 0, 0));
                    lstMerges.Add(new CellRangeAddress(4, 5, 1, 1));
                    lstMerges.Add(new CellRangeAddress(4, 5, 2, 2));
                    lstMerges.Add(new CellRangeAddress(4, 5, 3, 3));
                    lstMerges.Add(new CellRangeAddress(4, 5, 4, 4));
                    lstMerges.Add(new CellRangeAddress(4, 5, 5, 5));
                    lstMerges.Add(new CellRangeAddress(4, 5, 9, 9));
                    lstMerges.Add(new CellRangeAddress(4, 5, 10, 10));
                    lstMerges.Add(new CellRangeAddress(4, 5, 11, 11));
                    lstMerges.Add(new CellRangeAddress(4, 4, 6, 8));
                    // Four footer rows are counted back from the end. With N = 20 physical rows,
                    // row 16 splits into 1-9 and 10-11, and row 17 into 1-4, 5-6, 7-9 and 10-11.
                    // Row 18 spans 0-11, and row 19 merges 1-2 and 8-9. N must exceed the six
                    // header rows plus these four for the footer to fall below the header.
                    lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 4, sheet.PhysicalNumberOfRows - 4, 1, 9));
                    lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 4, sheet.PhysicalNumberOfRows - 4, 10, 11));
                    lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 3, sheet.PhysicalNumberOfRows - 3, 1, 4));
                    lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 3, sheet.PhysicalNumberOfRows - 3, 5, 6));
                    lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 3, sheet.PhysicalNumberOfRows - 3, 7, 9));
                    lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 3, sheet.PhysicalNumberOfRows - 3, 10, 11));
                    lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 2, sheet.PhysicalNumberOfRows - 2, 0, 11));
                    lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 1, sheet.PhysicalNumberOfRows - 1, 1, 2));
                    lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 1, sheet.PhysicalNumberOfRows - 1, 8, 9));

                    break;
                    // Layout independent of the sheet name: six columns, two full-width title
                    // rows, and row 2 split into 0-3 and 4-5.
                    case "BDA0610058":
                    lstMerges.Add(new CellRangeAddress(0, 0, 0, 5));
                    lstMerges.Add(new CellRangeAddress(1, 1, 0, 5));
                    lstMerges.Add(new CellRangeAddress(2, 2, 0, 3));
                    lstMerges.Add(new CellRangeAddress(2, 2, 4, 5));
                    break;
                    // Sheet names here are matched against their exact labels. There is no
                    // default, so unmatched names add nothing.
                    case "BDA0610994":
                    switch (ReportName)
                    {
                        case "企业所得税年度纳税申报表填报表单":
                            // Three columns: rows 0-1 and row 46 span all of them.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 2));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 2));
                            lstMerges.Add(new CellRangeAddress(46, 46, 0, 2));
                            break;
                        case "A105080 资产折旧、摊销及纳税调整明细表":
                            // Twelve columns. In header rows 3-5, column 0 spans all three rows
                            // and columns 1-2 form a 3x2 block. Row 3 groups 3-5 and 6-10, and
                            // column 11 spans rows 3-4.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 11));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 11));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 11));
                            lstMerges.Add(new CellRangeAddress(3, 5, 0, 0));
                            lstMerges.Add(new CellRangeAddress(3, 5, 1, 2));
                            lstMerges.Add(new CellRangeAddress(3, 3, 3, 5));
                            lstMerges.Add(new CellRangeAddress(3, 3, 6, 10));
                            lstMerges.Add(new CellRangeAddress(3, 4, 11, 11));
                            // Body: row 6 merges 1-2, then column 1 forms vertical groups 7-12 and
                            // 13-19, with column 2 single there. Rows 20-41 then merge 1-2 per row
                            // (22 ranges), and row 42 merges 0-1.
                            lstMerges.Add(new CellRangeAddress(6, 6, 1, 2));
                            lstMerges.Add(new CellRangeAddress(7, 12, 1, 1));
                            lstMerges.Add(new CellRangeAddress(13, 19, 1, 1));
                            for (int i = 20; i < 42; i++)
                            {
                                lstMerges.Add(new CellRangeAddress(i, i, 1, 2));
                            }
                            lstMerges.Add(new CellRangeAddress(42, 42, 0, 1));
                            break;
                        case "A106000 企业所得税弥补亏损明细表":
                            // Thirteen columns. In header rows 3-5, columns 0-1 span all three
                            // rows, and columns 2-4, 7-9 and 12 span rows 3-4. Row 3 groups 5-6
                            // and 10-11, and row 17 merges 1-11.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 12));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 12));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 12));
                            lstMerges.Add(new CellRangeAddress(3, 5, 0, 0));
                            lstMerges.Add(new CellRangeAddress(3, 5, 1, 1));
                            lstMerges.Add(new CellRangeAddress(3, 4, 2, 2));
                            lstMerges.Add(new CellRangeAddress(3, 4, 3, 3));
                            lstMerges.Add(new CellRangeAddress(3, 4, 4, 4));
                            lstMerges.Add(new CellRangeAddress(3, 3, 5, 6));
                            lstMerges.Add(new CellRangeAddress(3, 4, 7, 7));
                            lstMerges.Add(new CellRangeAddress(3, 4, 8, 8));
                            lstMerges.Add(new CellRangeAddress(3, 4, 9, 9));
                            lstMerges.Add(new CellRangeAddress(3, 3, 10, 11));
                            lstMerges.Add(new CellRangeAddress(3, 4, 12, 12));
                            lstMerges.Add(new CellRangeAddress(17, 17, 1, 11));
                            break;
                        case "A107040 减免所得税优惠明细表":
                            // Three columns with three full-width title rows.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 2));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 2));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 2));
                            break;
                        case "A107041 高新技术企业优惠情况及明细表":
                            // Seven columns: rows 0-3 and row 7 are full width. Rows 4-6 hold a
                            // block over columns 1-2 and a block in column 3. Columns 5-6 are
                            // merged once per row, giving three separate cells rather than one
                            // block.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 6));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 6));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 6));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 6));
                            lstMerges.Add(new CellRangeAddress(4, 6, 1, 2));
                            lstMerges.Add(new CellRangeAddress(4, 6, 3, 3));
                            lstMerges.Add(new CellRangeAddress(4, 4, 5, 6));
                            lstMerges.Add(new CellRangeAddress(5, 5, 5, 6));
                            lstMerges.Add(new CellRangeAddress(6, 6, 5, 6));
                            lstMerges.Add(new CellRangeAddress(7, 7, 0, 6));
                            // Column 1 groups rows 8-14, 15-17, 18-35 and 36-37. Rows 8-17 merge
                            // 2-5 per row (10 ranges), stopping where the 18-35 group begins. Rows
                            // 18-19 then join in column 2.
                            lstMerges.Add(new CellRangeAddress(8, 14, 1, 1));
                            lstMerges.Add(new CellRangeAddress(15, 17, 1, 1));
                            lstMerges.Add(new CellRangeAddress(18, 35, 1, 1));
                            lstMerges.Add(new CellRangeAddress(36, 37, 1, 1));
                            for (int i = 8; i < 18; i++)
                            {
                                lstMerges.Add(new CellRangeAddress(i, i, 2, 5));
                            }
                            lstMerges.Add(new CellRangeAddress(18, 19, 2, 2));
                            break;
                        case "A107042 软件、集成电路企业优惠情况及明细表":
                            // Five columns. Rows 0-3 and row 6 are full width, and rows 4-5 merge
                            // 0-1. Row 7 merges 1-3, and row 29 merges 1-3 below the body.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 4));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 4));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 4));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 4));
                            lstMerges.Add(new CellRangeAddress(4, 4, 0, 1));
                            lstMerges.Add(new CellRangeAddress(5, 5, 0, 1));
                            lstMerges.Add(new CellRangeAddress(6, 6, 0, 4));
                            lstMerges.Add(new CellRangeAddress(7, 7, 1, 3));
                            // Column 1 groups rows 8-12, 13-16 and 17-28. Rows 8-19 merge columns
                            // 2-3 per row (12 ranges). From row 20, column 2 instead forms
                            // vertical blocks 20-21, 22-24 and 25-27, leaving column 3 single.
                            lstMerges.Add(new CellRangeAddress(8, 12, 1, 1));
                            lstMerges.Add(new CellRangeAddress(13, 16, 1, 1));
                            lstMerges.Add(new CellRangeAddress(17, 28, 1, 1));
                            lstMerges.Add(new CellRangeAddress(29, 29, 1, 3));
                            for (int i = 8; i < 20; i++)
                            {
                                lstMerges.Add(new CellRangeAddress(i, i, 2, 3));
                            }
                            lstMerges.Add(new CellRangeAddress(20, 21, 2, 2));
                            lstMerges.Add(new CellRangeAddress(22, 24, 2, 2));
                            lstMerges.Add(new CellRangeAddress(25, 27, 2, 2));
                            break;
                        case "A108000_1":
                            // Nineteen columns (0-18), with three full-width title rows and a
                            // header on rows 3-5.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 18));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 18));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 18));
                            // Every column except 14-17 spans the whole header, giving 15 vertical
                            // ranges. For i = 13 the range is (3, 5, 13, 13), and i = 14 is
                            // skipped. Columns 14-17 instead share a group cell in row 3 and each
                            // span rows 4-5 below it.
                            for (int i = 0; i < 19; i++)
                            {
                                if (i != 14 && i != 15 && i != 16 && i != 17)
                                {
                                    lstMerges.Add(new CellRangeAddress(3, 5, i, i));
                                }
                            }
                            lstMerges.Add(new CellRangeAddress(3, 3, 14, 17));
                            lstMerges.Add(new CellRangeAddress(4, 5, 14, 14));
                            lstMerges.Add(new CellRangeAddress(4, 5, 15, 15));
                            lstMerges.Add(new CellRangeAddress(4, 5, 16, 16));
                            lstMerges.Add(new CellRangeAddress(4, 5, 17, 17));
                            break;
                        case "A108020 境外分支机构弥补亏损明细表":
                            // Ten columns. In header rows 3-5, column 0 spans all three rows and
                            // column 1 spans rows 3-4. Row 3 holds group cells 2-5 and 6-9, and
                            // the last physical row merges 0-1.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 9));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 9));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 9));
                            lstMerges.Add(new CellRangeAddress(3, 5, 0, 0));
                            lstMerges.Add(new CellRangeAddress(3, 4, 1, 1));
                            lstMerges.Add(new CellRangeAddress(3, 3, 2, 5));
                            lstMerges.Add(new CellRangeAddress(3, 3, 6, 9));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 1, sheet.PhysicalNumberOfRows - 1, 0, 1));
                            break;
                    }
                    break;
                    case "BDA0610678":

                    // Only one sheet name has a layout under this code; any other name adds
                    // nothing.
                    switch (ReportName)
                    {
                        case "城建税、教育附加、地方教育附加附加税（费）申报表":
                            // Thirteen columns (0-12): three full-width title rows, with row 3
                            // split into 0-6, 7-9 and 10-12. In rows 4-6, column 0 spans all three
                            // rows while each row splits the rest into its own pieces. For
                            // example, row 5 merges 1-3, 4-5, 7-8, 9-10 and 11-12, leaving column
                            // 6 single.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 12));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 12));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 12));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 6));
                            lstMerges.Add(new CellRangeAddress(3, 3, 7, 9));
                            lstMerges.Add(new CellRangeAddress(3, 3, 10, 12));
                            lstMerges.Add(new CellRangeAddress(4, 6, 0, 0));
                            lstMerges.Add(new CellRangeAddress(4, 4, 1, 3));
                            lstMerges.Add(new CellRangeAddress(4, 4, 4, 8));
                            lstMerges.Add(new CellRangeAddress(4, 4, 9, 10));
                            lstMerges.Add(new CellRangeAddress(4, 4, 11, 12));
                            lstMerges.Add(new CellRangeAddress(5, 5, 1, 3));
                            lstMerges.Add(new CellRangeAddress(5, 5, 4, 5));
                            lstMerges.Add(new CellRangeAddress(5, 5, 7, 8));
                            lstMerges.Add(new CellRangeAddress(5, 5, 9, 10));
                            lstMerges.Add(new CellRangeAddress(5, 5, 11, 12));
                            lstMerges.Add(new CellRangeAddress(6, 6, 1, 3));
                            lstMerges.Add(new CellRangeAddress(6, 6, 4, 7));
                            lstMerges.Add(new CellRangeAddress(6, 6, 9, 12));
                            // In rows 7-9, columns 0-5 form a 3x6 block and column 6 spans all
                            // three rows. Columns 7-10 and 11-12 merge once per row.
                            lstMerges.Add(new CellRangeAddress(7, 9, 0, 5));
                            lstMerges.Add(new CellRangeAddress(7, 9, 6, 6));
                            lstMerges.Add(new CellRangeAddress(7, 7, 7, 10));
                            lstMerges.Add(new CellRangeAddress(7, 7, 11, 12));
                            lstMerges.Add(new CellRangeAddress(8, 8, 7, 10));
                            lstMerges.Add(new CellRangeAddress(8, 8, 11, 12));
                            lstMerges.Add(new CellRangeAddress(9, 9, 7, 10));
                            lstMerges.Add(new CellRangeAddress(9, 9, 11, 12));
                            // In header rows 10-13, column 0 spans four rows and the other columns
                            // at most three. Row 10 groups 1-5, and columns 6, 7, 10, 11 and 12
                            // span rows 10-12. Columns 8-9 merge over rows 10-11. Row 11 merges
                            // 1-2, and columns 3-5 each span rows 11-12.
                            lstMerges.Add(new CellRangeAddress(10, 13, 0, 0));
                            lstMerges.Add(new CellRangeAddress(10, 10, 1, 5));
                            lstMerges.Add(new CellRangeAddress(10, 12, 6, 6));
                            lstMerges.Add(new CellRangeAddress(10, 12, 7, 7));
                            lstMerges.Add(new CellRangeAddress(10, 11, 8, 9));
                            lstMerges.Add(new CellRangeAddress(10, 12, 10, 10));
                            lstMerges.Add(new CellRangeAddress(10, 12, 11, 11));
                            lstMerges.Add(new CellRangeAddress(10, 12, 12, 12));
                            lstMerges.Add(new CellRangeAddress(11, 11, 1, 2));
                            lstMerges.Add(new CellRangeAddress(11, 12, 3, 3));

                            lstMerges.Add(new CellRangeAddress(11, 12, 4, 4));
                            lstMerges.Add(new CellRangeAddress(11, 12, 5, 5));
                            // Five footer rows are counted back from the row count. With N = 40,
                            // rows 35 and 38 span 0-12, and row 36 merges 1-12. Rows 37 and 39 are
                            // both split into 1-2, 3-4, 5-7, 8-9 and 10-12, leaving column 0
                            // single. This relies on rows existing contiguously from row 0.
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 5, sheet.PhysicalNumberOfRows - 5, 0, 12));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 4, sheet.PhysicalNumberOfRows - 4, 1, 12));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 3, sheet.PhysicalNumberOfRows - 3, 1, 2));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 3, sheet.PhysicalNumberOfRows - 3, 3, 4));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 3, sheet.PhysicalNumberOfRows - 3, 5, 7));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 3, sheet.PhysicalNumberOfRows - 3, 8, 9));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 3, sheet.PhysicalNumberOfRows - 3, 10, 12));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 2, sheet.PhysicalNumberOfRows - 2, 0, 12));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 1, sheet.PhysicalNumberOfRows - 1, 1, 2));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 1, sheet.PhysicalNumberOfRows - 1, 3, 4));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 1, sheet.PhysicalNumberOfRows - 1, 5, 7));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 1, sheet.PhysicalNumberOfRows - 1, 8, 9));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 1, sheet.PhysicalNumberOfRows - 1, 10, 12));

                            break;
                    }
                    break;
                // Two codes share this layout, selected by the sheet label B100000.
                case "BDA0611038":
                case "NBDA0611038":
                switch (ReportName)
                    {
                        case "B100000":
                            // Eight columns. Rows 0-4 are full width, row 5 splits into 0-5 and
                            // 6-7, and row 6 into 0-1 and 2-7.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 7));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 7));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 7));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 7));
                            lstMerges.Add(new CellRangeAddress(4, 4, 0, 7));
                            lstMerges.Add(new CellRangeAddress(5, 5, 0, 5));
                            lstMerges.Add(new CellRangeAddress(5, 5, 6, 7));
                            lstMerges.Add(new CellRangeAddress(6, 6, 0, 1));
                            lstMerges.Add(new CellRangeAddress(6, 6, 2, 7));


                            // Rows 7-24 merge columns 1-6 (18 ranges), leaving 0 and 7 single.
                            for(int i = 7; i < 25; i ++)
                            {
                                lstMerges.Add(new CellRangeAddress(i, i, 1, 6));
                            }

                            // Rows 25-30 are handled by case. Rows 25 and 29 are full-width bands,
                            // and row 30 splits into 0-2 and 3-7. Rows 26-28 split into 0-2, 4-5
                            // and 6-7, leaving column 3 single.
                            for(int i = 25; i < 31; i ++)
                            {
                                if(i == 25 || i ==29)
                                {
                                    lstMerges.Add(new CellRangeAddress(i, i, 0, 7));

                                }else if(i ==30)
                                {
                                    lstMerges.Add(new CellRangeAddress(i, i, 0, 2));
                                    lstMerges.Add(new CellRangeAddress(i, i, 3, 7));
                                }else
                                {
                                    lstMerges.Add(new CellRangeAddress(i, i, 0, 2));
                                    lstMerges.Add(new CellRangeAddress(i, i, 4, 5));
                                    lstMerges.Add(new CellRangeAddress(i, i, 6, 7));
                                }
                            }

                            // The second-to-last physical row spans 0-7, and the last splits into
                            // 0-3 and 4-7. With 40 rows these are rows 38 and 39.
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 2, sheet.PhysicalNumberOfRows - 2, 0, 7));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 1, sheet.PhysicalNumberOfRows - 1, 0, 3));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 1, sheet.PhysicalNumberOfRows - 1, 4, 7));

                            break; 
                    }
                    break;
                case "BDA0611033":
                // A single label, A200000, has a layout under this code.
                switch (ReportName)
                    {
                        case "A200000":
                            // Six columns. Rows 0-4 and row 8 are full width, row 5 splits into
                            // 0-3 and 4-5, and rows 6-7 split into 0-1 and 2-5.
                            lstMerges.Add(new CellRangeAddress(0, 0, 0, 5));
                            lstMerges.Add(new CellRangeAddress(1, 1, 0, 5));
                            lstMerges.Add(new CellRangeAddress(2, 2, 0, 5));
                            lstMerges.Add(new CellRangeAddress(3, 3, 0, 5));
                            lstMerges.Add(new CellRangeAddress(4, 4, 0, 5));
                            lstMerges.Add(new CellRangeAddress(5, 5, 0, 3));
                            lstMerges.Add(new CellRangeAddress(5, 5, 4, 5));
                            lstMerges.Add(new CellRangeAddress(6, 6, 0, 1));
                            lstMerges.Add(new CellRangeAddress(6, 6, 2, 5));
                            lstMerges.Add(new CellRangeAddress(7, 7, 0, 1));
                            lstMerges.Add(new CellRangeAddress(7, 7, 2, 5));
                            lstMerges.Add(new CellRangeAddress(8, 8, 0, 5));

                            // Rows 9-24 merge 1-4 (16 ranges), leaving 0 and 5 single; row 25 is a
                            // full-width band.
                            for(int i = 9; i < 25; i ++)
                            {
                                lstMerges.Add(new CellRangeAddress(i, i, 1, 4));
                            }
                            lstMerges.Add(new CellRangeAddress(25, 25, 0, 5));
                            // Rows 26-31 merge 3-4 per row (6 ranges). Beside them, columns 1-2
                            // form vertical blocks 26-29 and 30-31, and row 32 is another
                            // full-width band.
                            for(int i = 26; i < 32; i ++)
                            {
                                lstMerges.Add(new CellRangeAddress(i, i, 3, 4));

                            }
                            lstMerges.Add(new CellRangeAddress(26, 29, 1, 2));
                            lstMerges.Add(new CellRangeAddress(30, 31, 1, 2));
                            lstMerges.Add(new CellRangeAddress(32, 32, 0, 5));
                            // Rows 33-38 are handled by case. Row 35 is full width, and row 34
                            // splits into 0-2 and 3-5. Rows 33, 36, 37 and 38 merge only 0-2.
                            for(int i = 33; i < 39; i ++)
                            {
                                if(i == 35)
                                {
                                    lstMerges.Add(new CellRangeAddress(i, i, 0, 5));

                                }else if(i == 34)
                                {
                                    lstMerges.Add(new CellRangeAddress(i, i, 0, 2));
                                    lstMerges.Add(new CellRangeAddress(i, i, 3, 5));
                                }else
                                {
                                    lstMerges.Add(new CellRangeAddress(i, i, 0, 2));
                                }

                            }

                            // Same bottom pattern as B100000, for six columns: the second-to-last
                            // row spans 0-5, and the last row splits into 0-3 and 4-5.
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 2, sheet.PhysicalNumberOfRows - 2, 0, 5));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 1, sheet.PhysicalNumberOfRows - 1, 0, 3));
                            lstMerges.Add(new CellRangeAddress(sheet.PhysicalNumberOfRows - 1, sheet.PhysicalNumberOfRows - 1, 4, 5));

                            break;
                    }
                    break;
                // Any other code adds no ranges, and the empty list is passed on.
                default:
                    break;
            }
            // Hands the collected ranges, in the order they were added, to the list overload even
            // when the list is empty. This call is the only place the sheet is changed from this
            // method.
            SheetAddMergedRegion(sheet, lstMerges);
        }
    }
}
