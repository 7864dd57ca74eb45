using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Excel export helpers on NPOI workbooks (.xls through hssfWorkbook, .xlsx through
    /// xssfWorkbook; the caller passes the one it writes and null for the other).
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// Merges rows firstRow..lastRow by columns firstColumn..lastColumn and aligns the merged
        /// cell; its style is copied first, so cells sharing the old style keep their alignment.
        /// </summary>
        public static void ExcelMergeCells(HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfWorkbook, ISheet sheet, int firstRow, int firstColumn, int lastRow, int lastColumn, HorizontalAlignment alignment)
        {
            sheet.AddMergedRegion(new CellRangeAddress(firstRow, lastRow, firstColumn, lastColumn));
            IWorkbook workbook = hssfWorkbook != null ? (IWorkbook)hssfWorkbook : xssfWorkbook;
            IRow row = sheet.GetRow(firstRow) ?? sheet.CreateRow(firstRow);
            ICell cell = row.GetCell(firstColumn) ?? row.CreateCell(firstColumn);
            ICellStyle style = workbook.CreateCellStyle();
            style.CloneStyleFrom(cell.CellStyle);
            style.Alignment = alignment;
            cell.CellStyle = style;
        }

        public static HSSFWorkbook ExcelOpen_97_2003(string path)
        {
            using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                return new HSSFWorkbook(file);
            }
        }

        public static XSSFWorkbook ExcelOpen_2007(string path)
        {
            using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                return new XSSFWorkbook(file);
            }
        }

        /// <summary>
        /// Writes the workbook that is open to savePath.
        /// </summary>
        public static void ExcelSave(HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfWorkbook, string savePath)
        {
            using (FileStream file = new FileStream(savePath, FileMode.Create, FileAccess.Write))
            {
                if (hssfWorkbook != null)
                {
                    hssfWorkbook.Write(file);
                }
                else
                {
                    xssfWorkbook.Write(file);
                }
            }
        }

        /// <summary>
        /// Drops sheet from the workbook that holds it.
        /// </summary>
        public static void ExcelRemoveSheet(HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfWorkbook, ISheet sheet)
        {
            IWorkbook workbook = hssfWorkbook != null ? (IWorkbook)hssfWorkbook : xssfWorkbook;
            workbook.RemoveSheetAt(workbook.GetSheetIndex(sheet));
        }

        /// <summary>
        /// Makes sheet index the one that opens first.
        /// </summary>
        public static void ExcelSetSelectedSheetIndex(HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfWorkbook, int index)
        {
            IWorkbook workbook = hssfWorkbook != null ? (IWorkbook)hssfWorkbook : xssfWorkbook;
            workbook.SetActiveSheet(index);
            workbook.SetSelectedTab(index);
        }

        /// <summary>
        /// Asks where to save an export named fileName; "" when the user cancels.
        /// </summary>
        public static string ExcelGetSavePath(string fileName)
        {
            Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog
            {
                FileName = fileName,
                Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx",
                DefaultExt = ".xls"
            };
            return dialog.ShowDialog() == true ? dialog.FileName : "";
        }
    }
}
