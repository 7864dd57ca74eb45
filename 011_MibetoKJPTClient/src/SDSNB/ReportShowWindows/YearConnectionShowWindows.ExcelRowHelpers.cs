using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    /// <summary>
    /// YearConnectionShowWindows.xaml 的交互逻辑
    /// </summary>
    public partial class YearConnectionShowWindows : BaseWindow, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// EXCEL添加行
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="oldRow"></param>
        /// <returns></returns>
        private IRow ExcelAddRow(ISheet sheet, int row, IRow oldRow)
        {
            // The new row takes only the source row's height and the style of each cell. No value
            // or formula is copied, and this overload adds no merged region.
            try
            {
                //添加新行  
                IRow newRow = sheet.CreateRow(row);
                //删除格式使用源单元格格式  
                newRow.Height = oldRow.Height;
                // Cells are read by list position, so the loop runs once per cell the source row
                // holds. A source row with no cells gives a new row that has the height alone.
                for (int i = 0; i < oldRow.Cells.Count; i++)
                {
                    //创建新cell  
                    ICell newCol = newRow.GetCell(i, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                    //设置老的cell格式样式  
                    newCol.CellStyle = oldRow.Cells[i].CellStyle;
                }
                return newRow;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 添加EXCEL行
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row"></param>
        /// <param name="sourceRow"></param>
        /// <returns></returns>
        public static IRow ExcelAddRow(ISheet sheet, int row, int sourceRow)
        {
            // sourceRow must already exist. GetRow returns null for a row never created, and
            // reading Height below would then throw.
            try
            {
                //拿到源行
                IRow sourceRowModel = sheet.GetRow(sourceRow);
                //添加新行  
                IRow newRow = sheet.CreateRow(row);
                //删除格式使用源单元格格式  
                newRow.Height = sourceRowModel.Height;
                for (int i = 0; i < sourceRowModel.Cells.Count; i++)
                {
                    //创建新cell  
                    ICell newCol = newRow.GetCell(i, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                    //设置老的cell格式样式  
                    newCol.CellStyle = sourceRowModel.Cells[i].CellStyle;
                }
                // The three merges are added only when the source row holds at least one cell. An
                // empty template row therefore yields an unmerged row.
                if (sourceRowModel.Cells.Count > 0)
                {
                    //单元格合并（第2-3列）
                    ExcelMergeCells(sheet, row, row, 2, 3);
                    //单元格合并（第4-5列）
                    ExcelMergeCells(sheet, row, row, 4, 5);
                    //单元格合并（第6-7列）
                    ExcelMergeCells(sheet, row, row, 6, 7);
                }
                return newRow;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 单元格合并
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="row1"></param>
        /// <param name="row2"></param>
        /// <param name="com1"></param>
        /// <param name="com2"></param>
        private static void ExcelMergeCells(ISheet sheet, int row1, int row2, int com1, int com2)
        {
            try
            {
                //合并单元格   
                CellRangeAddress mergeRegion = new CellRangeAddress(row1, row2, com1, com2);
                // Row and column indices are zero-based and inclusive at both ends. For example,
                // (5, 5, 2, 3) joins C6 and D6 into one cell.
                sheet.AddMergedRegion(mergeRegion);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
