/*
 * Writes several fixed-layout tax forms into an NPOI worksheet. Each method fills one form from
 * ReportDataGrid sections that it pulls out of a dictionary keyed by section name. Every method
 * follows the same order: resolve the report name, write the sheet heading, add the form's rows,
 * then set column widths, merged regions and print settings once all rows exist. Some forms are
 * written only through the shared head, body and footer helpers. Others place individual fields
 * into fixed cells at sheet.PhysicalNumberOfRows and then restyle rows chosen by absolute row
 * index.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportOutPutClass
    {
        #region 输出测试报表
            /// <summary>
            /// 铁路运输企业分支机构增值税汇总纳税信息传递单输出
            /// </summary>
            /// <param name="sheet"></param>
            /// <param name="ColumnNums">总分机构专用</param>
            /// <param name="ReportKey"></param>
            /// <param name="ReportList"></param>
            private static void ReportOutPut_ZZSYBNSR_TLYSCDD(ISheet sheet, int ColumnNums, string ReportKey, Dictionary<string, Dictionary<int, ReportDataGrid<SB_MBBEntity>>> ReportList)
            {
                // The first section gets head, body and footer. The second section then adds only
                // body and footer, so both sit under the single heading written here. Each section
                // is the first value in its inner dictionary's enumeration order. A missing key
                // throws KeyNotFoundException, and an empty inner dictionary throws
                // ArgumentOutOfRangeException from the [0] index.
                try
                {
                    var ReportName = GetReportName(ReportKey);
                    SetReportHead(sheet, ColumnNums, ReportName, ReportKey);
                    ReportDataGrid<SB_MBBEntity> Report = ReportList["铁路运输企业分支机构增值税汇总纳税信息传递单"].Values.ToList()[0];
                    ReportHeadOutPut(sheet, ColumnNums, ReportKey, Report, null);
                    ReportBodyOutPut(sheet, ColumnNums, ReportKey, Report, null);
                    ReportFooterOutPut(sheet, ColumnNums, Report);
                    ReportDataGrid<SB_MBBEntity> Report2 = ReportList["铁路运输企业分支机构增值税汇总纳税信息传递单1"].Values.ToList()[0];
                    ReportBodyOutPut(sheet, ColumnNums, ReportKey, Report2, null);
                    ReportFooterOutPut(sheet, ColumnNums, Report2);
                    // Widths, merged regions and print setup come after all sections because they
                    // act on rows that must already exist.
                    SheetSetColumnWidth(sheet, ReportName);
                    SheetAddMergedRegion(sheet, ReportName);
                    SetPrint(sheet, ColumnNums);
                }
                catch (Exception)
                {
                    // Rethrows the same exception unchanged, keeping its original stack trace.
                    throw;
                }
            }

            /// <summary>
            /// 增值税一般纳税人增值税纳税汇总纳税企业通用传递单输出
            /// </summary>
            /// <param name="sheet"></param>
            /// <param name="ColumnNums">总分机构专用</param>
            /// <param name="ReportKey"></param>
            /// <param name="ReportList"></param>
            private static void ReportOutPut_ZZSYBNSR_HZNSCDD(ISheet sheet, int ColumnNums, string ReportKey, Dictionary<string, Dictionary<int, ReportDataGrid<SB_MBBEntity>>> ReportList)
            {
                // Same pattern with three sections. The middle one is written as body only, with
                // no footer, so its rows run straight into the third section, whose footer closes
                // the form.
                try
                {
                    var ReportName = GetReportName(ReportKey);
                    SetReportHead(sheet, ColumnNums, ReportName, ReportKey);
                    ReportDataGrid<SB_MBBEntity> Report = ReportList["汇总纳税企业通用传递单"].Values.ToList()[0];
                    ReportHeadOutPut(sheet, ColumnNums, ReportKey, Report, null);
                    ReportBodyOutPut(sheet, ColumnNums, ReportKey, Report, null);
                    ReportFooterOutPut(sheet, ColumnNums, Report);
                    ReportDataGrid<SB_MBBEntity> Report2 = ReportList["汇总纳税企业通用传递单1"].Values.ToList()[0];
                    ReportBodyOutPut(sheet, ColumnNums, ReportKey, Report2, null);
                    ReportDataGrid<SB_MBBEntity> Report3 = ReportList["汇总纳税企业通用传递单2"].Values.ToList()[0];
                    ReportBodyOutPut(sheet, ColumnNums, ReportKey, Report3, null);
                    ReportFooterOutPut(sheet, ColumnNums, Report3);
                    SheetSetColumnWidth(sheet, ReportName);
                    SheetAddMergedRegion(sheet, ReportName);
                    SetPrint(sheet, ColumnNums);
                }
                catch (Exception)
                {
                    throw;
                }
            }


            /// <summary>
            /// 航空运输企业分支机构传递单输出
            /// </summary>
            /// <param name="sheet"></param>
            /// <param name="ColumnNums">总分机构专用</param>
            /// <param name="ReportKey"></param>
            /// <param name="ReportList"></param>
            private static void ReportOutPut_ZZSYBNSR_HKYSCDD(ISheet sheet, int ColumnNums, string ReportKey, Dictionary<string, Dictionary<int, ReportDataGrid<SB_MBBEntity>>> ReportList)
            {
                // Two sections as in the railway form: the second adds its body and footer under
                // the first section's heading.
                try
                {
                    var ReportName = GetReportName(ReportKey);
                    SetReportHead(sheet, ColumnNums, ReportName, ReportKey);
                    ReportDataGrid<SB_MBBEntity> Report = ReportList["航空运输企业分支机构传递单"].Values.ToList()[0];
                    ReportHeadOutPut(sheet, ColumnNums, ReportKey, Report, null);
                    ReportBodyOutPut(sheet, ColumnNums, ReportKey, Report, null);
                    ReportFooterOutPut(sheet, ColumnNums, Report);
                    ReportDataGrid<SB_MBBEntity> Report2 = ReportList["航空运输企业分支机构传递单1"].Values.ToList()[0];
                    ReportBodyOutPut(sheet, ColumnNums, ReportKey, Report2, null);
                    ReportFooterOutPut(sheet, ColumnNums, Report2);
                    SheetSetColumnWidth(sheet, ReportName);
                    SheetAddMergedRegion(sheet, ReportName);
                    SetPrint(sheet, ColumnNums);
                }
                catch (Exception)
                {
                    throw;
                }
            }
        #endregion

        #region 输出主表
           /// <summary>
            /// 企业所得税年度纳税申报基础信息表
            /// </summary>
            /// <param name="sheet"></param>
            /// <param name="ColumnNums"></param>
            /// <param name="ReportKey"></param>
            /// <param name="Report"></param>
            private static void ReportOutPutSDSALNB_TBBT(ISheet sheet, int ColumnNums, string ReportKey, ReportDataGrid<SB_MBBEntity> Report)
            {
                // Writes the heading, then one row per DataSource item with three columns: L1, L2
                // and a checkbox glyph derived from L3. After that come footer, widths, merges and
                // print setup.
                try
                {
                    var ReportName = GetReportName(ReportKey);
                    SetReportHead(sheet, ColumnNums, ReportName, ReportKey);
                    ReportHeadOutPut(sheet, ColumnNums, ReportKey, Report, null);
                    // The heading rows are assumed to start at row 0 with no gaps, so the physical
                    // row count equals the next free index. Item i goes to row rowIndex + i.
                    int rowIndex = sheet.PhysicalNumberOfRows;
                    // The bound Count - 1 leaves the last DataSource item unwritten. With an empty
                    // DataSource the bound is -1 and no row is written.
                    for (int i = 0; i < Report.DataSource.Count - 1; i++)
                    {
                        // Item 43 gets no row. Later items still use rowIndex + i, so the row at
                        // rowIndex + 43 is never created and stays empty on the sheet.
                        if (i != 43)
                        {
                            sheet.CreateRow(i + rowIndex);
                            // Every column's cell is created and styled before values are set,
                            // because NPOI's GetCell returns null for a cell that was never
                            // created.
                            for (int j = 0; j < ColumnNums; j++)//创建单元格
                            {
                                sheet.GetRow(i + rowIndex).CreateCell(j);
                                SetSheetReportBodyStyle(sheet, i + rowIndex, j);
                            }
                            sheet.GetRow(i + rowIndex).GetCell(0).SetCellValue(Report.DataSource[i].L1);
                            sheet.GetRow(i + rowIndex).GetCell(1).SetCellValue(Report.DataSource[i].L2);
                            // Maps L3 to a glyph. Null gives □. "True", or any text containing ☑,
                            // gives ■. Anything else, such as "False" or "true" (Equals is
                            // case-sensitive), gives □.
                            sheet.GetRow(i + rowIndex).GetCell(2).SetCellValue((Report.DataSource[i].L3 == null ? "□" : (Report.DataSource[i].L3.Equals("True") || Report.DataSource[i].L3.Contains("☑"))==true? "■" : "□"));
                        }
                    }
                    // The footer follows the last body row.
                    ReportFooterOutPut(sheet, ColumnNums, Report);
                    SheetSetColumnWidth(sheet, ReportName);
                    SheetAddMergedRegion(sheet, ReportName);
                    SetPrint(sheet, ColumnNums);
                }
                catch (Exception e)
                {
                    // Rethrows the caught exception object; with throw e its stack trace restarts
                    // at this method.
                    throw e;
                }
            }

            /// <summary>
            /// 输出 免、减征优惠明细表
            /// </summary>
            /// <param name="sheet"></param>
            /// <param name="ColumnNums"></param>
            /// <param name="ReportKey"></param>
            /// <param name="Report"></param>
            private static void ReportOutPutSDSALNB_A107040XB(ISheet sheet, int ColumnNums, string ReportKey, ReportDataGrid<SB_MBBEntity> Report)
            {
                // Writes one row per DataSource item: L1 in column 0, L7 in column 2, and in
                // column 1 either L2 or, for item 33, a composed exemption line.
                try
                {
                    var ReportName = GetReportName(ReportKey);
                    SetReportHead(sheet, ColumnNums, ReportName, ReportKey);
                    ReportHeadOutPut(sheet, ColumnNums, ReportKey, Report, null);

                    // Next free row after the heading; item i lands on row rowIndex + i.
                    int rowIndex = sheet.PhysicalNumberOfRows;
                    for (int i = 0; i < Report.DataSource.Count; i++)//第几行数据
                    {
                        sheet.CreateRow(i + rowIndex);
                        for (int j = 0; j < ColumnNums; j++)//创建单元格
                        {
                            sheet.GetRow(i + rowIndex).CreateCell(j);
                            SetSheetReportBodyStyle(sheet, i + rowIndex, j);
                        }
                        sheet.GetRow(i + rowIndex).GetCell(0).SetCellValue(Report.DataSource[i].L1);
                        // Only item 33 is composed. It is L2, then ■免征 or □免征 from L3, then ■ or □
                        // 减征:减征幅度 from L4, then L5 or "0.00" when L5 is null or empty, then L6.
                        // Example: L2 "A", L3 "True", L4 "", L5 "", L6 "B" gives
                        // "A■免征□减征:减征幅度0.00B". A null L3 or L4 makes Equals throw
                        // NullReferenceException.
                        if (i == 33)
                        {
                            // == binds tighter than ||, so Contains("☑") == true is evaluated
                            // first; the result matches a plain Equals-or-Contains test.
                            sheet.GetRow(i + rowIndex).GetCell(1).SetCellValue(Report.DataSource[33].L2 + (Report.DataSource[33].L3.Equals("True") || Report.DataSource[33].L3.Contains("☑") == true ? "■免征" : "□免征") +
                                   (Report.DataSource[33].L4.Equals("True") || Report.DataSource[33].L4.Contains("☑") == true ? "■减征:减征幅度" : "□减征:减征幅度") +
                                     (string.IsNullOrEmpty(Report.DataSource[33].L5) == true ? "0.00" : Report.DataSource[33].L5) + Report.DataSource[33].L6);
                        }
                        else
                        {
                            sheet.GetRow(i + rowIndex).GetCell(1).SetCellValue(Report.DataSource[i].L2);
                        }
                        sheet.GetRow(i + rowIndex).GetCell(2).SetCellValue(Report.DataSource[i].L7);

                    }
                    SheetSetColumnWidth(sheet, ReportName);
                    SheetAddMergedRegion(sheet, ReportName);
                    SetPrint(sheet, ColumnNums);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }

            #region 非税收入申报表 财行[2016]176号 2016-7-1
            /// <summary>
            /// 输出附件税费申报表
            /// </summary>
            /// <param name="sheet"></param>
            /// <param name="ColumnNums"></param>
            /// <param name="ReportKey"></param>
            /// <param name="ReportList"></param>
            public static void ReportOutPut__FJSSBB(ISheet sheet, int ColumnNums, string ReportKey, Dictionary<string, Dictionary<int, ReportDataGrid<SB_MBBEntity>>> ReportList)
            {
                // Builds the form from four sections. The first two are placed field by field into
                // fixed cells on six appended rows, and those rows are restyled. The fourth
                // section is then appended through the shared head, body and footer helpers.
                try
                {
                    var ReportName = GetReportName(ReportKey);
                    SetReportHead(sheet, ColumnNums, ReportName, ReportKey);
                    // Remembers the first row below the heading so the restyle loop starts here.
                    int rowIndex = sheet.PhysicalNumberOfRows;
                    // This section needs at least three DataSource items. Items 0 to 2 each fill
                    // one new row, and each puts different fields into different fixed columns.
                    ReportDataGrid<SB_MBBEntity> Report1 = ReportList["城建税、教育附加、地方教育附加"].Values.ToList()[0];
                    // SheetCreatRow appends one row at the current count, so PhysicalNumberOfRows
                    // - 1 on the following lines addresses that new row. Every column up to 11
                    // must exist in it, or GetCell returns null.
                    SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(Report1.DataSource[0].L1);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(1).SetCellValue(Report1.DataSource[0].L2);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(4).SetCellValue(Report1.DataSource[0].L3);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(9).SetCellValue(Report1.DataSource[0].L7);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(11).SetCellValue(Report1.DataSource[0].L9);

                    SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(1).SetCellValue(Report1.DataSource[1].L2);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(4).SetCellValue(Report1.DataSource[1].L3);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(6).SetCellValue(Report1.DataSource[1].L4);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(7).SetCellValue(Report1.DataSource[1].L6);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(9).SetCellValue(Report1.DataSource[1].L7);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(11).SetCellValue(Report1.DataSource[1].L9);

                    SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(1).SetCellValue(Report1.DataSource[2].L2);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(4).SetCellValue(Report1.DataSource[2].L3);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(8).SetCellValue(Report1.DataSource[2].L6);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(9).SetCellValue(Report1.DataSource[2].L7);


                    // This section also needs at least three items. Its first row carries L1 and a
                    // yes-checkbox in column 6, plus L4 and L5 in columns 7 and 11.
                    ReportDataGrid<SB_MBBEntity> Report2 = ReportList["教育附加"].Values.ToList()[0];
                    SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(Report2.DataSource[0].L1);
                    // With _curEntity null the flag needs L2 to equal "True" exactly; otherwise
                    // any L2 containing "True" counts. For example, L2 "IsTrue" shows ■ only when
                    // _curEntity is set. A null L2 throws in both branches.
                    if (_curEntity == null)
                    {
                        // The unchecked text carries a trailing space ("□是 "), so checked and
                        // unchecked cells differ in length.
                        sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(6).SetCellValue((Report2.DataSource[0].L2.Equals("True") || Report2.DataSource[0].L2.Contains("☑")) == true ? "■是" : "□是 ");
                    }
                    else
                    {
                        sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(6).SetCellValue((Report2.DataSource[0].L2.Contains("True") || Report2.DataSource[0].L2.Contains("☑")) == true ? "■是" : "□是 ");
                    }
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(7).SetCellValue(Report2.DataSource[0].L4);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(11).SetCellValue(Report2.DataSource[0].L5);

                    // Items 1 and 2 only fill columns 7 and 11 on their own rows.
                    SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(7).SetCellValue(Report2.DataSource[1].L4);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(11).SetCellValue(Report2.DataSource[1].L5);

                    SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(7).SetCellValue(Report2.DataSource[2].L4);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(11).SetCellValue(Report2.DataSource[2].L5);


                    // Restyles every cell from rowIndex to the current last row, using absolute
                    // sheet row numbers. Row 7 column 0 is centred, rows 7 to 9 column 11 are
                    // right-aligned, and every other cell is left-aligned. The numbers only line
                    // up while the heading occupies the same number of rows; a taller heading
                    // shifts the intended targets.
                    for (int i = rowIndex; i < sheet.PhysicalNumberOfRows; i++)
                    {
                        for (int j = 0; j < ColumnNums; j++)
                        {
                            if (i == 7 && j == 0)
                            {
                                sheet.GetRow(i).GetCell(j).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, false, 11);
                            }
                            else if ((i == 7 || i == 8 || i == 9) && j == 11)
                            {
                                sheet.GetRow(i).GetCell(j).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, true, false, 11);
                            }
                            else
                            {
                                sheet.GetRow(i).GetCell(j).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 11);
                            }
                        }
                    }

                    // Added after the restyle loop, so these rows keep whatever styles the shared
                    // helpers give them.
                    var Report4 = ReportList["地方教育附加"].Values.ToList()[0];
                    ReportHeadOutPut(sheet, ColumnNums, ReportKey, Report4, null);
                    ReportBodyOutPut(sheet, ColumnNums, ReportKey, Report4, null);
                    ReportFooterOutPut(sheet, ColumnNums, Report4);
                    SheetSetColumnWidth(sheet, ReportName);
                    SheetAddMergedRegion(sheet, ReportName);
                    SetPrint(sheet, ColumnNums);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            #endregion

            #region 企业所得税月(季)度预缴纳税申报表 国家税务总局公告2015年75号 2016-1-1
            /// <summary>
            /// 输出企业所得税月(季)度预缴纳税申报表
            /// </summary>
            /// <param name="sheet"></param>
            /// <param name="ColumnNums"></param>
            /// <param name="ReportKey"></param>
            /// <param name="ReportList"></param>
            public static void ReportOutPut__SDSALYJB_A200000(ISheet sheet, int ColumnNums, string ReportKey, Dictionary<string, Dictionary<int, ReportDataGrid<SB_MBBEntity>>> ReportList)
            {
                // Fills the form from four sections. Checkbox rows and title rows are placed cell
                // by cell, three data sections are written as styled rows in fixed columns, and a
                // six-item closing section is placed cell by cell. The whole range below the
                // heading is then restyled by absolute row number, and the footer is written from
                // the closing section.
                try
                {
                    var ReportName = GetReportName(ReportKey);
                    SetReportHead(sheet, ColumnNums, ReportName, ReportKey);
                    // First row below the heading; the restyle loop starts here.
                    int rowIndex = sheet.PhysicalNumberOfRows;
                    var Report = ReportList["A200000"].Values.ToList()[0];
                    SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(Report.DataSource[0].L1);
                    // Each of the three options is marked ■ when its field equals "True" or
                    // contains that option's full text prefixed by ☑, and □ otherwise. Each flag
                    // is tested on its own, so several can be marked at once. A null L2, L3 or L4
                    // throws NullReferenceException.
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(2).SetCellValue(((Report.DataSource[0].L2.Equals("True") || Report.DataSource[0].L2.Contains("☑按照实际利润额预缴")) == true ? "■" : "□") + "按照实际利润额预缴     "
                                                                                        + ((Report.DataSource[0].L3.Equals("True")|| Report.DataSource[0].L3.Contains("☑按照上一纳税年度应纳税所得额平均额预缴")) == true ? "■" : "□") + "按照上一纳税年度应纳税所得额平均额预缴    "
                                                                                        + ((Report.DataSource[0].L4.Equals("True")|| Report.DataSource[0].L4.Contains("☑按照税务机关确定的其他方法预缴")) == true ? "■" : "□") + "按照税务机关确定的其他方法预缴");
                    SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(Report.DataSource[1].L1);
                    // The second option's mark is padded with a leading space (" ■" or " □"),
                    // unlike the other two.
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(2).SetCellValue(((Report.DataSource[1].L2.Equals("True")|| Report.DataSource[1].L2.Contains("☑一般企业")) == true ? "■" : "□") + "一般企业              "
                                                                                         + ((Report.DataSource[1].L3.Equals("True")|| Report.DataSource[1].L3.Contains("☑跨地区经营汇总纳税企业总机构")) == true ? " ■" : " □") + "跨地区经营汇总纳税企业总机构             " +
                                                                                         ((Report.DataSource[1].L4.Equals("True")|| Report.DataSource[1].L4.Contains("☑跨地区经营汇总纳税企业分支机构")) == true ? "■" : "□") + "跨地区经营汇总纳税企业分支机构");

                    // Two title rows come from GetTitleValue on this grid. The second row fills
                    // columns 0, 1 and 5, which matches the columns the following body rows use.
                    var Report2 = ReportList["A200000_1"].Values.ToList()[0];
                    SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(Report2.GetTitleValue(1, 0, false));
                    SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(Report2.GetTitleValue(1, 1, false));
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(1).SetCellValue(Report2.GetTitleValue(2, 1, false));
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(5).SetCellValue(Report2.GetTitleValue(3, 1, false));

                    // Recomputed before each section, so each section starts directly below
                    // whatever was written last.
                    int bodyIndex = sheet.PhysicalNumberOfRows;
                    for (int i = 0; i < Report2.DataSource.Count; i++)//第几行数据
                    {
                        sheet.CreateRow(i + bodyIndex);
                        for (int j = 0; j < ColumnNums; j++)//创建单元格
                        {
                            sheet.GetRow(i + bodyIndex).CreateCell(j);
                            SetSheetReportBodyStyle(sheet, i + bodyIndex, j);
                        }
                        sheet.GetRow(i + bodyIndex).GetCell(0).SetCellValue(Report2.DataSource[i].L1);
                        sheet.GetRow(i + bodyIndex).GetCell(1).SetCellValue(Report2.DataSource[i].L2);
                        sheet.GetRow(i + bodyIndex).GetCell(5).SetCellValue(Report2.DataSource[i].L3);
                    }

                    var Report3 = ReportList["A200000_2"].Values.ToList()[0];
                    bodyIndex = sheet.PhysicalNumberOfRows;
                    for (int i = 0; i < Report3.DataSource.Count; i++)//第几行数据
                    {
                        sheet.CreateRow(i + bodyIndex);
                        for (int j = 0; j < ColumnNums; j++)//创建单元格
                        {
                            sheet.GetRow(i + bodyIndex).CreateCell(j);
                            SetSheetReportBodyStyle(sheet, i + bodyIndex, j);
                        }
                        sheet.GetRow(i + bodyIndex).GetCell(0).SetCellValue(Report3.DataSource[i].L1);
                        sheet.GetRow(i + bodyIndex).GetCell(1).SetCellValue(Report3.DataSource[i].L2);
                        // Seven fields are joined into column 3. C# string concatenation treats
                        // null as empty, so missing fields add nothing instead of throwing.
                        sheet.GetRow(i + bodyIndex).GetCell(3).SetCellValue(Report3.DataSource[i].L3 + Report3.DataSource[i].L4 + Report3.DataSource[i].L5 + Report3.DataSource[i].L6 + Report3.DataSource[i].L7 + Report3.DataSource[i].L8 + Report3.DataSource[i].L9);
                        // Compares the absolute sheet row, not the item index, so which item gets
                        // the taller row depends on how many rows came before. NPOI heights are in
                        // twentieths of a point, so 510 is 25.5 points.
                        if(i+bodyIndex==29)
                        {
                            sheet.GetRow(i+bodyIndex).Height = 510;
                        }
                        sheet.GetRow(i + bodyIndex).GetCell(5).SetCellValue(Report3.DataSource[i].L10);
                    }

                    // Same layout as the section above, but with a single field in column 3.
                    var Report4 = ReportList["A200000_3"].Values.ToList()[0];
                    bodyIndex = sheet.PhysicalNumberOfRows;
                    for (int i = 0; i < Report4.DataSource.Count; i++)//第几行数据
                    {
                        sheet.CreateRow(i + bodyIndex);
                        for (int j = 0; j < ColumnNums; j++)//创建单元格
                        {
                            sheet.GetRow(i + bodyIndex).CreateCell(j);
                            SetSheetReportBodyStyle(sheet, i + bodyIndex, j);
                        }
                        sheet.GetRow(i + bodyIndex).GetCell(0).SetCellValue(Report4.DataSource[i].L1);
                        sheet.GetRow(i + bodyIndex).GetCell(1).SetCellValue(Report4.DataSource[i].L2);
                        sheet.GetRow(i + bodyIndex).GetCell(3).SetCellValue(Report4.DataSource[i].L3);
                        sheet.GetRow(i + bodyIndex).GetCell(5).SetCellValue(Report4.DataSource[i].L4);
                    }

                    // This section needs at least six items. Items 0, 1 and 5 carry yes/no
                    // checkbox pairs, item 2 only a label, and items 3 and 4 plain values in
                    // columns 3 to 5, where L3 is skipped.
                    var Report6 = ReportList["A200000_6"].Values.ToList()[0];
                    SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(Report6.DataSource[0].L1);
                    // Each pair is built from two independent flags. For example, L2 "True" and L3
                    // "False" give "■是  □否"; both true would give "■是  ■否".
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).SetCellValue(((Report6.DataSource[0].L2.Equals("True")|| Report6.DataSource[0].L2.Contains("☑是")) == true ? "■" : "□") + "是  " + ((Report6.DataSource[0].L3.Equals("True")|| Report6.DataSource[0].L3.Contains("☑否")) == true ? "■" : "□") + "否");
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(4).SetCellValue(Report6.DataSource[0].L4);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(5).SetCellValue(((Report6.DataSource[0].L5.Equals("True")|| Report6.DataSource[0].L5.Contains("☑是")) == true ? "■" : "□") + "是  " + ((Report6.DataSource[0].L6.Equals("True")|| Report6.DataSource[0].L6.Contains("☑否")) == true ? "■" : "□") + "否");

                    SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(Report6.DataSource[1].L1);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).SetCellValue(((Report6.DataSource[1].L2.Equals("True")|| Report6.DataSource[1].L2.Contains("☑是")) == true ? "■" : "□") + "是  " + ((Report6.DataSource[1].L3.Equals("True")|| Report6.DataSource[1].L3.Contains("☑否")) == true ? "■" : "□") + "否");

                    SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(Report6.DataSource[2].L1);

                    SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(Report6.DataSource[3].L1);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).SetCellValue(Report6.DataSource[3].L2);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(4).SetCellValue(Report6.DataSource[3].L4);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(5).SetCellValue(Report6.DataSource[3].L5);

                    SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(Report6.DataSource[4].L1);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).SetCellValue(Report6.DataSource[4].L2);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(4).SetCellValue(Report6.DataSource[4].L4);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(5).SetCellValue(Report6.DataSource[4].L5);

                    SheetCreatRow(sheet, sheet.PhysicalNumberOfRows, 1, ColumnNums);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(0).SetCellValue(Report6.DataSource[5].L1);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(3).SetCellValue(((Report6.DataSource[5].L2.Equals("True")|| Report6.DataSource[5].L2.Contains("☑是")) == true ? "■" : "□") + "是  " + ((Report6.DataSource[5].L3.Equals("True")|| Report6.DataSource[5].L3.Contains("☑否")) == true ? "■" : "□") + "否");
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(4).SetCellValue(Report6.DataSource[5].L4);
                    sheet.GetRow(sheet.PhysicalNumberOfRows - 1).GetCell(5).SetCellValue(((Report6.DataSource[5].L5.Equals("True")|| Report6.DataSource[5].L5.Contains("☑是")) == true ? "■" : "□") + "是  " + ((Report6.DataSource[5].L6.Equals("True")|| Report6.DataSource[5].L6.Contains("☑否")) == true ? "■" : "□") + "否");
                    // The first matching branch wins. Rows 8, 9, 25, 32 and 35 are centred across
                    // all columns, so row 25 column 5 is centred, not right-aligned. For rows 10
                    // to 31, column 0 is centred and column 5 right-aligned; for example, row 20
                    // column 5 is right-aligned and row 20 column 3 is left-aligned.
                    for (int i = rowIndex; i < sheet.PhysicalNumberOfRows; i++)
                    {
                        for (int j = 0; j < ColumnNums; j++)
                        {
                            if ((i == 8 || i == 9 || i == 25 || i == 32 || i == 35))
                            {
                                sheet.GetRow(i).GetCell(j).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, false, 10);
                            }
                            else if ((i > 9 && i < 32) && j == 0)
                            {
                                sheet.GetRow(i).GetCell(0).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Center, true, false, 10);
                            }
                            else if ((i > 9 && i < 32) && j == 5)
                            {
                                sheet.GetRow(i).GetCell(5).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, true, false, 10);
                            }
                            else if ((i == 36 || i == 37) && (j == 3 || j == 5))
                            {
                                sheet.GetRow(i).GetCell(j).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Right, true, false, 10);
                            }
                            else
                            {
                                sheet.GetRow(i).GetCell(j).CellStyle = CreateSheetCellStyle(HorizontalAlignment.Left, true, false, 10);
                            }
                        }
                    }

                    // The footer is taken from the closing section's grid and follows directly
                    // after its last row.
                    ReportFooterOutPut(sheet, ColumnNums, Report6);
                    SheetSetColumnWidth(sheet, ReportName);
                    SheetAddMergedRegion(sheet, ReportName);
                    SetPrint(sheet, ColumnNums);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            #endregion

        #endregion
    }
}
