/*
 * Imports non-resident enterprise income tax return workbooks into on-screen report grids,
 * starting from NPOI sheets keyed by sheet name. Each of the four public methods takes the same
 * two inputs: the sheet dictionary and a two-level dictionary of ReportDataGrid<SB_MBBEntity>
 * controls. Each method first flattens the controls into one lookup keyed by each grid's Name. It
 * then walks the sheets and matches each trimmed sheet name against the sheets it knows. For each
 * grid it finds, it copies single cells through SheetGetCellValue or a block of rows through
 * ReportReadFromSheet, usually followed by RepeatComputationalFormula on that grid. Three of the
 * methods also remember a main grid and, after all sheets are done, call
 * RepeatComputationalFormulaGLBB on it once behind a loading window, while ReportInputHDZS2015 has
 * no such step.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInPutClass
    {

        /// <summary>
        /// 非居民企业所得税申报表
        /// </summary>
        /// <param name="dicSheet"></param>
        /// <param name="Report"></param>
        public static void ReportInputFJMZXSB(Dictionary<string, ISheet> dicSheet, object Report)
        {
            // The whole body sits in one try block whose catch rethrows with a bare throw, so the
            // caller receives the original exception object unchanged.
            try
            {
                // A null or empty sheet dictionary is a no-op: no grid is touched and no
                // recalculation is started.
                if (dicSheet == null || dicSheet.Count == 0)
                {
                    return;
                }
                // The as cast yields null when Report is not a Dictionary<string,
                // Dictionary<object, object>>, and the foreach below then throws a
                // NullReferenceException, which the outer catch passes on to the caller.
                Dictionary<string, Dictionary<object, object>> SABReportControl = Report as Dictionary<string, Dictionary<object, object>>;

                // Flattened lookup from each grid's Name to the grid, so the sheet cases below can
                // find a grid by name whichever outer group held it. Dictionary.Add throws
                // ArgumentException if two grids share a Name, which stops the import before any
                // sheet is read.
                Dictionary<string, object> vDictControl = new Dictionary<string, object>();
                foreach (KeyValuePair<string, Dictionary<object, object>> keyControl in SABReportControl)
                {
                    foreach (KeyValuePair<object, object> oBValueControl in keyControl.Value)
                    {
                        // Every inner value is treated as a ReportDataGrid<SB_MBBEntity>; a value
                        // of another type becomes null here and the report.Name access then
                        // throws.
                        ReportDataGrid<SB_MBBEntity> report = oBValueControl.Value as ReportDataGrid<SB_MBBEntity>;
                        vDictControl.Add(report.Name, oBValueControl.Value);
                    }
                }

                if (vDictControl == null && vDictControl.Count == 0)
                {
                    return;
                }

                // Holds the main grid found while reading sheets; it stays null when the matching
                // sheet or grid is absent, and the final recalculation block is then skipped.
                ReportDataGrid<SB_MBBEntity> ReportDataGridForAll = null;
                foreach (KeyValuePair<string, ISheet> sheet in dicSheet)
                {

                    // Both maps are created anew for each sheet. vlistCol pairs an integer sheet
                    // column with an SB_MBBEntity field name, and vSumCol pairs a field name with
                    // a string of its own number; both are handed to ReportReadFromSheet.
                    Dictionary<int, string> vlistCol = new Dictionary<int, string>();
                    Dictionary<string, string> vSumCol = new Dictionary<string, string>();

                    // The sheet name is trimmed first, so a name with leading or trailing spaces
                    // still matches. Any sheet other than 主表 (main table) falls out of the switch
                    // without effect.
                    switch (sheet.Key.Trim())
                    {

                        case "主表":
                            {
                                // If the workbook has the main sheet but no grid carries this
                                // Name, the sheet is skipped and ReportDataGridForAll stays null.
                                if (vDictControl.ContainsKey("Sa392ef3550e472299cade5725a940ea"))
                                {
                                    ReportDataGrid<SB_MBBEntity> mReportDataGrid = vDictControl["Sa392ef3550e472299cade5725a940ea"] as ReportDataGrid<SB_MBBEntity>;
                                    vlistCol.Clear();
                                    vSumCol.Clear();
                                    // Sheet columns 1, 2, 5 and 6 go to fields L4, L5, L8 and L9,
                                    // so each column k lands in field L(k+3). The sum map gives
                                    // each of those fields its own number as a string, e.g. L8
                                    // paired with "8".
                                    vlistCol.Add(1, "L4");
                                    vlistCol.Add(2, "L5");
                                    vlistCol.Add(5, "L8");
                                    vlistCol.Add(6, "L9");
                                    vSumCol.Add("L4", "4");
                                    vSumCol.Add("L5", "5");
                                    vSumCol.Add("L8", "8");
                                    vSumCol.Add("L9", "9");
                                    // The pair passed after the sheet, 0x01 and 0x23, is 1 and 35
                                    // in decimal. Here vSumCol is given and the last argument is
                                    // null, unlike the variable-length tables further down, which
                                    // pass a column-to-text map in that last position.
                                    ReportReadFromSheet<SB_MBBEntity>(mReportDataGrid, vlistCol, sheet.Value, 0x01, 0x23, vSumCol, null);
                                    // Formulas of this grid are recomputed right after the bulk
                                    // read, before the yes/no flag below is written.
                                    mReportDataGrid.RepeatComputationalFormula();
                                    int rowindex = 12;
                                    // Row 12, column 0 holds a 是 (yes) or 否 (no) answer that
                                    // becomes one of two flag fields on DataSource[11], so the
                                    // grid needs at least twelve rows. Any other text, an empty
                                    // cell included, sets neither L2 nor L3 and leaves both
                                    // unchanged.
                                    string cellValue = SheetGetCellValue(sheet.Value, rowindex, 0);
                                    switch (cellValue)
                                    {
                                        case "是":
                                            mReportDataGrid.DataSource[11].L2 = "True";
                                            break;
                                        case "否":
                                            mReportDataGrid.DataSource[11].L3 = "True";
                                            break;
                                    }
                                    // Remembered so that the cross-report recalculation after the
                                    // loop runs once, after every sheet has been read.
                                    ReportDataGridForAll = mReportDataGrid;
                                }
                                break;
                            }
                    }
                }

                #region 附加信息表

                // Runs only when the main grid was found. The window shows a "recalculating
                // reports, please wait" message for as long as RepeatComputationalFormulaGLBB runs
                // and is closed on both the normal and the failing path.
                if (ReportDataGridForAll != null)
                {
                    LoadlingWindow loading = new LoadlingWindow("正在重新计算报表，请稍后...");
                    try
                    {
                        loading.Show();
                        ReportDataGridForAll.RepeatComputationalFormulaGLBB();
                        loading.Close();
                    }
                    catch
                    {
                        // Any exception from the recalculation is swallowed here after the window
                        // is closed, so the import still returns normally when this step fails.
                        loading.Close();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// 非居民企业所得税年度纳税申报表
        /// </summary>
        /// <param name="dicSheet"></param>
        /// <param name="Report"></param>
        public static void ReportInputJSSB2015_NB(Dictionary<string, ISheet> dicSheet, object Report)
        {
            // Uses the same flattening of Report into vDictControl as ReportInputFJMZXSB, then
            // handles eleven known annual sheet names, each feeding one or two grids.
            try
            {
                if (dicSheet == null || dicSheet.Count == 0)
                {
                    return;
                }
                // A Report of another type gives null here, and the nested loop below then throws.
                Dictionary<string, Dictionary<object, object>> SABReportControl = Report as Dictionary<string, Dictionary<object, object>>;
                Dictionary<string, object> vDictControl = new Dictionary<string, object>();
                foreach (KeyValuePair<string, Dictionary<object, object>> keyControl in SABReportControl)
                {
                    foreach (KeyValuePair<object, object> oBValueControl in keyControl.Value)
                    {
                        ReportDataGrid<SB_MBBEntity> report = oBValueControl.Value as ReportDataGrid<SB_MBBEntity>;
                        // Two grids with the same Name make Add throw, which ends the import
                        // before any sheet is read.
                        vDictControl.Add(report.Name, oBValueControl.Value);
                    }
                }

                if (vDictControl == null && vDictControl.Count == 0)
                {
                    return;
                }
                // Only the F100 case sets this. The other sheets fill their grids but do not cause
                // the final GLBB recalculation by themselves.
                ReportDataGrid<SB_MBBEntity> ReportDataGridForAll = null;
                foreach (KeyValuePair<string, ISheet> sheet in dicSheet)
                {

                    Dictionary<int, string> vlistCol = new Dictionary<int, string>();
                    // vlistSumCol's only entry, when used, pairs column 0 with 合计 (total).
                    // vAllRows receives ReportReadFromSheet's return value. Both are recreated for
                    // each sheet, so vAllRows starts at 0 for every sheet.
                    Dictionary<int, string> vlistSumCol = new Dictionary<int, string>();
                    Dictionary<string, string> vSumCol = new Dictionary<string, string>();
                    int vAllRows = 0;
                    // Each case ends with continue, which leaves the switch and moves on to the
                    // next sheet. A continue inside a case block likewise skips that sheet's
                    // remaining steps.
                    switch (sheet.Key.Trim())
                    {

                        case "F100非居民企业所得税年度纳税申报表":
                            {
                                // Main grid of the F100 sheet. Only row 4, column 3 is copied, as
                                // text, into DataSource[0].L4, and this grid becomes the target of
                                // the final recalculation.
                                if (vDictControl.ContainsKey("S83687d11f7744009b94ea0cfd62cdaf"))
                                {
                                    ReportDataGrid<SB_MBBEntity> mReportDataGrid = vDictControl["S83687d11f7744009b94ea0cfd62cdaf"] as ReportDataGrid<SB_MBBEntity>;
                                    int rowindex = 4;
                                    string cellValue = SheetGetCellValue(sheet.Value, rowindex, 3);
                                    mReportDataGrid.DataSource[0].L4 = cellValue;
                                    ReportDataGridForAll = mReportDataGrid;
                                }
                                // The detail grid on the same sheet is looked up separately.
                                // Without it, the sheet is left after the main-grid step, but
                                // ReportDataGridForAll keeps the value just set.
                                if (!vDictControl.ContainsKey("S237874eaed54917a23406b577c3b413"))
                                {
                                    continue;
                                }
                                ReportDataGrid<SB_MBBEntity> msheetGrid = vDictControl["S237874eaed54917a23406b577c3b413"] as ReportDataGrid<SB_MBBEntity>;
                                vlistCol.Clear();
                                // Only sheet column 3 is read, into field L3, using the pair 6 and
                                // 36 and no sum map.
                                vlistCol.Add(3, "L3");
                                ReportReadFromSheet<SB_MBBEntity>(msheetGrid, vlistCol, sheet.Value, 6, 36);
                                msheetGrid.RepeatComputationalFormula();
                            }
                            continue;
                        // The income and cost detail sheets F110, F111, F120 and F121 share one
                        // pattern: column 2 goes into L3. They differ only in the pair passed
                        // after the sheet: 3 and 29, 3 and 33, 3 and 29, and 3 and 36.
                        case "F110一般企业收入明细表":
                            {
                                if (!vDictControl.ContainsKey("Scb7d754eabc4ef286a2a8556018a98c"))
                                {
                                    continue;
                                }

                                ReportDataGrid<SB_MBBEntity> msheetGrid = vDictControl["Scb7d754eabc4ef286a2a8556018a98c"] as ReportDataGrid<SB_MBBEntity>;
                                vlistCol.Clear();
                                vlistCol.Add(2, "L3");
                                ReportReadFromSheet<SB_MBBEntity>(msheetGrid, vlistCol, sheet.Value, 3, 29);
                                msheetGrid.RepeatComputationalFormula();
                            }
                            continue;
                        case "F111金融企业收入明细表":
                            {
                                if (!vDictControl.ContainsKey("S64ce2d4dbe64603b82b846cf8d7cb99"))
                                {
                                    continue;
                                }
                                ReportDataGrid<SB_MBBEntity> msheetGrid = vDictControl["S64ce2d4dbe64603b82b846cf8d7cb99"] as ReportDataGrid<SB_MBBEntity>;
                                vlistCol.Clear();
                                vlistCol.Add(2, "L3");
                                ReportReadFromSheet<SB_MBBEntity>(msheetGrid, vlistCol, sheet.Value, 3, 33);
                                msheetGrid.RepeatComputationalFormula();
                            }
                            continue;
                        case "F120一般企业成本支出明细表":
                            {
                                if (!vDictControl.ContainsKey("S2205b056ead41e495efc7294fac2dbb"))
                                {
                                    continue;
                                }
                                ReportDataGrid<SB_MBBEntity> msheetGrid = vDictControl["S2205b056ead41e495efc7294fac2dbb"] as ReportDataGrid<SB_MBBEntity>;
                                vlistCol.Clear();
                                vlistCol.Add(2, "L3");
                                ReportReadFromSheet<SB_MBBEntity>(msheetGrid, vlistCol, sheet.Value, 3, 29);
                                msheetGrid.RepeatComputationalFormula();
                            }
                            continue;
                        case "F121金融企业支出明细表":
                            {
                                if (!vDictControl.ContainsKey("Scf5372f51b24de1a43cac28208c56b5"))
                                {
                                    continue;
                                }
                                ReportDataGrid<SB_MBBEntity> msheetGrid = vDictControl["Scf5372f51b24de1a43cac28208c56b5"] as ReportDataGrid<SB_MBBEntity>;
                                vlistCol.Clear();
                                vlistCol.Add(2, "L3");
                                ReportReadFromSheet<SB_MBBEntity>(msheetGrid, vlistCol, sheet.Value, 3, 36);
                                msheetGrid.RepeatComputationalFormula();
                            }
                            continue;
                        // Columns 2 to 7 map to L3 to L8 (column k to L(k+1)). The sum map repeats
                        // each field's number, e.g. L5 paired with "5". The read uses the pair 5
                        // and 31.
                        case "F130期间费用明细表":
                            {
                                if (!vDictControl.ContainsKey("S00ce02f1cce4524a8fdc64e56bd77d4"))
                                {
                                    continue;
                                }
                                ReportDataGrid<SB_MBBEntity> msheetGrid = vDictControl["S00ce02f1cce4524a8fdc64e56bd77d4"] as ReportDataGrid<SB_MBBEntity>;
                                vlistCol.Clear();
                                vSumCol.Clear();
                                vlistCol.Add(2, "L3");
                                vlistCol.Add(3, "L4");
                                vlistCol.Add(4, "L5");
                                vlistCol.Add(5, "L6");
                                vlistCol.Add(6, "L7");
                                vlistCol.Add(7, "L8");
                                vSumCol.Add("L3", "3");
                                vSumCol.Add("L4", "4");
                                vSumCol.Add("L5", "5");
                                vSumCol.Add("L6", "6");
                                vSumCol.Add("L7", "7");
                                vSumCol.Add("L8", "8");
                                ReportReadFromSheet<SB_MBBEntity>(msheetGrid, vlistCol, sheet.Value, 5, 31, vSumCol, null);
                                msheetGrid.RepeatComputationalFormula();
                            }
                            continue;
                        // Columns 2 to 5 map to L3 to L6, with a matching sum map, and the pair 4
                        // and 48 is passed after the sheet.
                        case "F140纳税调整项目明细表":
                            {
                                if (!vDictControl.ContainsKey("S7cb19817cbd48e4a0d1aef671da3cf6"))
                                {
                                    continue;
                                }
                                ReportDataGrid<SB_MBBEntity> msheetGrid = vDictControl["S7cb19817cbd48e4a0d1aef671da3cf6"] as ReportDataGrid<SB_MBBEntity>;
                                vlistCol.Clear();
                                vSumCol.Clear();
                                vlistCol.Add(2, "L3");
                                vlistCol.Add(3, "L4");
                                vlistCol.Add(4, "L5");
                                vlistCol.Add(5, "L6");
                                vSumCol.Add("L3", "3");
                                vSumCol.Add("L4", "4");
                                vSumCol.Add("L5", "5");
                                vSumCol.Add("L6", "6");
                                ReportReadFromSheet<SB_MBBEntity>(msheetGrid, vlistCol, sheet.Value, 4, 48, vSumCol, null);
                                msheetGrid.RepeatComputationalFormula();
                            }
                            continue;
                        // Only column 3 is taken, into L4, with no sum map and the pair 3 and 37.
                        case "F150税收优惠明细表":
                            {
                                if (!vDictControl.ContainsKey("Sb3bd57f159d408bbb8ec5e7a5e5277b"))
                                {
                                    continue;
                                }
                                ReportDataGrid<SB_MBBEntity> msheetGrid = vDictControl["Sb3bd57f159d408bbb8ec5e7a5e5277b"] as ReportDataGrid<SB_MBBEntity>;
                                vlistCol.Clear();
                                vlistCol.Add(3, "L4");
                                ReportReadFromSheet<SB_MBBEntity>(msheetGrid, vlistCol, sheet.Value, 3, 37);
                                msheetGrid.RepeatComputationalFormula();
                            }
                            continue;
                        // Ten columns, 2 to 11, map to L3 to L12, each with a sum entry; the pair
                        // passed is 7 and 14.
                        case "F160企业所得税弥补亏损明细表":
                            {
                                if (!vDictControl.ContainsKey("S8288ad3224942e19893ef5f2a110ec5"))
                                {
                                    continue;
                                }
                                ReportDataGrid<SB_MBBEntity> msheetGrid = vDictControl["S8288ad3224942e19893ef5f2a110ec5"] as ReportDataGrid<SB_MBBEntity>;
                                vlistCol.Clear();
                                vSumCol.Clear();
                                vlistCol.Add(2, "L3");
                                vlistCol.Add(3, "L4");
                                vlistCol.Add(4, "L5");
                                vlistCol.Add(5, "L6");
                                vlistCol.Add(6, "L7");
                                vlistCol.Add(7, "L8");
                                vlistCol.Add(8, "L9");
                                vlistCol.Add(9, "L10");
                                vlistCol.Add(10, "L11");
                                vlistCol.Add(11, "L12");
                                vSumCol.Add("L3", "3");
                                vSumCol.Add("L4", "4");
                                vSumCol.Add("L5", "5");
                                vSumCol.Add("L6", "6");
                                vSumCol.Add("L7", "7");
                                vSumCol.Add("L8", "8");
                                vSumCol.Add("L9", "9");
                                vSumCol.Add("L10", "10");
                                vSumCol.Add("L11", "11");
                                vSumCol.Add("L12", "12");
                                ReportReadFromSheet<SB_MBBEntity>(msheetGrid, vlistCol, sheet.Value, 7, 14, vSumCol, null);
                                msheetGrid.RepeatComputationalFormula();
                            }
                            continue;
                        // Before the body rows are read, three header cells on row 7 are copied
                        // with SetTitleValue. Columns 4, 5 and 6 go to positions (5, 2), (6, 2)
                        // and (7, 2), so sheet column k goes to first argument k+1.
                        case "F170对外合作开采石油企业勘探开发费用年度明细表":
                            {
                                if (!vDictControl.ContainsKey("S110ee44c9a3473eae3bca4ae9307c47"))
                                {
                                    continue;
                                }
                                ReportDataGrid<SB_MBBEntity> msheetGrid = vDictControl["S110ee44c9a3473eae3bca4ae9307c47"] as ReportDataGrid<SB_MBBEntity>;
                                int rowindex = 7;
                                string cellValue = SheetGetCellValue(sheet.Value, rowindex, 4);
                                msheetGrid.SetTitleValue(cellValue, 5, 2);
                                cellValue = SheetGetCellValue(sheet.Value, rowindex, 5);
                                msheetGrid.SetTitleValue(cellValue, 6, 2);
                                cellValue = SheetGetCellValue(sheet.Value, rowindex, 6);
                                msheetGrid.SetTitleValue(cellValue, 7, 2);
                                vlistCol.Clear();
                                vSumCol.Clear();
                                // Columns 4 to 12 map to L5 to L13, again column k to L(k+1). The
                                // read uses the pair 9 and 24 with a sum entry for each field.
                                vlistCol.Add(4, "L5");
                                vlistCol.Add(5, "L6");
                                vlistCol.Add(6, "L7");
                                vlistCol.Add(7, "L8");
                                vlistCol.Add(8, "L9");
                                vlistCol.Add(9, "L10");
                                vlistCol.Add(10, "L11");
                                vlistCol.Add(11, "L12");
                                vlistCol.Add(12, "L13");
                                vSumCol.Add("L5", "5");
                                vSumCol.Add("L6", "6");
                                vSumCol.Add("L7", "7");
                                vSumCol.Add("L8", "8");
                                vSumCol.Add("L9", "9");
                                vSumCol.Add("L10", "10");
                                vSumCol.Add("L11", "11");
                                vSumCol.Add("L12", "12");
                                vSumCol.Add("L13", "13");
                                ReportReadFromSheet<SB_MBBEntity>(msheetGrid, vlistCol, sheet.Value, 9, 24, vSumCol, null);
                                msheetGrid.RepeatComputationalFormula();
                            }
                            continue;
                        // Variable-length table: the detail grid is rebuilt from the sheet, and
                        // the summary grid then takes its value from the row right after the rows
                        // that were read.
                        case "海上油气生产设施弃置费情况表":
                            {
                                if (vDictControl.ContainsKey("Sbeada2e14f3451fa3492e9e03aa8155"))
                                {
                                    ReportDataGrid<SB_MBBEntity> msheetGrid = vDictControl["Sbeada2e14f3451fa3492e9e03aa8155"] as ReportDataGrid<SB_MBBEntity>;
                                    vlistCol.Clear();
                                    vlistSumCol.Clear();
                                    // All eighteen columns, 0 to 17, map to L1 to L18. vlistSumCol
                                    // pairs column 0 with 合计 (total) for the read call.
                                    vlistCol.Add(0, "L1");
                                    vlistCol.Add(1, "L2");
                                    vlistCol.Add(2, "L3");
                                    vlistCol.Add(3, "L4");
                                    vlistCol.Add(4, "L5");
                                    vlistCol.Add(5, "L6");
                                    vlistCol.Add(6, "L7");
                                    vlistCol.Add(7, "L8");
                                    vlistCol.Add(8, "L9");
                                    vlistCol.Add(9, "L10");
                                    vlistCol.Add(10, "L11");
                                    vlistCol.Add(11, "L12");
                                    vlistCol.Add(12, "L13");
                                    vlistCol.Add(13, "L14");
                                    vlistCol.Add(14, "L15");
                                    vlistCol.Add(15, "L16");
                                    vlistCol.Add(16, "L17");
                                    vlistCol.Add(17, "L18");
                                    vlistSumCol.Add(0, "合计");
                                    // Existing rows are removed first, so after the read the grid
                                    // holds only what came from the sheet.
                                    msheetGrid.DataSource.Clear();
                                    // The returned count is kept in vAllRows for the summary grid
                                    // below; the pair 4 and 5 is passed after the sheet.
                                    vAllRows = ReportReadFromSheet<SB_MBBEntity>(msheetGrid, vlistCol, sheet.Value, 4, 5, null, vlistSumCol);
                                    // Because DataSource was cleared and refilled, the grid is
                                    // bound to it again and refreshed right after the read.
                                    msheetGrid.DataBinding(msheetGrid.DataSource);
                                    msheetGrid.Refresh();
                                }
                                if (vDictControl.ContainsKey("S72d9cee26914514a32347e9e005b3c5"))
                                {
                                    ReportDataGrid<SB_MBBEntity> mReportDataGridSum = vDictControl["S72d9cee26914514a32347e9e005b3c5"] as ReportDataGrid<SB_MBBEntity>;
                                    // This step depends on the block above having run first. With
                                    // 8 returned rows, the summary value is read from row 9,
                                    // column 1. If the detail grid is missing, vAllRows stays 0
                                    // and row 1 is read instead.
                                    int rowindex = vAllRows + 1;
                                    string cellValue = SheetGetCellValue(sheet.Value, rowindex, 1);
                                    // The text is written through SetCellValue with the arguments
                                    // "2", "0" and two true flags, not by assigning a DataSource
                                    // field.
                                    mReportDataGridSum.SetCellValue(cellValue, "2", "0", true, true);
                                }
                            }
                            continue;
                        default:

                            // Sheet names not listed above are skipped.
                            continue;
                    }

                }

                #region 附加信息表

                // Same guarded GLBB recalculation as in ReportInputFJMZXSB, reached only if the
                // F100 main grid was found. A failure inside it is swallowed after the window
                // closes.
                if (ReportDataGridForAll != null)
                {
                    LoadlingWindow loading = new LoadlingWindow("正在重新计算报表，请稍后...");
                    try
                    {
                        loading.Show();
                        ReportDataGridForAll.RepeatComputationalFormulaGLBB();
                        loading.Close();
                    }
                    catch
                    {
                        loading.Close();
                    }
                }
                #endregion
            }

            catch (Exception ex)
            {
                // Any exception from the sheet reading is passed on to the caller.
                throw ex;
            }

        }

        /// <summary>
        /// 非居民企业所得税季度纳税申报表
        /// </summary>
        /// <param name="dicSheet"></param>
        /// <param name="Report"></param>
        public static void ReportInputJSSB2015_JB(Dictionary<string, ISheet> dicSheet, object Report)
        {
            // Quarterly variant with two known sheets: F200, whose main grid drives the final
            // recalculation, and F210.
            try
            {
                if (dicSheet == null || dicSheet.Count == 0)
                {
                    return;
                }
                Dictionary<string, Dictionary<object, object>> SABReportControl = Report as Dictionary<string, Dictionary<object, object>>;
                Dictionary<string, object> vDictControl = new Dictionary<string, object>();
                foreach (KeyValuePair<string, Dictionary<object, object>> keyControl in SABReportControl)
                {
                    foreach (KeyValuePair<object, object> oBValueControl in keyControl.Value)
                    {
                        ReportDataGrid<SB_MBBEntity> report = oBValueControl.Value as ReportDataGrid<SB_MBBEntity>;
                        vDictControl.Add(report.Name, oBValueControl.Value);
                    }
                }

                if (vDictControl == null && vDictControl.Count == 0)
                {
                    return;
                }
                ReportDataGrid<SB_MBBEntity> ReportDataGridForAll = null;
                foreach (KeyValuePair<string, ISheet> sheet in dicSheet)
                {

                    // Created for each sheet, so the Add calls below start from an empty map even
                    // without a Clear.
                    Dictionary<int, string> vlistCol = new Dictionary<int, string>();
                    // There is no default case. Any other sheet name leaves the switch, and the
                    // loop moves on.
                    switch (sheet.Key.Trim())
                    {

                        case "F200非居民企业所得税季度纳税申报表":
                            {
                                // Same single-cell copy as the annual F100 case: row 4, column 3
                                // goes into DataSource[0].L4, and the grid is remembered for the
                                // final recalculation.
                                if (vDictControl.ContainsKey("S2910675910c47569c92fb09703bd46b"))
                                {
                                    ReportDataGrid<SB_MBBEntity> mReportDataGrid = vDictControl["S2910675910c47569c92fb09703bd46b"] as ReportDataGrid<SB_MBBEntity>;
                                    int rowindex = 4;
                                    string cellValue = SheetGetCellValue(sheet.Value, rowindex, 3);
                                    mReportDataGrid.DataSource[0].L4 = cellValue;
                                    ReportDataGridForAll = mReportDataGrid;
                                }
                                // A missing detail grid skips the rest of this sheet but keeps the
                                // main grid remembered above.
                                if (!vDictControl.ContainsKey("S43d947cd2ed4cb7a186c6d43d0f4e1a"))
                                {
                                    continue;
                                }

                                ReportDataGrid<SB_MBBEntity> msheetGrid = vDictControl["S43d947cd2ed4cb7a186c6d43d0f4e1a"] as ReportDataGrid<SB_MBBEntity>;
                                // Columns 2 and 3 map to L3 and L4. The read passes the pair 6 and
                                // 21 and null for both sum maps.
                                vlistCol.Add(2, "L3");
                                vlistCol.Add(3, "L4");
                                ReportReadFromSheet<SB_MBBEntity>(msheetGrid, vlistCol, sheet.Value, 6, 21, null, null);
                                msheetGrid.RepeatComputationalFormula();
                            }
                            continue;
                        case "F210税收优惠明细表":
                            {
                                if (vDictControl.ContainsKey("Sa39f31c3c8a4e56963fa24fd74ad2b6"))
                                {
                                    // The F210 grid takes columns 3 and 4 into L4 and L5, is read
                                    // with the pair 3 and 31, and is then recomputed.
                                    vlistCol.Clear();
                                    vlistCol.Add(3, "L4");
                                    vlistCol.Add(4, "L5");
                                    ReportDataGrid<SB_MBBEntity> mReportDataGridSum = vDictControl["Sa39f31c3c8a4e56963fa24fd74ad2b6"] as ReportDataGrid<SB_MBBEntity>;
                                    ReportReadFromSheet<SB_MBBEntity>(mReportDataGridSum, vlistCol, sheet.Value, 3, 31, null, null);
                                    mReportDataGridSum.RepeatComputationalFormula();
                                }
                            }
                            continue;

                    }

                }

                #region 附加信息表

                // Recalculation across reports runs only when the F200 main grid was found. An
                // exception inside it is swallowed after the window closes.
                if (ReportDataGridForAll != null)
                {
                    LoadlingWindow loading = new LoadlingWindow("正在重新计算报表，请稍后...");
                    try
                    {
                        loading.Show();
                        ReportDataGridForAll.RepeatComputationalFormulaGLBB();
                        loading.Close();
                    }
                    catch
                    {
                        loading.Close();
                    }
                }
                #endregion
            }

            catch (Exception ex)
            {
                // Any exception from the sheet reading is passed on to the caller.
                throw ex;
            }


        }

        /// <summary>
        /// 非居民企业所得税核定征收申报表
        /// </summary>
        /// <param name="dicSheet"></param>
        /// <param name="Report"></param>
        public static void ReportInputHDZS2015(Dictionary<string, ISheet> dicSheet, object Report)
        {
            // Only the sheet named 主表 is handled, and several grids are filled from it. Unlike the
            // other three methods, there is no remembered main grid and no GLBB recalculation, and
            // only the last grid gets RepeatComputationalFormula.
            try
            {
                if (dicSheet == null || dicSheet.Count == 0)
                {
                    return;
                }
                // A Report of another type gives null here, and the nested loop below then throws;
                // duplicate grid Names make Add throw.
                Dictionary<string, Dictionary<object, object>> SABReportControl = Report as Dictionary<string, Dictionary<object, object>>;
                Dictionary<string, object> vDictControl = new Dictionary<string, object>();
                foreach (KeyValuePair<string, Dictionary<object, object>> keyControl in SABReportControl)
                {
                    foreach (KeyValuePair<object, object> oBValueControl in keyControl.Value)
                    {
                        ReportDataGrid<SB_MBBEntity> report = oBValueControl.Value as ReportDataGrid<SB_MBBEntity>;
                        vDictControl.Add(report.Name, oBValueControl.Value);
                    }
                }

                if (vDictControl == null && vDictControl.Count == 0)
                {
                    return;
                }

                foreach (KeyValuePair<string, ISheet> sheet in dicSheet)
                {

                    Dictionary<int, string> vlistCol = new Dictionary<int, string>();
                    Dictionary<string, string> vSumCol = new Dictionary<string, string>();
                    Dictionary<int, string> vlistSumCol = new Dictionary<int, string>();
                    // vAllRows carries the row count of the variable-length table into the read of
                    // the grid placed below it; it resets to 0 for each sheet.
                    int vAllRows = 0;

                    switch (sheet.Key.Trim())
                    {

                        case "主表":
                            {
                                if (vDictControl.ContainsKey("S20b2279cc5f4df38070065f71539509"))
                                {
                                    // Row 3, column 4 is copied as text into DataSource[0].L4.
                                    ReportDataGrid<SB_MBBEntity> mReportDataGrid = vDictControl["S20b2279cc5f4df38070065f71539509"] as ReportDataGrid<SB_MBBEntity>;
                                    int rowindex = 3;
                                    string cellValue = SheetGetCellValue(sheet.Value, rowindex, 4);
                                    mReportDataGrid.DataSource[0].L4 = cellValue;
                                }
                                if (vDictControl.ContainsKey("Sb086876168641689606ef48b0005c7e"))
                                {
                                    ReportDataGrid<SB_MBBEntity> mReportDataGrid = vDictControl["Sb086876168641689606ef48b0005c7e"] as ReportDataGrid<SB_MBBEntity>;
                                    int rowindex = 4;
                                    // Row 4, column 1 holds one of five category texts, each
                                    // setting a different field from L2 to L6 of DataSource[0] to
                                    // "True". Text that matches none of them, an empty cell
                                    // included, sets no field.
                                    string cellValue = SheetGetCellValue(sheet.Value, rowindex, 1);
                                    switch (cellValue)
                                    {
                                        case "承包工程作业、设计和咨询劳务":
                                            mReportDataGrid.DataSource[0].L2 = "True";
                                            break;
                                        case "管理服务":
                                            mReportDataGrid.DataSource[0].L3 = "True";
                                            break;
                                        case "其他劳务或劳务以外经营活动":
                                            mReportDataGrid.DataSource[0].L4 = "True";
                                            break;
                                        case "国际运输":
                                            mReportDataGrid.DataSource[0].L5 = "True";
                                            break;
                                        case "常驻代表机构":
                                            mReportDataGrid.DataSource[0].L6 = "True";
                                            break;

                                    }


                                }
                                if (vDictControl.ContainsKey("S14914299a2742958acbb5f615aa9095"))
                                {
                                    ReportDataGrid<SB_MBBEntity> mReportDataGrid = vDictControl["S14914299a2742958acbb5f615aa9095"] as ReportDataGrid<SB_MBBEntity>;
                                    int rowindex = 5;
                                    // Row 5 supplies two values for the same DataSource row:
                                    // column 1 goes into L2 and column 5 into L4.
                                    string cellValue = SheetGetCellValue(sheet.Value, rowindex, 1);
                                    mReportDataGrid.DataSource[0].L2 = cellValue;

                                    rowindex = 5;
                                    cellValue = SheetGetCellValue(sheet.Value, rowindex, 5);
                                    mReportDataGrid.DataSource[0].L4 = cellValue;
                                }

                                if (vDictControl.ContainsKey("Sac84c5e502e4e62bc8df3349b277965"))
                                {
                                    ReportDataGrid<SB_MBBEntity> mReportDataGrid = vDictControl["Sac84c5e502e4e62bc8df3349b277965"] as ReportDataGrid<SB_MBBEntity>;
                                    int rowindex = 6;
                                    // On row 6, column 1, only 是 (yes) sets L2. 否 (no) and every
                                    // other value, empty included, set L8, so exactly one of the
                                    // two is set here.
                                    string cellValue = SheetGetCellValue(sheet.Value, rowindex, 1);
                                    switch (cellValue)
                                    {
                                        case "是":
                                            mReportDataGrid.DataSource[0].L2 = "True";
                                            break;
                                        case "否":
                                            mReportDataGrid.DataSource[0].L8 = "True";
                                            break;
                                        default:
                                            mReportDataGrid.DataSource[0].L8 = "True";
                                            break;
                                    }

                                    // Row 6, column 2 selects at most one of L5, L6 or L7. Text
                                    // that matches none of the three cases leaves them unchanged.
                                    cellValue = SheetGetCellValue(sheet.Value, rowindex, 2);
                                    switch (cellValue)
                                    {
                                        case "不构成常设机构":
                                            mReportDataGrid.DataSource[0].L5 = "True";
                                            break;
                                        case "国际运输完全免税":
                                            mReportDataGrid.DataSource[0].L6 = "True";
                                            break;
                                        case "国际运输减免税":
                                            mReportDataGrid.DataSource[0].L7 = "True";
                                            break;
                                    }

                                    rowindex = 7; 
                                    // Row 7, column 3 goes to the second DataSource row, so this
                                    // grid needs at least two rows.
                                    cellValue = SheetGetCellValue(sheet.Value, rowindex, 3);
                                    mReportDataGrid.DataSource[1].L4 = cellValue;
                                }
                                if (vDictControl.ContainsKey("Sfd885eed66e474f9eca3339bd283b18"))
                                {
                                    // Variable-length table read from the same sheet: columns 0 to
                                    // 4 map to L1 to L5, and vlistSumCol pairs column 0 with 合计
                                    // (total).
                                    vlistCol.Clear();
                                    vlistSumCol.Clear();
                                    vlistCol.Add(0, "L1");
                                    vlistCol.Add(1, "L2");
                                    vlistCol.Add(2, "L3");
                                    vlistCol.Add(3, "L4");
                                    vlistCol.Add(4, "L5");
                                    vlistSumCol.Add(0, "合计");
                                    ReportDataGrid<SB_MBBEntity> mReportDataGridSum = vDictControl["Sfd885eed66e474f9eca3339bd283b18"] as ReportDataGrid<SB_MBBEntity>;
                                    // The grid's rows are cleared before the read, so only rows
                                    // taken from the sheet remain.
                                    mReportDataGridSum.DataSource.Clear();
                                    // isAddAndDeleteButton is true only while ReportReadFromSheet
                                    // runs and is set back to false right after it.
                                    mReportDataGridSum.isAddAndDeleteButton = true;
                                    // The returned count goes to vAllRows; the pair 10 and 11 is
                                    // passed after the sheet.
                                    vAllRows= ReportReadFromSheet<SB_MBBEntity>(mReportDataGridSum, vlistCol, sheet.Value, 10, 11, null, vlistSumCol);
                                    mReportDataGridSum.isAddAndDeleteButton = false;
                                    mReportDataGridSum.DataBinding(mReportDataGridSum.DataSource);//加载数据
                                    mReportDataGridSum.Refresh();//刷新数据
                                }

                                // This block must come after the variable-length table, because
                                // its read position is taken from vAllRows.
                                if(vDictControl.ContainsKey("S59e4db62ec64729aa081219ad9c5d21"))
                                {
                                    vlistCol.Clear();
                                    vSumCol.Clear();
                                    vlistCol.Add(4, "L4");
                                    ReportDataGrid<SB_MBBEntity> mReportDataGridSum = vDictControl["S59e4db62ec64729aa081219ad9c5d21"] as ReportDataGrid<SB_MBBEntity>;
                                    // The pair passed after the sheet is shifted by vAllRows so
                                    // that it follows the variable-length table: with vAllRows =
                                    // 12 the call gets 13 and 49. If the grid above is missing,
                                    // vAllRows is 0 and the pair is 1 and 37. Only column 4 is
                                    // read, into L4.
                                    ReportReadFromSheet<SB_MBBEntity>(mReportDataGridSum, vlistCol, sheet.Value, vAllRows+1, vAllRows + 37, null, null);
                                    mReportDataGridSum.RepeatComputationalFormula();
                                    
                                }

                            }
                            continue;
                            


                    }

                }


            }
            catch (Exception ex)
            {

                // Any exception from the import is passed on to the caller.
                throw ex;
            }

        }

    }
}
