/*
 * Writes the items of the rdgIncomeTaxA_FB2 grid into an NPOI template worksheet and loads RDLC
 * report definitions into memory streams for printing. The grid's DataSource list is read by
 * index. NoteChoose blanks columns 2–18 of sheet rows 6 onward, YESeChoose copies one item into
 * one sheet row, and AddeChoose writes one sheet row whose columns 5–18 are sums of two adjacent
 * items. Every sheet row these three methods touch must already exist, because the result of
 * GetRow is used without a check. ExcelAddRow and ExcelMergeCells can add styled rows and merged
 * regions to build that layout. AddRdlcToMemoryStream refreshes the shared dReportStream lookup so
 * that each report path maps to a freshly loaded definition.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using NPOI.SS.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// 《企业所得税月(季)度预缴纳税申报表(A类)》打印控件
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
         #region 《企业所得税月(季)度预缴纳税申报表(A类)》

        /// <summary>
        /// 定义excel列合并函数
        /// </summary>
        private static void ExcelMergeCells(ISheet sheet, int row1, int row2, int com1, int com2)
        {
            // Indices are zero-based and inclusive at both ends, in the order first row, last row,
            // first column, last column, so (sheet, 4, 5, 0, 1) merges a two-by-two block covering
            // sheet rows 5–6 and columns A–B.
            try
            {
                //执行列合并开始行,结束行,起始列 ,结束列

                CellRangeAddress cellRangeAddress = new CellRangeAddress(row1, row2, com1, com2);

                // Once merged, Excel shows only the top-left cell's content across the whole
                // region, so values belong in that cell.
                sheet.AddMergedRegion(cellRangeAddress);
            }
            catch (Exception ex)
            {
                // Any failure from building or adding the region goes back to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// 添加行函数
        /// </summary>
        private IRow ExcelAddRow(ISheet sheet, int row, IRow oldRow)
        {
            // Builds a row at index row that looks like oldRow, with the same height and the same
            // cell styles but no values; the caller fills in values on the returned row.
            try
            {
                //在sheet里增加一行

                IRow firstRow = sheet.CreateRow(row);

                //样式

                firstRow.Height = oldRow.Height;

                // Styles are copied by position in oldRow.Cells, which lists only the cells that
                // physically exist, so the i-th existing cell's style goes to column i. This lines
                // up column by column when the template row's cells run without gaps from column
                // 0. For example, a template with cells in columns 0–18 yields 19 styled blank
                // cells.
                for (int i = 0; i < oldRow.Cells.Count; i++)
                {

                    // CREATE_NULL_AS_BLANK makes the cell exist on the fresh row so a style can be
                    // assigned to it; a plain lookup would find nothing there.
                    ICell cell = firstRow.GetCell(i,

                    MissingCellPolicy.CREATE_NULL_AS_BLANK);

                    // Reusing the template's style object keeps borders and number formats
                    // matching the template row without creating new styles in the workbook.
                    cell.CellStyle = oldRow.Cells[i].CellStyle;

                }
                return firstRow;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #region 拼接《企业所得税月(季)度预缴纳税申报表(A类)》
        /// <summary>
        /// 空白选择
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="hssfWorkbook"></param>
        /// <param name="xssfworkbook"></param>
        private void NoteChoose(ISheet sheet, HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfworkbook, ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgIncomeTaxA_FB2)
        {            
            // Clears one sheet row per grid item, starting at zero-based sheet row 6. With 3
            // items, rows 6, 7 and 8 get columns 2–18 set to empty text and columns 0–1 are left
            // as they are. An empty DataSource clears nothing. Each of these rows must already
            // exist, or GetRow yields null and the call fails.
            for (int i = 0; i < rdgIncomeTaxA_FB2.DataSource.Count; i++)
            {

                // Writing an empty string rather than removing the cell keeps the cell and its
                // template style in place.
                sheet.GetRow(6 + i).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(6 + i).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                // Column 18 is also the last column written by YESeChoose and AddeChoose, so the
                // cleared span covers everything those methods fill.
                sheet.GetRow(6 + i).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
            }
        }
        /// <summary>
        /// 中间行默认选择
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="hssfWorkbook"></param>
        /// <param name="xssfworkbook"></param>
        /// <param name="row"></param>
        private void YESeChoose(ISheet sheet, HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfworkbook, ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgIncomeTaxA_FB2, int row, int num)
        {
            // Copies the 17 string fields of DataSource[row] into columns 2–18 of sheet row num,
            // in field order. Here row indexes the grid list and num indexes the sheet, so the two
            // differ when the table starts lower down, for example item 0 written to sheet row 6.
            // Values go in as text, not numbers.
            sheet.GetRow(num).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgIncomeTaxA_FB2.DataSource[row].FWJZWYZ);
            sheet.GetRow(num).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgIncomeTaxA_FB2.DataSource[row].FWJZWBQZJE);
            sheet.GetRow(num).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgIncomeTaxA_FB2.DataSource[row].FWJZWLJZJE);
            // From column 5 on, the list is read through the rdgIncomeTaxA_FB2 argument; columns
            // 2–4 above read the control's field of the same name.
            sheet.GetRow(num).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCYZ);
            sheet.GetRow(num).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCBQZJE);
            sheet.GetRow(num).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCLJZJE);
            sheet.GetRow(num).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJYZ);
            sheet.GetRow(num).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEKJZJE);
            sheet.GetRow(num).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEZCZJE);
            sheet.GetRow(num).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJBQZJESSJSZJE);
            sheet.GetRow(num).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJBQZJENSTZE);
            sheet.GetRow(num).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEJSZJYHTJE);
            sheet.GetRow(num).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEKJZJE);
            sheet.GetRow(num).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEZCZJE);
            sheet.GetRow(num).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJLJZJESSJSZJE);
            sheet.GetRow(num).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJLJZJENSTZE);
            // Column 18 takes HJLJZJEJSZJTJE, the last of the 17 fields. If sheet row num is
            // missing or row is out of range, the call fails, and any columns written before the
            // failure stay set.
            sheet.GetRow(num).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEJSZJTJE);
        }
        /// <summary>
        /// 汇总打印
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="hssfWorkbook"></param>
        /// <param name="xssfworkbook"></param>
        /// <param name="row"></param>
        /// <param name="num"></param>
        private void AddeChoose(ISheet sheet, HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfworkbook, ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgIncomeTaxA_FB2, int  row, int num)
        {
            // Writes one sheet row that combines two consecutive grid items. Columns 2–4 come from
            // DataSource[row] alone, while columns 5–18 each hold the sum of one field across
            // items row and row+1. Every read goes through the control's field, and row+1 must be
            // a valid index, so row can be at most Count − 2.
            string newContent = "";
            // a and b are reused for every field. Each field's four checks assign both of them
            // again before summing, so a blank value never inherits the previous column's number.
            double a = 0;
            double b = 0;
            // 计算求和数据
            if (this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCYZ == "" || this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCYZ == "*")
            {
                // An empty string and "*" both count as zero in the sum.
                a = 0;
            }
            if (this.rdgIncomeTaxA_FB2.DataSource[row+1].JQSBHQTGDZCYZ == "" || this.rdgIncomeTaxA_FB2.DataSource[row+1].JQSBHQTGDZCYZ == "*")
            {
                b = 0;
            }
            if (this.rdgIncomeTaxA_FB2.DataSource[row ].JQSBHQTGDZCYZ != "" && this.rdgIncomeTaxA_FB2.DataSource[row ].JQSBHQTGDZCYZ != "*")
            {
                a = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCYZ);
            }
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCYZ != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCYZ != "*")
            {
                b = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCYZ);
            }
            // Example: "1200.5" and "*" give 1200.5 + 0, written as "1200.50"; "-3" and "1.234"
            // give −1.766, written as "-1.77".
            double sum1 = a + b;
            // The "0.00" format rounds to two decimals and always shows both places, so the cell
            // receives text rather than a numeric value.
            newContent = sum1.ToString("0.00");

            // Columns 2–4 are not summed; they show only the first item's values, and row+1
            // contributes nothing here.
            sheet.GetRow(num).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgIncomeTaxA_FB2.DataSource[row ].FWJZWYZ);
            sheet.GetRow(num).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgIncomeTaxA_FB2.DataSource[row].FWJZWBQZJE);
            sheet.GetRow(num).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.rdgIncomeTaxA_FB2.DataSource[row].FWJZWLJZJE);

           // Column 5 gets the combined JQSBHQTGDZCYZ of both items.
           sheet.GetRow(num).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(newContent);

           // 计算求和数据
           if (this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCBQZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCBQZJE == "*")
           {
               // From here on, each block applies the same blank-or-"*"-as-zero rule to the next
               // field and writes one column further right, ending at column 18.
               a = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCBQZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCBQZJE == "*")
           {
               b = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCBQZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCBQZJE != "*")
            {
                // A parse failure in a later field stops the method, and the columns already
                // written stay in the sheet, since nothing is undone.
                a = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCBQZJE);
            }
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCBQZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCBQZJE != "*")
            {
                b = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCBQZJE);
            }
            double sum2 = a + b;
            newContent = sum2.ToString("0.00");

           // Column 6 holds the two-item total of JQSBHQTGDZCBQZJE.
           sheet.GetRow(num).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(newContent);

           // 计算求和数据
           if (this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCLJZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCLJZJE == "*")
           {
               a = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCLJZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCLJZJE == "*")
           {
               b = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCLJZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCLJZJE != "*")
            {
                a = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].JQSBHQTGDZCLJZJE);
            }
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCLJZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCLJZJE != "*")
            {
                b = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].JQSBHQTGDZCLJZJE);
            }
            double sum3 = a + b;
            newContent = sum3.ToString("0.00");

           sheet.GetRow(num).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(newContent);

           // 计算求和数据
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJYZ == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJYZ == "*")
           {
               a = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJYZ == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJYZ == "*")
           {
               b = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJYZ != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJYZ != "*")
            {
                a = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJYZ);
            }
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJYZ != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJYZ != "*")
            {
                b = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJYZ);
            }
            double sum4 = a + b;
            newContent = sum4.ToString("0.00");

           sheet.GetRow(num).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(newContent);

           // 计算求和数据
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEKJZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEKJZJE == "*")
           {
               a = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEKJZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEKJZJE == "*")
           {
               b = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEKJZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEKJZJE != "*")
            {
                a = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEKJZJE);
            }
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEKJZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEKJZJE != "*")
            {
                b = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEKJZJE);
            }
            double sum5 = a + b;
            newContent = sum5.ToString("0.00");

           sheet.GetRow(num).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(newContent);

           // 计算求和数据
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEZCZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEZCZJE == "*")
           {
               a = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEZCZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEZCZJE == "*")
           {
               b = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEZCZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEZCZJE != "*")
            {
                a = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEZCZJE);
            }
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEZCZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEZCZJE != "*")
            {
                b = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEZCZJE);
            }
            double sum6 = a + b;
            newContent = sum6.ToString("0.00");

           sheet.GetRow(num).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(newContent);

           // 计算求和数据
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJESSJSZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJESSJSZJE == "*")
           {
               a = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJESSJSZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJESSJSZJE == "*")
           {
               b = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJESSJSZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJESSJSZJE != "*")
            {
                a = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJESSJSZJE);
            }
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJESSJSZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJESSJSZJE != "*")
            {
                b = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJESSJSZJE);
            }
            double sum7 = a + b;
            newContent = sum7.ToString("0.00");

           sheet.GetRow(num).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(newContent);

           // 计算求和数据
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJENSTZE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJENSTZE == "*")
           {
               a = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJENSTZE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJENSTZE == "*")
           {
               b = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJENSTZE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJENSTZE != "*")
            {
                a = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJENSTZE);
            }
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJENSTZE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJENSTZE != "*")
            {
                b = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJENSTZE);
            }
            double sum8 = a + b;
            newContent = sum8.ToString("0.00");

           sheet.GetRow(num).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(newContent);

           // 计算求和数据
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEJSZJYHTJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEJSZJYHTJE == "*")
           {
               a = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEJSZJYHTJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEJSZJYHTJE == "*")
           {
               b = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEJSZJYHTJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEJSZJYHTJE != "*")
            {
                a = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJBQZJEJSZJYHTJE);
            }
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEJSZJYHTJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEJSZJYHTJE != "*")
            {
                b = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJBQZJEJSZJYHTJE);
            }
            double sum9 = a + b;
            newContent = sum9.ToString("0.00");

           sheet.GetRow(num).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(newContent);

           // 计算求和数据
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEKJZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEKJZJE == "*")
           {
               a = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEKJZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEKJZJE == "*")
           {
               b = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEKJZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEKJZJE != "*")
            {
                a = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEKJZJE);
            }
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEKJZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEKJZJE != "*")
            {
                b = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEKJZJE);
            }
            double sum10 = a + b;
            newContent = sum10.ToString("0.00");

           sheet.GetRow(num).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(newContent);

           // 计算求和数据
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEZCZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEZCZJE == "*")
           {
               a = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEZCZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEZCZJE == "*")
           {
               b = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEZCZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEZCZJE != "*")
            {
                a = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEZCZJE);
            }
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEZCZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEZCZJE != "*")
            {
                b = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEZCZJE);
            }
            double sum11 = a + b;
            newContent = sum11.ToString("0.00");

           sheet.GetRow(num).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(newContent);

           // 计算求和数据
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJESSJSZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJESSJSZJE == "*")
           {
               a = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJESSJSZJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJESSJSZJE == "*")
           {
               b = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJESSJSZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJESSJSZJE != "*")
            {
                a = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJESSJSZJE);
            }
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJESSJSZJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJESSJSZJE != "*")
            {
                b = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJESSJSZJE);
            }
            double sum12 = a + b;
            newContent = sum12.ToString("0.00");

           sheet.GetRow(num).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(newContent);

           // 计算求和数据
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJENSTZE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJENSTZE == "*")
           {
               a = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJENSTZE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJENSTZE == "*")
           {
               b = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJENSTZE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJENSTZE != "*")
            {
                a = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJENSTZE);
            }
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJENSTZE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJENSTZE != "*")
            {
                b = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJENSTZE);
            }
            double sum13 = a + b;
            newContent = sum13.ToString("0.00");

           sheet.GetRow(num).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(newContent);

           // 计算求和数据
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEJSZJTJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEJSZJTJE == "*")
           {
               a = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEJSZJTJE == "" || this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEJSZJTJE == "*")
           {
               b = 0;
           }
           if (this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEJSZJTJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEJSZJTJE != "*")
            {
                a = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row].HJLJZJEJSZJTJE);
            }
            if (this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEJSZJTJE != "" && this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEJSZJTJE != "*")
            {
                b = Convert.ToDouble(this.rdgIncomeTaxA_FB2.DataSource[row + 1].HJLJZJEJSZJTJE);
            }
           // This is the fourteenth and last sum, covering columns 5 through 18. Columns 0–1 of
           // the row are never written and keep whatever the template held.
           double sum14 = a + b;
           newContent = sum14.ToString("0.00");
           sheet.GetRow(num).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(newContent);
        }
        #endregion
        #region 公共部分
        /// <summary>
        /// 添加报表数据至memoryStream对象中
        /// </summary>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            // Loads the definition on every call, even when the path is already present, so a
            // repeated call replaces the stored entry with whatever PrintCommon.GetRdlc returns
            // now.
            try
            {
                // ReportPath is both the lookup key and the name given to the loader, so each
                // distinct path keeps exactly one entry; existing keys are overwritten instead of
                // being added a second time.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Reads an embedded resource of this assembly as XML and returns its markup, encoded as
        /// UTF-8, in a new memory stream.
        /// </summary>
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {
                // The executing assembly is the one containing this control, so only reports
                // embedded in this assembly can be found.
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                // reportName must be the full manifest resource name, normally the default
                // namespace plus folder path plus file name. GetManifestResourceStream returns
                // null when no resource matches, and the load below then fails.
                Stream stream = assembly.GetManifestResourceStream(reportName);
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

                // Parsing through XmlDocument rejects malformed XML here, before any report is
                // built from it.
                doc.Load(stream);
                string rdlc = doc.InnerXml;
                // The MemoryStream wraps the byte array starting at position 0, so it can be read
                // from the beginning without seeking.
                return new MemoryStream(System.Text.Encoding.UTF8.GetBytes(rdlc));
            }
            catch (Exception ex)
            {
                // Failures in lookup, parsing or encoding are passed on to the caller.
                throw ex;
            }
        }
        
        #endregion
         #endregion
    }
}
