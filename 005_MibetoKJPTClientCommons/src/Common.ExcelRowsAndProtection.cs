using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// More Excel export helpers the report windows call on Common (rows, cells, sheet state,
    /// protection and the QR-code pictures); as in Common.Excel, the caller passes the workbook it
    /// writes and null for the other.
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// 添加EXCEL行：在 row 处建新行，行高和各单元格样式取自 sourceRow（值不复制；合并由调用方自己做）
        /// </summary>
        public static IRow ExcelAddRow(ISheet sheet, int row, int sourceRow)
        {
            //拿到源行
            IRow sourceRowModel = sheet.GetRow(sourceRow);
            //添加新行
            IRow newRow = sheet.CreateRow(row);
            newRow.Height = sourceRowModel.Height;
            for (int i = 0; i < sourceRowModel.Cells.Count; i++)
            {
                //创建新cell，使用源单元格格式
                ICell newCol = newRow.GetCell(i, MissingCellPolicy.CREATE_NULL_AS_BLANK);
                newCol.CellStyle = sourceRowModel.Cells[i].CellStyle;
            }
            return newRow;
        }

        /// <summary>
        /// 把单元格 (row, column) 文本中的 oldValue 换成 newValue（如模板的“是□”换成“是☑”）
        /// </summary>
        public static void ExcelReplacePartCellValue(ISheet sheet, int row, int column, string oldValue, string newValue)
        {
            ICell cell = sheet.GetRow(row).GetCell(column, MissingCellPolicy.CREATE_NULL_AS_BLANK);
            cell.SetCellValue(cell.ToString().Replace(oldValue, newValue));
        }

        /// <summary>
        /// 设置保护：锁定打开的工作簿的每个工作表（不设密码）
        /// </summary>
        public static void ExcelSetProtect(HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfWorkbook)
        {
            IWorkbook workbook = hssfWorkbook != null ? (IWorkbook)hssfWorkbook : xssfWorkbook;
            for (int i = 0; i < workbook.NumberOfSheets; i++)
            {
                workbook.GetSheetAt(i).ProtectSheet("");
            }
        }

        /// <summary>
        /// 设定Excel Sheet状态：把申报状态（如“已申报”）写进每个工作表的 A1，与 ReportOutPutClass 的导出一致
        /// </summary>
        public static void ExcelSetSheetStat(HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfWorkbook, string state)
        {
            IWorkbook workbook = hssfWorkbook != null ? (IWorkbook)hssfWorkbook : xssfWorkbook;
            for (int i = 0; i < workbook.NumberOfSheets; i++)
            {
                ISheet sheet = workbook.GetSheetAt(i);
                IRow row = sheet.GetRow(0) ?? sheet.CreateRow(0);
                row.GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(state);
            }
        }

        /// <summary>
        /// 把图片（二维码）加进打开的工作簿，返回图片索引
        /// </summary>
        public static int ExcelAddPicture(HSSFWorkbook hssfWorkbook, XSSFWorkbook xssfWorkbook, byte[] pictureData, PictureType format)
        {
            IWorkbook workbook = hssfWorkbook != null ? (IWorkbook)hssfWorkbook : xssfWorkbook;
            return workbook.AddPicture(pictureData, format);
        }

        /// <summary>
        /// 在 .xls 工作表上显示图片：锚点为 (col1,row1)+(dx1,dy1) 到 (col2,row2)+(dx2,dy2)，resize 时按原尺寸
        /// </summary>
        public static IPicture ExcelShowPicture_97_2003(HSSFWorkbook workbook, IDrawing drawing, int pictureIndex, int dx1, int dy1, int dx2, int dy2, int col1, int row1, int col2, int row2, bool resize)
        {
            return ExcelShowPicture(drawing, new HSSFClientAnchor(dx1, dy1, dx2, dy2, col1, row1, col2, row2), pictureIndex, resize);
        }

        /// <summary>
        /// 在 .xlsx 工作表上显示图片（偏移以 EMU 计）
        /// </summary>
        public static IPicture ExcelShowPicture_2007(XSSFWorkbook workbook, IDrawing drawing, int pictureIndex, int dx1, int dy1, int dx2, int dy2, int col1, int row1, int col2, int row2, bool resize)
        {
            return ExcelShowPicture(drawing, new XSSFClientAnchor(dx1, dy1, dx2, dy2, col1, row1, col2, row2), pictureIndex, resize);
        }

        private static IPicture ExcelShowPicture(IDrawing drawing, IClientAnchor anchor, int pictureIndex, bool resize)
        {
            IPicture picture = drawing.CreatePicture(anchor, pictureIndex);
            if (resize)
            {
                picture.Resize();
            }
            return picture;
        }

        /// <summary>
        /// 同一工作表内：(targetRow, targetColumn) 取 (sourceRow, sourceColumn) 的单元格样式
        /// </summary>
        public static void SetCellStyle(ISheet sheet, int sourceRow, int sourceColumn, int targetRow, int targetColumn)
        {
            SetCellStyle(sheet, targetRow, targetColumn, sheet, sourceRow, sourceColumn);
        }

        /// <summary>
        /// sheet 的 (row, column) 取 sourceSheet 的 (sourceRow, sourceColumn) 的单元格样式（两表同属一个工作簿）
        /// </summary>
        public static void SetCellStyle(ISheet sheet, int row, int column, ISheet sourceSheet, int sourceRow, int sourceColumn)
        {
            IRow target = sheet.GetRow(row) ?? sheet.CreateRow(row);
            target.GetCell(column, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle = sourceSheet.GetRow(sourceRow).GetCell(sourceColumn, MissingCellPolicy.CREATE_NULL_AS_BLANK).CellStyle;
        }

        /// <summary>
        /// 合并 firstRow..lastRow × firstColumn..lastColumn，写入 value 并按 alignment 对齐
        /// （样式建在 sheet 所属的工作簿里，导出 .xlsx 时调用方传的 .xls 工作簿可为 null）
        /// </summary>
        public static void ExcelMergeCellsAndSetCellValue(IWorkbook workbook, ISheet sheet, int firstRow, int lastRow, int firstColumn, int lastColumn, string value, HorizontalAlignment alignment)
        {
            IRow row = sheet.GetRow(firstRow) ?? sheet.CreateRow(firstRow);
            row.GetCell(firstColumn, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(value);
            ExcelMergeCells(sheet.Workbook as HSSFWorkbook, sheet.Workbook as XSSFWorkbook, sheet, firstRow, firstColumn, lastRow, lastColumn, alignment);
        }
    }
}
