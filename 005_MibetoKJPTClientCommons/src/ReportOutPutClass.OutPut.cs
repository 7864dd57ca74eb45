/*
 * Exports loaded report grids to an Excel file that the user chooses. The public entry points set
 * the shared static fields (_curEntity, dicLondingReportsMainSecend, _PZZLDM, PrintPZZLDM) and
 * pass one or more report groups to ReportOutPutBook. ReportOutPutBook builds a fresh workbook and
 * its styles, writes the sheets of each group and saves the file. ReportOutPutSheets gathers each
 * group's grids by template name, then hands each name to a dedicated writer for combined or
 * special forms, or to the default writer. Every export reads and overwrites the same static
 * fields.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表导出：一张报表一个 sheet，按报表名选输出方法（同 ReportPrintJobClass.ReportPrintJob 的报表循环）
    /// </summary>
    public static partial class ReportOutPutClass
    {
        /// <summary>
        /// 由几张表格合成一个 sheet 的报表：报表名 → 同一 sheet 里接着输出的其他报表名
        /// </summary>
        private static readonly Dictionary<string, string[]> dicCombinedReports = new Dictionary<string, string[]>
        {
            { "铁路运输企业分支机构增值税汇总纳税信息传递单", new[] { "铁路运输企业分支机构增值税汇总纳税信息传递单1" } },
            { "汇总纳税企业通用传递单", new[] { "汇总纳税企业通用传递单1", "汇总纳税企业通用传递单2" } },
            { "航空运输企业分支机构传递单", new[] { "航空运输企业分支机构传递单1" } },
            { "城建税、教育附加、地方教育附加", new[] { "教育附加", "地方教育附加" } },
            { "A200000", new[] { "A200000_1", "A200000_2", "A200000_3", "A200000_6" } },
            { "B100000", new[] { "B100000_1", "B100000_2019_2" } },
        };

        /// <summary>
        /// 已申报报表导出（申报概要信息窗口）：表头取该申报记录的所属期和申报日期
        /// </summary>
        /// <param name="dicReports">报表（SB_BBMBEntity → ReportDataGrid）</param>
        /// <param name="curEntity">申报记录</param>
        public static void ReportOutPut(Dictionary<string, Dictionary<object, object>> dicReports, UC_JRQYCWGYXXFKEntity curEntity)
        {
            // _curEntity is kept for the header, and passing true below stops the general overload
            // from clearing it. A null record exports with an empty PZZLDM.
            _curEntity = curEntity;
            ReportOutPut(dicReports, true, curEntity == null ? "" : curEntity.CWBBLBDM, false);
        }

        /// <summary>
        /// 已申报报表及其各条明细的报表（附表）导出到同一工作簿，明细的 sheet 名后加序号
        /// </summary>
        /// <param name="dicReports">报表</param>
        /// <param name="_dicLondingReportsMainSecend">主表各行（ZJ）对应的明细报表</param>
        /// <param name="curEntity">申报记录</param>
        public static void ReportOutPutList(Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, Dictionary<string, Dictionary<object, object>>> _dicLondingReportsMainSecend, UC_JRQYCWGYXXFKEntity curEntity)
        {
            _curEntity = curEntity;
            dicLondingReportsMainSecend = _dicLondingReportsMainSecend;
            // Index 0 holds the main declaration, and each detail group follows in dictionary
            // order. ReportOutPutBook gives the groups after the first a numbered sheet suffix.
            List<Dictionary<string, Dictionary<object, object>>> listReports = new List<Dictionary<string, Dictionary<object, object>>>();
            listReports.Add(dicReports);
            if (_dicLondingReportsMainSecend != null)
            {
                listReports.AddRange(_dicLondingReportsMainSecend.Values);
            }
            ReportOutPutBook(listReports, curEntity == null ? "" : curEntity.CWBBLBDM, false);
        }

        /// <summary>
        /// 报表导出
        /// </summary>
        /// <param name="dicReports">报表（SB_BBMBEntity → ReportDataGrid）</param>
        /// <param name="IsSummaryInformation">申报概要信息的导出（表头用 _curEntity 的申报记录）；否则表头取企业申报状态</param>
        /// <param name="PZZLDM">凭证种类代码</param>
        /// <param name="IsVisibleOnly">只导出页签显示着的报表（报表画面）</param>
        public static void ReportOutPut(Dictionary<string, Dictionary<object, object>> dicReports, bool IsSummaryInformation, string PZZLDM, bool IsVisibleOnly)
        {
            // A normal export clears any record left in the static field by an earlier summary
            // export.
            if (!IsSummaryInformation)
            {
                _curEntity = null;
            }
            ReportOutPutBook(new List<Dictionary<string, Dictionary<object, object>>> { dicReports }, PZZLDM, IsVisibleOnly);
        }

        /// <summary>
        /// 问保存位置，新建工作簿（.xlsx 为 2007 格式，其他为 97-2003 格式），输出各组报表后保存
        /// </summary>
        private static void ReportOutPutBook(List<Dictionary<string, Dictionary<object, object>>> listReports, string PZZLDM, bool IsVisibleOnly)
        {
            // Only the first group is checked here; a null detail group is skipped in the loop
            // below.
            if (listReports[0] == null || listReports[0].Count == 0)
            {
                Common.ShowErrorMesssgeBoxMibeto("导出报表不存在！");
                return;
            }
            // The default file name is the record's category name, or 报表 when there is none,
            // followed by today's date as yyyyMMdd. An empty path ends the export without a
            // message.
            string savePath = Common.ExcelGetSavePath((_curEntity != null && !string.IsNullOrEmpty(_curEntity.CWBBLBMC) ? _curEntity.CWBBLBMC : "报表") + DateTime.Now.ToString("yyyyMMdd"));
            if (string.IsNullOrEmpty(savePath))
            {
                return;
            }
            _PZZLDM = PZZLDM;
            PrintPZZLDM = PZZLDM;
            IWorkbook workbook = NewWorkbook(savePath);
            // Group i > 0 gets the suffix "(i)", so the first detail group's sheets end in (1),
            // the next in (2).
            for (int i = 0; i < listReports.Count; i++)
            {
                if (listReports[i] != null)
                {
                    ReportOutPutSheets(workbook, listReports[i], IsVisibleOnly, i == 0 ? "" : "(" + i + ")");
                }
            }
            // This is reached when every grid was skipped, for example all hidden under
            // IsVisibleOnly or all without a template name. Nothing is saved then.
            if (workbook.NumberOfSheets == 0)
            {
                Common.ShowErrorMesssgeBoxMibeto("导出报表不存在！");
                return;
            }
            // Both fields are passed because NewWorkbook sets exactly one of them and leaves the
            // other null.
            Common.ExcelSetSelectedSheetIndex(_HssfWorkBook, _XssfWorkBook, 0);
            Common.ExcelSave(_HssfWorkBook, _XssfWorkBook, savePath);
            Common.ShowMesssgeBoxMibeto("导出成功！");
        }

        /// <summary>
        /// 新建导出工作簿（.xlsx 为 XSSF，其他为 HSSF），并建这个工作簿的样式表
        /// </summary>
        private static IWorkbook NewWorkbook(string savePath)
        {
            // The extension test ignores case: "a.XLSX" gives XSSF, while ".xls" or any other
            // extension gives HSSF.
            bool isXlsx = string.Equals(Path.GetExtension(savePath), ".xlsx", StringComparison.OrdinalIgnoreCase);
            _HssfWorkBook = isXlsx ? null : new HSSFWorkbook();
            _XssfWorkBook = isXlsx ? new XSSFWorkbook() : null;
            // 样式、字体属于各自的工作簿，换工作簿时重建
            dicICellStyle.Clear();
            dicFont.Clear();
            nowDateTime = null;
            CreateCellStyles();
            return isXlsx ? (IWorkbook)_XssfWorkBook : _HssfWorkBook;
        }

        /// <summary>
        /// 一组报表按报表名（ITEMNANE）分 sheet 输出：同名的几张表格接着输出在同一 sheet，
        /// 由几张报表合成的（dicCombinedReports）交给各自的输出方法，其余用 ReportDefultOutPut
        /// </summary>
        /// <param name="suffix">sheet 名后缀</param>
        private static void ReportOutPutSheets(IWorkbook workbook, Dictionary<string, Dictionary<object, object>> dicReports, bool IsVisibleOnly, string suffix)
        {
            // ReportList maps each template name to its grids in the order they are met.
            // dicColumns keeps the column count measured on the first grid of each name.
            Dictionary<string, Dictionary<int, ReportDataGrid<SB_MBBEntity>>> ReportList = new Dictionary<string, Dictionary<int, ReportDataGrid<SB_MBBEntity>>>();
            Dictionary<string, int> dicColumns = new Dictionary<string, int>();
            foreach (KeyValuePair<string, Dictionary<object, object>> item in dicReports)
            {
                foreach (KeyValuePair<object, object> report in item.Value)
                {
                    SB_BBMBEntity table = report.Key as SB_BBMBEntity;
                    // A table-control key carries its templates in ListSB_BBMB, and the first
                    // entry stands for the whole control.
                    if (table == null && report.Key is TableControlEntity && ((TableControlEntity)report.Key).ListSB_BBMB != null)
                    {
                        table = ((TableControlEntity)report.Key).ListSB_BBMB[0];
                    }
                    ReportDataGrid<SB_MBBEntity> dataGrid = report.Value as ReportDataGrid<SB_MBBEntity>;
                    // Entries without a template, without a ReportDataGrid value or with a blank
                    // name are never written.
                    if (table == null || dataGrid == null || string.IsNullOrWhiteSpace(table.ITEMNANE))
                    {
                        continue;
                    }
                    if (IsVisibleOnly && ReportInitClass.GetTableItemVisibility(dataGrid) == Visibility.Collapsed)
                    {
                        continue;
                    }
                    if (!ReportList.ContainsKey(table.ITEMNANE))
                    {
                        ReportList.Add(table.ITEMNANE, new Dictionary<int, ReportDataGrid<SB_MBBEntity>>());
                        dicColumns.Add(table.ITEMNANE, ReportColumnNums(table.Colunms, dataGrid));
                    }
                    // The key is the current count, so the first grid of each name gets 0; the
                    // switch below uses that grid as Report.
                    ReportList[table.ITEMNANE].Add(ReportList[table.ITEMNANE].Count, dataGrid);
                }
            }
            // A combined form counts only when its main name and all its parts are present. For
            // example, A200000 with parts _1, _2 and _3 but no A200000_6 is not combined, so each
            // of those names gets its own default sheet.
            List<string> combinedParts = new List<string>();
            foreach (KeyValuePair<string, string[]> combined in dicCombinedReports)
            {
                if (ReportList.ContainsKey(combined.Key) && combined.Value.All(p => ReportList.ContainsKey(p)))
                {
                    combinedParts.AddRange(combined.Value);
                }
            }
            foreach (KeyValuePair<string, Dictionary<int, ReportDataGrid<SB_MBBEntity>>> report in ReportList)
            {
                string ReportKey = report.Key;
                // Parts of a complete combined form get no sheet of their own; the main form's
                // writer reads them from ReportList.
                if (combinedParts.Contains(ReportKey))
                {
                    continue;
                }
                int ColumnNums = dicColumns[ReportKey];
                // The sheet is created before the writer is chosen, so every name that gets here
                // produces one sheet.
                ISheet sheet = workbook.CreateSheet(SheetName(workbook, ReportKey, suffix));
                ReportDataGrid<SB_MBBEntity> Report = report.Value[0];
                // The name is trimmed only for matching; ReportKey itself stays untrimmed for the
                // ReportList lookups.
                switch (ReportKey.Trim())
                {
                    case "铁路运输企业分支机构增值税汇总纳税信息传递单":
                        // Checking the first part is enough, because combinedParts holds a form's
                        // parts only when all of them are present. An incomplete form falls back
                        // to the default writer.
                        if (!combinedParts.Contains("铁路运输企业分支机构增值税汇总纳税信息传递单1")) goto default;
                        ReportOutPut_ZZSYBNSR_TLYSCDD(sheet, ColumnNums, ReportKey, ReportList);
                        break;
                    case "汇总纳税企业通用传递单":
                        if (!combinedParts.Contains("汇总纳税企业通用传递单1")) goto default;
                        ReportOutPut_ZZSYBNSR_HZNSCDD(sheet, ColumnNums, ReportKey, ReportList);
                        break;
                    case "航空运输企业分支机构传递单":
                        if (!combinedParts.Contains("航空运输企业分支机构传递单1")) goto default;
                        ReportOutPut_ZZSYBNSR_HKYSCDD(sheet, ColumnNums, ReportKey, ReportList);
                        break;
                    case "城建税、教育附加、地方教育附加":
                        if (!combinedParts.Contains("教育附加")) goto default;
                        ReportOutPut__FJSSBB(sheet, ColumnNums, ReportKey, ReportList);
                        break;
                    case "A200000":
                        if (!combinedParts.Contains("A200000_1")) goto default;
                        ReportOutPut__SDSALYJB_A200000(sheet, ColumnNums, ReportKey, ReportList);
                        break;
                    case "B100000":
                        if (!combinedParts.Contains("B100000_1")) goto default;
                        ReportOutPut__SDSBLYJB_B100000(sheet, ColumnNums, ReportKey, ReportList);
                        break;
                    // These two forms always use their own writer and receive only the first grid
                    // of their name; further grids with the same name are not passed on.
                    case "企业所得税年度纳税申报表填报表单":
                        ReportOutPutSDSALNB_TBBT(sheet, ColumnNums, ReportKey, Report);
                        break;
                    case "A107040":
                        ReportOutPutSDSALNB_A107040XB(sheet, ColumnNums, ReportKey, Report);
                        break;
                    default:
                        ReportDefultOutPut(sheet, ColumnNums, ReportKey, Report);
                        // 同名的其他表格（同一页签上的续表）接在后面
                        for (int i = 1; i < report.Value.Count; i++)
                        {
                            ReportHeadOutPut(sheet, ColumnNums, ReportKey, report.Value[i], null);
                            ReportBodyOutPut(sheet, ColumnNums, ReportKey, report.Value[i], null);
                            ReportFooterOutPut(sheet, ColumnNums, report.Value[i]);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 报表列数：模板的列数（Colunms），没有时取表格各行有值的最大 L 列
        /// </summary>
        private static int ReportColumnNums(short? Colunms, ReportDataGrid<SB_MBBEntity> Report)
        {
            int ColumnNums;
            // The test is false for null as well as for zero or negative values, so all of these
            // fall through to the scan.
            if (Colunms > 0)
            {
                return Colunms.Value;
            }
            ColumnNums = 1;
            foreach (SB_MBBEntity item in Report.DataSource)
            {
                // The scan starts after the widest column found so far and stops at L50. Rows with
                // values up to L4 and L7 give 7, values past L50 are ignored, and an all-empty
                // grid gives 1.
                for (int c = ColumnNums + 1; c <= 50; c++)
                {
                    if (!string.IsNullOrEmpty(ReportInitClass.ReportModeValue<SB_MBBEntity>("L" + c, item).ToString()))
                    {
                        ColumnNums = c;
                    }
                }
            }
            return ColumnNums;
        }

        /// <summary>
        /// sheet 名：报表名（年报“代码 名称”形式的报表名用 GetReportName 的全名）加后缀，去掉 Excel 不允许的字符，
        /// 超长截断，与已有 sheet 重名时再加序号
        /// </summary>
        public static string SheetName(IWorkbook workbook, string ReportKey, string suffix)
        {
            string name = ReportKey.Trim();
            string fullName = (GetReportName(ReportKey) ?? "").Trim();
            // The full name replaces the key only when it begins with the key followed by a space.
            // Key A100000 with a full name "A100000 …" takes the long name; anything else keeps
            // the key.
            if (fullName.StartsWith(name + " "))
            {
                name = fullName;
            }
            // CreateSafeSheetName replaces the characters that Excel forbids and truncates the
            // name to 31 characters.
            string baseName = WorkbookUtil.CreateSafeSheetName(name + suffix);
            string sheetName = baseName;
            // Duplicate names take _2, _3 and so on, and the base is shortened so that name plus
            // number still fits 31 characters. A 31-character base with _2 keeps its first 29
            // characters.
            for (int i = 2; workbook.GetSheet(sheetName) != null; i++)
            {
                string number = "_" + i;
                sheetName = (baseName.Length + number.Length > 31 ? baseName.Substring(0, 31 - number.Length) : baseName) + number;
            }
            return sheetName;
        }
    }
}
