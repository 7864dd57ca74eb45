/*
 * Copies figures from spreadsheet sheets, keyed by sheet name, into the matching on-screen report
 * grids for several filing types. Each public method first flattens the nested Report dictionary
 * into a lookup from a name to its ReportDataGrid. It then walks the sheets and picks a case by
 * sheet name. Each case builds small maps that pair integer keys with column codes such as "L4"
 * (plus, in some cases, a reverse map from code to text or comma-wrapped number lists) and hands
 * them, with fixed numeric bounds, to ReportReadFromSheet or ReportReadSheet. After reading, grids
 * are rebound, refreshed or recomputed. The methods share no state, and every mapping dictionary
 * is rebuilt for each sheet, so nothing carries from one sheet to the next.
 */
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表导入
    /// </summary>
    public static partial class ReportInPutClass
    {
        /// <summary>
        /// 企业清算所得税申报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutJMQS(System.Collections.Generic.Dictionary<string, NPOI.SS.UserModel.ISheet> dicSheet, object Report)
        {
            // Reads up to four sheets of this filing into their grids. Once the main grid has been
            // read, it recomputes that grid's linked formulas behind a loading window. Exceptions
            // from the import itself are caught at the bottom and thrown on to the caller.
            try
            {
                // A null or empty sheet dictionary makes the method do nothing and return
                // normally.
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    // The cast yields null when Report is not this nested dictionary type, and the
                    // loop below then throws; that exception reaches the caller through the outer
                    // catch.
                    Dictionary<string, Dictionary<object, object>> dicReport = Report as Dictionary<string, Dictionary<object, object>>;
                    Dictionary<string, object> sbbReport = new Dictionary<string, object>();
                    // Flattens every category into one lookup keyed by the grid's Name. Add throws
                    // an ArgumentException when two grids share a Name, and a value that is not a
                    // ReportDataGrid gives a null item and a NullReferenceException.
                    foreach (KeyValuePair<string, Dictionary<object, object>> dicCateGory in dicReport)
                    {
                        foreach (KeyValuePair<object, object> dicItem in dicCateGory.Value)
                        {
                            ReportDataGrid<Server.MibetoService.SB_MBBEntity> item = dicItem.Value as ReportDataGrid<Server.MibetoService.SB_MBBEntity>;
                            sbbReport.Add(item.Name, dicItem.Value);
                        }
                    }
                    // There is nothing to import into when no grid was collected, for example when
                    // every category is empty.
                    if (sbbReport == null || sbbReport.Count == 0) return;

                    // Declared outside the sheet loop so the recompute step after the loop can
                    // tell whether the main sheet was read. It stays null when that sheet is
                    // absent or its grid key is missing.
                    ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg中华人民共和国企业清算所得税申报表 = null;
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        // These maps are created fresh for each sheet, so keys added for one sheet
                        // never clash with keys added for another.
                        Dictionary<int, string> dic中华人民共和国企业清算所得税申报表 = new System.Collections.Generic.Dictionary<int, string>();
                        Dictionary<int, string> dic资产处置损益明细表 = new System.Collections.Generic.Dictionary<int, string>();
                        Dictionary<string, string> dic负债清偿损益明细表 = new System.Collections.Generic.Dictionary<string, string>();
                        Dictionary<int, string> dic剩余财产计算和分配明细表 = new System.Collections.Generic.Dictionary<int, string>();
                        // Sheet names are trimmed before matching, so " 资产处置损益明细表 " with stray
                        // spaces still hits its case; a name with no case is skipped.
                        switch (isheet.Key.Trim())
                        {
                            case "中华人民共和国企业清算所得税申报表"://中华人民共和国企业清算所得税申报表
                                // Inside a switch that sits in a foreach, continue moves on to the
                                // next sheet, so a sheet whose grid key is missing is skipped
                                // without error.
                                if (!sbbReport.ContainsKey("Se228f1484754c8783a3ef2fce2f562a")) continue;
                                // The forward map (4 → "L4") and the reverse map ("L4" → "4") are
                                // built as mirror images of each other; this sheet is read with
                                // bounds 5 and 22.
                                dic中华人民共和国企业清算所得税申报表.Add(4, "L4");
                                dic负债清偿损益明细表.Add("L4", "4");
                                rdg中华人民共和国企业清算所得税申报表 = sbbReport["Se228f1484754c8783a3ef2fce2f562a"] as ReportDataGrid<Server.MibetoService.SB_MBBEntity>;
                                ReportInPutClass.ReportReadFromSheet<Server.MibetoService.SB_MBBEntity>(rdg中华人民共和国企业清算所得税申报表, dic中华人民共和国企业清算所得税申报表, isheet.Value, 5, 22, dic负债清偿损益明细表, null, 50);
                                break;
                            case "资产处置损益明细表"://资产处置损益明细表
                                if (!sbbReport.ContainsKey("S8d3fb9355554d6f80ed98d8d00014d6")) continue;
                                // Keys 3, 4 and 5 map to L3, L4 and L5, with the mirror entries
                                // beside them; the bounds 3 and 34 differ from the main sheet's 5
                                // and 22.
                                dic资产处置损益明细表.Add(3, "L3");
                                dic资产处置损益明细表.Add(4, "L4");
                                dic资产处置损益明细表.Add(5, "L5");
                                dic负债清偿损益明细表.Add("L3", "3");
                                dic负债清偿损益明细表.Add("L4", "4");
                                dic负债清偿损益明细表.Add("L5", "5");
                                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg资产处置损益明细表 = sbbReport["S8d3fb9355554d6f80ed98d8d00014d6"] as ReportDataGrid<Server.MibetoService.SB_MBBEntity>;
                                ReportInPutClass.ReportReadFromSheet<Server.MibetoService.SB_MBBEntity>(rdg资产处置损益明细表, dic资产处置损益明细表, isheet.Value, 3, 34, dic负债清偿损益明细表, null, 50);
                                break;
                            case "负债清偿损益明细表"://负债清偿损益明细表
                                if (!sbbReport.ContainsKey("Sae7ca56aacd45388c550a7df4b8f885")) continue;
                                // This sheet reuses the dic资产处置损益明细表 variable for its forward map.
                                // Because the maps are recreated per sheet, it starts empty here
                                // and holds only these three entries, read with bounds 3 and 25.
                                dic资产处置损益明细表.Add(3, "L3");
                                dic资产处置损益明细表.Add(4, "L4");
                                dic资产处置损益明细表.Add(5, "L5");
                                dic负债清偿损益明细表.Add("L3", "3");
                                dic负债清偿损益明细表.Add("L4", "4");
                                dic负债清偿损益明细表.Add("L5", "5");
                                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg负债清偿损益明细表 = sbbReport["Sae7ca56aacd45388c550a7df4b8f885"] as ReportDataGrid<Server.MibetoService.SB_MBBEntity>;
                                ReportInPutClass.ReportReadFromSheet<Server.MibetoService.SB_MBBEntity>(rdg负债清偿损益明细表, dic资产处置损益明细表, isheet.Value, 3, 25, dic负债清偿损益明细表, null, 50);
                                break;
                            case "剩余财产计算和分配明细表":
                                // The two blocks below are independent checks, so this one sheet
                                // can feed two grids. The first maps key 5 to "L4" with bounds 3
                                // to 15. The second uses its own mapping with bounds 17 to 18.
                                if (sbbReport.ContainsKey("S621e45a99d344c3b31c0e93770fe427"))
                                {
                                    dic剩余财产计算和分配明细表.Add(5, "L4");
                                    dic负债清偿损益明细表.Add("L4", "4");
                                    ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg剩余财产计算和分配明细表 = sbbReport["S621e45a99d344c3b31c0e93770fe427"] as ReportDataGrid<Server.MibetoService.SB_MBBEntity>;
                                    ReportInPutClass.ReportReadFromSheet<Server.MibetoService.SB_MBBEntity>(rdg剩余财产计算和分配明细表, dic剩余财产计算和分配明细表, isheet.Value, 3, 15, dic负债清偿损益明细表, null, 50);
                                }
                                if (sbbReport.ContainsKey("S38a2a54a6a2489ca2ce495433489e09"))
                                {//企业财产量
                                    // The first block may already have added key 5 and "L4".
                                    // Without these Clear calls, Add(5, "L5") below would throw a
                                    // duplicate-key ArgumentException.
                                    dic剩余财产计算和分配明细表.Clear();
                                    dic负债清偿损益明细表.Clear();
                                    // Key 1 is left out, so this read maps only keys 0, 2, 3, 4
                                    // and 5, each to the code of the same number plus one or equal
                                    // (0 → "L1", 2 → "L2").
                                    dic剩余财产计算和分配明细表.Add(0, "L1");
                                    dic剩余财产计算和分配明细表.Add(2, "L2");
                                    dic剩余财产计算和分配明细表.Add(3, "L3");
                                    dic剩余财产计算和分配明细表.Add(4, "L4");
                                    dic剩余财产计算和分配明细表.Add(5, "L5");
                                    Dictionary<int, string> dic企业财产量 = new Dictionary<int, string>();
                                    // Passed in the slot that other calls fill with a fixed label
                                    // such as "合计". Here the label is "-" under key 0, and no
                                    // reverse map is given.
                                    dic企业财产量.Add(0, "-");
                                    ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg剩余财产计算和分配明细表企业财产量 = sbbReport["S38a2a54a6a2489ca2ce495433489e09"] as ReportDataGrid<Server.MibetoService.SB_MBBEntity>;
                                    // The grid's rows are emptied first, so the read starts from
                                    // an empty list instead of adding to rows already shown.
                                    rdg剩余财产计算和分配明细表企业财产量.DataSource.Clear();
                                    ReportInPutClass.ReportReadFromSheet<Server.MibetoService.SB_MBBEntity>(rdg剩余财产计算和分配明细表企业财产量, dic剩余财产计算和分配明细表, isheet.Value, 17, 18, null, dic企业财产量, 50);
                                    // The grid is rebound to its own DataSource and refreshed
                                    // after the read, the same sequence the other methods follow
                                    // after clearing and refilling a grid.
                                    rdg剩余财产计算和分配明细表企业财产量.DataBinding(rdg剩余财产计算和分配明细表企业财产量.DataSource);
                                    rdg剩余财产计算和分配明细表企业财产量.Refresh();
                                }
                                break;
                        }
                    }
                    // Runs once, after every sheet has been processed whatever order they came in,
                    // and only if the main sheet was read.
                    if (rdg中华人民共和国企业清算所得税申报表 != null)
                    {
                        LoadlingWindow loadlingWindow = new LoadlingWindow("正在重新计算报表，请稍后...");
                        // The loading window is closed on both paths. An exception from the
                        // recompute is caught here and not passed on, so the import still returns
                        // normally.
                        try
                        {
                            loadlingWindow.Show();
                            rdg中华人民共和国企业清算所得税申报表.RepeatComputationalFormulaGLBB();
                            loadlingWindow.Close();
                        }
                        catch
                        {
                            loadlingWindow.Close();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 废弃电器电子产品处理基金申报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutFQDQDZCPCLJJ(System.Collections.Generic.Dictionary<string, NPOI.SS.UserModel.ISheet> dicSheet, object Report)
        {
            // Reads the single sheet "废弃电器电子产品处理基金申报表" into its grid and recomputes linked
            // formulas when rows came in; other sheets are ignored. Report is flattened by grid
            // Name as in ReportInPutJMQS, with the same failures on a wrong type, a non-grid value
            // or a duplicate Name.
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    Dictionary<string, Dictionary<object, object>> dicReport = Report as Dictionary<string, Dictionary<object, object>>;
                    Dictionary<string, object> sbbReport = new Dictionary<string, object>();
                    foreach (KeyValuePair<string, Dictionary<object, object>> dicCateGory in dicReport)
                    {
                        foreach (KeyValuePair<object, object> dicItem in dicCateGory.Value)
                        {
                            ReportDataGrid<Server.MibetoService.SB_MBBEntity> item = dicItem.Value as ReportDataGrid<Server.MibetoService.SB_MBBEntity>;
                            sbbReport.Add(item.Name, dicItem.Value);
                        }
                    }
                    if (sbbReport == null || sbbReport.Count == 0) return;

                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        Dictionary<int, string> dic废弃电器电子产品处理基金申报表 = new System.Collections.Generic.Dictionary<int, string>();
                        Dictionary<int, string> dic废弃电器电子产品处理基金申报表_得数 = new Dictionary<int, string>();
                        Dictionary<string, string> dic废弃电器电子产品处理基金申报表_替换 = new Dictionary<string, string>();
                        Dictionary<int, string> dic废弃电器电子产品处理基金申报表_固定栏目显示 = new System.Collections.Generic.Dictionary<int, string>();
                        // Only one case exists, so any other sheet name falls through the switch
                        // and the loop moves on.
                        switch (isheet.Key.Trim())
                        {
                            case "废弃电器电子产品处理基金申报表":
                                if (!sbbReport.ContainsKey("S896a06526cd4d72bfb43357e156a951")) continue;
                                // Each key maps to the code one higher (3 → "L4" up to 11 →
                                // "L12"). Keys below 3 and keys 5 and 6 are not mapped.
                                dic废弃电器电子产品处理基金申报表.Add(3, "L4");
                                dic废弃电器电子产品处理基金申报表.Add(4, "L5");
                                dic废弃电器电子产品处理基金申报表.Add(7, "L8");
                                dic废弃电器电子产品处理基金申报表.Add(8, "L9");
                                dic废弃电器电子产品处理基金申报表.Add(9, "L10");
                                dic废弃电器电子产品处理基金申报表.Add(10, "L11");
                                dic废弃电器电子产品处理基金申报表.Add(11, "L12");
                                // Key 0 is paired with the text "合计" and passed in the fixed-label
                                // slot; no reverse map is given, and the bounds are 8 and 9.
                                dic废弃电器电子产品处理基金申报表_固定栏目显示.Add(0, "合计");
                                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg废弃电器电子产品处理基金申报表 = sbbReport["S896a06526cd4d72bfb43357e156a951"] as ReportDataGrid<Server.MibetoService.SB_MBBEntity>;
                                ReportInPutClass.ReportReadFromSheet<Server.MibetoService.SB_MBBEntity>(rdg废弃电器电子产品处理基金申报表, dic废弃电器电子产品处理基金申报表, isheet.Value, 8, 9, null, dic废弃电器电子产品处理基金申报表_固定栏目显示, 50);
                                // The recompute is skipped when the read left the grid with no
                                // rows.
                                if (rdg废弃电器电子产品处理基金申报表 != null && rdg废弃电器电子产品处理基金申报表.DataSource.Count > 0)
                                {
                                    rdg废弃电器电子产品处理基金申报表.RepeatComputationalFormulaGLBB();
                                }
                                break;

                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 增值税小规模纳税人申报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutZZSXGMSB2018(System.Collections.Generic.Dictionary<string, NPOI.SS.UserModel.ISheet> dicSheet, object Report, string GNZJ)
        {
            // Imports three sheets: a main sheet, a schedule read through ReportReadSheet, and a
            // relief sheet that holds up to three tables one after another. Unlike the methods
            // above, grids are looked up by the ITEMNANE of each SB_BBMBEntity key instead of by
            // the grid's Name. Sheet names are also matched exactly, without trimming.
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    Dictionary<string, Dictionary<object, object>> dicReport = Report as Dictionary<string, Dictionary<object, object>>;
                    Dictionary<string, ReportDataGrid<Server.MibetoService.SB_MBBEntity>> sbbReport = new Dictionary<string, ReportDataGrid<Server.MibetoService.SB_MBBEntity>>();
                    foreach (KeyValuePair<string, Dictionary<object, object>> dicCateGory in dicReport)
                    {
                        foreach (KeyValuePair<object, object> dicItem in dicCateGory.Value)
                        {
                            // A key that is not an SB_BBMBEntity gives a null item1 and a
                            // NullReferenceException.
                            Server.MibetoService.SB_BBMBEntity item1 = dicItem.Key as Server.MibetoService.SB_BBMBEntity;
                            // The first grid seen for an ITEMNANE wins; later ones with the same
                            // ITEMNANE are skipped instead of throwing.
                            if (!sbbReport.ContainsKey(item1.ITEMNANE))
                            {
                                ReportDataGrid<Server.MibetoService.SB_MBBEntity> item = dicItem.Value as ReportDataGrid<Server.MibetoService.SB_MBBEntity>;
                                sbbReport.Add(item1.ITEMNANE, item);
                            }
                        }
                    }
                    // There is no early return on an empty lookup; each case guards itself with
                    // checks on category keys in dicReport.
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        Dictionary<int, string> dic主表 = new System.Collections.Generic.Dictionary<int, string>();
                        Dictionary<string, string> dic主表_替换 = new Dictionary<string, string>();
                        Dictionary<int, string> dic附表一 = new System.Collections.Generic.Dictionary<int, string>();
                        Dictionary<int, string> dic减免税申报明细表_替换 = new Dictionary<int, string>();
                        Dictionary<int, string> dic减免税申报明细表_固定栏目显示 = new Dictionary<int, string>();
                        // flag carries the value returned by one relief-table read into the bounds
                        // of the next. It resets to 0 for every sheet.
                        int flag = 0;
                        switch (isheet.Key)
                        {
                            case "主表":
                                // This case checks only the category key, then indexes
                                // sbbReport["主表"] directly. If that grid is absent, a
                                // KeyNotFoundException reaches the caller.
                                if (!dicReport.ContainsKey("081de6f9578f4a6f85376f06e5c301ce")) continue;
                                // Keys 4 to 7 map to L4 to L7, and dic主表_替换 holds the mirror
                                // entries; the read uses bounds 8 and 32.
                                dic主表.Add(4, "L4");
                                dic主表.Add(5, "L5");
                                dic主表.Add(6, "L6");
                                dic主表.Add(7, "L7");
                                dic主表_替换.Add("L4", "4");
                                dic主表_替换.Add("L5", "5");
                                dic主表_替换.Add("L6", "6");
                                dic主表_替换.Add("L7", "7");
                                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg_主表 = sbbReport["主表"];
                                ReportInPutClass.ReportReadFromSheet<Server.MibetoService.SB_MBBEntity>(rdg_主表, dic主表, isheet.Value, 8, 32, dic主表_替换, null, 50);
                                break;
                            case "附表一":
                                // Both the category key and the "附表一" grid must be present; if
                                // either is missing, the sheet is skipped.
                                if (!dicReport.ContainsKey("b300dd5a6ca04020af3b91b89592af30")) continue;
                                if (!sbbReport.ContainsKey("附表一")) continue;
                                dic附表一.Add(0, "L1");
                                dic附表一.Add(1, "L2");
                                dic附表一.Add(2, "L3");
                                dic附表一.Add(3, "L4");
                                Dictionary<int, string> dic附表一_得数 = new Dictionary<int, string>();
                                // Each mapped key gets a comma-wrapped list of numbers. Key 0
                                // lists 0,1,2,3,4,6,7,8,9,10,11,12, while keys 1 to 3 share a
                                // shorter list without 1 and 9. Every number, first and last
                                // included, sits between two commas.
                                dic附表一_得数.Add(0, ",0,1,2,3,4,6,7,8,9,10,11,12,");
                                dic附表一_得数.Add(1, ",0,2,3,4,6,7,8,10,11,12,");
                                dic附表一_得数.Add(2, ",0,2,3,4,6,7,8,10,11,12,");
                                dic附表一_得数.Add(3, ",0,2,3,4,6,7,8,10,11,12,");
                                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg_附表一 = sbbReport["附表一"];
                                // ReportReadSheet takes the key map, the number lists, the sheet,
                                // bounds 6 and 20, and a final 4. It does not take the reverse
                                // map, the fixed-label map and the 50 that ReportReadFromSheet
                                // takes.
                                ReportInPutClass.ReportReadSheet<Server.MibetoService.SB_MBBEntity>(rdg_附表一, dic附表一, dic附表一_得数, isheet.Value, 6, 20, 4);
                                break;
                            case "减免税申报明细表":
                                // All three category keys must be present before any relief table
                                // is read; if one is missing, the whole sheet is skipped.
                                if (!dicReport.ContainsKey("7e98e5866293494299249907e411a9c3")) continue;
                                if (!dicReport.ContainsKey("8e6b2b55473d405bbae6c7ad80027ffd")) continue;
                                if (!dicReport.ContainsKey("cdab71d610a54f1ba96ae94ab5d9aac9")) continue;
                                // Up to three grids are read from this one sheet in turn, and each
                                // block runs only if its own grid exists.
                                if (sbbReport.ContainsKey("减免税申报明细表"))
                                {
                                    // dic主表_替换 was created fresh for this sheet and stays empty in
                                    // this block and the next, since only the 主表 case fills its
                                    // own copy. Keys 0, 3, 4, 5 and 6 map to L1, L4, L5, L6 and
                                    // L7.
                                    dic减免税申报明细表_替换.Add(0, "L1");
                                    dic减免税申报明细表_替换.Add(3, "L4");
                                    dic减免税申报明细表_替换.Add(4, "L5");
                                    dic减免税申报明细表_替换.Add(5, "L6");
                                    dic减免税申报明细表_替换.Add(6, "L7");
                                    dic减免税申报明细表_固定栏目显示.Add(0, "合计");
                                    ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg_减免税申报明细表 = sbbReport["减免税申报明细表"];
                                    // Rows are cleared so the read starts from an empty grid; the
                                    // value the read returns is kept in flag for the next table's
                                    // bounds.
                                    rdg_减免税申报明细表.DataSource.Clear();
                                    flag = ReportInPutClass.ReportReadFromSheet<Server.MibetoService.SB_MBBEntity>(rdg_减免税申报明细表, dic减免税申报明细表_替换, isheet.Value, 6, 7, dic主表_替换, dic减免税申报明细表_固定栏目显示, 50);
                                    // The second block runs the same after-read sequence, but
                                    // passes GetMSXM instead of GetJMXM to reportData_InPutZZSXGM.
                                    ReportInPutClass.reportData_InPutZZSXGM(rdg_减免税申报明细表, CellMouseDoubleClickClass.GetJMXM());
                                    rdg_减免税申报明细表.DataBinding(rdg_减免税申报明细表.DataSource);
                                    rdg_减免税申报明细表.RepeatComputationalFormula();
                                    rdg_减免税申报明细表.Refresh();
                                    ReportInitClass.SetCellValue(rdg_减免税申报明细表, null);
                                }
                                if (sbbReport.ContainsKey("减免税申报明细表1"))
                                {
                                    // Clearing all three maps removes the first block's entries;
                                    // without it, Add(0, "L1") below would throw on a duplicate
                                    // key. Key 1 stays unmapped here while 2 maps to L3, and the
                                    // label is "合  计" with two spaces.
                                    dic减免税申报明细表_固定栏目显示.Clear();
                                    dic减免税申报明细表_替换.Clear();
                                    dic主表_替换.Clear();
                                    dic减免税申报明细表_替换.Add(0, "L1");
                                    dic减免税申报明细表_替换.Add(2, "L3");
                                    dic减免税申报明细表_替换.Add(3, "L4");
                                    dic减免税申报明细表_替换.Add(4, "L5");
                                    dic减免税申报明细表_替换.Add(5, "L6");
                                    dic减免税申报明细表_替换.Add(6, "L7");
                                    dic减免税申报明细表_固定栏目显示.Add(0, "合  计");
                                    ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg_减免税申报明细表1 = sbbReport["减免税申报明细表1"];
                                    rdg_减免税申报明细表1.DataSource.Clear();
                                    // The bounds follow from the previous read. If the first block
                                    // returned 10 into flag, this read gets 14 and 15; if the
                                    // first grid was absent, flag is still 0 and the bounds are 4
                                    // and 5.
                                    flag = ReportInPutClass.ReportReadFromSheet<Server.MibetoService.SB_MBBEntity>(rdg_减免税申报明细表1, dic减免税申报明细表_替换, isheet.Value, flag + 4, flag + 5, dic主表_替换, dic减免税申报明细表_固定栏目显示, 50);//4,5 行开始
                                    ReportInPutClass.reportData_InPutZZSXGM(rdg_减免税申报明细表1, CellMouseDoubleClickClass.GetMSXM());
                                    rdg_减免税申报明细表1.DataBinding(rdg_减免税申报明细表1.DataSource);
                                    rdg_减免税申报明细表1.RepeatComputationalFormula();
                                    rdg_减免税申报明细表1.Refresh();
                                    ReportInitClass.SetCellValue(rdg_减免税申报明细表1, null);
                                }
                                if (sbbReport.ContainsKey("减免税申报明细表2"))
                                {
                                    // This block clears the fixed-label map and leaves it empty.
                                    // It fills dic主表_替换 with mirror entries L2 to L6 for the first
                                    // time in this sheet, and key 0 is not mapped.
                                    dic减免税申报明细表_固定栏目显示.Clear();
                                    dic减免税申报明细表_替换.Clear();
                                    dic主表_替换.Clear();
                                    dic减免税申报明细表_替换.Add(2, "L2");
                                    dic减免税申报明细表_替换.Add(3, "L3");
                                    dic减免税申报明细表_替换.Add(4, "L4");
                                    dic减免税申报明细表_替换.Add(5, "L5");
                                    dic减免税申报明细表_替换.Add(6, "L6");
                                    dic主表_替换.Add("L2", "2");
                                    dic主表_替换.Add("L3", "3");
                                    dic主表_替换.Add("L4", "4");
                                    dic主表_替换.Add("L5", "5");
                                    dic主表_替换.Add("L6", "6");
                                    ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg_减免税申报明细表2 = sbbReport["减免税申报明细表2"];
                                    // The bounds are flag + 1 and flag + 2, where flag holds the
                                    // second block's result, or the first block's when the second
                                    // grid is absent. If the second block returned 20, this read
                                    // gets 21 and 22. Its own return value is not stored.
                                    ReportInPutClass.ReportReadFromSheet<Server.MibetoService.SB_MBBEntity>(rdg_减免税申报明细表2, dic减免税申报明细表_替换, isheet.Value, flag + 1, flag + 2, dic主表_替换, dic减免税申报明细表_固定栏目显示, 50);
                                }
                                break;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 原油天然气增值税纳税申报表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPutYYTRQZZS(System.Collections.Generic.Dictionary<string, NPOI.SS.UserModel.ISheet> dicSheet, object Report)
        {
            // Reads the single sheet "原油天然气增值税纳税申报表" into its grid: clearing the grid, reading,
            // rebinding, refreshing, then recomputing linked formulas when rows came in.
            // Flattening of Report and its failure cases match ReportInPutJMQS.
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    Dictionary<string, Dictionary<object, object>> dicReport = Report as Dictionary<string, Dictionary<object, object>>;
                    Dictionary<string, object> sbbReport = new Dictionary<string, object>();
                    foreach (KeyValuePair<string, Dictionary<object, object>> dicCateGory in dicReport)
                    {
                        foreach (KeyValuePair<object, object> dicItem in dicCateGory.Value)
                        {
                            ReportDataGrid<Server.MibetoService.SB_MBBEntity> item = dicItem.Value as ReportDataGrid<Server.MibetoService.SB_MBBEntity>;
                            sbbReport.Add(item.Name, dicItem.Value);
                        }
                    }
                    if (sbbReport == null || sbbReport.Count == 0) return;
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        Dictionary<int, string> dic原油天然气增值税纳税申报表 = new System.Collections.Generic.Dictionary<int, string>();
                        Dictionary<int, string> dic原油天然气增值税纳税申报表_得数 = new Dictionary<int, string>();
                        Dictionary<string, string> dic原油天然气增值税纳税申报表_替换 = new Dictionary<string, string>();
                        Dictionary<int, string> dic原油天然气增值税纳税申报表_固定栏目显示 = new System.Collections.Generic.Dictionary<int, string>();
                        switch (isheet.Key.Trim())
                        {
                            case "原油天然气增值税纳税申报表":
                                if (!sbbReport.ContainsKey("S1f9a4a2443a40bbb3f397c7f074ef1e")) continue;
                                // Keys 0, 2, 3, 5 and 7 to 11 map to the code one higher (0 → "L1"
                                // up to 11 → "L12"); keys 1, 4 and 6 are left out.
                                dic原油天然气增值税纳税申报表.Add(0, "L1");
                                dic原油天然气增值税纳税申报表.Add(2, "L3");
                                dic原油天然气增值税纳税申报表.Add(3, "L4");
                                dic原油天然气增值税纳税申报表.Add(5, "L6");
                                dic原油天然气增值税纳税申报表.Add(7, "L8");
                                dic原油天然气增值税纳税申报表.Add(8, "L9");
                                dic原油天然气增值税纳税申报表.Add(9, "L10");
                                dic原油天然气增值税纳税申报表.Add(10, "L11");
                                dic原油天然气增值税纳税申报表.Add(11, "L12");
                                // "合计" under key 0 goes in the fixed-label slot. No reverse map is
                                // given, and the bounds are 6 and 7.
                                dic原油天然气增值税纳税申报表_固定栏目显示.Add(0, "合计");
                                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg原油天然气增值税纳税申报表 = sbbReport["S1f9a4a2443a40bbb3f397c7f074ef1e"] as ReportDataGrid<Server.MibetoService.SB_MBBEntity>;
                                // Cleared before the read so the grid ends up holding only rows
                                // read from this sheet.
                                rdg原油天然气增值税纳税申报表.DataSource.Clear();
                                ReportInPutClass.ReportReadFromSheet<Server.MibetoService.SB_MBBEntity>(rdg原油天然气增值税纳税申报表, dic原油天然气增值税纳税申报表, isheet.Value, 6, 7, null, dic原油天然气增值税纳税申报表_固定栏目显示, 50);
                                rdg原油天然气增值税纳税申报表.DataBinding(rdg原油天然气增值税纳税申报表.DataSource);
                                rdg原油天然气增值税纳税申报表.Refresh();
                                // As with the fund sheet, the GLBB recompute runs only when the
                                // read produced at least one row.
                                if (rdg原油天然气增值税纳税申报表 != null && rdg原油天然气增值税纳税申报表.DataSource.Count > 0)
                                {
                                    rdg原油天然气增值税纳税申报表.RepeatComputationalFormulaGLBB();
                                }
                                break;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 一套集团表导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        public static void ReportInPuYSJT(System.Collections.Generic.Dictionary<string, NPOI.SS.UserModel.ISheet> dicSheet, object Report, string GNZJ)
        {
            // Reads a set of statement sheets, choosing a branch by whether the sheet name
            // contains a statement name, and recomputes each grid right after its sheet is read.
            // Grids are looked up by ITEMNANE, first one winning, as in ReportInPutZZSXGMSB2018.
            // GNZJ chooses between two 损益表 grids.
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    Dictionary<string, Dictionary<object, object>> dicReport = Report as Dictionary<string, Dictionary<object, object>>;
                    Dictionary<string, ReportDataGrid<Server.MibetoService.SB_MBBEntity>> sbbReport = new Dictionary<string, ReportDataGrid<Server.MibetoService.SB_MBBEntity>>();
                    foreach (KeyValuePair<string, Dictionary<object, object>> dicCateGory in dicReport)
                    {
                        foreach (KeyValuePair<object, object> dicItem in dicCateGory.Value)
                        {
                            Server.MibetoService.SB_BBMBEntity item1 = dicItem.Key as Server.MibetoService.SB_BBMBEntity;
                            if (!sbbReport.ContainsKey(item1.ITEMNANE))
                            {
                                ReportDataGrid<Server.MibetoService.SB_MBBEntity> item = dicItem.Value as ReportDataGrid<Server.MibetoService.SB_MBBEntity>;
                                sbbReport.Add(item1.ITEMNANE, item);
                            }
                        }
                    }
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        Dictionary<int, string> dicReadRow = new System.Collections.Generic.Dictionary<int, string>();
                        Dictionary<int, string> dicReadRow_得数 = new Dictionary<int, string>();
                        // Branches are tried in order with Contains, so a name such as "资产负债表(1)"
                        // still lands here. A name holding more than one statement name goes to
                        // the first branch that matches.
                        if (isheet.Key.Contains("资产负债表"))
                        {
                            if (dicReport.ContainsKey("3f4de359e33943e5b137e7ee89b50ad6"))
                            {
                                // Keys 1, 2, 4 and 5 map to L3, L4, L7 and L8. Keys 1 and 2 share
                                // one number list and keys 4 and 5 share another, and the read
                                // uses bounds 5 to 46 with a final 6.
                                dicReadRow.Add(1, "L3");
                                dicReadRow.Add(2, "L4");
                                dicReadRow.Add(4, "L7");
                                dicReadRow.Add(5, "L8");
                                // The grid is indexed directly, so once the category key is
                                // present a missing "资产负债表" grid raises KeyNotFoundException to
                                // the caller.
                                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg = sbbReport["资产负债表"];
                                dicReadRow_得数.Add(1, ",0,15,17,25,29,");
                                dicReadRow_得数.Add(2, ",0,15,17,25,29,");
                                dicReadRow_得数.Add(4, ",0,15,21,27,28,29,30,");
                                dicReadRow_得数.Add(5, ",0,15,21,27,28,29,30,");
                                ReportInPutClass.ReportReadSheet<Server.MibetoService.SB_MBBEntity>(rdg, dicReadRow, dicReadRow_得数, isheet.Value, 5, 46, 6);
                                rdg.RepeatComputationalFormula();
                            }
                        }
                        else if (isheet.Key.Contains("损益表"))
                        {
                            if (dicReport.ContainsKey("c1bd1bfa97a14aefb8f646ad401ff2d0") || dicReport.ContainsKey("8a5a2fba618849dfaa9f9df16a448733"))
                            {
                                // Only the two GNZJ values compared here import anything; with any
                                // other value the sheet is skipped even when a category key
                                // matched. Both branches use the ReportReadSheet overload without
                                // number lists.
                                if (GNZJ == "S87336e034a7242bdaece966c03812b6")
                                {
                                    dicReadRow.Add(2, "L3");
                                    dicReadRow.Add(3, "L4");
                                    // The 月报 and 年报 branches pass the same map and bounds (5 to
                                    // 17, final 4); only the target grid differs.
                                    ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg = sbbReport["损益表_月报"];
                                    ReportInPutClass.ReportReadSheet<Server.MibetoService.SB_MBBEntity>(rdg, dicReadRow, isheet.Value, 5, 17, 4);
                                    rdg.RepeatComputationalFormula();
                                }
                                else if (GNZJ == "S3bfd5c9a12bc4ae79bc0ef5a2519efc")
                                {
                                    dicReadRow.Add(2, "L3");
                                    dicReadRow.Add(3, "L4");
                                    ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg = sbbReport["损益表_年报"];
                                    ReportInPutClass.ReportReadSheet<Server.MibetoService.SB_MBBEntity>(rdg, dicReadRow, isheet.Value, 5, 17, 4);
                                    rdg.RepeatComputationalFormula();
                                }
                            }
                        }
                        else if (isheet.Key.Contains("财务状况变动表"))
                        {
                            if (dicReport.ContainsKey("ae10fddbc189454093a2f1fb27ad54cc"))
                            {
                                // Only keys 1 and 3 are mapped, to L3 and L6, each with its own
                                // number list; bounds are 5 to 39.
                                dicReadRow.Add(1, "L3");
                                dicReadRow.Add(3, "L6");
                                dicReadRow_得数.Add(1, ",0,9,18,19,31,");
                                dicReadRow_得数.Add(3, ",0,12,13,14,15,16,18,");
                                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg = sbbReport["财务状况变动表"];
                                ReportInPutClass.ReportReadSheet<Server.MibetoService.SB_MBBEntity>(rdg, dicReadRow, dicReadRow_得数, isheet.Value, 5, 39, 4);
                                rdg.RepeatComputationalFormula();
                            }
                        }
                        else if (isheet.Key.Contains("利润分配表"))
                        {
                            if (dicReport.ContainsKey("4d4f3615d252494080adc535a911e5b3"))
                            {
                                dicReadRow.Add(1, "L3");
                                dicReadRow.Add(2, "L4");
                                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg = sbbReport["利润分配表"];
                                // The final argument is 3 here, not the 4 used in the 损益表 branch,
                                // with the same bounds 5 and 17.
                                ReportInPutClass.ReportReadSheet<Server.MibetoService.SB_MBBEntity>(rdg, dicReadRow, isheet.Value, 5, 17, 3);
                                rdg.RepeatComputationalFormula();
                            }
                        }
                        else if (isheet.Key.Contains("主营业务收支明细表"))
                        {
                            if (dicReport.ContainsKey("9f2e8a88323f4382a8ec927395c73216"))
                            {
                                // Keys 0 to 6 map to L1 to L7. Unlike the other branches, this
                                // grid is cleared and refilled through ReportReadFromSheet with no
                                // reverse or fixed-label map, then rebound and refreshed with no
                                // recompute.
                                dicReadRow.Add(0, "L1");
                                dicReadRow.Add(1, "L2");
                                dicReadRow.Add(2, "L3");
                                dicReadRow.Add(3, "L4");
                                dicReadRow.Add(4, "L5");
                                dicReadRow.Add(5, "L6");
                                dicReadRow.Add(6, "L7");
                                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg = sbbReport["主营业务收支明细表"];
                                rdg.DataSource.Clear();
                                ReportInPutClass.ReportReadFromSheet<Server.MibetoService.SB_MBBEntity>(rdg, dicReadRow, isheet.Value, 6, 7, null, null, 50);
                                rdg.DataBinding(rdg.DataSource);
                                rdg.Refresh();
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 科创型企业导入
        /// </summary>
        /// <param name="dicSheet">NPOI Sheet</param>
        /// <param name="Report">系统报表</param>
        /// <param name="GNZJ">功能字母</param>
        public static void ReportInPutKCSJ(System.Collections.Generic.Dictionary<string, NPOI.SS.UserModel.ISheet> dicSheet, object Report, string GNZJ)
        {
            // Follows the same flow as ReportInPuYSJT for another set of statements, with its own
            // category keys, number lists and bounds. GNZJ is not consulted, and there is a single
            // 损益表 grid.
            try
            {
                if (dicSheet != null && dicSheet.Count > 0)
                {
                    Dictionary<string, Dictionary<object, object>> dicReport = Report as Dictionary<string, Dictionary<object, object>>;
                    Dictionary<string, ReportDataGrid<Server.MibetoService.SB_MBBEntity>> sbbReport = new Dictionary<string, ReportDataGrid<Server.MibetoService.SB_MBBEntity>>();
                    foreach (KeyValuePair<string, Dictionary<object, object>> dicCateGory in dicReport)
                    {
                        foreach (KeyValuePair<object, object> dicItem in dicCateGory.Value)
                        {
                            Server.MibetoService.SB_BBMBEntity item1 = dicItem.Key as Server.MibetoService.SB_BBMBEntity;
                            if (!sbbReport.ContainsKey(item1.ITEMNANE))
                            {
                                ReportDataGrid<Server.MibetoService.SB_MBBEntity> item = dicItem.Value as ReportDataGrid<Server.MibetoService.SB_MBBEntity>;
                                sbbReport.Add(item1.ITEMNANE, item);
                            }
                        }
                    }
                    foreach (KeyValuePair<string, ISheet> isheet in dicSheet)
                    {
                        Dictionary<int, string> dicReadRow = new System.Collections.Generic.Dictionary<int, string>();
                        Dictionary<int, string> dicReadRow_得数 = new Dictionary<int, string>();
                        if (isheet.Key.Contains("资产负债表"))
                        {
                            if (dicReport.ContainsKey("a125dcd0799345aa8abf43eb831f3cf3"))
                            {
                                // Keys 1, 2, 4 and 5 again map to L3, L4, L7 and L8, but here each
                                // key has its own number list; bounds are 5 to 46 with a final 6.
                                dicReadRow.Add(1, "L3");
                                dicReadRow.Add(2, "L4");
                                dicReadRow.Add(4, "L7");
                                dicReadRow.Add(5, "L8");
                                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg_资产负债表 = sbbReport["资产负债表"];
                                dicReadRow_得数.Add(1, ",0,17,19,28,32,34,37,38,39,40,");
                                dicReadRow_得数.Add(2, ",0,17,19,28,32,34,37,27,");
                                dicReadRow_得数.Add(4, ",0,15,23,26,33,34,35,37,38,");
                                dicReadRow_得数.Add(5, ",0,15,23,26,33,34,35,37,38,39,40,");
                                ReportInPutClass.ReportReadSheet<Server.MibetoService.SB_MBBEntity>(rdg_资产负债表, dicReadRow, dicReadRow_得数, isheet.Value, 5, 46, 6);
                                rdg_资产负债表.RepeatComputationalFormula();
                            }
                        }
                        else if (isheet.Key.Contains("损益表"))
                        {
                            if (dicReport.ContainsKey("e9b281a65d2e4ee4ba010f76eea05416"))
                            {
                                dicReadRow.Add(1, "L3");
                                dicReadRow.Add(2, "L4");
                                // Read through the overload without number lists, with bounds 5 to
                                // 23 and a final 3.
                                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg_损益表 = sbbReport["损益表"];
                                ReportInPutClass.ReportReadSheet<Server.MibetoService.SB_MBBEntity>(rdg_损益表, dicReadRow, isheet.Value, 5, 23, 3);
                                rdg_损益表.RepeatComputationalFormula();
                            }
                        }
                        else if (isheet.Key.Contains("利润分配表"))
                        {
                            if (dicReport.ContainsKey("33e4472edc814a978238ab5de0a64d7e"))
                            {
                                dicReadRow.Add(1, "L3");
                                dicReadRow.Add(2, "L4");
                                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg = sbbReport["利润分配表"];
                                // The bounds are 5 to 13 here, against 5 to 17 for the same
                                // statement name in ReportInPuYSJT.
                                ReportInPutClass.ReportReadSheet<Server.MibetoService.SB_MBBEntity>(rdg, dicReadRow, isheet.Value, 5, 13, 3);
                                rdg.RepeatComputationalFormula();
                            }
                        }
                        else if (isheet.Key.Contains("财务状况变动表"))
                        {
                            if (dicReport.ContainsKey("5995e60cde9a4844a800652ee4726b43"))
                            {
                                // Keys 1 and 3 map to L3 and L6, each with its own list, read with
                                // bounds 5 to 40 and a final 4.
                                dicReadRow.Add(1, "L3");
                                dicReadRow.Add(3, "L6");
                                dicReadRow_得数.Add(1, ",0,2,10,19,20,25,31,32,");
                                dicReadRow_得数.Add(3, ",0,13,14,15,16,17,19,");
                                ReportDataGrid<Server.MibetoService.SB_MBBEntity> rdg = sbbReport["财务状况变动表"];
                                ReportInPutClass.ReportReadSheet<Server.MibetoService.SB_MBBEntity>(rdg, dicReadRow, dicReadRow_得数, isheet.Value, 5, 40, 4);
                                rdg.RepeatComputationalFormula();
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


    }


}
