/*
 * Appends a report grid to the bottom of an NPOI sheet. Header rows come first, taken from the
 * grid's column titles until a title row is empty. Then each data row that is not deleted becomes
 * one sheet row, and every cell is styled as it is written. Both methods place each new row at the
 * sheet's PhysicalNumberOfRows, so calling them in turn stacks the sections. The HC variants
 * forward unchanged, and the body variant passes a null ReportKey.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI.SS.UserModel;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportOutPutClass
    {
        /// <summary>
        /// 表头输出：把报表控件的列头（第 1 到 ColumnNums 列，逐行直到没有列头）接在 sheet 现有行之后
        /// </summary>
        /// <param name="Option">调用处都传 null</param>
        private static void ReportHeadOutPut(ISheet sheet, int ColumnNums, string ReportKey, ReportDataGrid<SB_MBBEntity> Report, object Option)
        {
            // The loop has no upper bound. It ends only when a title row is null in all ColumnNums
            // columns, so a grid with two header rows writes r = 0 and r = 1 and stops at r = 2.
            for (int r = 0; ; r++)
            {
                string[] values = new string[ColumnNums];
                bool hasTitle = false;
                for (int c = 0; c < ColumnNums; c++)
                {
                    values[c] = Report.GetTitleValue(c + 1, r, true);
                    hasTitle |= values[c] != null;
                }
                if (!hasTitle)
                {
                    return;
                }
                // PhysicalNumberOfRows counts the rows already created, so on a sheet filled
                // contiguously from row 0 it is the next free index below earlier sections.
                int row = sheet.PhysicalNumberOfRows;
                SheetCreatRow(sheet, row, 1, ColumnNums);
                for (int c = 0; c < ColumnNums; c++)
                {
                    SheetCreatCell(sheet, row, c, values[c]);
                    SetReportBodyStyle(sheet, row, c);
                }
            }
        }

        /// <summary>
        /// 表体输出：报表控件的每一行（已删除的除外）各列的值（GetSheetCellValue，一般为 L1 到 L(ColumnNums)）接在 sheet 现有行之后，
        /// 再按报表、sheet 设样式（SetReportBodyStyle、SetSheetReportBodyStyle）
        /// </summary>
        /// <param name="Option">调用处都传 null</param>
        private static void ReportBodyOutPut(ISheet sheet, int ColumnNums, string ReportKey, ReportDataGrid<SB_MBBEntity> Report, object Option)
        {
            // bodyRow counts only the rows that are kept. After a deleted row, the index passed to
            // GetSheetCellValue is behind the position in DataSource.
            int bodyRow = 0;
            foreach (SB_MBBEntity item in Report.DataSource)
            {
                if (item.BES == BaseEntity.BaseEntityState.DELETE)
                {
                    continue;
                }
                int row = sheet.PhysicalNumberOfRows;
                SheetCreatRow(sheet, row, 1, ColumnNums);
                for (int c = 0; c < ColumnNums; c++)
                {
                    SheetCreatCell(sheet, row, c, GetSheetCellValue(sheet, c, bodyRow, ReportKey, item));
                    SetReportBodyStyle(sheet, row, c);
                    SetSheetReportBodyStyle(sheet, row, c);
                }
                bodyRow++;
            }
        }

        /// <summary>
        /// 表头输出（ReportDefultOutPutHC 用），同 ReportHeadOutPut
        /// </summary>
        private static void ReportHeadOutPutHC(ISheet sheet, int ColumnNums, string ReportKey, ReportDataGrid<SB_MBBEntity> Report, object Option)
        {
            ReportHeadOutPut(sheet, ColumnNums, ReportKey, Report, Option);
        }

        /// <summary>
        /// 表体输出（ReportDefultOutPutHC 用），同 ReportBodyOutPut
        /// </summary>
        private static void ReportBodyOutPutHC(ISheet sheet, int ColumnNums, ReportDataGrid<SB_MBBEntity> Report, object Option)
        {
            ReportBodyOutPut(sheet, ColumnNums, null, Report, Option);
        }
    }
}
