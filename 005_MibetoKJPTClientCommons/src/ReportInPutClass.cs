/*
 * Imports Excel workbooks into report grids. ReportReadExcel lets the user pick a file and returns
 * its sheets keyed by name. The ReportRead methods then walk a row range of one sheet and map
 * sheet columns to field names through a dictionary. Each cell's text is written into the grid's
 * DataSource with ReportInitClass.ReportSetValue, where sheet row i normally goes to data row i
 * minus the start row. Cell text comes from the GetSheetCellValue overloads or an inline switch,
 * and merged cells are read from the region's leftmost column found by GETMergeCellSpan.
 * ReportReadFromSheet can also stop at a marker row, skip read-only cells and append grid rows,
 * and it refreshes combo data from ReportInitClass.WriteDateBaseCombox before returning.
 */
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using FabTab;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 决定申报数据导入Class
    /// </summary>
    public static partial class ReportInPutClass
    {
        /// <summary>
        /// EXCEL读取
        /// </summary>
        public static Dictionary<string, ISheet> ReportReadExcel()
        {
            try
            {

                // The filter limits the dialog to .xls and .xlsx files; reading still depends on
                // the extension check below.
                OpenFileDialog jsonlj = new OpenFileDialog { Filter = "Excel|*.xls;*.xlsx" };
                string file = "";
                // If the user cancels, file stays empty and an empty dictionary is returned
                // without any message.
                if (jsonlj.ShowDialog() == DialogResult.OK)
                {
                    file = jsonlj.FileName;
                }
                Dictionary<string, ISheet> ReportSheets = new Dictionary<string, ISheet>();

                if (!string.IsNullOrEmpty(file))
                {
                    FileInfo fi = new FileInfo(file);
                    // The extension is matched case-sensitively, so a name ending in .XLSX falls
                    // to the default branch, shows the error box and returns an empty dictionary.
                    string extension = System.IO.Path.GetExtension(fi.FullName);
                    switch (extension)
                    {
                        case ".xlsx":
                            {
                                // XSSFWorkbook parses the OOXML .xlsx format; the .xls branch
                                // below uses HSSFWorkbook for the binary format, and both fill the
                                // dictionary the same way.
                                XSSFWorkbook workbook = new XSSFWorkbook(File.OpenRead(file));
                                if (workbook.NumberOfSheets > 0)
                                {
                                    for (int sheet = 0; sheet < workbook.NumberOfSheets; sheet++)
                                    {
                                        ISheet Sheet = workbook.GetSheetAt(sheet);
                                        // The first sheet with a given name is kept, and later
                                        // duplicates are skipped; this branch also skips blank
                                        // names, while the .xls branch checks only for duplicates.
                                        if (!string.IsNullOrWhiteSpace(Sheet.SheetName) && !ReportSheets.ContainsKey(Sheet.SheetName))
                                        {
                                            ReportSheets.Add(Sheet.SheetName, Sheet);
                                        }
                                    }
                                }
                            }
                            break;
                        case ".xls":
                            {
                                HSSFWorkbook workbook = new HSSFWorkbook(File.OpenRead(file));
                                if (workbook.NumberOfSheets > 0)
                                {
                                    for (int sheet = 0; sheet < workbook.NumberOfSheets; sheet++)
                                    {
                                        ISheet Sheet = workbook.GetSheetAt(sheet);
                                        if (!ReportSheets.ContainsKey(Sheet.SheetName))
                                        {
                                            ReportSheets.Add(Sheet.SheetName, Sheet);
                                        }
                                    }
                                }
                            }
                            break;
                        default:
                            Common.ShowErrorMesssgeBoxMibeto("文件无效！");
                            break;
                    }
                }
                // The returned sheets stay attached to their workbook, so callers read cells from
                // it directly.
                return ReportSheets;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// SHEET
        /// </summary>
        public static int ReportReadFromSheet<T>(ReportDataGrid<T> Report, Dictionary<int, string> dicColsModes, ISheet Sheet, int SheetStartRow, int SheetEndRow, Dictionary<string, string> dicModeCols = null, Dictionary<int, string> dicEndReadModeFlag = null, int SheetColumns = 50)
        {
            // When any argument is invalid, SheetEndRow is returned unchanged and the grid is not
            // touched.
            if (null == Report
                || null == dicColsModes
                || dicColsModes.Count == 0
                || SheetStartRow < 0
                || SheetEndRow < 0
                || SheetColumns < 0
                || SheetStartRow > SheetEndRow)
            {
                return SheetEndRow;
            }
            // The end row is exclusive and the bound is re-read on each pass, so raising
            // SheetEndRow inside the loop lengthens the scan.
            for (int i = SheetStartRow; i < SheetEndRow; i++)
            {
                var row = Sheet.GetRow(i);
                if (null == row)
                {
                    continue;
                }
                //判断是否已到结束标记行
                if (null != dicEndReadModeFlag)
                {
                    // j counts the marker cells that match, in dictionary order, and stops at the
                    // first mismatch, so a row ends the read only when every marker matches. With
                    // an empty marker dictionary the count test passes on the first non-null row.
                    int j = i;
                    foreach (KeyValuePair<int, string> kv in dicEndReadModeFlag)
                    {
                        // All marker cells are read from the current row.
                        var rField = Sheet.GetRow(i);
                        if (null == rField)
                        {
                            break;
                        }
                        var cell = row.GetCell(kv.Key);
                        // A marker cell must be a non-blank string cell whose trimmed text equals
                        // the expected text exactly; the expected text itself is not trimmed.
                        if (null == cell
                            || cell.CellType != CellType.String
                            || (cell.CellType == CellType.String && string.IsNullOrWhiteSpace(cell.StringCellValue))
                            || cell.StringCellValue.Trim() != dicEndReadModeFlag[kv.Key])
                        {
                            break;
                        }
                        j++;
                    }
                    // Example: markers {0: "X", 3: "Y"} on a row whose column 0 reads "X" and
                    // column 3 reads " Y " give j = i + 2, which equals the count of 2, so reading
                    // stops at this row.
                    if (j - i == dicEndReadModeFlag.Count)
                    {
                        if (null != ReportInitClass.WriteDateBaseCombox
                            && ReportInitClass.WriteDateBaseCombox.ContainsKey(Report.Name))
                        {
                            // The grid is cast to ReportDataGrid<SB_MBBEntity>; for any other T
                            // the cast gives null, and that null is what ReportCombox receives.
                            ReportInitClass.ReportCombox(ReportInitClass.WriteDateBaseCombox[Report.Name], Report as ReportDataGrid<SB_MBBEntity>);
                        }
                        // Returns the sheet index of the marker row itself, and none of that row's
                        // cells are written.
                        return i;
                    }
                }
                // Only columns below SheetColumns (default 50) that have an entry in dicColsModes
                // are read.
                for (int j = 0; j < SheetColumns; j++)
                {
                    if (!dicColsModes.ContainsKey(j))
                    {
                        continue;
                    }
                    string mode = dicColsModes[j];
                    // dicModeCols maps a field name to the grid column name passed to
                    // CellIsReadOnly together with the relative row index as text; a read-only
                    // cell keeps its current value.
                    if (null != dicModeCols && dicModeCols.Count > 0 && dicModeCols.ContainsKey(mode) && Report.CellIsReadOnly(dicModeCols[mode], (i - SheetStartRow).ToString()))
                    {
                        continue;
                    }
                    string value = "";
                    int k = j;
                    //判断是否合并行,取得正确列值
                    if (null != Sheet.GetRow(i).GetCell(j)
                        && Sheet.GetRow(i).GetCell(j).IsMergedCell)
                    {
                        int nRowStart = 0, nRowEnd = 0, nColumnStart = 0, nColumnEnd = 0;
                        // Only the region's first column is used, so the value comes from the
                        // leftmost cell of the region in the current row. For example, a cell at
                        // column 4 in a region spanning columns 2 to 5 is read from column 2. If
                        // no region is found, the outputs stay 0 and column 0 is read.
                        GETMergeCellSpan(Sheet, i, j, out nRowStart, out nColumnStart, out nColumnEnd, out nRowEnd);
                        k = nColumnStart;
                    }

                    // The one-argument GetSheetCellValue gives numbers two decimals, except for
                    // the one six-decimal cell it singles out.
                    value = GetSheetCellValue(row.GetCell(k));
                    bool bflag = true;
                    // By default the target is positional: with a start row of 4, sheet row 7
                    // feeds data row 3.
                    int index = i - SheetStartRow;
                    // This cast succeeds only when T is VATHZNSQY_FZJGXXEntity. In that case the
                    // target row is found by matching sheet columns 1 and 2 against NSRSBH and
                    // NSRMC instead of by position.
                    var dtreport = Report as ReportDataGrid<VATHZNSQY_FZJGXXEntity>;
                    if (null != dtreport)
                    {
                        //根据纳税人识别号和名称查询出id
                        List<VATHZNSQY_FZJGXXEntity> data = dtreport.DataSource;
                        if (1 <= data.Where(o => o.NSRSBH == GetSheetCellValue(row.GetCell(1)) && o.NSRMC == GetSheetCellValue(row.GetCell(2))).ToList().Count())
                        {
                            data = dtreport.DataSource;
                            // The ID of the first match becomes the DataSource position that is
                            // written, so this relies on a row's ID equalling its position in the
                            // list.
                            index = data.Where(o => o.NSRSBH == GetSheetCellValue(row.GetCell(1)) && o.NSRMC == GetSheetCellValue(row.GetCell(2))).ToList()[0].ID;
                        }
                        else
                        {
                            // A sheet row with no matching entry is skipped for this column, and
                            // the same lookup repeats for every column of the row.
                            bflag = false;
                        }
                    }

                    if (bflag)
                    {
                        // Grids that allow adding rows grow on demand; other grids keep their
                        // size.
                        if (Report.isAddAndDeleteButton)
                        {

                            try
                            {
                                ReportInitClass.ReportSetValue<T>(mode, value, Report.DataSource[index]);
                            }
                            catch
                            {
                                // Any exception from the write, including an index past the end of
                                // DataSource, appends a row and writes the value to that new last
                                // row instead.
                                Report.AddRow();
                                ReportInitClass.ReportSetValue<T>(mode, value, Report.DataSource[Report.DataSource.Count - 1]);
                                // Each append moves the exclusive end one row further, so the loop
                                // reads one more sheet row, and the caller gets the enlarged end
                                // back.
                                SheetEndRow += 1;
                            }

                        }
                        else
                        {
                            // Fixed-size grids silently ignore sheet rows beyond their row count.
                            if (Report.DataSource.Count > index)
                            {

                                ReportInitClass.ReportSetValue<T>(mode, value, Report.DataSource[index]);

                            }
                        }
                    }
                }
            }
            // Reached when no marker row ended the loop; the combo refresh is the same as on the
            // marker path.
            if (null != ReportInitClass.WriteDateBaseCombox
                && ReportInitClass.WriteDateBaseCombox.ContainsKey(Report.Name))
            {
                ReportInitClass.ReportCombox(ReportInitClass.WriteDateBaseCombox[Report.Name], Report as ReportDataGrid<SB_MBBEntity>);
            }
            // This may be larger than the value passed in if rows were appended.
            return SheetEndRow;
        }
        /// <summary>
        /// SheetGetCellValue
        /// </summary>
        public static string SheetGetCellValue(ISheet Sheet, int iRow, int icol)
        {
            // A missing row yields an empty string; a missing cell is passed on as null, which
            // GetSheetCellValue also turns into an empty string.
            string Value = "";
            var row = Sheet.GetRow(iRow);
            if (null != row)
            {
                Value = GetSheetCellValue(row.GetCell(icol));
            }
            return Value;
        }
        /// <summary>
        /// SheetGetCellValue
        /// </summary>
        /// <param name="i">小数位数</param>
        public static string SheetGetCellValue(ISheet Sheet, int iRow, int icol, int i)
        {
            // Same as the overload above, but numeric cells are formatted with i decimals.
            string Value = "";
            var row = Sheet.GetRow(iRow);
            if (null != row)
            {
                Value = GetSheetCellValue(row.GetCell(icol), i);
            }
            return Value;
        }
        /// <summary>
        /// GetSheetCellValue
        /// </summary>
        /// <param name="i">小数位数</param>
        public static string GetSheetCellValue(ICell cell, int i)
        {
            // Boolean, error, blank and unknown cells all read as an empty string.
            string value = "";
            if (null != cell)
            {
                switch (cell.CellType)
                {
                    case CellType.Unknown:
                    case CellType.Blank:
                    case CellType.Error:
                    case CellType.Boolean:
                        break;
                    case CellType.Numeric:
                        DateTime ddd = new DateTime();
                        // A numeric cell is classed by its ToString text: it counts as a date if
                        // that text contains '-' or '/', or if it has no '.' and DateTime.TryParse
                        // accepts it.
                        if (cell.ToString().Contains("-") || cell.ToString().Contains("/") || (!cell.ToString().Contains(".") && DateTime.TryParse(cell.ToString(), out ddd)))
                        {
                            // A leading '-' means a negative number instead, so -3.5 with i = 2
                            // becomes -3.50 rather than a date.
                            if (cell.ToString().Substring(0, 1).Contains("-"))
                            {
                                // The N format adds group separators per the current culture, so
                                // 1234.5 with i = 2 gives 1,234.50 under en-US.
                                value = cell.NumericCellValue.ToString("N" + i);
                            }
                            else
                            {
                                // Dates are written in the current culture's default date and time
                                // format.
                                value = cell.DateCellValue.ToString();
                            }
                        }
                        else
                        {
                            value = cell.NumericCellValue.ToString("N" + i);
                        }
                        break;
                    case CellType.Formula:
                        // A formula gives its numeric result with no fixed decimals, unlike plain
                        // numeric cells.
                        value = cell.NumericCellValue.ToString();
                        break;
                    case CellType.String:
                        value = cell.StringCellValue;
                        if (null != value)
                        {
                            // String cells are trimmed at both ends.
                            value = value.Trim();
                        }
                        break;
                }
            }

            return value;
        }
        /// <summary>
        /// GetSheetCellValue
        /// </summary>
        public static string GetSheetCellValue(ICell cell)
        {
            // Follows the same rules as the overload above, with a fixed two decimals in place of
            // i.
            string value = "";
            if (null != cell)
            {
                switch (cell.CellType)
                {
                    case CellType.Unknown:
                    case CellType.Blank:
                    case CellType.Error:
                    case CellType.Boolean:
                        break;
                    case CellType.Numeric:
                        DateTime ddd = new DateTime();
                        if (cell.ToString().Contains("-") || cell.ToString().Contains("/") || (!cell.ToString().Contains(".") && DateTime.TryParse(cell.ToString(), out ddd)))
                        {
                            if (cell.ToString().Substring(0, 1).Contains("-"))
                            {
                                value = cell.NumericCellValue.ToString("N2");
                            }
                            else
                            {
                                value = cell.DateCellValue.ToString();
                            }
                        }
                        else if (null != cell.Sheet && cell.Sheet.SheetName == "汇总纳税增值税分配表" && cell.ColumnIndex == 3 && cell.RowIndex == 5)
                        {
                            value = cell.NumericCellValue.ToString("N6");
                        }
                        else
                        {
                            value = cell.NumericCellValue.ToString("N2");
                        }
                        break;
                    case CellType.Formula:
                        value = cell.NumericCellValue.ToString();
                        break;
                    case CellType.String:
                        value = cell.StringCellValue;
                        if (null != value)
                        {
                            value = value.Trim();
                        }
                        break;
                }
            }

            return value;
        }
        /// <summary>
        /// ReportReadSheet
        /// </summary>
        public static void ReportReadSheet<T>(ReportDataGrid<T> Report, Dictionary<int, string> dic, ISheet Sheet, int SheetStartRow, int SheetEndRow, int Columns)
        {
            // Unlike ReportReadFromSheet, this has no marker rows, read-only checks or row
            // appends, and every mapped row is written by position.
            for (int i = SheetStartRow; i < SheetEndRow; i++)
            {
                var row = Sheet.GetRow(i);
                if (null != row)
                {
                    for (int j = 0; j < Columns; j++)
                    {
                        if (dic.ContainsKey(j))
                        {
                            string mode = dic[j];
                            // A mode of the form field一first一last limits the column to relative
                            // rows first through last, both inclusive, and a blank bound leaves
                            // that side open. For example, "AMT一2一5" with a start row of 10 reads
                            // sheet rows 12 to 15 into field AMT. Such a mode needs at least two
                            // separators and numeric bounds, or the Split indexing or int.Parse
                            // throws.
                            if (mode.Contains("一"))
                            {
                                var start = mode.Split(new char[] { '一' })[1];
                                if (!string.IsNullOrWhiteSpace(start) && i - SheetStartRow < int.Parse(start))
                                {
                                    continue;
                                }
                                var end = mode.Split(new char[] { '一' })[2];
                                if (!string.IsNullOrWhiteSpace(end) && i - SheetStartRow > int.Parse(end))
                                {
                                    continue;
                                }
                                mode = mode.Split(new char[] { '一' })[0];
                            }
                            string value = "";
                            int k = j;
                            //判断是否合并行,取得正确列值
                            if (null != Sheet.GetRow(i).GetCell(j)
                                && Sheet.GetRow(i).GetCell(j).IsMergedCell)
                            {
                                int nRowStart = 0, nRowEnd = 0, nColumnStart = 0, nColumnEnd = 0;
                                // The merged-cell handling matches ReportReadFromSheet: the value
                                // comes from the region's first column in the current row.
                                GETMergeCellSpan(Sheet, i, j, out nRowStart, out nColumnStart, out nRowEnd, out nColumnEnd);
                                k = nColumnStart;
                            }
                            ICell cell = row.GetCell(k);
                            if (null == cell)
                            {
                                value = "";
                            }
                            else
                            {
                                // Numeric and formula cells are both formatted with two decimals
                                // and no date detection, unlike GetSheetCellValue; any other type
                                // reads as an empty string.
                                switch (cell.CellType)
                                {
                                    case CellType.Blank:
                                        value = "";
                                        break;
                                    case CellType.Numeric:
                                        value = cell.NumericCellValue.ToString("N2");
                                        break;
                                    case CellType.Formula:
                                        value = cell.NumericCellValue.ToString("N2");
                                        break;
                                    case CellType.String:
                                        value = cell.StringCellValue;
                                        if (null != value)
                                        {
                                            value = value.Trim();
                                        }
                                        break;
                                    default:
                                        value = "";
                                        break;
                                }
                            }

                            // There is no bounds check here: DataSource must already hold a row
                            // for every relative index that is read, or the list indexer throws.
                            ReportInitClass.ReportSetValue<T>(mode, value, Report.DataSource[i - SheetStartRow]);
                        }

                    }
                }
            }

        }
        /// <summary>
        /// ReportReadSheet
        /// </summary>
        public static void ReportReadSheet<T>(ReportDataGrid<T> Report, Dictionary<int, string> dic, Dictionary<int, string> dicNotSetCellValue, ISheet Sheet, int SheetStartRow, int SheetEndRow, int Columns)
        {
            for (int i = SheetStartRow; i < SheetEndRow; i++)
            {
                var row = Sheet.GetRow(i);
                if (null != row)
                {
                    for (int j = 0; j < Columns; j++)
                    {
                        if (dic.ContainsKey(j))
                        {
                            string mode = dic[j];
                            // The 一 range rule is the same as in the overload above.
                            if (mode.Contains("一"))
                            {
                                var start = mode.Split(new char[] { '一' })[1];
                                if (!string.IsNullOrWhiteSpace(start) && i - SheetStartRow < int.Parse(start))
                                {
                                    continue;
                                }
                                var end = mode.Split(new char[] { '一' })[2];
                                if (!string.IsNullOrWhiteSpace(end) && i - SheetStartRow > int.Parse(end))
                                {
                                    continue;
                                }
                                mode = mode.Split(new char[] { '一' })[0];
                            }
                            // dicNotSetCellValue maps a column to a comma-wrapped list of relative
                            // row indexes to leave untouched. For example, ",0,3," skips rows 0
                            // and 3 of that column, and the surrounding commas keep row 1 from
                            // matching 11. This check runs after the range check, so the indexes
                            // count from SheetStartRow.
                            if (null != dicNotSetCellValue && dicNotSetCellValue.ContainsKey(j))
                            {
                                string nsknum = dicNotSetCellValue[j];
                                if (nsknum.Contains("," + (i - SheetStartRow).ToString() + ","))
                                {
                                    continue;
                                }
                            }
                            string value = "";
                            int k = j;
                            //判断是否合并行,取得正确列值
                            if (null != Sheet.GetRow(i).GetCell(j)
                                && Sheet.GetRow(i).GetCell(j).IsMergedCell)
                            {
                                int nRowStart = 0, nRowEnd = 0, nColumnStart = 0, nColumnEnd = 0;
                                // Only the first column of the region is used, as in the other
                                // readers.
                                GETMergeCellSpan(Sheet, i, j, out nRowStart, out nColumnStart, out nRowEnd, out nColumnEnd);
                                k = nColumnStart;
                            }
                            ICell cell = row.GetCell(k);
                            if (null == cell)
                            {
                                value = "";
                            }
                            else
                            {
                                switch (cell.CellType)
                                {
                                    case CellType.Blank:
                                        value = "";
                                        break;
                                    case CellType.Numeric:
                                        value = cell.NumericCellValue.ToString("N2");
                                        break;
                                    case CellType.Formula:
                                        value = cell.NumericCellValue.ToString("N2");
                                        break;
                                    case CellType.String:
                                        value = cell.StringCellValue;
                                        if (null != value)
                                        {
                                            value = value.Trim();
                                        }
                                        break;
                                    default:
                                        value = "";
                                        break;
                                }
                            }

                            // As above, DataSource must already have a row at this relative index.
                            ReportInitClass.ReportSetValue<T>(mode, value, Report.DataSource[i - SheetStartRow]);
                        }

                    }
                }
            }

        }
        /// <summary>
        /// 取得单元格所在合并区域的范围
        /// </summary>
        public static void GETMergeCellSpan(ISheet sheet, int rowNum, int colNum,
            out int FirstRow, out int FirstColumn,
            out int LastRow, out int LastColumn)
        {
            try
            {
                // Linear scan over all merged regions; the first region whose row and column
                // ranges both contain the cell supplies all four bounds.
                int nMergetCellCount = sheet.NumMergedRegions;
                // All outputs default to 0, so a cell outside every region reports a zero span at
                // column 0.
                FirstRow = 0;
                LastRow = 0;
                FirstColumn = 0;
                LastColumn = 0;
                for (int i = 0; i < nMergetCellCount; i++)
                {
                    var cra = sheet.GetMergedRegion(i);
                    sheet.IsMergedRegion(cra);
                    if (cra.FirstRow <= rowNum && rowNum <= cra.LastRow && cra.FirstColumn <= colNum && colNum <= cra.LastColumn)
                    {
                        FirstRow = cra.FirstRow;
                        LastRow = cra.LastRow;
                        FirstColumn = cra.FirstColumn;
                        LastColumn = cra.LastColumn;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// ReportReadSheet
        /// </summary>
        public static void ReportReadSheet<T>(ReportDataGrid<T> Report, Dictionary<int, string> dic, ISheet Sheet, int StartRow, int Columns)
        {
            // The exclusive end is PhysicalNumberOfRows, the count of rows that exist in the
            // sheet, not the last row index plus one.
            ReportReadSheet<T>(Report, dic, Sheet, StartRow, Sheet.PhysicalNumberOfRows, Columns);
        }
    }
}
