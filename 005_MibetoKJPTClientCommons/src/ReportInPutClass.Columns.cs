/*
 * Reads cell values from NPOI sheets into ReportDataGrid rows using fixed row and column
 * positions. ReportGridsByItemName turns the nested generic report object into a map from report
 * name to grid. ReportReadItem uses that map with ColumnsOfL, ReportTitleRows and ModeColumns to
 * work out the start row, the column-to-field map and the fields checked for read-only cells. Both
 * ReportReadColumns overloads and ReportReadDetail pass the reading itself to ReportReadFromSheet
 * and then recompute formulas. ReportReadDetail also empties the grid first and rebinds and
 * refreshes it afterwards. No state is kept between calls.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI.SS.UserModel;
using System.Collections.Generic;
using System.Linq;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表导入：各表共用的按列读取
    /// </summary>
    public static partial class ReportInPutClass
    {
        /// <summary>
        /// 通用报表（键为 SB_BBMBEntity、值为 ReportDataGrid&lt;SB_MBBEntity&gt;）按报表名（ITEMNANE）取表格，同名的取第一张（同 ReportInPutKCSJ）
        /// </summary>
        private static Dictionary<string, ReportDataGrid<SB_MBBEntity>> ReportGridsByItemName(object Report)
        {
            // The map starts empty, so a Report of any other shape yields an empty map, and every
            // later ReportReadItem lookup then returns without reading anything.
            Dictionary<string, ReportDataGrid<SB_MBBEntity>> sbbReport = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
            Dictionary<string, Dictionary<object, object>> dicReport = Report as Dictionary<string, Dictionary<object, object>>;
            if (dicReport == null)
            {
                return sbbReport;
            }
            foreach (KeyValuePair<string, Dictionary<object, object>> dicCateGory in dicReport)
            {
                foreach (KeyValuePair<object, object> dicItem in dicCateGory.Value)
                {
                    SB_BBMBEntity item1 = dicItem.Key as SB_BBMBEntity;
                    ReportDataGrid<SB_MBBEntity> item = dicItem.Value as ReportDataGrid<SB_MBBEntity>;
                    // Only pairs whose key is an SB_BBMBEntity and whose value is a
                    // ReportDataGrid<SB_MBBEntity> are kept. If two categories hold a report with
                    // the same ITEMNANE, the one enumerated first wins and later ones are ignored.
                    if (item1 != null && item != null && !sbbReport.ContainsKey(item1.ITEMNANE))
                    {
                        sbbReport.Add(item1.ITEMNANE, item);
                    }
                }
            }
            return sbbReport;
        }

        /// <summary>
        /// sheet 列号与 L 列的对应：第 c 列（从 0 起）对应 L(c+1)，即模板各列与报表各列一一对应
        /// </summary>
        private static Dictionary<int, string> ColumnsOfL(params int[] LNumbers)
        {
            Dictionary<int, string> dicCols = new Dictionary<int, string>();
            foreach (int l in LNumbers)
            {
                // The sheet column is one less than the L number. ColumnsOfL(1, 2, 3) gives {0:
                // "L1", 1: "L2", 2: "L3"}, and ColumnsOfL(2, 3, 5) leaves sheet columns 0 and 3
                // unmapped. Passing the same L number twice makes Dictionary.Add throw.
                dicCols.Add(l - 1, "L" + l);
            }
            return dicCols;
        }

        /// <summary>
        /// 读 sheet 第 SheetStartRow 行起、与表格等行数的各列到表格（dicCols：sheet 列号 → 字段），读完重算公式。
        /// 与报表画面导出时写入的行列相同（同 ReportInPut2005）；dicModeCols 给出时其中字段的只读格不写（同 ReportInPutJMQS）
        /// </summary>
        private static void ReportReadColumns<T>(ReportDataGrid<T> Report, ISheet Sheet, int SheetStartRow, Dictionary<int, string> dicCols, Dictionary<string, string> dicModeCols = null)
        {
            // Report is checked before anything else because the end row below is computed from
            // Report.DataSource.
            if (Report == null)
            {
                return;
            }
            // The end row is the start plus the grid's current row count, so start 7 with 40 rows
            // passes rows 7 to 46 with 47 as the exclusive end. A null Sheet is handled by the
            // overload below.
            ReportReadColumns<T>(Report, Sheet, SheetStartRow, SheetStartRow + Report.DataSource.Count, dicCols, dicModeCols);
        }

        /// <summary>
        /// 读 sheet 第 SheetStartRow 到 SheetEndRow - 1 行的各列到表格，读完重算公式
        /// </summary>
        private static void ReportReadColumns<T>(ReportDataGrid<T> Report, ISheet Sheet, int SheetStartRow, int SheetEndRow, Dictionary<int, string> dicCols, Dictionary<string, string> dicModeCols = null)
        {
            if (Report == null || Sheet == null)
            {
                return;
            }
            // Null is passed for the end-marker argument here. Formulas are recomputed only after
            // every mapped cell has been written, so computed cells reflect all imported values.
            ReportReadFromSheet<T>(Report, dicCols, Sheet, SheetStartRow, SheetEndRow, dicModeCols, null, 50);
            Report.RepeatComputationalFormula();
        }

        /// <summary>
        /// 明细表（可增删行）：清空原有行，从 SheetStartRow 行起逐行读入直到第 0 列为 EndFlag 的合计行，
        /// 重新绑定、重算并刷新（同 ReportInPutJMQS 的企业财产量、ReportInPutFQDQDZCPCLJJ）
        /// </summary>
        private static void ReportReadDetail<T>(ReportDataGrid<T> Report, ISheet Sheet, int SheetStartRow, Dictionary<int, string> dicCols, string EndFlag)
        {
            if (Report == null || Sheet == null)
            {
                return;
            }
            Dictionary<int, string> dicEnd = new Dictionary<int, string>();
            dicEnd.Add(0, EndFlag);
            // Existing rows are dropped before reading, so the grid ends up holding only what
            // comes from the sheet.
            Report.DataSource.Clear();
            // The row range passed is a single row (SheetStartRow to SheetStartRow + 1). dicEnd,
            // pairing column 0 with EndFlag, goes in the end-marker position, and null goes where
            // dicModeCols would be.
            ReportReadFromSheet<T>(Report, dicCols, Sheet, SheetStartRow, SheetStartRow + 1, null, dicEnd, 50);
            // The steps run in this order: rebind DataSource after the read, then recompute, then
            // refresh. This makes the grid display and total the rows that were just added.
            Report.DataBinding(Report.DataSource);
            Report.RepeatComputationalFormula();
            Report.Refresh();
        }

        /// <summary>
        /// 通用报表按报表名读：与 ReportOutPut 导出的 sheet 相同，表头五行、表格的栏目行之后是表格第 0 行，第 c 列对应 L(c+1)，只读格不写
        /// </summary>
        private static void ReportReadItem(Dictionary<string, ReportDataGrid<SB_MBBEntity>> sbbReport, string ItemName, ISheet Sheet, params int[] LNumbers)
        {
            if (!sbbReport.ContainsKey(ItemName))
            {
                return;
            }
            Dictionary<int, string> dicCols = ColumnsOfL(LNumbers);
            // Data starts after five fixed header rows plus the grid's column-title rows, so with
            // two title rows the first data row is sheet row 7. ModeColumns is built from the same
            // dicCols, so only the L fields being read are checked for read-only cells.
            ReportReadColumns<SB_MBBEntity>(sbbReport[ItemName], Sheet, 5 + ReportTitleRows(sbbReport[ItemName]), dicCols, ModeColumns(dicCols));
        }

        /// <summary>
        /// 表格的栏目行数：导出（ReportOutPutClass.ReportHeadOutPut）逐行写出列头，直到一行的各列（至多 50 列）都没有列头
        /// </summary>
        private static int ReportTitleRows(ReportDataGrid<SB_MBBEntity> Report)
        {
            int rows = 0;
            // Row indexes go 0, 1, 2 and so on, stopping at the first row where none of title
            // columns 1 to 50 returns a value. A grid whose row 0 has no titles gives 0.
            while (Enumerable.Range(1, 50).Any(c => Report.GetTitleValue(c, rows, true) != null))
            {
                rows++;
            }
            return rows;
        }

        /// <summary>
        /// L 列字段对应的报表列号（"L3" → "3"），供 ReportReadFromSheet 判断只读格；其他字段名不在其中
        /// </summary>
        private static Dictionary<string, string> ModeColumns(Dictionary<int, string> dicCols)
        {
            Dictionary<string, string> dicModeCols = new Dictionary<string, string>();
            foreach (string mode in dicCols.Values)
            {
                int col;
                // A field is kept only if it is "L" followed by an integer, and the stored value
                // is that integer printed again, so "L03" maps to "3". Repeated names are skipped
                // instead of thrown.
                if (mode.StartsWith("L") && int.TryParse(mode.Substring(1), out col) && !dicModeCols.ContainsKey(mode))
                {
                    dicModeCols.Add(mode, col.ToString());
                }
            }
            return dicModeCols;
        }
    }
}
