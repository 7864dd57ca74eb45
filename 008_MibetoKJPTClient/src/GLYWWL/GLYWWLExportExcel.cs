/*
 * Writes the print pages of the related-party annual report to an Excel file. ExportPrintPages
 * picks the format from the save path and has BuildWorkbook fill one sheet per page. It then
 * passes the workbook to the shared Common helpers, which stamp the filing state and save the
 * file. Within a page, parameters and data tables advance one running row counter, so they appear
 * in CellEntities order with no blank rows between them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Mibeto.KJPT.Client.GLYWWL
{
    /// <summary>
    /// 关联业务往来年度报告表导出Excel（报送界面与查看窗口共用）。本报告表没有导出模板，按打印的各页写出：
    /// 每页一个工作表（以页名命名），A1 为申报状态，其后为该页的各项参数（名称、值）与各数据表（列名一行，其后逐行数据）。
    /// </summary>
    public static class GLYWWLExportExcel
    {
        /// <summary>
        /// 导出Excel：.xlsx 写 2007 格式，其余写 97-2003 格式
        /// </summary>
        /// <param name="pages">打印的各页（GetPrintPages）</param>
        /// <param name="savePath">保存路径</param>
        /// <param name="state">申报状态</param>
        public static void ExportPrintPages(Dictionary<string, PrintPreviewEntity> pages, string savePath, string state)
        {
            // The extension check ignores case, so "REPORT.XLSX" gives an XSSF workbook. Any other
            // extension, or none at all, gives HSSF.
            IWorkbook workbook = BuildWorkbook(pages, ".xlsx".Equals(Path.GetExtension(savePath), StringComparison.OrdinalIgnoreCase));
            // Only one of the two casts is non-null, which lets the Common helpers tell the format
            // apart. The state is written before saving so that it reaches the file.
            Common.ExcelSetSheetStat(workbook as HSSFWorkbook, workbook as XSSFWorkbook, state);
            Common.ExcelSave(workbook as HSSFWorkbook, workbook as XSSFWorkbook, savePath);
        }

        /// <summary>
        /// 按打印的各页写出工作簿：每页一个工作表（页名作表名，取名同报表导出的 ReportOutPutClass.SheetName），
        /// 第 1 行起为该页的参数（名称、值）与数据表（列名一行，其后逐行数据），第 0 行留给申报状态
        /// </summary>
        /// <param name="pages">打印的各页</param>
        /// <param name="xlsx">true 为 2007 格式，否则 97-2003 格式</param>
        public static IWorkbook BuildWorkbook(Dictionary<string, PrintPreviewEntity> pages, bool xlsx)
        {
            // The cast to IWorkbook lets the two branches of the conditional share one type.
            IWorkbook workbook = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            foreach (KeyValuePair<string, PrintPreviewEntity> page in pages)
            {
                ISheet sheet = workbook.CreateSheet(ReportOutPutClass.SheetName(workbook, page.Key, ""));
                // Counting starts at 1 because row 0 is filled later by ExcelSetSheetStat.
                int row = 1;
                // A page whose CellEntities is null still gets its sheet, which holds no rows from
                // this method.
                foreach (CellEntity cell in page.Value.CellEntities ?? new List<CellEntity>())
                {
                    DataTable table = cell.CellValue as DataTable;
                    // A DataTable with no rows still writes its header row, so an empty table
                    // shows only its column names.
                    if (table != null)
                    {
                        IRow head = sheet.CreateRow(row++);
                        for (int c = 0; c < table.Columns.Count; c++)
                        {
                            head.CreateCell(c).SetCellValue(table.Columns[c].ColumnName);
                        }
                        foreach (DataRow dataRow in table.Rows)
                        {
                            IRow body = sheet.CreateRow(row++);
                            for (int c = 0; c < table.Columns.Count; c++)
                            {
                                // Values go through Convert.ToString, so DBNull and null cells
                                // become empty text and numbers are written as text, not as
                                // numeric cells.
                                body.CreateCell(c).SetCellValue(Convert.ToString(dataRow[c]));
                            }
                        }
                    }
                    else if (cell.CellValue is string || cell.CellValue is ValueType)
                    {
                        // Only strings and value types such as numbers, bools and enums become a
                        // name/value row. Null and any other object take no row and do not advance
                        // the counter.
                        IRow parameter = sheet.CreateRow(row++);
                        parameter.CreateCell(0).SetCellValue(cell.ParameterName);
                        parameter.CreateCell(1).SetCellValue(Convert.ToString(cell.CellValue));
                    }
                }
            }
            // The workbook is returned unsaved, and the filing state is not written yet. That is
            // left to the caller.
            return workbook;
        }
    }
}
