/*
 * Writes rows of an NPOI spreadsheet sheet from a ReportDataGrid of QuarterlyReportA2015FB2Entity
 * records, touching sheet columns 2 through 18 and leaving columns 0 and 1 alone. Two helpers
 * shape the sheet: one merges a cell rectangle and one creates a row whose height and cell styles
 * are copied from a template row. Three fillers then write values: one blanks columns 2–18 for as
 * many rows as the grid holds (starting at sheet row 6), one copies a single record into a chosen
 * row, and one writes the two-record sum of a record and its successor. All fillers reach rows
 * through GetRow, so each target row must already exist in the sheet, for example created earlier
 * with the row helper.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.EVTEREN.ClientBLL.Base;
using Mibeto.EVTEREN.Client.Common;
using Mibeto.EVTEREN.ClientEntity;
using System.Windows.Controls.Primitives;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using System.Windows.Media.Effects;
using Microsoft.Win32;
using Mibeto.EVTEREN.ClientBLL.Common;

namespace Mibeto.EVTEREN.Client.UserControls.InComeTax
{
    /// <summary>
    /// 季度报表A201511版 附表2
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
        /// <summary>
        /// Merges the inclusive, zero-based rectangle from rows row1..row2 and columns com1..com2
        /// into one cell; for example (6, 7, 2, 4) joins two rows by three columns. Any failure
        /// from NPOI propagates to the caller.
        /// </summary>
        private static void ExcelMergeCells(ISheet sheet, int row1, int row2, int com1, int com2)//合并单元格，参数分别是对应的行1，行2，列1，列2
        {
            try
            {
                // NPOI's CellRangeAddress takes firstRow, lastRow, firstCol, lastCol in that
                // order, so the row pair comes before the column pair.
                CellRangeAddress region = new CellRangeAddress(row1, row2, com1, com2);
                sheet.AddMergedRegion(region);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 新插入行的方法
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row">当前行</param>
        /// <param name="oldRow">新插入行的样式，从第一行复制</param>
        private IRow ExcelAddRow(ISheet sheet, int row, IRow oldRow)//先建立新行，将第一行的样式作为新行样式
        {
            // Builds the sheet row at index row and gives it the look of oldRow, returning the new
            // row so the caller can fill it; exceptions propagate to the caller.
            try
            {
                IRow newrow = sheet.CreateRow(row);
                // Height is copied before the cells so the new row matches the template even if it
                // ends up with no cells.
                newrow.Height = oldRow.Height;
                // Styles are matched by position: the i-th existing cell in oldRow's cell list
                // styles column i of the new row, so the columns line up when the template's cells
                // run contiguously from column 0.
                for (int i = 0; i < oldRow.Cells.Count; i++)
                {
                    // The cell fetched here belongs to the new row; CREATE_NULL_AS_BLANK creates a
                    // blank cell when the column has none yet, which is the case for a freshly
                    // created row, so the style assignment below never hits a null cell.
                    ICell oldCell = newrow.GetCell(i, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                    oldCell.CellStyle = oldRow.Cells[i].CellStyle;//赋对应属性的样式
                }
                return newrow;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 表示否
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="hssfWorkbook"></param>
        /// <param name="xssfworkbook"></param>
        /// <param name="rdgIncomeTaxA_FB2"></param>
        private void NoteChoose(ISheet sheet, HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfworkbook, ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgIncomeTaxA_FB2)
        {
            // One sheet row per grid record: record a maps to sheet row 6 + a, so with 3 records
            // rows 6, 7 and 8 are cleared; with an empty DataSource nothing is written. The rows
            // must already exist, since GetRow returns null for a missing row.
            for (int a = 0; a < rdgIncomeTaxA_FB2.DataSource.Count; a++)
            {
                // Writing an empty string leaves a string-typed empty cell in each of columns
                // 2–18, so any number or style-driven value previously shown there is replaced.
                sheet.GetRow(6 + a).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");//房屋建筑物原值
                sheet.GetRow(6 + a).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");//房屋建筑物本期折减金额
                sheet.GetRow(6 + a).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");//房屋建筑物累计折减金额
                sheet.GetRow(6 + a).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");//使用的房屋建筑物固定资产原值

                sheet.GetRow(6 + a).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");//本期折减金额
                sheet.GetRow(6 + a).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");//使用的房屋建筑物固定资产累计折减金额
                sheet.GetRow(6 + a).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");//合并 本期折减金额原值
                sheet.GetRow(6 + a).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");//合并 本期折减金额本期折减金额

                sheet.GetRow(6 + a).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");//简化计算按年度预计纳税调增金额
                sheet.GetRow(6 + a).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");//纳税调整增减额
                sheet.GetRow(6 + a).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");//累计折减金额原值
                sheet.GetRow(6 + a).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");//累计折减金额本期折减金额

                sheet.GetRow(6 + a).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");//累计折减金额原值
                sheet.GetRow(6 + a).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");//累计折减金额本期折减金额
                sheet.GetRow(6 + a).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");//累计进入纳税调整额
                sheet.GetRow(6 + a).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");//累计已计入纳税调整减少额
                sheet.GetRow(6 + a).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");//累积纳税调整额

            }
        }
        /// <summary>
        /// 表示是
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="hssfWorkbook"></param>
        /// <param name="xssfworkbook"></param>
        /// <param name="rdgIncomeTaxA_FB2"></param>
        private void YESeChoose(ISheet sheet, HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfworkbook, ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgIncomeTaxA_FB2, int row, int num)
        {
            // Copies record row of the grid into sheet row num, one field per column from 2 to 18,
            // with no summing or zero substitution, so "" and "*" are written verbatim as text.
            // Columns 2–4 read the instance's own grid through this.
            sheet.GetRow(num).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgIncomeTaxA_FB2.DataSource[row].FWJZWYZ);//房屋建筑物原值
            sheet.GetRow(num).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgIncomeTaxA_FB2.DataSource[row].FWJZWBQZJE);//房屋建筑物本期折减金额
            sheet.GetRow(num).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgIncomeTaxA_FB2.DataSource[row].FWJZWLJZJE);//房屋建筑物累计折减金额
            // From here on the values come from the method parameter of the same name rather than
            // the instance member, so columns 2–4 and 5–18 show the same record only when the
            // caller passes the instance's own grid.
            sheet.GetRow(num).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCYZ);//使用的房屋建筑物固定资产原值
            sheet.GetRow(num).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCBQZJE);//本期折减金额
            sheet.GetRow(num).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCLJZJE);//使用的房屋建筑物固定资产累计折减金额
            sheet.GetRow(num).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJYZ);//合并 本期折减金额原值
            sheet.GetRow(num).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEKJZJE);//合并 本期折减金额本期折减金额
            sheet.GetRow(num).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEZCZJE);//简化计算按年度预计纳税调增金额
            sheet.GetRow(num).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJBQZJESSJSZJE);//纳税调整增减额
            sheet.GetRow(num).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJBQZJENSTZE);//累计折减金额原值
            sheet.GetRow(num).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEJSZJYHTJE);//累计折减金额本期折减金额
            sheet.GetRow(num).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEKJZJE);//累计折减金额原值
            sheet.GetRow(num).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEZCZJE);//累计折减金额本期折减金额
            sheet.GetRow(num).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJLJZJESSJSZJE);//累计进入纳税调整额
            sheet.GetRow(num).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJLJZJENSTZE);//累计已计入纳税调整减少额
            sheet.GetRow(num).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEJSZJTJE);//累积纳税调整额
        }

        /// <summary>
        /// Writes sheet row num from grid records row and row + 1: columns 2–4 copy record row
        /// unchanged, while columns 5–18 each hold the sum of the matching field in both records,
        /// formatted with two decimals. It reads the instance's grid, so row + 1 must be a valid
        /// index in that DataSource.
        /// </summary>
        private void AddeChoose(ISheet sheet, HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfworkbook, ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgIncomeTaxA_FB2, int row, int num)
        {
            // sumStr, s1 and s2 are reused for every column; s1 and s2 hold the parsed values of
            // records row and row + 1 for the column currently being built.
            string sumStr = "";
            double s1 = 0;
            double s2 = 0;
            // An empty string or "*" counts as zero in the sum, so a marked-out cell adds nothing
            // instead of failing to parse.
            if (this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCYZ == "" || this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCYZ == "*")
                s1 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCYZ == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCYZ == "*")
                s2 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCYZ != "" && this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCYZ != "*")
                s1 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCYZ);
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCYZ != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCYZ != "*")
                s2 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCYZ);
            // Example: "1200.5" in record row and "*" in record row + 1 give 1200.5 + 0 = 1200.5,
            // written below as "1200.50".
            double sum = s1 + s2;
            // "0.00" always prints two decimals, so two blank inputs produce the text "0.00"
            // rather than an empty cell, and the result is stored as a string, not a numeric cell.
            sumStr = sum.ToString("0.00");

            // Columns 2–4 are not summed: they take record row's values as they are, so record row
            // + 1's values for these three columns never appear in the sheet.
            sheet.GetRow(num).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgIncomeTaxA_FB2.DataSource[row].FWJZWYZ);//房屋建筑物原值
            sheet.GetRow(num).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgIncomeTaxA_FB2.DataSource[row].FWJZWBQZJE);//房屋建筑物本期折减金额
            sheet.GetRow(num).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgIncomeTaxA_FB2.DataSource[row].FWJZWLJZJE);//房屋建筑物累计折减金额
            sheet.GetRow(num).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);//使用的房屋建筑物固定资产原值
            // The zero resets are required because s1 and s2 still hold the previous column's
            // values; without them a "" or "*" here would silently reuse the earlier column's
            // number.
            if (this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCBQZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCBQZJE == "*")
                s1 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCBQZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCBQZJE == "*")
                s2 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCBQZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCBQZJE != "*")
                s1 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCBQZJE);
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCBQZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCBQZJE != "*")
                s2 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCBQZJE);
            // Same pattern as column 5: for example "300" and "200" give 500, written as "500.00"
            // in column 6.
            sum = s1 + s2;
            sumStr = sum.ToString("0.00");
            sheet.GetRow(num).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);//本期折减金额
            // Columns 7 through 18 repeat the reset, parse and sum steps, each on its own pair of
            // fields, in column order.
            if (this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCLJZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCLJZJE == "*")
                s1 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCLJZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCLJZJE == "*")
                s2 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCLJZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCLJZJE != "*")
                s1 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCLJZJE);
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCLJZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCLJZJE != "*")
                s2 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCLJZJE);
            sum = s1 + s2;
            sumStr = sum.ToString("0.00");
            sheet.GetRow(num).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);//使用的房屋建筑物固定资产累计折减金额
            // The two-record total of the HJYZ fields goes to column 8.
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJYZ == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJYZ == "*")
                s1 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJYZ == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJYZ == "*")
                s2 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJYZ != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJYZ != "*")
                s1 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJYZ);
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJYZ != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJYZ != "*")
                s2 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJYZ);
            sum = s1 + s2;
            sumStr = sum.ToString("0.00");
            sheet.GetRow(num).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);//合并 本期折减金额原值
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEKJZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEKJZJE == "*")
                s1 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEKJZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEKJZJE == "*")
                s2 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEKJZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEKJZJE != "*")
                s1 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEKJZJE);
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEKJZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEKJZJE != "*")
                s2 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEKJZJE);
            sum = s1 + s2;
            sumStr = sum.ToString("0.00");
            sheet.GetRow(num).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);//合并 本期折减金额本期折减金额
            // The totals for columns 10–18 come from the HJBQZJE… and HJLJZJE… field pairs, in the
            // order they are read here; a maintainer adding a column must keep the field read and
            // the column written in the same block.
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEZCZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEZCZJE == "*")
                s1 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEZCZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEZCZJE == "*")
                s2 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEZCZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEZCZJE != "*")
                s1 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEZCZJE);
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEZCZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEZCZJE != "*")
                s2 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEZCZJE);
            sum = s1 + s2;
            sumStr = sum.ToString("0.00");
            sheet.GetRow(num).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);//简化计算按年度预计纳税调增金额
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJESSJSZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJESSJSZJE == "*")
                s1 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJESSJSZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJESSJSZJE == "*")
                s2 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJESSJSZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJESSJSZJE != "*")
                s1 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJESSJSZJE);
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJESSJSZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJESSJSZJE != "*")
                s2 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJESSJSZJE);
            sum = s1 + s2;
            sumStr = sum.ToString("0.00");
            sheet.GetRow(num).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);//纳税调整增减额
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJENSTZE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJENSTZE == "*")
                s1 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJENSTZE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJENSTZE == "*")
                s2 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJENSTZE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJENSTZE != "*")
                s1 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJENSTZE);
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJENSTZE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJENSTZE != "*")
                s2 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJENSTZE);
            sum = s1 + s2;
            sumStr = sum.ToString("0.00");
            sheet.GetRow(num).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);//累计折减金额原值
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEJSZJYHTJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEJSZJYHTJE == "*")
                s1 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEJSZJYHTJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEJSZJYHTJE == "*")
                s2 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEJSZJYHTJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEJSZJYHTJE != "*")
                s1 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEJSZJYHTJE);
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEJSZJYHTJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEJSZJYHTJE != "*")
                s2 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEJSZJYHTJE);
            sum = s1 + s2;
            sumStr = sum.ToString("0.00");
            sheet.GetRow(num).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);//累计折减金额本期折减金额
            // From column 14 onward the summed fields switch to the HJLJZJE… group, one field per
            // column up to 18.
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEKJZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEKJZJE == "*")
                s1 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEKJZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEKJZJE == "*")
                s2 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEKJZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEKJZJE != "*")
                s1 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEKJZJE);
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEKJZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEKJZJE != "*")
                s2 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEKJZJE);
            sum = s1 + s2;
            sumStr = sum.ToString("0.00");
            sheet.GetRow(num).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);//累计折减金额原值
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEZCZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEZCZJE == "*")
                s1 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEZCZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEZCZJE == "*")
                s2 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEZCZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEZCZJE != "*")
                s1 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEZCZJE);
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEZCZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEZCZJE != "*")
                s2 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEZCZJE);
            sum = s1 + s2;
            sumStr = sum.ToString("0.00");
            sheet.GetRow(num).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);//累计折减金额本期折减金额
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJESSJSZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJESSJSZJE == "*")
                s1 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJESSJSZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJESSJSZJE == "*")
                s2 = 0;

            // As in every block, the reset and parse conditions are exact opposites, so each of s1
            // and s2 is set exactly once here and no value from column 15 can carry into column
            // 16.
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJESSJSZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJESSJSZJE != "*")
                s1 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJESSJSZJE);
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJESSJSZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJESSJSZJE != "*")
                s2 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJESSJSZJE);
            sum = s1 + s2;
            sumStr = sum.ToString("0.00");
            sheet.GetRow(num).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);//累计进入纳税调整额
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJENSTZE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJENSTZE == "*")
                s1 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJENSTZE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJENSTZE == "*")
                s2 = 0;

            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJENSTZE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJENSTZE != "*")
                s1 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJENSTZE);
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJENSTZE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJENSTZE != "*")
                s2 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJENSTZE);
            sum = s1 + s2;
            sumStr = sum.ToString("0.00");
            // Example: "-50" and "20" give -30, written as "-30.00"; a negative input keeps its
            // sign in the sum.
            sheet.GetRow(num).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);//累计已计入纳税调整减少额
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEJSZJTJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEJSZJTJE == "*")
                s1 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEJSZJTJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEJSZJTJE == "*")
                s2 = 0;
            if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEJSZJTJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEJSZJTJE != "*")
                s1 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEJSZJTJE);
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEJSZJTJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEJSZJTJE != "*")
                s2 = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEJSZJTJE);
            sum = s1 + s2;
            sumStr = sum.ToString("0.00");
            // The last column written is 18; nothing beyond it in sheet row num is touched by this
            // method.
            sheet.GetRow(num).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(sumStr);//累积纳税调整额
        }
    }
}
