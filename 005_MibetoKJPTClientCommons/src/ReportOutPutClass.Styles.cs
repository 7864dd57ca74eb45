using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表导出：取模板工作簿中已有的单元格样式、合并单元格
    /// </summary>
    public static partial class ReportOutPutClass
    {
        /// <summary>
        /// 模板工作簿中第 index 个单元格样式（与 CreateCellStyle 一样，先取已设置的 HSSF 工作簿）
        /// </summary>
        private static ICellStyle GetCellStyle(int index)
        {
            if (_HssfWorkBook != null)
            {
                return _HssfWorkBook.GetCellStyleAt((short)index);
            }
            return _XssfWorkBook.GetCellStyleAt((short)index);
        }

        /// <summary>
        /// 合并第 firstRow 到 lastRow 行、第 firstCol 到 lastCol 列（从 0 起）
        /// </summary>
        private static void SetCellRangeAddress(ISheet sheet, int firstRow, int lastRow, int firstCol, int lastCol)
        {
            sheet.AddMergedRegion(new CellRangeAddress(firstRow, lastRow, firstCol, lastCol));
        }
    }
}
