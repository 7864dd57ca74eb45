/*
 * Builds new sheet rows that take a template row's height and cell styles, so rows can be added
 * with matching formatting. The private instance overload is given the template row directly. The
 * static overload looks the template up by index and then merges three column pairs in the new row
 * through ExcelMergeCells. Only styles are carried over, and the new cells hold no values.
 */
using System;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCYearConnectionTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCYearConnectionTax : System.Windows.Controls.UserControl
    {
        #region 通用DOC XSLX方法

        //复制行
        private NPOI.SS.UserModel.IRow ExcelAddRow(NPOI.SS.UserModel.ISheet sheet, int row, NPOI.SS.UserModel.IRow oldRow)
        {
            try
            {
                NPOI.SS.UserModel.IRow newRow;
                newRow = sheet.CreateRow(row);
                newRow.Height = oldRow.Height;
                // The j-th entry of the template's Cells list gives its style to column j of the
                // new row.
                for (int j = 0; j < oldRow.Cells.Count; j++)
                {
                    // CREATE_NULL_AS_BLANK makes a blank cell at column j in the fresh row, so the
                    // style assignment always has a target.
                    NPOI.SS.UserModel.ICell newCell = newRow.GetCell(j, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                    NPOI.SS.UserModel.ICell cell = oldRow.Cells[j];
                    newCell.CellStyle = cell.CellStyle;
                }
                return newRow;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //复制行
        public static NPOI.SS.UserModel.IRow ExcelAddRow(NPOI.SS.UserModel.ISheet sheet, int row, int sourceRow)
        {
            try
            {
                // sourceRow and row are zero-based sheet indexes. GetRow returns null for a row
                // that was never created, so the template row must already exist.
                NPOI.SS.UserModel.IRow oldRow = sheet.GetRow(sourceRow);
                NPOI.SS.UserModel.IRow newRow = sheet.CreateRow(row);
                //设置行高
                newRow.Height = oldRow.Height;
                for (int j = 0; j < oldRow.Cells.Count; j++)
                {
                    NPOI.SS.UserModel.ICell newCell = newRow.GetCell(j, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                    NPOI.SS.UserModel.ICell cell = oldRow.Cells[j];
                    newCell.CellStyle = cell.CellStyle;
                }
                // Merging is skipped for a template row with no cells, which leaves the new row
                // unmerged.
                if (oldRow.Cells.Count > 0)
                {
                    // Columns are zero-based. For row 5 this merges C6:D6, E6:F6 and G6:H6.
                    ExcelMergeCells(sheet, row, row, 2, 3);
                    ExcelMergeCells(sheet, row, row, 4, 5);
                    ExcelMergeCells(sheet, row, row, 6, 7);
                }
                return newRow;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //合并行
        private static void ExcelMergeCells(NPOI.SS.UserModel.ISheet sheet, int row1, int row2, int com1, int com2)
        {
            try
            {
                // The arguments are first row, last row, first column and last column, in that
                // order, all zero-based and inclusive.
                CellRangeAddress region1 = new CellRangeAddress(row1, row2, com1, com2);
                sheet.AddMergedRegion(region1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
