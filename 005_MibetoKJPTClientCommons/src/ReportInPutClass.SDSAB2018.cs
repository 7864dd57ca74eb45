/*
 * Copies values from NPOI Excel sheets into in-memory report grids for two annual corporate income
 * tax return imports, one for form A and one for form B. Each method first flattens the nested
 * report dictionary into one index keyed by grid Name. It then walks the sheets, matching each
 * trimmed sheet name to a case and each case to grids by their template name keys. Matching grids
 * are filled either through ReportReadFromSheet with per-case maps or by reading single cells
 * directly. The grid found for the main form is kept in mainReport, and after all sheets are
 * processed its formulas are recomputed behind a loading window.
 */
using System;
using System.Collections.Generic;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using GoodAccountingInterface;
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI.HPSF;
using System.Windows;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportInPutClass
    {
        //企业所得税年度纳税申报表（A类）导入
        public static void ReportInputSDSA2018(Dictionary<string, ISheet> dicSheet, Object Report)
        {
            // A null or empty sheet set ends the import before any grid is touched, so no
            // recomputation runs either.
            if (dicSheet == null || dicSheet.Count == 0)
            {
                return;
            }
            // The report argument must be this nested dictionary type; any other object leaves
            // dicReports null and the loop below throws.
            Dictionary<string, System.Collections.Generic.Dictionary<Object, Object>> dicReports = Report as Dictionary<string, System.Collections.Generic.Dictionary<Object, Object>>;
            // A flat index of every grid across all groups, keyed by the grid's Name so each case
            // can look grids up by a single key.
            Dictionary<string, Object> dicReportTemplate = new Dictionary<string, Object>();

            // Every grid of every group is visited once; the group keys themselves are not kept.
            foreach (KeyValuePair<string, System.Collections.Generic.Dictionary<Object, Object>> keyValue in dicReports)
            {
                foreach (KeyValuePair<Object, Object> kvl in keyValue.Value)
                {
                    // Every inner value is expected to be a ReportDataGrid<SB_MBBEntity>; a value
                    // of another type makes model null and reading Name throws. Two grids with the
                    // same Name make Add throw ArgumentException, so names must be unique across
                    // all groups.
                    ReportDataGrid<SB_MBBEntity> model = kvl.Value as ReportDataGrid<SB_MBBEntity>;
                    dicReportTemplate.Add(model.Name, kvl.Value);
                }
            }

            if (dicReportTemplate == null && dicReportTemplate.Count == 0)
            {
                return;
            }
            // dc and mainReport outlive a single sheet: dc is reassigned for each grid, while
            // mainReport is set only by the main-form case and read once after the loop.
            ReportDataGrid<SB_MBBEntity> dc = null;
            ReportDataGrid<SB_MBBEntity> mainReport = null;
            foreach (KeyValuePair<string, ISheet> keyValue in dicSheet)
            {
                // These maps are rebuilt for every sheet. dic pairs an integer index with an
                // entity field name, dic3 pairs a field name with a digit string, and dic4 pairs
                // an index with a label text; all are handed to ReportReadFromSheet. Within one
                // sheet they are cleared before the next grid reuses them.
                Dictionary<int, string> dic = new Dictionary<int, string>();
                Dictionary<int, string> dic2 = new Dictionary<int, string>();
                Dictionary<string, string> dic3 = new Dictionary<string, string>();
                Dictionary<int, string> dic4 = new Dictionary<int, string>();
                // num carries the value returned by one ReportReadFromSheet call into the bounds
                // of the next call on the same sheet, and it starts again at 0 for every sheet.
                int num = 0;
                // Sheet names are matched after trimming, so spaces around a tab name are ignored.
                // The default branch and each missing-template guard use continue, which moves
                // straight to the next sheet; break leaves the switch, and the loop then moves on
                // as well.
                switch (keyValue.Key.Trim())
                {
                    case "A200000 主表":
                        {
                            // The main form grid is filled with index 11 mapped to L3 and becomes
                            // mainReport. The final recomputation therefore runs only when both
                            // this sheet and this grid exist.
                            if (dicReportTemplate.ContainsKey("Sc1618a25066437c9d3a2ab630d35e93"))
                            {
                                dic.Add(11, "L3");
                                dic3.Add("L3", "3");
                                dc = (dicReportTemplate["Sc1618a25066437c9d3a2ab630d35e93"] as ReportDataGrid<SB_MBBEntity>);
                                ReportReadFromSheet<SB_MBBEntity>(dc, dic, keyValue.Value, 11, 26, dic3, null, 50);
                                mainReport = dc;
                            }

                            // The second grid on the main sheet is filled cell by cell rather than
                            // through ReportReadFromSheet. It assumes DataSource already holds
                            // rows at indexes 0 through 5.
                            if (dicReportTemplate.ContainsKey("S0dd3f2da66d4617ab2248fecaf2fe49"))
                            {
                                ReportDataGrid<SB_MBBEntity> reportData = (dicReportTemplate["S0dd3f2da66d4617ab2248fecaf2fe49"] as ReportDataGrid<SB_MBBEntity>);

                                // Yes/no answers are stored as the string "True" in one of two
                                // fields. "是" sets L2, while "否" and any other text, including an
                                // empty cell, set L3. The other field is not written here.
                                var c474 = SheetGetCellValue(keyValue.Value, 34, 4);
                                switch (c474)
                                {
                                    case "是":
                                        reportData.DataSource[0].L2 = true.ToString();
                                        break;
                                    case "否":
                                        reportData.DataSource[0].L3 = true.ToString();
                                        break;
                                    default:
                                        reportData.DataSource[0].L3 = true.ToString();
                                        break;
                                }
                                // The default goes the other way here: "否" sets L6, while "是" and
                                // any unrecognised or empty value set L5.
                                var k474 = SheetGetCellValue(keyValue.Value, 34, 11);
                                switch (k474)
                                {
                                    case "是":
                                        reportData.DataSource[0].L5 = true.ToString();
                                        break;
                                    case "否":
                                        reportData.DataSource[0].L6 = true.ToString();
                                        break;
                                    default:
                                        reportData.DataSource[0].L5 = true.ToString();
                                        break;
                                }
                                var c476 = SheetGetCellValue(keyValue.Value, 35, 4);
                                switch (c476)
                                {
                                    case "是":
                                        reportData.DataSource[1].L2 = true.ToString();
                                        break;
                                    case "否":
                                        reportData.DataSource[1].L3 = true.ToString();
                                        break;
                                    default:
                                        reportData.DataSource[1].L3 = true.ToString();
                                        break;
                                }

                                // db is reused for every numeric cell, and when TryParse fails the
                                // target field keeps its previous value. Math.Round rounds halves
                                // to even, and "N0" adds group separators with no decimals. Under
                                // a culture with comma grouping, 1234.6 becomes "1,235" and 2.5
                                // becomes "2".
                                double db = 0;
                                var c478 = SheetGetCellValue(keyValue.Value, 37, 4);
                                if (Double.TryParse(c478, out db))
                                {
                                    reportData.DataSource[3].L2 = Math.Round(db).ToString("N0");
                                }
                                var k478 = SheetGetCellValue(keyValue.Value, 37, 11);
                                if (Double.TryParse(k478, out db))
                                {
                                    reportData.DataSource[3].L5 = Math.Round(db).ToString("N0");
                                }
                                var c479 = SheetGetCellValue(keyValue.Value, 38, 4);
                                if (Double.TryParse(c479, out db))
                                {
                                    // "N2" keeps two decimal places, e.g. 12.5 shows as "12.50".
                                    reportData.DataSource[4].L2 = db.ToString("N2");
                                }
                                var k479 = SheetGetCellValue(keyValue.Value, 38, 11);
                                if (Double.TryParse(k479, out db))
                                {
                                    reportData.DataSource[4].L5 = db.ToString("N2");
                                }
                                // The same yes/no rule as row 0 applies: only "是" sets L2 on row
                                // 5, and everything else sets L3.
                                var lz = SheetGetCellValue(keyValue.Value, 39, 4);
                                switch (lz)
                                {
                                    case "是":
                                        reportData.DataSource[5].L2 = true.ToString();
                                        break;
                                    case "否":
                                        reportData.DataSource[5].L3 = true.ToString();
                                        break;
                                    default:
                                        reportData.DataSource[5].L3 = true.ToString();
                                        break;
                                }
                            }

                            break;
                        }
                    case "A201010 免税收入、减计收入、所得减免等优惠明细表":
                        {
                            // Without the matching grid, the whole sheet is skipped via continue.
                            if (!dicReportTemplate.ContainsKey("S9999cdfd7ad41968db7225ca47a93a7"))
                            {
                                continue;
                            }

                            // A single map entry sends index 2 to L3, and dic3 pairs L3 with "3".
                            // The reader receives the bounds 3 and 44 along with the trailing 50.
                            dic.Add(2, "L3");
                            dic3.Add("L3", "3");
                            dc = (dicReportTemplate["S9999cdfd7ad41968db7225ca47a93a7"] as ReportDataGrid<SB_MBBEntity>);
                            ReportReadFromSheet<SB_MBBEntity>(dc, dic, keyValue.Value, 3, 44, dic3, null, 50);

                            break;
                        }
                    case "A201020 固定资产加速折旧(扣除)优惠明细表":
                        {
                            if (!dicReportTemplate.ContainsKey("Sb255954d6e046f5ac696819700a6325"))
                            {
                                continue;
                            }

                            // The five indexes 2 through 6 map to fields L3 through L7, and dic3
                            // pairs each field with its own digit, so index n feeds field L(n+1).
                            dic.Add(2, "L3");
                            dic.Add(3, "L4");
                            dic.Add(4, "L5");
                            dic.Add(5, "L6");
                            dic.Add(6, "L7");
                            dic3.Add("L3", "3");
                            dic3.Add("L4", "4");
                            dic3.Add("L5", "5");
                            dic3.Add("L6", "6");
                            dic3.Add("L7", "7");
                            dc = (dicReportTemplate["Sb255954d6e046f5ac696819700a6325"] as ReportDataGrid<SB_MBBEntity>);
                            ReportReadFromSheet<SB_MBBEntity>(dc, dic, keyValue.Value, 5, 9, dic3, null, 50);

                            break;
                        }
                    case "A201030 减免所得税优惠明细表":
                        {
                            if (!dicReportTemplate.ContainsKey("Sc3cabe2a44b4925886b3faebaa25238"))
                            {
                                continue;
                            }

                            // This follows the same single-entry shape as A201010, with bounds 3
                            // and 31.
                            dic.Add(2, "L3");
                            dic3.Add("L3", "3");
                            dc = (dicReportTemplate["Sc3cabe2a44b4925886b3faebaa25238"] as ReportDataGrid<SB_MBBEntity>);
                            ReportReadFromSheet<SB_MBBEntity>(dc, dic, keyValue.Value, 3, 31, dic3, null, 50);

                            break;
                        }
                    case "A202000 企业所得税汇总纳税分支机构所得税分配表":
                        {
                            if (dicReportTemplate.ContainsKey("S4f714d926444e00b3b8b026d5cd4c18"))
                            {
                                // This first grid passes null for dic3 and the still-empty dic4.
                                // Only the four pairs 0 to L1, 2 to L2, 3 to L3 and 6 to L4 drive
                                // the read.
                                dic.Add(0, "L1");
                                dic.Add(2, "L2");
                                dic.Add(3, "L3");
                                dic.Add(6, "L4");
                                dc = (dicReportTemplate["S4f714d926444e00b3b8b026d5cd4c18"] as ReportDataGrid<SB_MBBEntity>);
                                ReportReadFromSheet<SB_MBBEntity>(dc, dic, keyValue.Value, 6, 7, null, dic4, 50);
                            }

                            if (dicReportTemplate.ContainsKey("Sf7d520286814796930be2912119eb1f"))
                            {
                                // The maps are cleared because the same instances were filled for
                                // the previous grid; adding key 2 or 3 again without Clear would
                                // make Add throw. dic4 gets its single label "合计" under key 1.
                                dic.Clear();
                                dic3.Clear();
                                dic.Add(1, "L1");
                                dic.Add(2, "L2");
                                dic.Add(3, "L3");
                                dic.Add(4, "L4");
                                dic.Add(5, "L5");
                                dic.Add(6, "L6");
                                dic4.Add(1, "合计");
                                dc = (dicReportTemplate["Sf7d520286814796930be2912119eb1f"] as ReportDataGrid<SB_MBBEntity>);
                                // Rows are emptied before reading so the grid holds only what this
                                // sheet supplies. DataBinding and Refresh then re-bind the rebuilt
                                // DataSource to the grid.
                                dc.DataSource.Clear();
                                ReportReadFromSheet<SB_MBBEntity>(dc, dic, keyValue.Value, 9, 10, null, dic4, 50);
                                dc.DataBinding(dc.DataSource);
                                dc.Refresh();
                            }

                            break;
                        }
                    case "居民企业参股外国企业信息报告表":
                        {
                            if (dicReportTemplate.ContainsKey("S6c8989a796a4b37be4341686bdad667"))
                            {
                                // Index 6 maps to L6 but dic3 has no L6 entry, so only L2, L4 and
                                // L5 carry a dic3 pairing in this read.
                                dic.Add(1, "L2");
                                dic.Add(4, "L4");
                                dic.Add(5, "L5");
                                dic.Add(6, "L6");
                                dic3.Add("L2", "2");
                                dic3.Add("L4", "4");
                                dic3.Add("L5", "5");
                                dc = (dicReportTemplate["S6c8989a796a4b37be4341686bdad667"] as ReportDataGrid<SB_MBBEntity>);
                                ReportReadFromSheet<SB_MBBEntity>(dc, dic, keyValue.Value, 1, 7, dic3, null, 50);
                            }

                            if (dicReportTemplate.ContainsKey("Sb47661815fa4d66809826fb30243c2f"))
                            {
                                dic.Clear();
                                dic3.Clear();
                                dic.Add(0, "L1");
                                dic.Add(1, "L2");
                                dic.Add(2, "L3");
                                dic.Add(3, "L4");
                                dic.Add(4, "L5");
                                dic.Add(5, "L6");
                                // dic4 is still empty from the start of the sheet, so it needs no
                                // Clear here; its only entry is the section title under key 0.
                                dic4.Add(0, "中国居民个人担任外国企业高管或董事情况");
                                dc = (dicReportTemplate["Sb47661815fa4d66809826fb30243c2f"] as ReportDataGrid<SB_MBBEntity>);
                                dc.DataSource.Clear();
                                // The result of this read becomes num, and the tables below are
                                // chained: each call's bounds come from the previous call's
                                // result.
                                num = ReportReadFromSheet<SB_MBBEntity>(dc, dic, keyValue.Value, 9, 10, null, dic4, 50);
                                dc.DataBinding(dc.DataSource);
                                dc.Refresh();
                            }

                            if (dicReportTemplate.ContainsKey("Sd442a457f5b404788e9dfd4afde83ae"))
                            {
                                dic.Clear();
                                dic3.Clear();
                                dic4.Clear();
                                dic.Add(0, "L1");
                                dic.Add(1, "L2");
                                dic.Add(2, "L3");
                                dic.Add(3, "L4");
                                dic.Add(4, "L5");
                                dic.Add(5, "L6");
                                dic.Add(6, "L7");
                                dic4.Add(0, "三、外国企业股份变动信息");
                                dc = (dicReportTemplate["Sd442a457f5b404788e9dfd4afde83ae"] as ReportDataGrid<SB_MBBEntity>);
                                dc.DataSource.Clear();
                                // Bounds are offset from the previous read. If the prior call
                                // returned 15, this one gets 17 and 18, and its own result
                                // replaces num. When a grid above is absent, num keeps the last
                                // value; if no read has run yet it is still 0, giving 2 and 3.
                                num = ReportReadFromSheet<SB_MBBEntity>(dc, dic, keyValue.Value, num + 2, num + 3, null, dic4, 50);
                                dc.DataBinding(dc.DataSource);
                                dc.Refresh();
                            }
                            if (dicReportTemplate.ContainsKey("S404dae89789437f9cb24e839dac5bb0"))
                            {
                                dic.Clear();
                                dic3.Clear();
                                dic4.Clear();
                                dic.Add(0, "L1");
                                dic.Add(1, "L2");
                                dic.Add(2, "L3");
                                dic.Add(3, "L4");
                                dic.Add(5, "L5");
                                dic4.Add(0, "报告人处置外国企业股份情况");
                                dc = (dicReportTemplate["S404dae89789437f9cb24e839dac5bb0"] as ReportDataGrid<SB_MBBEntity>);
                                dc.DataSource.Clear();
                                // This table is offset by three rather than two, so with num at 20
                                // the bounds are 23 and 24.
                                num = ReportReadFromSheet<SB_MBBEntity>(dc, dic, keyValue.Value, num + 3, num + 4, null, dic4, 50);
                                dc.DataBinding(dc.DataSource);
                                dc.Refresh();
                            }
                            if (dicReportTemplate.ContainsKey("S1679afd99a34ea8965d13b6cc42d0eb"))
                            {
                                dic.Clear();
                                dic3.Clear();
                                dic4.Clear();
                                // Fields L1 to L4 come from indexes 0 to 3 and L5 from index 5,
                                // skipping index 4, as in the previous table.
                                dic.Add(0, "L1");
                                dic.Add(1, "L2");
                                dic.Add(2, "L3");
                                dic.Add(3, "L4");
                                dic.Add(5, "L5");
                                dic4.Add(0, "四、报告人声明");
                                dc = (dicReportTemplate["S1679afd99a34ea8965d13b6cc42d0eb"] as ReportDataGrid<SB_MBBEntity>);
                                dc.DataSource.Clear();
                                num = ReportReadFromSheet<SB_MBBEntity>(dc, dic, keyValue.Value, num + 2, num + 3, null, dic4, 50);
                                dc.DataBinding(dc.DataSource);
                                dc.Refresh();
                            }

                            break;
                        }
                    default:
                        continue;
                }
            }

            // The recompute runs once, after all sheets, so values from every imported schedule
            // are already in place. Any exception from the recomputation is caught and discarded
            // after the window closes, so the import still returns normally.
            if (mainReport != null)
            {
                LoadlingWindow loading = new LoadlingWindow("正在重新计算报表，请稍后...");
                try
                {
                    loading.Show();
                    mainReport.RepeatComputationalFormulaGLBB();
                    // The window is closed on both the success and the failure path, so it does
                    // not stay open after an exception.
                    loading.Close();
                }
                catch
                {
                    loading.Close();
                }
            }
        }

        //企业所得税年度纳税申报表（B类）导入
        public static void ReportInputSDSB2018(Dictionary<string, ISheet> dicSheet, Object Report, string GNZJ, string path = "")
        {
            // This is the same early exit as in the form A import.
            if (dicSheet == null || dicSheet.Count == 0)
            {
                return;
            }
            // This is the same flattening as in form A, with the same requirements: the report
            // object must be this dictionary type and grid names must be unique.
            Dictionary<string, System.Collections.Generic.Dictionary<Object, Object>> dicReports = Report as Dictionary<string, System.Collections.Generic.Dictionary<Object, Object>>;
            Dictionary<string, Object> dicReportTemplate = new Dictionary<string, Object>();

            foreach (KeyValuePair<string, System.Collections.Generic.Dictionary<Object, Object>> keyValue in dicReports)
            {
                foreach (KeyValuePair<Object, Object> kvl in keyValue.Value)
                {
                    ReportDataGrid<SB_MBBEntity> model = kvl.Value as ReportDataGrid<SB_MBBEntity>;
                    dicReportTemplate.Add(model.Name, kvl.Value);
                }
            }

            if (dicReportTemplate == null && dicReportTemplate.Count == 0)
            {
                return;
            }
            ReportDataGrid<SB_MBBEntity> dc = null;
            ReportDataGrid<SB_MBBEntity> mainReport = null;
            foreach (KeyValuePair<string, ISheet> keyValue in dicSheet)
            {
                Dictionary<int, string> dic = new Dictionary<int, string>();
                Dictionary<int, string> dic2 = new Dictionary<int, string>();
                Dictionary<string, string> dic3 = new Dictionary<string, string>();
                Dictionary<int, string> dic4 = new Dictionary<int, string>();
                // Only the "B100000" sheet is handled here; every other sheet name falls to
                // continue.
                switch (keyValue.Key.Trim())
                {
                    case "B100000":
                        {
                            if (dicReportTemplate.ContainsKey("S8035767ad154696a316d050b0ba1a57"))
                            {
                                // Index 9 maps to L3. RepeatComputationalFormula runs on this grid
                                // right after the read, and RepeatComputationalFormulaGLBB runs on
                                // it again after the loop.
                                dic.Add(9, "L3");
                                dic3.Add("L3", "3");
                                dc = (dicReportTemplate["S8035767ad154696a316d050b0ba1a57"] as ReportDataGrid<SB_MBBEntity>);
                                ReportReadFromSheet<SB_MBBEntity>(dc, dic, keyValue.Value, 8, 25, dic3, null, 50);
                                mainReport = dc;
                                dc.RepeatComputationalFormula();
                            }

                            if (dicReportTemplate.ContainsKey("S868229864ec43ee83f5cb176096dd73"))
                            {
                                dc = (dicReportTemplate["S868229864ec43ee83f5cb176096dd73"] as ReportDataGrid<SB_MBBEntity>);

                                string aajb = null;
                                // The cell copies below run only when GNZJ equals this key. GNZJ
                                // must be non-null here, or Equals throws.
                                if (GNZJ.Equals("Se9ac1ba00a204c07babf024a5c14252"))
                                {
                                    // Each cell is copied only if the target grid cell is
                                    // writable. The two CellIsReadOnly arguments match the field
                                    // digit and the row index being written: ("2", "1") guards
                                    // DataSource[1].L2, and ("5", "2") guards DataSource[2].L5.
                                    if (!dc.CellIsReadOnly("2", "1"))
                                    {
                                        aajb = SheetGetCellValue(keyValue.Value, 26, 3);
                                        // A null cell value leaves the field untouched; any
                                        // non-null text, including an empty string, is copied as
                                        // text without parsing.
                                        if (aajb != null)
                                        {
                                            dc.DataSource[1].L2 = aajb;
                                        }
                                    }
                                    if (!dc.CellIsReadOnly("5", "1"))
                                    {
                                        aajb = SheetGetCellValue(keyValue.Value, 26, 7);
                                        if (aajb != null)
                                        {
                                            dc.DataSource[1].L5 = aajb;
                                        }
                                    }
                                    if (!dc.CellIsReadOnly("2", "2"))
                                    {
                                        aajb = SheetGetCellValue(keyValue.Value, 27, 3);
                                        if (aajb != null)
                                        {
                                            dc.DataSource[2].L2 = aajb;
                                        }
                                    }
                                    if (!dc.CellIsReadOnly("5", "2"))
                                    {
                                        aajb = SheetGetCellValue(keyValue.Value, 27, 7);
                                        if (aajb != null)
                                        {
                                            dc.DataSource[2].L5 = aajb;
                                        }
                                    }
                                    // This row is read only when path is exactly "2", so the
                                    // default empty path skips it.
                                    if (!String.IsNullOrEmpty(path) && path == "2")
                                    {
                                        aajb = SheetGetCellValue(keyValue.Value, 28, 3);
                                        // This row is written without a CellIsReadOnly check. "是"
                                        // sets L2 on row 3, and "否" or anything else sets L3.
                                        switch (aajb)
                                        {
                                            case "是":
                                                dc.DataSource[3].L2 = true.ToString();
                                                break;
                                            case "否":
                                                dc.DataSource[3].L3 = true.ToString();
                                                break;
                                            default:
                                                dc.DataSource[3].L3 = true.ToString();
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        // This break follows the case block and ends it after both grids are
                        // handled.
                        break;
                    default:
                        continue;
                }
            }

            // This is the same single recompute step as in form A, and it is reached only when the
            // B100000 sheet and its main grid were both found.
            if (mainReport != null)
            {
                LoadlingWindow loading = new LoadlingWindow("正在重新计算报表，请稍后...");
                try
                {
                    loading.Show();
                    mainReport.RepeatComputationalFormulaGLBB();
                    loading.Close();
                }
                catch
                {
                    loading.Close();
                }
            }
        }
    }
}
