/*
 * Builds a table of NPOI cell styles for the workbook being exported, reads styles back from it by
 * position, and merges cell ranges. The list is static and shared, so CreateCellStyles has to run
 * before any GetCellStyle call, and it must run again for each new workbook. The header row
 * numbers in ImageReault are positions in this same list, so the body styles and the header styles
 * form one index space.
 */
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表导出：按序号取的单元格样式表、合并单元格
    /// </summary>
    public static partial class ReportOutPutClass
    {
        /// <summary>
        /// 表头各行的样式序号（SetReportHead 交给 GetCellStyle）：yu 申报状态，cu 报表名，da 所属期间，
        /// yuo 纳税人识别号、名称等，jj 金额单位，you 居右说明，zuo 居左说明；序号接在正文样式（0 至 9）之后
        /// </summary>
        private enum ImageReault
        {
            /// <summary>
            /// The values start at 10 because they are used directly as positions in listCellStyle.
            /// Renumbering them would give the header rows different styles.
            /// </summary>
            yu = 10,
            cu = 11,
            da = 12,
            yuo = 13,
            jj = 14,
            you = 15,
            zuo = 16
        }

        /// <summary>
        /// 当前导出工作簿的样式表（CreateCellStyles 按序号建）
        /// </summary>
        private static List<ICellStyle> listCellStyle = new List<ICellStyle>();

        /// <summary>
        /// 建当前工作簿的样式表（都是宋体）：1 正文文字（居左、细边框），2 金额（居右、细边框），6 表头居右说明，
        /// 7 表头居左说明，8 加粗的分段行，9 居中的栏次、代码，10 至 16 为 ImageReault 的表头各行，21 合并的说明行；
        /// 其余序号为居左细边框
        /// </summary>
        private static void CreateCellStyles()
        {
            // Clearing first keeps each style's position equal to its loop index. Without it, a
            // second export would append after the earlier 22 entries, and GetCellStyle would
            // return the styles built for the earlier workbook.
            listCellStyle.Clear();
            // The bounds are inclusive, giving 22 entries at positions 0 to 21. Positions 0, 1, 3,
            // 4, 5 and 17 to 20 fall to the default case.
            for (int index = 0; index <= 21; index++)
            {
                switch (index)
                {
                    case 2:
                        listCellStyle.Add(CreateSheetCellStyle(HorizontalAlignment.Right));
                        break;
                    case 6:
                        listCellStyle.Add(CreateSheetCellStyle(HorizontalAlignment.Right, false));
                        break;
                    case 7:
                        listCellStyle.Add(CreateSheetCellStyle(HorizontalAlignment.Left, false));
                        break;
                    case 8:
                        listCellStyle.Add(CreateSheetCellStyle(HorizontalAlignment.Left, true, true));
                        break;
                    case 9:
                        listCellStyle.Add(CreateSheetCellStyle(HorizontalAlignment.Center));
                        break;
                    // Positions 10, 14 and 15 share one call, with the same arguments.
                    case (int)ImageReault.yu:
                    case (int)ImageReault.jj:
                    case (int)ImageReault.you:
                        listCellStyle.Add(CreateSheetCellStyle(HorizontalAlignment.Right, false, false, 10));
                        break;
                    case (int)ImageReault.cu:
                        listCellStyle.Add(CreateSheetCellStyle(HorizontalAlignment.Center, false, true, 16));
                        break;
                    case (int)ImageReault.da:
                        listCellStyle.Add(CreateSheetCellStyle(HorizontalAlignment.Center, false, false, 10));
                        break;
                    // Positions 13 and 16 also share one call.
                    case (int)ImageReault.yuo:
                    case (int)ImageReault.zuo:
                        listCellStyle.Add(CreateSheetCellStyle(HorizontalAlignment.Left, false, false, 10));
                        break;
                    default:
                        listCellStyle.Add(CreateSheetCellStyle(HorizontalAlignment.Left));
                        break;
                }
            }
        }

        /// <summary>
        /// 当前导出工作簿样式表中的第 index 个样式
        /// </summary>
        private static ICellStyle GetCellStyle(int index)
        {
            // The List indexer throws ArgumentOutOfRangeException for an index above 21, and for
            // any index if CreateCellStyles has not built the list yet.
            return listCellStyle[index];
        }

        /// <summary>
        /// 合并第 firstRow 到 lastRow 行、第 firstCol 到 lastCol 列（从 0 起）
        /// </summary>
        private static void SetCellRangeAddress(ISheet sheet, int firstRow, int lastRow, int firstCol, int lastCol)
        {
            // CellRangeAddress takes its bounds in row, row, column, column order. For example,
            // (0, 0, 0, 11) merges the first row across twelve columns.
            sheet.AddMergedRegion(new CellRangeAddress(firstRow, lastRow, firstCol, lastCol));
        }
    }
}
