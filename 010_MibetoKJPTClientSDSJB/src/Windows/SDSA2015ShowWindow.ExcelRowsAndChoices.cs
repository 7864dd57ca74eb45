/*
 * Helpers that fill an NPOI worksheet for this report window. ExcelAddRow creates a sheet row
 * copied from a template row's height and cell styles. ExcelMergeCells merges a rectangular block
 * of cells. NoteChoose blanks columns 2 to 18 for as many sheet rows as the grid has items,
 * starting at row index 6. YESeChoose writes one grid item's values into columns 2 to 18 of a
 * given sheet row. Both fill methods assume the target rows already exist, since GetRow returns
 * null for a row the sheet doesn't hold.
 */
using System;
using System.Windows;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using WPF = System.Windows.Controls;
using Mibeto.KJPT.Client.Server;
using SNM = System.Net.Mail;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using Mibeto.KJPT.ClientEntity.Common;

using System.Windows.Interop;
using NPOI.SS.Util;

namespace Mibeto.KJPT.Client.SDSJB.Windows
{
	/// <summary>
	/// SDSA2015ShowWindow.xaml 的交互逻辑
	/// </summary>
	public partial class SDSA2015ShowWindow : BaseWindow
	{
        //增加行方法
        private IRow ExcelAddRow(ISheet sheet, int row, IRow oldRow)
        {
            try
            {
                // The new row goes at the zero-based index row and takes oldRow's height so
                // inserted lines match the template visually.
                IRow newRow = sheet.CreateRow(row);
                newRow.Height = oldRow.Height;
                // Copies the style of oldRow's i-th stored cell onto column i of the new row;
                // CREATE_NULL_AS_BLANK makes that column's cell exist on the fresh row before its
                // style is set.
                for (int i = 0; i < oldRow.Cells.Count; i++)
                {
                    ICell newCell = newRow.GetCell(i, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                    newCell.CellStyle = oldRow.Cells[i].CellStyle;
                }
                return newRow;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // 合并单元格
        private static void ExcelMergeCells(ISheet sheet, int row1, int row2, int com1, int com2)
        {
            try
            {
                // NPOI's CellRangeAddress takes first row, last row, first column, last column,
                // all zero-based and inclusive; for example (6, 6, 2, 4) merges C7:E7 into one
                // cell.
                CellRangeAddress cellRangeAddress = new CellRangeAddress(row1, row2, com1, com2);
                sheet.AddMergedRegion(cellRangeAddress);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //打印说明表

        private void NoteChoose(ISheet sheet, HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfworkbook, ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgQuarterlyReportA2015FB2)
        {

            // Grid item i maps to sheet row i + 6, the seventh row onward; with 3 items, rows 6 to
            // 8 are blanked. Rows outside that span are left as they are, and an empty DataSource
            // changes nothing.
            for (int i = 0; i < rdgQuarterlyReportA2015FB2.DataSource.Count; i++)
            {
                // Each call creates the cell as blank if it is missing, so only the row itself
                // must already be present; columns 2 through 18 (C to S) all get an empty string.
                sheet.GetRow(i + 6).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
                sheet.GetRow(i + 6).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("");
            }
        }


        //III行次打印
        private void YESeChoose(ISheet sheet, HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfworkbook, ReportDataGrid<QuarterlyReportA2015FB2Entity> mdgQuarterlyReportA2015FB2Entity, int row, int num)
        {
            // num is the zero-based sheet row to write and row is the index into the grid's
            // DataSource, so the two can differ. Columns 2 to 18 receive seventeen fields in a
            // fixed order that must match the template's column layout.
            sheet.GetRow(num).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].FWJZWYZ);
            sheet.GetRow(num).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].FWJZWBQZJE);
            sheet.GetRow(num).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(this.mdgQuarterlyReportA2015FB2Entity.DataSource[row].FWJZWLJZJE);
            // From here on the values come from the mdgQuarterlyReportA2015FB2Entity parameter;
            // the three lines above read the window's member of the same name through this.
            sheet.GetRow(num).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCYZ);
            sheet.GetRow(num).GetCell(6, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCBQZJE);
            sheet.GetRow(num).GetCell(7, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].JQSBHQTGDZCLJZJE);
            // Column 8 holds HJYZ alone; columns 9 to 13 then take the five HJBQZJE fields.
            sheet.GetRow(num).GetCell(8, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJYZ);
            sheet.GetRow(num).GetCell(9, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEKJZJE);
            sheet.GetRow(num).GetCell(10, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEZCZJE);
            sheet.GetRow(num).GetCell(11, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJESSJSZJE);
            sheet.GetRow(num).GetCell(12, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJENSTZE);
            sheet.GetRow(num).GetCell(13, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJBQZJEJSZJYHTJE);
            // Columns 14 to 18 take the five HJLJZJE fields, in the same sub-order as columns 9 to
            // 13.
            sheet.GetRow(num).GetCell(14, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEKJZJE);
            sheet.GetRow(num).GetCell(15, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEZCZJE);
            sheet.GetRow(num).GetCell(16, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJESSJSZJE);
            sheet.GetRow(num).GetCell(17, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJENSTZE);
            sheet.GetRow(num).GetCell(18, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(mdgQuarterlyReportA2015FB2Entity.DataSource[row].HJLJZJEJSZJTJE);
        }
	}
}
