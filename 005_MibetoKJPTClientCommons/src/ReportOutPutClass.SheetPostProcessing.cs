/*
 * Applies form-specific finishing to one NPOI worksheet after its cells are filled: merged
 * regions, cell styles, extra signature rows and checkbox-style labels. The single method picks a
 * branch from the class-level _PZZLDM value and, inside several branches, from the sheet name
 * passed in, so one export path can serve many form layouts. Every branch hard-codes zero-based
 * row and column indices, so it works only when the incoming sheet already has rows and cells at
 * those positions. GetRow and GetCell return null otherwise, and the chained calls throw. A form
 * code that matches no branch leaves the sheet unchanged.
 */
using System;
using System.Linq;
using NPOI.SS.Util;
using NPOI.SS.UserModel;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 处理生成报表
    /// </summary>
    public static partial class ReportOutPutClass
    {
        /// <summary>
        /// Changes the sheet in place and returns nothing; its only results are edits to the sheet
        /// and to the workbook that owns it. The outer branch comes from _PZZLDM, not from a
        /// parameter, so that class-level value must already hold the form being exported.
        /// ReportName picks a sub-layout in several branches. Matching is exact in some branches,
        /// trimmed in others and substring-based in one, so a name with stray spaces behaves
        /// differently depending on the form.
        /// </summary>
        private static void sheetPostProcessing(ISheet sheet, string ReportName)
        {
            // A switch on a string does not throw when _PZZLDM is null; no case matches. With no
            // default label, a null or unlisted code leaves the sheet as it came in.
            switch (_PZZLDM)
            {
                // This form's layout is finished in four steps. The method appends labelled rows
                // 35–42 below the data and merges header, body and footer ranges. It rewrites
                // three ratio labels to embed percentages read from the sheet, and it turns raw
                // flag cells in rows 5, 6, 32 and 33 into checkbox text. Rows 5–33 must already
                // exist, with cells wherever they are read or styled.
                case "BDA0611039":
                    {
                        // Creates eight rows, 35 through 42, each with nine cells in columns 0–8.
                        // Every later GetRow/GetCell on this block then returns an object instead
                        // of null. Nine columns match the widest merges used for the block, 0–8.
                        for (int i = 35; i < 43; i++)
                        {
                            sheet.CreateRow(i);
                            for (int j = 0; j < 9; j++)
                            {
                                sheet.GetRow(i).CreateCell(j);
                                // Each new cell gets this style before any text is written. The
                                // label cells are restyled further down, so only the cells that
                                // stay blank keep this style.
                                sheet.GetRow(i).GetCell(j).CellStyle = GetCellStyle(9);
                            }
                        }
                        // The title goes in column 0 because row 35 is merged across 0–8 below,
                        // and only the top-left cell of a merged region is displayed.
                        sheet.GetRow(35).GetCell(0).SetCellValue("跨地区经营汇总纳税企业的分支机构年度纳税申报-其他信息");
                        // Rows 36–41 each carry two labels, in columns 0 and 5, which the later
                        // merges widen to 0–1 and 5–6. Columns 2–4 and 7–8 are left blank. Row 42
                        // has one label, with columns 2–8 blank.
                        sheet.GetRow(36).GetCell(0).SetCellValue("法定代表人");
                        sheet.GetRow(36).GetCell(5).SetCellValue("法定代表人签字日期");
                        sheet.GetRow(37).GetCell(0).SetCellValue("会计主管");
                        sheet.GetRow(37).GetCell(5).SetCellValue("填表日期");
                        sheet.GetRow(38).GetCell(0).SetCellValue("是否代理申报");
                        sheet.GetRow(38).GetCell(5).SetCellValue("办理人");
                        sheet.GetRow(39).GetCell(0).SetCellValue("代理申报中介机构");
                        sheet.GetRow(39).GetCell(5).SetCellValue("代理申报日期");
                        sheet.GetRow(40).GetCell(0).SetCellValue("办理人员身份证件类型");
                        sheet.GetRow(40).GetCell(5).SetCellValue("办理人员身份证件号码");
                        sheet.GetRow(41).GetCell(0).SetCellValue("受理人");
                        sheet.GetRow(41).GetCell(5).SetCellValue("受理日期");
                        sheet.GetRow(42).GetCell(0).SetCellValue("主管税务机关");
                        // CellRangeAddress takes first row, last row, first column, last column,
                        // all zero-based, so this joins columns 0–1 of row 5. Rows 5 and 6 are
                        // each cut into 0–1, 2–3, 4–6 and 7–8. The flag cells at columns 2, 4 and
                        // 7, rewritten further down, each start one of these pieces, so their text
                        // is what shows.
                        sheet.AddMergedRegion(new CellRangeAddress(5, 5, 0, 1));//第1行
                        sheet.AddMergedRegion(new CellRangeAddress(5, 5, 2, 3));
                        sheet.AddMergedRegion(new CellRangeAddress(5, 5, 4, 6));
                        sheet.AddMergedRegion(new CellRangeAddress(5, 5, 7, 8));
                        sheet.AddMergedRegion(new CellRangeAddress(6, 6, 0, 1));//第2行
                        sheet.AddMergedRegion(new CellRangeAddress(6, 6, 2, 3));
                        sheet.AddMergedRegion(new CellRangeAddress(6, 6, 4, 6));
                        sheet.AddMergedRegion(new CellRangeAddress(6, 6, 7, 8));
                        // Rows 7, 24, 31 and 35 get full-width merges over 0–8. The column-0 cells
                        // of those same four rows are given style 8 near the end of this branch.
                        sheet.AddMergedRegion(new CellRangeAddress(7, 7, 0, 8));//第2ad2
                        // Rows 8–23 merge only columns 1–7, so column 0 and column 8 stay separate
                        // cells on each of these rows.
                        sheet.AddMergedRegion(new CellRangeAddress(8, 8, 1, 7));//第3ad3
                        sheet.AddMergedRegion(new CellRangeAddress(9, 9, 1, 7));
                        sheet.AddMergedRegion(new CellRangeAddress(10, 10, 1, 7));
                        sheet.AddMergedRegion(new CellRangeAddress(11, 11, 1, 7));
                        sheet.AddMergedRegion(new CellRangeAddress(12, 12, 1, 7));
                        sheet.AddMergedRegion(new CellRangeAddress(13, 13, 1, 7));
                        sheet.AddMergedRegion(new CellRangeAddress(14, 14, 1, 7));
                        sheet.AddMergedRegion(new CellRangeAddress(15, 15, 1, 7));//第5ad5
                        sheet.AddMergedRegion(new CellRangeAddress(16, 16, 1, 7));
                        sheet.AddMergedRegion(new CellRangeAddress(17, 17, 1, 7));//第6ad6
                        sheet.AddMergedRegion(new CellRangeAddress(18, 18, 1, 7));
                        sheet.AddMergedRegion(new CellRangeAddress(19, 19, 1, 7));
                        sheet.AddMergedRegion(new CellRangeAddress(20, 20, 1, 7));//第7ad7
                        sheet.AddMergedRegion(new CellRangeAddress(21, 21, 1, 7));//第8ad8
                        sheet.AddMergedRegion(new CellRangeAddress(22, 22, 1, 7));
                        sheet.AddMergedRegion(new CellRangeAddress(23, 23, 1, 7));
                        sheet.AddMergedRegion(new CellRangeAddress(24, 24, 0, 8));//第9ad9
                        // Column 1 is joined vertically twice: rows 25–28 become one cell and rows
                        // 29–30 another. Columns 2–7 of those rows are merged row by row further
                        // down, so each row keeps its own text beside a shared column-1 cell.
                        sheet.AddMergedRegion(new CellRangeAddress(25, 28, 1, 1));//第10ad10
                        sheet.AddMergedRegion(new CellRangeAddress(29, 30, 1, 1));//第11ad11
                        // Builds a label that embeds the percentage held in cell (26,4). If that
                        // cell holds "60", the text ends with "比例60  %）". The cell must be a
                        // string cell, because StringCellValue throws on a numeric cell. If the
                        // cell is empty, nothing appears before "  %".
                        var index26c2 = "其中：总机构分摊应补（退）所得税额（15×总机构分摊比例" + sheet.GetRow(26).GetCell(4).StringCellValue+"  %）";
                        // The composed text goes to column 2, the first cell of the 2–7 merge
                        // added for row 26 below, so it is what shows. Column 4, the source of the
                        // percentage, ends up hidden inside that merge. Its value stays in the
                        // cell but is no longer displayed.
                        sheet.GetRow(26).GetCell(2).SetCellValue(index26c2);
                        var index27c2 = "      财政集中分配应补（退）所得税额（15×财政集中分配比例" + sheet.GetRow(27).GetCell(4).StringCellValue + "  %）";
                        sheet.GetRow(27).GetCell(2).SetCellValue(index27c2);
                        // Row 28 combines two percentages, from columns 4 and 6. Both columns fall
                        // inside the row's 2–7 merge, so after this rewrite the percentages are
                        // visible only through the label in column 2.
                        var index28c2 = "      总机构具有主体生产经营职能的部门分摊所得税额（15×全部分支机构分摊比例" + sheet.GetRow(28).GetCell(4).StringCellValue + "  %×总机构具有主体生产经营职能部门分摊比例" + sheet.GetRow(28).GetCell(6).StringCellValue + "  %)";
                        sheet.GetRow(28).GetCell(2).SetCellValue(index28c2);
                        // Column 8 of rows 21, 29 and 30 lies outside every merge on those rows,
                        // so each of these cells stays visible on its own after the restyle.
                        sheet.GetRow(29).GetCell(8).CellStyle = GetCellStyle(2);
                        sheet.GetRow(30).GetCell(8).CellStyle = GetCellStyle(2);
                        sheet.GetRow(21).GetCell(8).CellStyle = GetCellStyle(2);
                        // These row merges start at column 2 because column 1 is taken by the
                        // vertical merges above. They stop at column 7, so column 8 stays free on
                        // rows 25–30.
                        sheet.AddMergedRegion(new CellRangeAddress(25, 25, 2, 7));
                        sheet.AddMergedRegion(new CellRangeAddress(26, 26, 2, 7));
                        sheet.AddMergedRegion(new CellRangeAddress(27, 27, 2, 7));
                        sheet.AddMergedRegion(new CellRangeAddress(28, 28, 2, 7));
                        sheet.AddMergedRegion(new CellRangeAddress(29, 29, 2, 7));
                        sheet.AddMergedRegion(new CellRangeAddress(30, 30, 2, 7));
                        sheet.AddMergedRegion(new CellRangeAddress(31, 31, 0, 8));//第12ad12
                        // Rows 32 and 33 each hold four flags, in columns 2, 3, 7 and 8. Only
                        // columns 0–1 and 4–6 are merged on these rows, so every flag cell stays a
                        // visible single cell.
                        sheet.GetRow(32).GetCell(8).CellStyle = GetCellStyle(1);
                        sheet.GetRow(33).GetCell(8).CellStyle = GetCellStyle(1);
                        sheet.AddMergedRegion(new CellRangeAddress(32, 32, 0, 1)); //第14.1ad13
                        sheet.AddMergedRegion(new CellRangeAddress(32, 32, 4, 6));
                        sheet.AddMergedRegion(new CellRangeAddress(33, 33, 0, 1));
                        sheet.AddMergedRegion(new CellRangeAddress(33, 33, 4, 6));
                        // Row 34 is only merged here and never read or written, into 0–1 and 2–8,
                        // the same two-part shape row 42 gets below. AddMergedRegion records the
                        // region on the sheet and does not need the cells to exist.
                        sheet.AddMergedRegion(new CellRangeAddress(34, 34, 0, 1));    //第14.2ad14
                        sheet.AddMergedRegion(new CellRangeAddress(34, 34, 2, 8));   //第15.1ad15
                        sheet.AddMergedRegion(new CellRangeAddress(35, 35, 0, 8));   //第15.2ad16
                        // Each of rows 36–41 is cut into 0–1, 2–4, 5–6 and 7–8. The labels written
                        // at columns 0 and 5 start their merges and therefore show.
                        sheet.AddMergedRegion(new CellRangeAddress(36, 36, 0, 1));    //第15.3ad17
                        sheet.AddMergedRegion(new CellRangeAddress(36, 36, 2, 4));
                        sheet.AddMergedRegion(new CellRangeAddress(36, 36, 5, 6));
                        sheet.AddMergedRegion(new CellRangeAddress(36, 36, 7, 8));
                        sheet.AddMergedRegion(new CellRangeAddress(37, 37, 0, 1));    //第15.4ad18
                        sheet.AddMergedRegion(new CellRangeAddress(37, 37, 2, 4));
                        sheet.AddMergedRegion(new CellRangeAddress(37, 37, 5, 6));
                        sheet.AddMergedRegion(new CellRangeAddress(37, 37, 7, 8));
                        sheet.AddMergedRegion(new CellRangeAddress(38, 38, 0, 1));  //第15.5ad19
                        sheet.AddMergedRegion(new CellRangeAddress(38, 38, 2, 4));
                        sheet.AddMergedRegion(new CellRangeAddress(38, 38, 5, 6));
                        sheet.AddMergedRegion(new CellRangeAddress(38, 38, 7, 8));
                        sheet.AddMergedRegion(new CellRangeAddress(39, 39, 0, 1));     //第15.6ad20
                        sheet.AddMergedRegion(new CellRangeAddress(39, 39, 2, 4));
                        sheet.AddMergedRegion(new CellRangeAddress(39, 39, 5, 6));
                        sheet.AddMergedRegion(new CellRangeAddress(39, 39, 7, 8));
                        sheet.AddMergedRegion(new CellRangeAddress(40, 40, 0, 1));   //第15.7ad21
                        sheet.AddMergedRegion(new CellRangeAddress(40, 40, 2, 4));
                        sheet.AddMergedRegion(new CellRangeAddress(40, 40, 5, 6));
                        sheet.AddMergedRegion(new CellRangeAddress(40, 40, 7, 8));
                        sheet.AddMergedRegion(new CellRangeAddress(41, 41, 0, 1));    //第15.8ad22
                        sheet.AddMergedRegion(new CellRangeAddress(41, 41, 2, 4));
                        sheet.AddMergedRegion(new CellRangeAddress(41, 41, 5, 6));
                        sheet.AddMergedRegion(new CellRangeAddress(41, 41, 7, 8));
                        sheet.AddMergedRegion(new CellRangeAddress(42, 42, 0, 1));    //第16ad23
                        sheet.AddMergedRegion(new CellRangeAddress(42, 42, 2, 8));
                        // value is reused for every flag below and is set in both branches each
                        // time, so nothing carries over from one cell to the next.
                        var value = "";
                        // A flag counts as ticked only when the cell text is exactly "True" or
                        // already contains the filled square. The test is case-sensitive, so
                        // "true", "TRUE" or an empty cell all count as unticked. Accepting the
                        // square makes the rewrite repeatable: after a first pass has replaced
                        // "True" with the label, a second pass still sees the square and keeps the
                        // box ticked.
                        if (sheet.GetRow(5).GetCell(2).StringCellValue.Equals("True")||sheet.GetRow(5).GetCell(2).StringCellValue.Contains("■")) 
                        {
                            value = " ■按照实际利润额预缴";
                        } else {
                             value = " □按照实际利润额预缴";
                        };
                        // The raw flag is overwritten with the label, so the original "True" is no
                        // longer in the cell after this line.
                        sheet.GetRow(5).GetCell(2).SetCellValue(value);//修改显示
                        // Same test for the second option at (5,4), the first cell of the 4–6
                        // merge on row 5.
                        if (sheet.GetRow(5).GetCell(4).StringCellValue.Equals("True")||sheet.GetRow(5).GetCell(4).StringCellValue.Contains("■")) 
                        {
                            value = " ■按照上一纳税年度应纳税所得额平均额预缴";
                        } else {
                             value = " □按照上一纳税年度应纳税所得额平均额预缴";
                        };
                        sheet.GetRow(5).GetCell(4).SetCellValue(value);//修改显示
                        // (5,7) starts the 7–8 merge on row 5. The three options on this row are
                        // tested independently, so any number of them, including none, may show as
                        // ticked.
                        if (sheet.GetRow(5).GetCell(7).StringCellValue.Equals("True")||sheet.GetRow(5).GetCell(7).StringCellValue.Contains("■")) 
                        {
                            value = " ■按照税务机关确定的其他方法预缴";
                        } else {
                             value = " □按照税务机关确定的其他方法预缴";
                        };
                        sheet.GetRow(5).GetCell(7).SetCellValue(value);//修改显示
                        // Row 6 repeats the pattern for three more options at columns 2, 4 and 7,
                        // using the same "True"-or-square test.
                        if (sheet.GetRow(6).GetCell(2).StringCellValue.Equals("True")||sheet.GetRow(6).GetCell(2).StringCellValue.Contains("■")) 
                        {
                            value = " ■一般企业";
                        } else {
                             value = " □一般企业";
                        };
                        sheet.GetRow(6).GetCell(2).SetCellValue(value);//修改显示
                        if (sheet.GetRow(6).GetCell(4).StringCellValue.Equals("True")||sheet.GetRow(6).GetCell(4).StringCellValue.Contains("■")) 
                        {
                            value = " ■跨地区经营汇总纳税企业总机构";
                        } else {
                             value = " □跨地区经营汇总纳税企业总机构";
                        };
                        sheet.GetRow(6).GetCell(4).SetCellValue(value);//修改显示
                        if (sheet.GetRow(6).GetCell(7).StringCellValue.Equals("True")||sheet.GetRow(6).GetCell(7).StringCellValue.Contains("■")) 
                        {
                            value = " ■跨地区经营汇总纳税企业分支机构";
                        } else {
                             value = " □跨地区经营汇总纳税企业分支机构";
                        };
                        sheet.GetRow(6).GetCell(7).SetCellValue(value);//修改显示
                        // Rows 32 and 33 carry two yes/no pairs each, at columns 2–3 and 7–8. Each
                        // cell is tested on its own and the pair is not cross-checked, so both
                        // boxes, or neither, can end up ticked.
                        if (sheet.GetRow(32).GetCell(2).StringCellValue.Equals("True")||sheet.GetRow(32).GetCell(2).StringCellValue.Contains("■")) 
                        {
                            value = " ■是";
                        } else {
                             value = " □是";
                        };
                        sheet.GetRow(32).GetCell(2).SetCellValue(value);//修改显示
                        if (sheet.GetRow(32).GetCell(3).StringCellValue.Equals("True")||sheet.GetRow(32).GetCell(3).StringCellValue.Contains("■")) 
                        {
                            value = " ■否";
                        } else {
                             value = " □否";
                        };
                        sheet.GetRow(32).GetCell(3).SetCellValue(value);//修改显示
                        // Columns 7 and 8 of row 32 form the second pair. Setting the text does
                        // not touch the style given to (32,8) earlier.
                        if (sheet.GetRow(32).GetCell(7).StringCellValue.Equals("True")||sheet.GetRow(32).GetCell(7).StringCellValue.Contains("■")) 
                        {
                            value = " ■是";
                        } else {
                             value = " □是";
                        };
                        sheet.GetRow(32).GetCell(7).SetCellValue(value);//修改显示
                        if (sheet.GetRow(32).GetCell(8).StringCellValue.Equals("True")||sheet.GetRow(32).GetCell(8).StringCellValue.Contains("■")) 
                        {
                            value = " ■否";
                        } else {
                             value = " □否";
                        };
                        sheet.GetRow(32).GetCell(8).SetCellValue(value);//修改显示
                        // Row 33 repeats row 32's four-flag layout exactly, column for column.
                        if (sheet.GetRow(33).GetCell(2).StringCellValue.Equals("True")||sheet.GetRow(33).GetCell(2).StringCellValue.Contains("■")) 
                        {
                            value = " ■是";
                        } else {
                             value = " □是";
                        };
                        sheet.GetRow(33).GetCell(2).SetCellValue(value);//修改显示
                        if (sheet.GetRow(33).GetCell(3).StringCellValue.Equals("True")||sheet.GetRow(33).GetCell(3).StringCellValue.Contains("■")) 
                        {
                            value = " ■否";
                        } else {
                             value = " □否";
                        };
                        sheet.GetRow(33).GetCell(3).SetCellValue(value);//修改显示
                        if (sheet.GetRow(33).GetCell(7).StringCellValue.Equals("True")||sheet.GetRow(33).GetCell(7).StringCellValue.Contains("■")) 
                        {
                            value = " ■是";
                        } else {
                             value = " □是";
                        };
                        sheet.GetRow(33).GetCell(7).SetCellValue(value);//修改显示
                        if (sheet.GetRow(33).GetCell(8).StringCellValue.Equals("True")||sheet.GetRow(33).GetCell(8).StringCellValue.Contains("■")) 
                        {
                            value = " ■否";
                        } else {
                             value = " □否";
                        };
                        sheet.GetRow(33).GetCell(8).SetCellValue(value);//修改显示
                        // Styles are applied after all merges and text changes. The four cells
                        // restyled here are the visible first cells of the full-width title rows
                        // 7, 24, 31 and 35. For row 35, this replaces the style given when the row
                        // was created.
                        sheet.GetRow(7).GetCell(0).CellStyle=GetCellStyle(8);
                        sheet.GetRow(24).GetCell(0).CellStyle=GetCellStyle(8);
                        sheet.GetRow(31).GetCell(0).CellStyle=GetCellStyle(8);
                        sheet.GetRow(35).GetCell(0).CellStyle=GetCellStyle(8);
                        // The label cells at columns 0 and 5 of rows 36–41, and column 0 of row
                        // 42, get style 2. The blank cells beside them keep the style they were
                        // given at creation.
                        sheet.GetRow(36).GetCell(0).CellStyle=GetCellStyle(2);
                        sheet.GetRow(36).GetCell(5).CellStyle=GetCellStyle(2);
                        sheet.GetRow(37).GetCell(0).CellStyle=GetCellStyle(2);
                        sheet.GetRow(37).GetCell(5).CellStyle=GetCellStyle(2);
                        sheet.GetRow(38).GetCell(0).CellStyle=GetCellStyle(2);
                        sheet.GetRow(38).GetCell(5).CellStyle=GetCellStyle(2);
                        sheet.GetRow(39).GetCell(0).CellStyle=GetCellStyle(2);
                        sheet.GetRow(39).GetCell(5).CellStyle=GetCellStyle(2);
                        sheet.GetRow(40).GetCell(0).CellStyle=GetCellStyle(2);
                        sheet.GetRow(40).GetCell(5).CellStyle=GetCellStyle(2);
                        sheet.GetRow(41).GetCell(0).CellStyle=GetCellStyle(2);
                        sheet.GetRow(41).GetCell(5).CellStyle=GetCellStyle(2);
                        sheet.GetRow(42).GetCell(0).CellStyle=GetCellStyle(2);
                    }
                    break;
                // For this form, every sheet except the one named exactly "主表" gets its two header
                // rows merged, and the main sheet is left as is. ReportName.Equals throws if
                // ReportName is null, so a name must be supplied.
                case "BDA0610809":
                    {
                        if (!ReportName.Equals("主表"))
                        {
                            // Common.ExcelMergeCells receives its indices as first row, first
                            // column, last row, last column, which differs from the
                            // CellRangeAddress order used elsewhere. Here row 5 is joined across
                            // columns 0–12, a 13-column band.
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 5, 0, 5, 12, HorizontalAlignment.Center);
                            // Rows 6 and 7 are joined vertically in columns 0–3, 6, 7 and 12.
                            // Columns 4–5 and 8–11 are joined only across row 6, which leaves row
                            // 7 of those columns as separate cells.
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 0, 7, 0, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 1, 7, 1, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 2, 7, 2, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 3, 7, 3, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 6, 7, 6, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 7, 7, 7, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 12, 7, 12, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 4, 6, 5, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 8, 6, 11, HorizontalAlignment.Center);
                        }
                    }
                    break;
                // For the non-main sheets of this form, the code copies columns 1 and 2 of rows 4
                // and 5 into columns 3 and 4, then merges and styles the top rows.
                case "BDA0610629":
                    {
                        if (!ReportName.Equals("主表"))
                        {
                            // The copies must come before the merges below, because columns 1 and
                            // 2 of rows 4 and 5 end up inside the 0–2 merges, where their text no
                            // longer shows. If (4,1) holds "A", (4,3) also holds "A" after this
                            // line. The source cells must be string cells for StringCellValue.
                            sheet.GetRow(4).GetCell(3).SetCellValue(sheet.GetRow(4).GetCell(1).StringCellValue);
                            sheet.GetRow(4).GetCell(4).SetCellValue(sheet.GetRow(4).GetCell(2).StringCellValue);
                            sheet.GetRow(5).GetCell(3).SetCellValue(sheet.GetRow(5).GetCell(1).StringCellValue);
                            sheet.GetRow(5).GetCell(4).SetCellValue(sheet.GetRow(5).GetCell(2).StringCellValue);
                            // Rows 2 and 3 become left-aligned bands: row 2 over columns 0–6 and
                            // row 3 over 0–5, leaving (3,6) separate. (3,5) and (3,6) get style 6
                            // below, and the other cells of both rows get style 7.
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 2, 0, 2, 6, HorizontalAlignment.Left);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 3, 5, HorizontalAlignment.Left);
                            // In rows 4 and 5, columns 0–2 are joined centred and 4–6
                            // right-aligned. Column 4, holding the copy of column 2, starts the
                            // 4–6 merge, so its copy is what shows there. Column 3 stays a single
                            // cell between the two blocks.
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 0, 4, 2, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 4, 4, 6, HorizontalAlignment.Right);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 5, 0, 5, 2, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 5, 4, 5, 6, HorizontalAlignment.Right);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 0, 7, 0, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 1, 7, 1, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 2, 7, 2, HorizontalAlignment.Center);
                            // Only column 3 of rows 4 and 5 gets style 9; it is the lone unmerged
                            // cell between the two merged blocks on each row.
                            sheet.GetRow(4).GetCell(3).CellStyle = GetCellStyle(9);
                            sheet.GetRow(5).GetCell(3).CellStyle = GetCellStyle(9);
                            // Rows 2 and 3 are styled one cell at a time across columns 0–6,
                            // fourteen cells, so each of them must already exist.
                            sheet.GetRow(2).GetCell(0).CellStyle = GetCellStyle(7);
                            sheet.GetRow(2).GetCell(1).CellStyle = GetCellStyle(7);
                            sheet.GetRow(2).GetCell(2).CellStyle = GetCellStyle(7);
                            sheet.GetRow(2).GetCell(3).CellStyle = GetCellStyle(7);
                            sheet.GetRow(2).GetCell(4).CellStyle = GetCellStyle(7);
                            sheet.GetRow(2).GetCell(5).CellStyle = GetCellStyle(7);
                            sheet.GetRow(2).GetCell(6).CellStyle = GetCellStyle(7);
                            sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle(7);
                            sheet.GetRow(3).GetCell(1).CellStyle = GetCellStyle(7);
                            sheet.GetRow(3).GetCell(2).CellStyle = GetCellStyle(7);
                            sheet.GetRow(3).GetCell(3).CellStyle = GetCellStyle(7);
                            sheet.GetRow(3).GetCell(4).CellStyle = GetCellStyle(7);
                            sheet.GetRow(3).GetCell(5).CellStyle = GetCellStyle(6);
                            sheet.GetRow(3).GetCell(6).CellStyle = GetCellStyle(6);
                        }
                    }
                    break;
                // This branch appends three signature rows, 33–35, and merges most of the sheet
                // through two APIs: Common.ExcelMergeCells, taking row, column, row, column, and
                // sheet.AddMergedRegion with CellRangeAddress, taking row, row, column, column. It
                // ends by folding two flag cells of row 13 into one checkbox label. No ReportName
                // test is made, so every sheet exported under this code gets the same treatment.
                case "BDA0610780":
                    {
                        // Rows 33, 34 and 35 are created with cells in columns 0–8, so the labels
                        // and styles that follow find objects rather than null.
                        for (int i = 33; i < 36; i++)
                        {
                            sheet.CreateRow(i);
                            for (int j = 0; j < 9; j++)
                            {
                                sheet.GetRow(i).CreateCell(j);
                                sheet.GetRow(i).GetCell(j).CellStyle = GetCellStyle(9);
                            }
                        }
                        // Row 33 has labels at columns 0, 5 and 7, while rows 34 and 35 use 0, 4
                        // and 7. The merges below join 0–2 on all three rows, 3–4 on row 33 and
                        // 4–5 on row 34, so each label either starts its merge or stands alone.
                        sheet.GetRow(33).GetCell(0).SetCellValue("经办人");
                        sheet.GetRow(33).GetCell(5).SetCellValue("申报日期");
                        sheet.GetRow(33).GetCell(7).SetCellValue("是否代理申报");
                        sheet.GetRow(34).GetCell(0).SetCellValue("代理人经办人");
                        sheet.GetRow(34).GetCell(4).SetCellValue("代理人经办人执业证件号码");
                        sheet.GetRow(34).GetCell(7).SetCellValue("代理申报日期");
                        sheet.GetRow(35).GetCell(0).SetCellValue("受理人");
                        sheet.GetRow(35).GetCell(4).SetCellValue("受理机关");
                        sheet.GetRow(35).GetCell(7).SetCellValue("受理日期");
                        // Columns 0–2 are joined and centred on every row from 18 to 35, which
                        // makes eighteen one-row merges.
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 18, 0, 18, 2, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 19, 0, 19, 2, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 20, 0, 20, 2, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 21, 0, 21, 2, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 22, 0, 22, 2, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 23, 0, 23, 2, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 24, 0, 24, 2, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 25, 0, 25, 2, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 26, 0, 26, 2, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 27, 0, 27, 2, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 28, 0, 28, 2, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 29, 0, 29, 2, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 30, 0, 30, 2, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 31, 0, 31, 2, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 32, 0, 32, 2, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 33, 0, 33, 2, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 34, 0, 34, 2, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 35, 0, 35, 2, HorizontalAlignment.Center);
                        // Columns 3–4 are joined, left-aligned, on rows 2–8 only. On rows 9 and
                        // 10, columns 3 and 4 stay apart and are restyled one by one further down.
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 2, 3, 2, 4, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 3, 3, 4, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 3, 4, 4, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 5, 3, 5, 4, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 3, 6, 4, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 7, 3, 7, 4, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 8, 3, 8, 4, HorizontalAlignment.Left);
                        // Row 18 joins columns 3–7. Below it, column 3 is split into three centred
                        // vertical blocks covering rows 19–24, 25–27 and 28–32, and row 33 joins
                        // 3–4.
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 18, 3, 18, 7, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 19, 3, 24, 3, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 25, 3, 27, 3, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 28, 3, 32, 3, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 33, 3, 33, 4, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 2, 7, 2, 8, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 7, 3, 8, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 7, 4, 8, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 5, 7, 5, 8, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 7, 6, 8, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 7, 7, 7, 8, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 8, 7, 8, 8, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 9, 7, 9, 8, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 10, 7, 10, 8, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 11, 7, 11, 8, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 12, 7, 12, 8, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 13, 7, 13, 8, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 14, 7, 14, 8, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 15, 7, 15, 8, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 16, 7, 16, 8, HorizontalAlignment.Left);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 17, 7, 17, 8, HorizontalAlignment.Left);
                        // Rows 19–32 use columns 4–7 for right-aligned blocks, except rows 20–23.
                        // There, one centred 4–5 block spans all four rows, and columns 6–7 are
                        // joined row by row.
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 19, 4, 19, 7, HorizontalAlignment.Right);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 20, 4, 23, 5, HorizontalAlignment.Center);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 20, 6, 20, 7, HorizontalAlignment.Right);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 21, 6, 21, 7, HorizontalAlignment.Right);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 22, 6, 22, 7, HorizontalAlignment.Right);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 23, 6, 23, 7, HorizontalAlignment.Right);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 24, 4, 24, 7, HorizontalAlignment.Right);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 25, 4, 25, 7, HorizontalAlignment.Right);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 26, 4, 26, 7, HorizontalAlignment.Right);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 27, 4, 27, 7, HorizontalAlignment.Right);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 28, 4, 28, 7, HorizontalAlignment.Right);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 29, 4, 29, 7, HorizontalAlignment.Right);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 30, 4, 30, 7, HorizontalAlignment.Right);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 31, 4, 31, 7, HorizontalAlignment.Right);
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 32, 4, 32, 7, HorizontalAlignment.Right);
                        // Row 34 joins columns 4–5, so the label written to (34,4) spans both.
                        Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 34, 4, 34, 5, HorizontalAlignment.Center);

                        // From here on, merges use CellRangeAddress with first row, last row,
                        // first column, last column. (2, 2, 0, 2) is row 2, columns 0–2, the same
                        // range the helper above would be given as (2, 0, 2, 2).
                        sheet.AddMergedRegion(new CellRangeAddress(2, 2, 0, 2));//第1行
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, 0, 2));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, 0, 2));
                        sheet.AddMergedRegion(new CellRangeAddress(5, 5, 0, 2));
                        sheet.AddMergedRegion(new CellRangeAddress(6, 6, 0, 2));
                        sheet.AddMergedRegion(new CellRangeAddress(7, 7, 0, 2));
                        sheet.AddMergedRegion(new CellRangeAddress(8, 8, 0, 2));
                        // Rows 9 and 10 share one block over columns 0–2, and rows 11–17 widen the
                        // left block to columns 0–3. Row 13 is left out and merged over 0–2 only
                        // at the end of the branch, next to the code that reads its columns 1 and
                        // 2 as flags.
                        sheet.AddMergedRegion(new CellRangeAddress(9, 10, 0, 2));//第2行
                        sheet.AddMergedRegion(new CellRangeAddress(11, 11, 0, 3));//第3行
                        sheet.AddMergedRegion(new CellRangeAddress(12, 12, 0, 3));//第4行
                        sheet.AddMergedRegion(new CellRangeAddress(14, 14, 0, 3));//第5行
                        sheet.AddMergedRegion(new CellRangeAddress(15, 15, 0, 3));//第6行
                        sheet.AddMergedRegion(new CellRangeAddress(16, 16, 0, 3));//第7行
                        sheet.AddMergedRegion(new CellRangeAddress(17, 17, 0, 3));//第8行

                        // Columns 5–6 are joined on rows 2–6 and 11–17. Rows 7–10 instead get
                        // vertical merges in column 5 (rows 7–8 and 9–10), added below, and column
                        // 6 of those rows is restyled on its own.
                        sheet.AddMergedRegion(new CellRangeAddress(2, 2, 5, 6));//第1行
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, 5, 6));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, 5, 6));
                        sheet.AddMergedRegion(new CellRangeAddress(5, 5, 5, 6));
                        sheet.AddMergedRegion(new CellRangeAddress(6, 6, 5, 6));
                        sheet.AddMergedRegion(new CellRangeAddress(11, 11, 5, 6));//第2行
                        sheet.AddMergedRegion(new CellRangeAddress(12, 12, 5, 6));//第3行
                        sheet.AddMergedRegion(new CellRangeAddress(13, 13, 5, 6));//第4行
                        sheet.AddMergedRegion(new CellRangeAddress(14, 14, 5, 6));//第5行
                        sheet.AddMergedRegion(new CellRangeAddress(15, 15, 5, 6));//第6行
                        sheet.AddMergedRegion(new CellRangeAddress(16, 16, 5, 6));//第7行
                        sheet.AddMergedRegion(new CellRangeAddress(17, 17, 5, 6));//第8行
                        // For each of rows 2–17, the first cell of the left block (column 0) and
                        // of the middle block (column 5) gets style 1. These rows must already
                        // have cells at both columns.
                        for (int i = 2; i < 18; i++)
                        {
                            sheet.GetRow(i).GetCell(0).CellStyle = GetCellStyle(1);
                            sheet.GetRow(i).GetCell(5).CellStyle = GetCellStyle(1);
                        }
                        sheet.AddMergedRegion(new CellRangeAddress(2, 2, 7, 8));//第1行
                        sheet.AddMergedRegion(new CellRangeAddress(3, 3, 7, 8));
                        sheet.AddMergedRegion(new CellRangeAddress(4, 4, 7, 8));
                        sheet.AddMergedRegion(new CellRangeAddress(5, 5, 7, 8));
                        sheet.AddMergedRegion(new CellRangeAddress(6, 6, 7, 8));
                        sheet.AddMergedRegion(new CellRangeAddress(7, 7, 7, 8));
                        sheet.AddMergedRegion(new CellRangeAddress(8, 8, 7, 8));
                        sheet.AddMergedRegion(new CellRangeAddress(9, 9, 7, 8));
                        // These are the only vertical merges in columns 5–8. They sit between the
                        // row-wise 5–6 merges of rows 2–6 and 11–17.
                        sheet.AddMergedRegion(new CellRangeAddress(7, 8, 5, 5));//第9行
                        sheet.AddMergedRegion(new CellRangeAddress(9, 10, 5, 5));
                        sheet.AddMergedRegion(new CellRangeAddress(10, 10, 7, 8));//第10行
                        sheet.AddMergedRegion(new CellRangeAddress(11, 11, 7, 8));//第11行
                        sheet.AddMergedRegion(new CellRangeAddress(12, 12, 7, 8));//第12行
                        sheet.AddMergedRegion(new CellRangeAddress(13, 13, 7, 8));//第13行
                        sheet.AddMergedRegion(new CellRangeAddress(14, 14, 7, 8));//第14行
                        sheet.AddMergedRegion(new CellRangeAddress(15, 15, 7, 8));//第15行
                        sheet.AddMergedRegion(new CellRangeAddress(16, 16, 7, 8));//第16行
                        sheet.AddMergedRegion(new CellRangeAddress(17, 17, 7, 8));//第17行
                        // Cells that lie outside every merge in rows 7–17 are styled one by one
                        // with style 1. These include column 6 of rows 7–10 and columns 3 and 4 of
                        // several rows.
                        sheet.GetRow(7).GetCell(6).CellStyle = GetCellStyle(1);
                        sheet.GetRow(8).GetCell(6).CellStyle = GetCellStyle(1);
                        sheet.GetRow(9).GetCell(6).CellStyle = GetCellStyle(1);
                        sheet.GetRow(10).GetCell(6).CellStyle = GetCellStyle(1);
                        sheet.GetRow(9).GetCell(3).CellStyle = GetCellStyle(1);
                        sheet.GetRow(10).GetCell(3).CellStyle = GetCellStyle(1);
                        sheet.GetRow(13).GetCell(3).CellStyle = GetCellStyle(1);
                        sheet.GetRow(9).GetCell(4).CellStyle = GetCellStyle(1);
                        sheet.GetRow(10).GetCell(4).CellStyle = GetCellStyle(1);
                        sheet.GetRow(11).GetCell(4).CellStyle = GetCellStyle(1);
                        sheet.GetRow(12).GetCell(4).CellStyle = GetCellStyle(1);
                        sheet.GetRow(13).GetCell(4).CellStyle = GetCellStyle(1);
                        sheet.GetRow(14).GetCell(4).CellStyle = GetCellStyle(1);
                        sheet.GetRow(15).GetCell(4).CellStyle = GetCellStyle(1);
                        sheet.GetRow(16).GetCell(4).CellStyle = GetCellStyle(1);
                        sheet.GetRow(17).GetCell(4).CellStyle = GetCellStyle(1);
                        // value is built in two steps: the "是" box comes from (13,1), then the "否"
                        // box from (13,2) is appended. For "True" and "False" the result is " ■是
                        // □否", and for two empty cells it is " □是 □否". Only the exact text "True"
                        // counts here; unlike the checkbox code of the first branch, an existing
                        // filled square is not recognised.
                        var value = "";
                        if (sheet.GetRow(13).GetCell(1).StringCellValue.Equals("True"))
                        {
                            value = " ■是";
                        }
                        else
                        {
                            value = " □是";
                        }
                        // += appends rather than replaces, so both boxes end up in one string,
                        // each with its own leading space.
                        if (sheet.GetRow(13).GetCell(2).StringCellValue.Equals("True"))
                        {
                            value += " ■否";
                        }
                        else
                        {
                            value += " □否";
                        }
                        // Columns 0–2 of row 13 become one region whose visible cell is (13,0), so
                        // the combined label replaces the two raw flags on screen. The flags
                        // remain in (13,1) and (13,2), hidden underneath.
                        sheet.AddMergedRegion(new CellRangeAddress(13, 13, 0, 2)); //第13行
                        sheet.GetRow(13).GetCell(0).SetCellValue("支付标准:" + value);
                    }
                    break;
                // Two layouts are chosen by exact sheet name. Any other name under this code,
                // including one with extra spaces, passes the inner switch unchanged. A null
                // ReportName matches no case rather than throwing.
                case "ZL1001016":
                    {
                        switch (ReportName)
                        {
                            case "资产负债表(适用执行勘察设计企业会计制度的企业)":
                                // The first layout joins half-width blocks, all left-aligned:
                                // columns 0–3 and 4–7 on row 6, then either the left or the right
                                // half on scattered rows below.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 0, 6, 3, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 4, 6, 7, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 21, 4, 21, 7, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 23, 0, 23, 3, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 25, 0, 25, 3, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 29, 4, 29, 7, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 32, 4, 32, 7, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 34, 0, 34, 3, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 38, 0, 38, 3, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 40, 0, 40, 3, HorizontalAlignment.Left);
                                // Row 43 spans the full width, 0–7. Rows 44–46 form a footer in
                                // which column 0 is one vertical block, columns 1–2 are joined row
                                // by row, 4–7 are joined on row 44, and 4–5 are joined on rows 45
                                // and 46.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 43, 0, 43, 7, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 44, 4, 44, 7, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 44, 0, 46, 0, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 44, 1, 44, 2, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 45, 1, 45, 2, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 46, 1, 46, 2, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 45, 4, 45, 5, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 46, 4, 46, 5, HorizontalAlignment.Left);
                                break;
                            case "财务状况变动表(适用执行勘察设计企业会计制度的企业)":
                                // The second layout uses three columns per half, 0–2 and 3–5, on
                                // rows 6 and 25.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 0, 6, 2, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 3, 6, 5, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 25, 0, 25, 2, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 25, 3, 25, 5, HorizontalAlignment.Left);
                                break;
                        }
                    }
                    break;
                // Layouts are keyed on the trimmed sheet name, so leading and trailing spaces do
                // not matter, but Trim throws when ReportName is null. The rest of the name must
                // match exactly, including the full-width punctuation and the space after the
                // code.
                case "BDA0610994":
                    {
                        switch (ReportName.Trim())
                        {
                            case "企业所得税年度纳税申报表填报表单":
                                // Header: rows 2–3 are joined in columns 0 and 1, and row 2 is
                                // joined across columns 2–3.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 2, 0, 3, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 2, 1, 3, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 2, 2, 2, 3, HorizontalAlignment.Center);
                                break;
                            case "A100000 中华人民共和国企业所得税年度纳税申报表（A类）":
                                // Column 1 is split into three tall blocks covering rows 4–16,
                                // 17–26 and 27–39, which are 13, 10 and 13 rows.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 1, 16, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 17, 1, 26, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 27, 1, 39, 1, HorizontalAlignment.Center);
                                break;
                            case "A104000 期间费用明细表":
                                // This is a three-row header. Columns 0 and 1 span rows 3–5, and
                                // columns 2, 4 and 6 span rows 3–4. Row 5 of those columns, and
                                // columns 3 and 5, stay unmerged.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 5, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 1, 5, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 2, 4, 2, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 4, 4, 4, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 6, 4, 6, HorizontalAlignment.Center);
                                break;
                            // Five sheet names share one body through stacked case labels, so a
                            // change here affects all five layouts.
                            case "A105000 纳税调整项目明细表":
                            case "A105010 视同销售和房地产开发企业特定业务纳税调整明细表":
                            case "A105050 职工薪酬支出及纳税调整明细表":
                            case "A105070 捐赠支出及纳税调整明细表":
                            case "A105090 资产损失税前扣除及纳税调整明细表":
                                // Rows 3–4 are joined in columns 0 and 1. Then all four cells are
                                // given style 9, both the first cell of each merge and the cell in
                                // row 4 hidden inside it.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 4, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 1, 4, 1, HorizontalAlignment.Center);
                                sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle(9);
                                sheet.GetRow(3).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(4).GetCell(0).CellStyle = GetCellStyle(9);
                                sheet.GetRow(4).GetCell(1).CellStyle = GetCellStyle(9);
                                break;
                            case "A105020 未按权责发生制确认收入纳税调整明细表":
                                // Columns 0 and 1 span rows 3–5, and columns 2 and 7 span rows
                                // 3–4. Row 3 alone joins 3–4 and 5–6, leaving row 4 of those
                                // columns as separate cells.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 5, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 1, 5, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 3, 3, 4, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 5, 3, 6, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 2, 4, 2, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 7, 4, 7, HorizontalAlignment.Center);
                                break;
                            case "A105030 投资收益纳税调整明细表":
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 5, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 1, 5, 1, HorizontalAlignment.Center);
                                // Row 3 groups columns 2–4 and 5–11 above separate row-4 cells,
                                // while columns 0 and 1 span rows 3–5 and column 12 spans rows
                                // 3–4.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 2, 3, 4, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 5, 3, 11, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 12, 4, 12, HorizontalAlignment.Center);
                                break;
                            case "A105040 专项用途财政性资金纳税调整明细表":
                                // This is the deepest header in this switch, rows 3–7. Columns 0
                                // and 1 span all five rows, columns 2 and 3 span rows 3–6, and row
                                // 3 carries group blocks over 6–10, 11–12 and 13–15. Columns 6–15
                                // each span rows 4–6, and the 4–5 block sits above separate
                                // columns 4 and 5 for rows 5–6.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 7, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 1, 7, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 2, 6, 2, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 3, 6, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 4, 4, 5, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 6, 3, 10, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 11, 3, 12, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 13, 3, 15, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 6, 6, 6, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 7, 6, 7, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 8, 6, 8, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 9, 6, 9, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 10, 6, 10, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 11, 6, 11, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 12, 6, 12, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 13, 6, 13, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 14, 6, 14, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 15, 6, 15, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 5, 4, 6, 4, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 5, 5, 6, 5, HorizontalAlignment.Center);
                                // Styles all 16 columns of rows 3–7 with style 8, 80 cells in all,
                                // including the cells hidden inside merges. Each cell must exist,
                                // or GetCell returns null and the chain throws.
                                for (int i = 0; i < 16; i++)
                                {
                                    sheet.GetRow(3).GetCell(i).CellStyle = GetCellStyle(8);
                                    sheet.GetRow(4).GetCell(i).CellStyle = GetCellStyle(8);
                                    sheet.GetRow(5).GetCell(i).CellStyle = GetCellStyle(8);
                                    sheet.GetRow(6).GetCell(i).CellStyle = GetCellStyle(8);
                                    sheet.GetRow(7).GetCell(i).CellStyle = GetCellStyle(8);
                                }
                                break;
                            case "A105080 资产折旧、摊销及纳税调整明细表":
                                // Columns 1–2 span rows 3–5 as one block. Rows 7–12 and 13–22 form
                                // tall blocks in column 1 only, and rows 6 and 23–44 join columns
                                // 1–2 row by row.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 5, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 1, 5, 2, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 3, 3, 5, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 6, 3, 10, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 11, 4, 11, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 1, 6, 2, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 7, 1, 12, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 13, 1, 22, 1, HorizontalAlignment.Center);
                                // Runs 22 times, rows 23 to 44, each time joining columns 1 and 2
                                // of that row.
                                for (int i = 23; i < 45; i++)
                                {
                                    Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, i, 1, i, 2, HorizontalAlignment.Center);
                                }
                                // Row 45 joins columns 0–1 instead, so its column 2 is left
                                // unmerged.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 45, 0, 45, 1, HorizontalAlignment.Center);
                                // Styles columns 1 and 2 of rows 6–45. Rows 7 and 13 are the first
                                // rows of the vertical column-1 blocks 7–12 and 13–22, so their
                                // column-1 cell, the one that displays, gets style 9. Column 1 of
                                // every other row gets style 1, including the hidden cells inside
                                // those blocks.
                                for (int i = 6; i < 46; i++)
                                {
                                    if (i == 7 || i == 13)
                                    {
                                        sheet.GetRow(i).GetCell(1).CellStyle = GetCellStyle(9);
                                    }
                                    else
                                    {
                                        sheet.GetRow(i).GetCell(1).CellStyle = GetCellStyle(1);
                                    }
                                    sheet.GetRow(i).GetCell(2).CellStyle = GetCellStyle(1);
                                }
                                break;
                            case "A105100 企业重组及递延纳税事项纳税调整明细表":
                                // Columns 0 and 1 span rows 3–5, row 3 groups 2–4 and 5–7, and
                                // column 8 spans rows 3–4.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 5, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 1, 5, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 2, 3, 4, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 5, 3, 7, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 8, 4, 8, HorizontalAlignment.Center);
                                // Row 3 is styled across all nine columns. Below it, only cells
                                // inside the vertical merges are restyled: (4,0), (4,1), (4,8),
                                // (5,0) and (5,1).
                                for (int i = 0; i < 9; i++)
                                {
                                    sheet.GetRow(3).GetCell(i).CellStyle = GetCellStyle(8);
                                }
                                sheet.GetRow(4).GetCell(0).CellStyle = GetCellStyle(8);
                                sheet.GetRow(4).GetCell(1).CellStyle = GetCellStyle(8);
                                sheet.GetRow(4).GetCell(8).CellStyle = GetCellStyle(8);
                                sheet.GetRow(5).GetCell(0).CellStyle = GetCellStyle(8);
                                sheet.GetRow(5).GetCell(1).CellStyle = GetCellStyle(8);
                                break;
                            case "A105120 特殊行业准备金及纳税调整明细表":
                                // Columns 1–3 hold a nested layout. Rows 3–4 form a header block,
                                // and rows 5 and 6 each join 1–3. The groups at rows 7–9, 10–11,
                                // 12–13 and 14–16 each put a vertical block in column 1, with
                                // finer merges in columns 2–3.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 4, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 1, 4, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 5, 1, 5, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 1, 6, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 7, 1, 9, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 7, 2, 7, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 8, 2, 9, 2, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 10, 1, 11, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 10, 2, 10, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 11, 2, 11, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 12, 1, 13, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 12, 2, 12, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 13, 2, 13, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 14, 1, 16, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 14, 2, 14, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 15, 2, 16, 2, HorizontalAlignment.Center);
                                // Rows 17 to 47, 31 rows, each join columns 1–3.
                                for (int i = 17; i < 48; i++)
                                {
                                    Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, i, 1, i, 3, HorizontalAlignment.Center);
                                }
                                // Header rows 3 and 4 get style 8 in columns 0–3, and rows 5–47
                                // get style 1 in columns 1–3. These ranges assume that every row
                                // up to 47 exists with cells at those columns.
                                for (int i = 0; i < 4; i++)
                                {
                                    sheet.GetRow(3).GetCell(i).CellStyle = GetCellStyle(8);
                                    sheet.GetRow(4).GetCell(i).CellStyle = GetCellStyle(8);
                                }
                                for (int i = 5; i < 48; i++)
                                {
                                    sheet.GetRow(i).GetCell(1).CellStyle = GetCellStyle(1);
                                    sheet.GetRow(i).GetCell(2).CellStyle = GetCellStyle(1);
                                    sheet.GetRow(i).GetCell(3).CellStyle = GetCellStyle(1);
                                }
                                break;
                            case "A106000 企业所得税弥补亏损明细表":
                                // Row 12 joins columns 1–12 left-aligned, unlike the centred
                                // header merges that follow. In the header, columns 0 and 1 span
                                // rows 3–5, the other columns span rows 3–4, and row 3 has a group
                                // block over 6–10.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 12, 1, 12, 12, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 5, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 1, 5, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 2, 4, 2, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 3, 4, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 4, 4, 4, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 5, 4, 5, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 6, 3, 10, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 11, 4, 11, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 12, 4, 12, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 13, 4, 13, HorizontalAlignment.Center);
                                break;
                            case "A107011 股息、红利优惠明细表":
                                // Columns 0–4 and 16 span rows 3–4, and row 3 groups 5–6, 7–9 and
                                // 10–15 above separate row-4 cells.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 4, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 1, 4, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 2, 4, 2, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 3, 4, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 4, 4, 4, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 5, 3, 6, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 7, 3, 9, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 10, 3, 15, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 16, 4, 16, HorizontalAlignment.Center);
                                break;
                            // The case text holds the same title twice, separated by a space, so
                            // the trimmed ReportName must carry that doubled form to reach this
                            // layout. Row 3 becomes a band across 0–17. Row 4 groups the column
                            // pairs 3–4 through 15–16 over row 5, while columns 0–2 and 17 span
                            // rows 4–5.
                            case "海上油气生产设施弃置费情况表 海上油气生产设施弃置费情况表":
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 3, 17, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 0, 5, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 1, 5, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 2, 5, 2, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 3, 4, 4, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 5, 4, 6, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 7, 4, 8, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 9, 4, 10, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 11, 4, 12, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 13, 4, 14, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 15, 4, 16, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 17, 5, 17, HorizontalAlignment.Center);
                                break;
                            case "A107020 所得减免优惠明细表":
                                // Column 0 spans three header rows, 3–5, while columns 1–8 and 11
                                // span rows 3–4 and row 3 groups 9–10. The loop after restyles
                                // every cell of rows 3–5 in columns 0–11.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 5, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 1, 4, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 2, 4, 2, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 3, 4, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 4, 4, 4, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 5, 4, 5, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 6, 4, 6, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 7, 4, 7, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 8, 4, 8, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 11, 4, 11, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 9, 3, 10, HorizontalAlignment.Center);
                                for (int i = 0; i < 12; i++)
                                {
                                    sheet.GetRow(3).GetCell(i).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(4).GetCell(i).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(5).GetCell(i).CellStyle = GetCellStyle(9);
                                }
                                break;
                            // The braces give boldStyle and boldFont their own scope, since all
                            // sections of a C# switch share one scope. Rows 5, 14 and 21 become
                            // bands over columns 0–4, and the visible cell of each band is given a
                            // bold style.
                            case "A107030 抵扣应纳税所得额明细表":
                                {
                                    Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 4, 0, HorizontalAlignment.Center);
                                    Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 1, 4, 1, HorizontalAlignment.Center);
                                    Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 5, 0, 5, 4, HorizontalAlignment.Center);
                                    Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 14, 0, 14, 4, HorizontalAlignment.Center);
                                    Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 21, 0, 21, 4, HorizontalAlignment.Center);
                                    sheet.GetRow(3).GetCell(0).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(3).GetCell(1).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(3).GetCell(2).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(3).GetCell(3).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(3).GetCell(4).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(4).GetCell(2).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(4).GetCell(3).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(4).GetCell(4).CellStyle = GetCellStyle(9);
                                    // A new font and cell style are created on whichever workbook
                                    // is in use: the XSSF one when _XssfWorkBook is set, otherwise
                                    // the HSSF one, so at least one of the two fields must be
                                    // non-null. Each run of this case adds one more font and style
                                    // to that workbook instead of reusing an earlier one.
                                    ICellStyle boldStyle = null;
                                    IFont boldFont = null;
                                    if (_XssfWorkBook != null)
                                    {
                                        boldFont = _XssfWorkBook.CreateFont();
                                        boldStyle = _XssfWorkBook.CreateCellStyle();
                                    }
                                    else
                                    {
                                        boldFont = _HssfWorkBook.CreateFont();
                                        boldStyle = _HssfWorkBook.CreateCellStyle();
                                    }
                                    // short.MaxValue is 32767, the largest value a short can hold.
                                    // The resulting style replaces whatever style the three band
                                    // cells had.
                                    boldFont.Boldweight = short.MaxValue;
                                    boldStyle.SetFont(boldFont);
                                    sheet.GetRow(5).GetCell(0).CellStyle = boldStyle;
                                    sheet.GetRow(14).GetCell(0).CellStyle = boldStyle;
                                    sheet.GetRow(21).GetCell(0).CellStyle = boldStyle;
                                }
                                break;
                            case "A107050 税额抵免优惠明细表":
                                // In the header, columns 0 and 1 span rows 3–5, columns 2–5, 12
                                // and 13 span rows 3–4, and row 3 groups 6–11.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 5, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 1, 5, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 2, 4, 2, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 3, 4, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 4, 4, 4, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 5, 4, 5, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 6, 3, 11, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 12, 4, 12, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 13, 4, 13, HorizontalAlignment.Center);
                                // Rows 12 and 13 join columns 1–11 and 1–12. Rows 14–16 share a
                                // vertical column-1 block, and each of those rows is split into
                                // 2–9 and 10–13.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 12, 1, 12, 11, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 13, 1, 13, 12, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 14, 1, 16, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 14, 2, 14, 9, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 14, 10, 14, 13, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 15, 2, 15, 9, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 15, 10, 15, 13, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 16, 2, 16, 9, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 16, 10, 16, 13, HorizontalAlignment.Center);
                                // Sets the base styles for all 14 columns of rows 3–5 and 12–16.
                                // The single-cell assignments after the loop must stay after it,
                                // or the loop would overwrite them.
                                for (int i = 0; i < 14; i++)
                                {
                                    sheet.GetRow(3).GetCell(i).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(4).GetCell(i).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(5).GetCell(i).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(12).GetCell(i).CellStyle = GetCellStyle(1);
                                    sheet.GetRow(13).GetCell(i).CellStyle = GetCellStyle(1);
                                    sheet.GetRow(14).GetCell(i).CellStyle = GetCellStyle(1);
                                    sheet.GetRow(15).GetCell(i).CellStyle = GetCellStyle(1);
                                    sheet.GetRow(16).GetCell(i).CellStyle = GetCellStyle(1);
                                }
                                // The cells picked out after the loop are visible ones at the
                                // edges of the merges. (12,12), (12,13) and (13,13) sit right of
                                // the row merges and get style 2, as do (14..16,10), which start
                                // the 10–13 merges. Column 1 of rows 12–16, which starts each left
                                // merge, gets style 9.
                                sheet.GetRow(12).GetCell(12).CellStyle = GetCellStyle(2);
                                sheet.GetRow(12).GetCell(13).CellStyle = GetCellStyle(2);
                                sheet.GetRow(13).GetCell(13).CellStyle = GetCellStyle(2);
                                sheet.GetRow(14).GetCell(10).CellStyle = GetCellStyle(2);
                                sheet.GetRow(15).GetCell(10).CellStyle = GetCellStyle(2);
                                sheet.GetRow(16).GetCell(10).CellStyle = GetCellStyle(2);
                                sheet.GetRow(12).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(13).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(14).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(15).GetCell(1).CellStyle = GetCellStyle(9);
                                sheet.GetRow(16).GetCell(1).CellStyle = GetCellStyle(9);
                                break;
                            case "A108000 境外所得税收抵免明细表":
                                // Row 3 is split into three left-aligned bands, 0–3, 4–7 and 8–19.
                                // The header that follows is the same as in the A108000_1 case.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 3, 3, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 4, 3, 7, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 8, 3, 19, HorizontalAlignment.Left);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 0, 6, 0, HorizontalAlignment.Center);
                                // Fourteen columns, 1 through 14, each join rows 4 and 5.
                                for (int i = 1; i < 15; i++)
                                {
                                    Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, i, 5, i, HorizontalAlignment.Center);
                                }
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 15, 4, 18, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 19, 5, 19, HorizontalAlignment.Center);
                                break;
                            // Same header as the case above but without the row-3 bands, so a
                            // sheet named A108000_1 keeps its row-3 cells separate.
                            case "A108000_1":
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 0, 6, 0, HorizontalAlignment.Center);
                                for (int i = 1; i < 15; i++)
                                {
                                    Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, i, 5, i, HorizontalAlignment.Center);
                                }
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 15, 4, 18, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 19, 5, 19, HorizontalAlignment.Center);
                                break;
                            case "A108010 境外所得纳税调整后所得明细表":
                                // Column 0 spans rows 3–5, columns 1 and 14–18 span rows 3–4, and
                                // row 3 groups 2–9 and 10–13. Every cell of rows 3–5 in columns
                                // 0–18 is then given style 9.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 5, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 1, 4, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 2, 3, 9, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 10, 3, 13, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 14, 4, 14, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 15, 4, 15, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 16, 4, 16, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 17, 4, 17, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 18, 4, 18, HorizontalAlignment.Center);
                                for (int i = 0; i < 19; i++)
                                {
                                    sheet.GetRow(3).GetCell(i).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(4).GetCell(i).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(5).GetCell(i).CellStyle = GetCellStyle(9);
                                }
                                break;
                            case "A108020 境外分支机构弥补亏损明细表":
                                // This is a four-row header, rows 3–6. Column 0 spans all four
                                // rows, column 1 spans 3–5, and row 3 groups 2–5 and 6–19. Row 4
                                // has a 6–11 group and a 14–19 block that also covers row 5. The
                                // loop then styles 80 cells.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 6, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 1, 5, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 2, 3, 5, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 6, 3, 19, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 2, 5, 2, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 3, 5, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 4, 5, 4, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 5, 5, 5, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 6, 4, 11, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 12, 5, 12, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 13, 5, 13, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 4, 14, 5, 19, HorizontalAlignment.Center);
                                for (int i = 0; i < 20; i++)
                                {
                                    sheet.GetRow(3).GetCell(i).CellStyle = GetCellStyle(8);
                                    sheet.GetRow(4).GetCell(i).CellStyle = GetCellStyle(8);
                                    sheet.GetRow(5).GetCell(i).CellStyle = GetCellStyle(8);
                                    sheet.GetRow(6).GetCell(i).CellStyle = GetCellStyle(8);
                                }
                                break;
                            case "A108030 跨年度结转抵免境外所得税明细表":
                                // Column 0 spans rows 3–5, column 1 spans 3–4, and row 3 groups
                                // 2–7, 8–13 and 14–19, three blocks of six columns each.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 0, 5, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 1, 4, 1, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 2, 3, 7, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 8, 3, 13, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 3, 14, 3, 19, HorizontalAlignment.Center);
                                for (int i = 0; i < 20; i++)
                                {
                                    sheet.GetRow(3).GetCell(i).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(4).GetCell(i).CellStyle = GetCellStyle(9);
                                    sheet.GetRow(5).GetCell(i).CellStyle = GetCellStyle(9);
                                }
                                break;
                        }
                    }
                    break;
                // Only the sheet whose trimmed name equals the tested text is restyled, and other
                // sheets under this code pass through unchanged. Trim throws on a null ReportName.
                case "BDA0610994S":
                    {
                        if (ReportName.Trim() == "受控外国企业信息报告表")
                        {
                            // Walks rows 5–14 and makes no merges. Column 0 is styled on every
                            // row; rows 5–12 also get columns 2, 5, 6, 8 and 9, row 13 gets column
                            // 3, and row 14 gets column 0 only.
                            for (int i = 5; i < 15; i++)
                            {
                                sheet.GetRow(i).GetCell(0).CellStyle = GetCellStyle(1);
                                if (i < 13)
                                {
                                    sheet.GetRow(i).GetCell(2).CellStyle = GetCellStyle(1);
                                    sheet.GetRow(i).GetCell(5).CellStyle = GetCellStyle(1);
                                    sheet.GetRow(i).GetCell(8).CellStyle = GetCellStyle(1);
                                    sheet.GetRow(i).GetCell(9).CellStyle = GetCellStyle(1);
                                    sheet.GetRow(i).GetCell(6).CellStyle = GetCellStyle(1);
                                }
                                else if (i == 13)
                                {
                                    sheet.GetRow(i).GetCell(0).CellStyle = GetCellStyle(1);
                                    sheet.GetRow(i).GetCell(3).CellStyle = GetCellStyle(1);
                                }
                            }
                        }
                    }
                    break;
                case "BDA0610738":
                    {
                        // Three sheets are matched by exact name, and any other sheet name skips
                        // this branch.
                        switch (ReportName)
                        {
                            case "消费税纳税申报表":
                                // Each of these two calls passes equal start and end indices, one
                                // cell each. Column 3 is then joined vertically over rows 14–19
                                // and 20–24.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 5, 2, 5, 2, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 5, 3, 5, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 14, 3, 19, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 20, 3, 24, 3, HorizontalAlignment.Center);
                                // Rows 25 and 26 are created with cells 0–3 before anything is
                                // written to them, so GetRow and GetCell below find objects
                                // instead of null. The text goes into column 0, the cell that
                                // starts each merge.
                                sheet.CreateRow(25);
                                sheet.CreateRow(26);
                                for (int i = 0; i < 4; i++)
                                {
                                    sheet.GetRow(25).CreateCell(i);
                                    sheet.GetRow(26).CreateCell(i);
                                }
                                // Row height is measured in twentieths of a point, so 550 makes
                                // each row 27.5 points tall.
                                sheet.GetRow(25).Height = 550;
                                sheet.GetRow(26).Height = 550;
                                sheet.GetRow(25).GetCell(0).SetCellValue("以下由税务机关填写");
                                sheet.GetRow(26).GetCell(0).SetCellValue("受理人（签字）：     受理日期： 年 月 日      受理税务机关（公章）：");
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 25, 0, 25, 3, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 26, 0, 26, 3, HorizontalAlignment.Left);
                                break;
                            case "本期准予扣除税额计算表":
                                // Style 21 is set on (13,0) before row 13 is merged across 0–7
                                // left-aligned, so the style sits on the cell that displays.
                                sheet.GetRow(13).GetCell(0).CellStyle = GetCellStyle(21);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 13, 0, 13, 7, HorizontalAlignment.Left);
                                // Row 14 pairs columns 1–2, 3–4 and 5–6 centred, and rows 15 and
                                // 16 pair the same columns right-aligned. Columns 0 and 7 get
                                // single-cell calls with equal start and end indices.
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 14, 0, 14, 0, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 14, 1, 14, 2, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 14, 3, 14, 4, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 14, 5, 14, 6, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 14, 7, 14, 7, HorizontalAlignment.Center);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 15, 1, 15, 2, HorizontalAlignment.Right);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 15, 3, 15, 4, HorizontalAlignment.Right);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 15, 5, 15, 6, HorizontalAlignment.Right);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 15, 7, 15, 7, HorizontalAlignment.Right);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 16, 1, 16, 2, HorizontalAlignment.Right);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 16, 3, 16, 4, HorizontalAlignment.Right);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 16, 5, 16, 6, HorizontalAlignment.Right);
                                Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 16, 7, 16, 7, HorizontalAlignment.Right);
                                // Eight single-cell calls, one for each of columns 0–7 of row 6,
                                // all centred.
                                for (int i = 0; i < 8; i++)
                                {
                                    Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, i, 6, i, HorizontalAlignment.Center);
                                }
                                break;
                            case "本期减（免）税额明细表":
                                // Rows 5 and 6, columns 0–7: sixteen single-cell calls in two
                                // loops, all centred.
                                for (int i = 0; i < 8; i++)
                                {
                                    Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 5, i, 5, i, HorizontalAlignment.Center);
                                }
                                for (int i = 0; i < 8; i++)
                                {
                                    Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, i, 6, i, HorizontalAlignment.Center);
                                }
                                break;
                        }
                    }
                    break;
                case "ZL1001001":
                    {
                        // Contains matches any sheet name that includes this text, so longer names
                        // qualify too. Contains throws on a null ReportName.
                        if (ReportName.Contains("所有者权益变动表"))
                        {
                            // Joins rows 6 and 7 in columns 1, 5–11 and 15–20. Columns 0, 2–4 and
                            // 12–14 are not merged here, so row 7 keeps separate cells in those
                            // columns.
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 1, 7, 1, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 5, 7, 5, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 6, 7, 6, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 7, 7, 7, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 8, 7, 8, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 9, 7, 9, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 10, 7, 10, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 11, 7, 11, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 15, 7, 15, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 16, 7, 16, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 17, 7, 17, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 18, 7, 18, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 19, 7, 19, HorizontalAlignment.Center);
                            Common.ExcelMergeCells(_HssfWorkBook, _XssfWorkBook, sheet, 6, 20, 7, 20, HorizontalAlignment.Center);
                        }
                    }
                    break;
            }
        }
    }
}
