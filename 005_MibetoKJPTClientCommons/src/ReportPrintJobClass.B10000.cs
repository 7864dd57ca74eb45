/*
 * Builds print-preview entries for two related report layouts. Each method looks up entity/grid
 * pairs in dicReports by fixed key strings and loads an RDLC template into the dReportStream
 * cache, keyed by item name. It then assembles report parameters (period, tax id, name and
 * checkbox flags) and a three-column table of rows from one grid. The cached template is adjusted
 * for widths, cell locations and borders, the data is merged through setReportPrintData, and the
 * result is added to listReport. Both methods read shared state: App.SelectedQYXX, _curEntity,
 * PrintPZZLDM and App.EnterpriseReportStatusList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Server.MibetoService;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        //B10000   申报事项基本信息表（A100010）
        //B10000XB 申报事项基本信息表（B100000）
        private static Dictionary<string, PrintPreviewEntity> Print_SDSYJB_B10000(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            // Any exception is rethrown to the caller, so a missing key or a short grid aborts the
            // whole print job rather than skipping this report.
            try
            {
                // Where selects by exact key, so the list holds at most one entry; if the key is
                // absent, dic[0] throws ArgumentOutOfRangeException.
                var dic = dicReports.Where(v => v.Key.Equals("abe33a727d7d48eab68d3df89fc231a2")).Select(v => v.Value).ToList();
                // The first key of the inner dictionary is the report template entity and the
                // first value is its grid; a failed cast yields null and the next member access
                // throws.
                var reportEntiry = dic[0].Keys.First() as SB_BBMBEntity;
                // grid16 must have at least two rows, since rows 0 and 1 are read for
                // ReportParameter5 to ReportParameter7.
                ReportDataGrid<SB_MBBEntity> grid16 = dic[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                #region 获取数据
                // Each further grid is taken from its own keyed entry in the same way; only the
                // first value of each inner dictionary is used.
                var L = dicReports.Where(v => v.Key.Equals("2c5b721fa3c9448bb9c7240697f9a00a")).Select(v => v.Value).ToList();
                ReportDataGrid<SB_MBBEntity> grid16L = L[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                var M = dicReports.Where(v => v.Key.Equals("1eef587e18434758b992725262cf4193")).Select(v => v.Value).ToList();
                ReportDataGrid<SB_MBBEntity> gridM = M[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                var N = dicReports.Where(v => v.Key.Equals("d96079653ddc47c686819173ebc65d3d")).Select(v => v.Value).ToList();
                ReportDataGrid<SB_MBBEntity> gridN = N[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                #endregion

                // The template path comes from the main report entity here; the cache key is that
                // entity's ITEMNANE.
                var rdlcName = getReportPrintSourcePath(reportEntiry);
                //缓存报表样本
                if (!dReportStream.ContainsKey(reportEntiry.ITEMNANE))
                {
                    // The template stream is stored before the width, location and border helpers
                    // are called, since each of them receives dReportStream together with the
                    // template name.
                    dReportStream.Add(reportEntiry.ITEMNANE, PrintCommon.GetRdlc(rdlcName));
                }
                else
                {
                    // An existing entry is replaced with a fresh copy from GetRdlc, so earlier
                    // layout changes to a cached stream do not carry over to this run.
                    dReportStream[reportEntiry.ITEMNANE] = PrintCommon.GetRdlc(rdlcName);
                }

                // ReportPrinthead supplies the heading parameters, and the parameters below are
                // appended after them.
                var cellEntities = ReportPrinthead(reportEntiry);
                // RDLC_3LDataTable is filled only with columns L1, L2 and L3 from grid16L.
                var dataSet = new RDLC_3LDataTable();

                // The period label takes one of three sources: today's date when no tax id is
                // selected, then _curEntity's period, and otherwise the stored status for this tax
                // id and PrintPZZLDM. Dates are shown in the yyyy年MM月dd日 form.
                if (App.SelectedQYXX.QYSH == null)
                {
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属期间：" + DateTime.Now.ToString("yyyy年MM月dd日") });
                }
                else if (_curEntity != null)
                {
                    // Start and end are joined with " 至 ", giving one string with two formatted
                    // dates.
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + " 至 " + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                }
                else
                {
                    // This branch needs entries for both the tax id and PrintPZZLDM in
                    // EnterpriseReportStatusList; a missing key throws KeyNotFoundException.
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + " 至 " + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                }

                // Tax id and company name are passed as they are; a null tax id still reaches this
                // line after the first branch above.
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = App.SelectedQYXX.QYSH });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = App.SelectedQYXX.QYMC });
                // A cell counts as checked when it contains ☑ or equals "True". For example, "☑"
                // or "True" gives "True", while "☐" or "" gives "False". A null cell throws on
                // Contains.
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = grid16.DataSource[0].L2.Contains("☑") || grid16.DataSource[0].L2 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = grid16.DataSource[0].L3.Contains("☑") || grid16.DataSource[0].L3 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = grid16.DataSource[1].L2.Contains("☑") || grid16.DataSource[1].L2 == "True" ? "True" : "False" });

                // The guard leaves the table empty when the cast gave null or the grid has no
                // rows; each grid row then becomes one table row in order.
                if (grid16L != null && grid16L.DataSource.Count > 0)
                {
                    for (int i = 0; i < grid16L.DataSource.Count; i++)
                    {
                        // NewRow takes its columns from the typed table, so the names L1 to L3
                        // must exist in RDLC_3LDataTable.
                        DataRow dr = dataSet.NewRow();
                        dr["L1"] = grid16L.DataSource[i].L1;
                        dr["L2"] = grid16L.DataSource[i].L2;
                        dr["L3"] = grid16L.DataSource[i].L3;
                        dataSet.Rows.Add(dr);
                    }
                }

                // gridM needs at least one row; L3 and L4 become checkbox flags and L6 is passed
                // as raw text.
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = gridM.DataSource[0].L3.Contains("☑") || gridM.DataSource[0].L3 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = gridM.DataSource[0].L4.Contains("☑") || gridM.DataSource[0].L4 == "True" ? "True" : "False" });
                // gridN is read at rows 0 and 1, mixing raw text (L3, L5) with checkbox flags (L6,
                // L7).
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = gridM.DataSource[0].L6 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = gridN.DataSource[0].L3 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = gridN.DataSource[0].L6.Contains("☑") || gridN.DataSource[0].L6 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = gridN.DataSource[0].L7.Contains("☑") || gridN.DataSource[0].L7 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = gridN.DataSource[1].L3 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = gridN.DataSource[1].L5 });

                // Column widths derived from the entity are written into the cached stream stored
                // under ITEMNANE.
                Dictionary<int, double> drow = setReportPrintWidth(reportEntiry);
                ReportSetRdlcWidth(dReportStream, rdlcName, drow, reportEntiry.ITEMNANE);

                // Location and border changes also act on the cached template, after the width
                // step.
                ReportSetCellLocation(reportEntiry, rdlcName, dReportStream);

                ReportSetCellBorderStyle(reportEntiry, rdlcName, dReportStream);

                // The single table is wrapped in a DataSet because setReportPrintData takes a
                // DataSet with the parameter list.
                var dataEasyList = new DataSet();
                dataEasyList.Tables.Add(dataSet);

                // The returned list replaces cellEntities, and that list is what the preview entry
                // holds.
                cellEntities = setReportPrintData(reportEntiry, dataEasyList, cellEntities);
                // Dictionary.Add throws ArgumentException if this ITEMNANE is already in
                // listReport, so each report can be added once per job.
                listReport.Add(reportEntiry.ITEMNANE,
                               new PrintPreviewEntity()
                               {
                                   ReportPath = rdlcName,
                                   CellEntities = cellEntities,
                                   ReportName = reportEntiry.ITEMNANE
                               });

                // The same listReport instance passed in is returned after being modified.
                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrowing with throw ex resets the stack trace to this line.
                throw ex;
            }
        }

        /// <summary>
        /// The XB variant shares the header, period, grid16 flags and row table with the method
        /// above. Parameters 8 to 17 come from a separate grid, and the template path comes from
        /// that grid's entity.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSYJB_B10000XB(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                #region 获取数据
                // Lookups use the same keys as above for the main and row grids, plus one extra
                // key for the XB grid.
                var dic = dicReports.Where(v => v.Key.Equals("abe33a727d7d48eab68d3df89fc231a2")).Select(v => v.Value).ToList();
                var reportEntiry = dic[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> grid16 = dic[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                var L = dicReports.Where(v => v.Key.Equals("2c5b721fa3c9448bb9c7240697f9a00a")).Select(v => v.Value).ToList();
                ReportDataGrid<SB_MBBEntity> grid16L = L[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                // The XB entry supplies both the template entity, used only for the path, and the
                // grid read for parameters 8 to 17.
                var XB = dicReports.Where(v => v.Key.Equals("b7877be3b3494f15b900343e88d03227")).Select(v => v.Value).ToList();
                var reportEntiryXB = XB[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> grid16XB = XB[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                #endregion


                // The template path comes from reportEntiryXB, but the cache key, heading, widths,
                // locations, borders and listReport key all use reportEntiry.ITEMNANE.
                var rdlcName = getReportPrintSourcePath(reportEntiryXB);
                //缓存报表样本
                if (!dReportStream.ContainsKey(reportEntiry.ITEMNANE))
                {
                    // The template is stored before the layout helpers run, as in the method
                    // above, and an existing entry is replaced.
                    dReportStream.Add(reportEntiry.ITEMNANE, PrintCommon.GetRdlc(rdlcName));
                }
                else
                {
                    dReportStream[reportEntiry.ITEMNANE] = PrintCommon.GetRdlc(rdlcName);
                }

                // The heading is built from the main entity, not the XB entity.
                var cellEntities = ReportPrinthead(reportEntiry);
                var dataSet = new RDLC_3LDataTable();

                if (App.SelectedQYXX.QYSH == null)
                {
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属期间：" + DateTime.Now.ToString("yyyy年MM月dd日") });
                }
                else if (_curEntity != null)
                {
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + " 至 " + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                }
                else
                {
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + " 至 " + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                }

                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = App.SelectedQYXX.QYSH });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = App.SelectedQYXX.QYMC });
                // These three flags read grid16 rows 0 and 1 exactly as in the method above.
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = grid16.DataSource[0].L2.Contains("☑") || grid16.DataSource[0].L2 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = grid16.DataSource[0].L3.Contains("☑") || grid16.DataSource[0].L3 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = grid16.DataSource[1].L2.Contains("☑") || grid16.DataSource[1].L2 == "True" ? "True" : "False" });

                if (grid16L != null && grid16L.DataSource.Count > 0)
                {
                    for (int i = 0; i < grid16L.DataSource.Count; i++)
                    {
                        DataRow dr = dataSet.NewRow();
                        dr["L1"] = grid16L.DataSource[i].L1;
                        dr["L2"] = grid16L.DataSource[i].L2;
                        dr["L3"] = grid16L.DataSource[i].L3;
                        dataSet.Rows.Add(dr);
                    }
                }

                // grid16XB is read at rows 1, 2, 3 and 5, so it must have at least six rows; rows
                // 1 and 2 give raw text from L2 and L5.
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = grid16XB.DataSource[1].L2 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = grid16XB.DataSource[1].L5 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = grid16XB.DataSource[2].L2 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = grid16XB.DataSource[2].L5 });
                // In row 3, columns L2, L3, L5 and L6 each become a checkbox flag using the same ☑
                // or "True" test.
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = grid16XB.DataSource[3].L2.Contains("☑") || grid16XB.DataSource[3].L2 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = grid16XB.DataSource[3].L3.Contains("☑") || grid16XB.DataSource[3].L3 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = grid16XB.DataSource[3].L5.Contains("☑") || grid16XB.DataSource[3].L5 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = grid16XB.DataSource[3].L6.Contains("☑") || grid16XB.DataSource[3].L6 == "True" ? "True" : "False" });
                // In row 5, L2 and L3 give the last two flags, ReportParameter16 and
                // ReportParameter17.
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = grid16XB.DataSource[5].L2.Contains("☑") || grid16XB.DataSource[5].L2 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = grid16XB.DataSource[5].L3.Contains("☑") || grid16XB.DataSource[5].L3 == "True" ? "True" : "False" });

                // Widths are computed from the main entity and applied to the stream cached under
                // its ITEMNANE, even though that stream was loaded from the XB template path.
                Dictionary<int, double> dcolumn = setReportPrintWidth(reportEntiry);
                ReportSetRdlcWidth(dReportStream, rdlcName, dcolumn, reportEntiry.ITEMNANE);

                ReportSetCellLocation(reportEntiry, rdlcName, dReportStream);

                ReportSetCellBorderStyle(reportEntiry, rdlcName, dReportStream);

                var dataEasyList = new DataSet();
                dataEasyList.Tables.Add(dataSet);

                // As above, the returned list replaces cellEntities before the preview entry is
                // built.
                cellEntities = setReportPrintData(reportEntiry, dataEasyList, cellEntities);
                // The entry records the XB template path but is keyed and named by the main
                // entity's ITEMNANE.
                listReport.Add(reportEntiry.ITEMNANE,
                               new PrintPreviewEntity()
                               {
                                   ReportPath = rdlcName,
                                   CellEntities = cellEntities,
                                   ReportName = reportEntiry.ITEMNANE
                               });
                return listReport;
            }
            catch (Exception ex)
            {
                // Rethrowing with throw ex resets the stack trace to this line.
                throw ex;
            }
        }
    }
}
