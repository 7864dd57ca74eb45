/*
 * Builds print-preview entries for three report layouts: each method takes its template entity and
 * data grid or grids, either looked up by fixed keys in dicReports or passed in directly. Each
 * then loads the RDLC template into dReportStream under the template's ITEMNANE, collects header
 * parameters and fills a typed data table from grid rows. Next it applies column widths, cell
 * positions and border styles to that stored stream, and merges the table into the cell list with
 * setReportPrintData. The layout helpers receive dReportStream, so the stream has to be stored
 * before they run. The finished entry is added to the caller's listReport, and that same
 * dictionary instance is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.IO;
using ChnCharInfo;
using Mibeto.KJPT.ClientEntity;
using System.Windows.Documents;
using System.Windows;
using System.Data;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表打印业务类
    /// 说明：报表或图片合并打印
    /// </summary>
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// Reads five dictionary entries by fixed key, each an inner dictionary whose first key is
        /// a template and first value a grid. The first template supplies the name, header, widths
        /// and layout, but the report path comes from the fifth entry's template. A missing key
        /// makes resultList empty, so resultList[0] throws ArgumentOutOfRangeException; an empty
        /// inner dictionary makes First() throw; a value of another type becomes null through "as".
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSAYJB_A2000000XB(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                // Dictionary keys are unique, so this Where yields zero or one element.
                var resultList = dicReports.Where(v => v.Key.Equals("df1fef6cf4e24f4392179b50d6c6c180")).Select(v => v.Value).ToList();
                SB_BBMBEntity bbmb = resultList[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> rdg0 = resultList[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                resultList = dicReports.Where(v => v.Key.Equals("486e9921fadb45159e1a79cbd4416ec5")).Select(v => v.Value).ToList();
                ReportDataGrid<SB_MBBEntity> rdg1 = resultList[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                resultList = dicReports.Where(v => v.Key.Equals("c4533a817f73407cac2bb977ed1d43b9")).Select(v => v.Value).ToList();
                ReportDataGrid<SB_MBBEntity> rdg2 = resultList[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                resultList = dicReports.Where(v => v.Key.Equals("4020dbe7fe864280a2007e440fd4fbfa")).Select(v => v.Value).ToList();
                ReportDataGrid<SB_MBBEntity> rdg3 = resultList[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                resultList = dicReports.Where(v => v.Key.Equals("d1ab6ea799fe45849568a97a579b3165")).Select(v => v.Value).ToList();
                SB_BBMBEntity bbmb4 = resultList[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> rdg4 = resultList[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                // The path comes from bbmb4 while the stream key and the preview entry use
                // bbmb.ITEMNANE, so the fifth entry's template is what gets printed under the
                // first entry's name.
                string reportPath = getReportPrintSourcePath(bbmb4);
                //筛选指定报表
                if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                {
                    // Adding or overwriting leaves exactly one freshly loaded stream per report
                    // name, replacing any stream left by an earlier call.
                    dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    // Same effect as the indexer assignment alone; the ContainsKey branch only
                    // separates the first load from a reload.
                    dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
                }

                // Starts from the standard header cells of bbmb; the method then appends
                // ReportParameter2 to ReportParameter34.
                List<CellEntity> cellEntities = ReportPrinthead(bbmb);
                PrintWindow.ReportDataSet.RDLC_4LDataTable dataTable = new PrintWindow.ReportDataSet.RDLC_4LDataTable();
                // ReportParameter2 takes one of three forms: with no selected tax id it shows
                // today's date; with a current entity it shows that entity's SSSQQ to SSSQZ range;
                // otherwise it reads the range from EnterpriseReportStatusList, where a missing
                // QYSH or PrintPZZLDM key throws KeyNotFoundException.
                if (App.SelectedQYXX.QYSH==null)
                {
                    cellEntities.Add(new CellEntity { ParameterName = "ReportParameter2", CellDataType = DataType.str, CellValue = "税款所属期间：" + DateTime.Now.ToString("yyyy年MM月dd日") });
                }
                else if (_curEntity != null)
                {
                    cellEntities.Add(new CellEntity { ParameterName = "ReportParameter2", CellDataType = DataType.str, CellValue = "税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + " 至 " +
                        Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                }
                else
                {
                    cellEntities.Add(new CellEntity { ParameterName = "ReportParameter2", CellDataType = DataType.str, CellValue = "税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + " 至 " +
                   Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                }

                // In the branch where QYSH is null, this parameter's value is null as well.
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter3", CellDataType = DataType.str, CellValue = App.SelectedQYXX.QYSH });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter4", CellDataType = DataType.str, CellValue = App.SelectedQYXX.QYMC });
                //qushi
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter24", CellDataType = DataType.str, CellValue = (rdg0.DataSource[0].L2).Contains("☑") || rdg0.DataSource[0].L2 == "True" ? "True" : "False" });
                // Rows 0 and 1 of rdg0, columns L2 to L4, map to ReportParameter24 to 29 as "True"
                // or "False". A cell counts as checked if it contains "☑" or equals "True"
                // exactly, so "☑" gives "True" while "true" or "□" gives "False". The cell must
                // not be null, since Contains is called on it directly.
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter25", CellDataType = DataType.str, CellValue = (rdg0.DataSource[0].L3).Contains("☑") || rdg0.DataSource[0].L3 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter26", CellDataType = DataType.str, CellValue = (rdg0.DataSource[0].L4).Contains("☑") || rdg0.DataSource[0].L4 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter27", CellDataType = DataType.str, CellValue = (rdg0.DataSource[1].L2).Contains("☑") || rdg0.DataSource[1].L2 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter28", CellDataType = DataType.str, CellValue = (rdg0.DataSource[1].L3).Contains("☑") || rdg0.DataSource[1].L3 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter29", CellDataType = DataType.str, CellValue = (rdg0.DataSource[1].L4).Contains("☑") || rdg0.DataSource[1].L4 == "True" ? "True" : "False" });

                if (rdg1 != null && rdg1.DataSource.Count > 0)
                {
                    // Every grid row is copied into the table. The null and count check guards
                    // rdg1, but rdg0, rdg2, rdg3 and rdg4 are indexed below without any check.
                    for (int i = 0; i < rdg1.DataSource.Count; i++)
                    {
                        // NewRow gives a row with the typed table's schema; rows are added in grid
                        // order, so the printed order follows rdg1.
                        DataRow row = dataTable.NewRow();
                        row["L1"] = rdg1.DataSource[i].L1;
                        row["L2"] = rdg1.DataSource[i].L2;
                        row["L3"] = rdg1.DataSource[i].L3;
                        dataTable.Rows.Add(row);
                    }
                }
                ///项目、国税金额、地税金额
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter5", CellDataType = DataType.str, CellValue = rdg2.DataSource[0].L10 });
                // ReportParameter5 to 12 read fixed cells of rdg2 rows 0 to 3, so rdg2 needs at
                // least four rows. Note the mixed columns: L10 for row 0, L4 and L10 for rows 1
                // and 2, L6, L8 and L10 for row 3.
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter6", CellDataType = DataType.str, CellValue = rdg2.DataSource[1].L4 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter7", CellDataType = DataType.str, CellValue = rdg2.DataSource[1].L10 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter8", CellDataType = DataType.str, CellValue = rdg2.DataSource[2].L4 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter9", CellDataType = DataType.str, CellValue = rdg2.DataSource[2].L10 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter10", CellDataType = DataType.str, CellValue = rdg2.DataSource[3].L6 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter11", CellDataType = DataType.str, CellValue = rdg2.DataSource[3].L8 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter12", CellDataType = DataType.str, CellValue = rdg2.DataSource[3].L10 });
                // rdg3 must have at least two rows; only column L4 is read.
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter13", CellDataType = DataType.str, CellValue = rdg3.DataSource[0].L4 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter14", CellDataType = DataType.str, CellValue = rdg3.DataSource[1].L4 });
                //qushi
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter15", CellDataType = DataType.str, CellValue = rdg4.DataSource[0].L2.Contains("☑") || rdg4.DataSource[0].L2 == "True" ? "True" : "False" });
                // rdg4 rows 0, 1 and 5 become checkbox flags by the same "☑" or "True" rule, while
                // rows 3 and 4 pass their text through, so rdg4 needs at least six rows. Numbering
                // skips from 23 to 30 because 24 to 29 were already taken by rdg0's flags.
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter16", CellDataType = DataType.str, CellValue = rdg4.DataSource[0].L3.Contains("☑") || rdg4.DataSource[0].L3 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter17", CellDataType = DataType.str, CellValue = rdg4.DataSource[0].L5.Contains("☑") || rdg4.DataSource[0].L5 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter18", CellDataType = DataType.str, CellValue = rdg4.DataSource[0].L6.Contains("☑") || rdg4.DataSource[0].L6 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter19", CellDataType = DataType.str, CellValue = rdg4.DataSource[1].L2.Contains("☑") || rdg4.DataSource[1].L2 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter20", CellDataType = DataType.str, CellValue = rdg4.DataSource[1].L3.Contains("☑") || rdg4.DataSource[1].L3 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter21", CellDataType = DataType.str, CellValue = rdg4.DataSource[3].L2 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter22", CellDataType = DataType.str, CellValue = rdg4.DataSource[3].L5 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter23", CellDataType = DataType.str, CellValue = rdg4.DataSource[4].L2 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter30", CellDataType = DataType.str, CellValue = rdg4.DataSource[4].L5 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter31", CellDataType = DataType.str, CellValue = rdg4.DataSource[5].L2.Contains("☑") || rdg4.DataSource[5].L2 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter32", CellDataType = DataType.str, CellValue = rdg4.DataSource[5].L3.Contains("☑") || rdg4.DataSource[5].L3 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter33", CellDataType = DataType.str, CellValue = rdg4.DataSource[5].L5.Contains("☑") || rdg4.DataSource[5].L5 == "True" ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter34", CellDataType = DataType.str, CellValue = rdg4.DataSource[5].L6.Contains("☑") || rdg4.DataSource[5].L6 == "True" ? "True" : "False" });

                // 打印数据调整

                //报表列宽
                Dictionary<int, double> columnWidthSet = setReportPrintWidth(bbmb);

                // Works on the stream stored under bbmb.ITEMNANE, so it must follow the load
                // above; the location and border steps that follow change the same stored stream.
                ReportSetRdlcWidth(dReportStream, reportPath, columnWidthSet, bbmb.ITEMNANE);
                //打印格子的位置
                ReportSetCellLocation(bbmb, reportPath, dReportStream);

                //打印格子的边框是否显示
                ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

                //打印数据
                DataSet dataSet = new DataSet();
                // The table is new and belongs to no other DataSet, so adding it cannot fail on
                // ownership; setReportPrintData returns the list that replaces cellEntities.
                dataSet.Tables.Add(dataTable);
                cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);

                // Dictionary.Add throws ArgumentException if listReport already holds this
                // ITEMNANE.
                listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });

            }
            catch (Exception e) { throw e; }
            // Reached only on success, because the catch block rethrows every exception.
            return listReport;
        }
        /// <summary>
        /// Single-grid variant: the caller passes the template and grid, getShowReportPrintData
        /// fills an RDLC_8L table from the grid using bbmb.ZJ, and no parameters are added beyond
        /// the standard header before the data is merged.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSYJB_A201020(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {

                // Unlike the five-entry method, path, stream key and entry name all come from the
                // same template.
                string reportPath = getReportPrintSourcePath(bbmb);
                //筛选指定报表
                if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                {
                    dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
                }
                List<CellEntity> cellEntities = ReportPrinthead(bbmb);

                PrintWindow.ReportDataSet.RDLC_8LDataTable dataTable = new PrintWindow.ReportDataSet.RDLC_8LDataTable();
                // The table goes by ref, so the helper may fill it or swap in another instance;
                // whatever the variable holds afterwards is what enters the DataSet.
                getShowReportPrintData(ref dataTable, bbmb.ZJ, rdg);

                //报表列宽
                Dictionary<int, double> columnWidthSet = setReportPrintWidth(bbmb);

                ReportSetRdlcWidth(dReportStream, reportPath, columnWidthSet, bbmb.ITEMNANE);
                //打印格子的位置
                ReportSetCellLocation(bbmb, reportPath, dReportStream);

                //打印格子的边框是否显示
                ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

                //打印数据
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(dataTable);
                cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);

                // Throws ArgumentException if the name is already in listReport.
                listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });
                return listReport;
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Two-entry variant: the first entry supplies the template and main grid, and the second
        /// entry's grid supplies two extra rows appended after the main grid's rows in an RDLC_3L
        /// table.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSYJB_A201030(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                var resultList = dicReports.Where(v => v.Key.Equals("63cc3c73a9b0499caca4fbda6f600bcb")).Select(v => v.Value).ToList();
                SB_BBMBEntity bbmb = resultList[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> rdg0 = resultList[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                resultList = dicReports.Where(v => v.Key.Equals("d34637cdadad4959a95c54609a82f524")).Select(v => v.Value).ToList();
                SB_BBMBEntity bbmb2 = resultList[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> rdg1 = resultList[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                // Path, stream key and preview name all come from the first entry's template.
                string reportPath = getReportPrintSourcePath(bbmb);
                //筛选指定报表
                if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                {
                    dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
                }

                // Title cells are built by getReportPrintTitle from the template and rdg0, not by
                // ReportPrinthead.
                List<CellEntity> cellEntities = getReportPrintTitle(bbmb,rdg0);

                PrintWindow.ReportDataSet.RDLC_3LDataTable dataTable = new PrintWindow.ReportDataSet.RDLC_3LDataTable();
                // Main grid rows go in first, so the two rows built below print after them.
                getShowReportPrintData(ref dataTable, bbmb.ZJ, rdg0);
                DataRow row = dataTable.NewRow();
                // rdg1 needs at least two rows. A null L3 or L4 prints as unchecked.
                row["L1"] = rdg1.DataSource[0].L1;
                // Merges several cells into one text: L2, then a filled or empty box for each of
                // the two options, then L5 (or "0.00" when empty), then L6. For example, L2 "X",
                // L3 "True", L4 "□", L5 "" and L6 "%" give "X■免征□减征:减征幅度0.00%".
                row["L2"] = rdg1.DataSource[0].L2 + (("True".Equals(rdg1.DataSource[0].L3) || (rdg1.DataSource[0].L3 ?? "").Contains("☑")) ? "■免征" : "□免征") +
                    (("True".Equals(rdg1.DataSource[0].L4) || (rdg1.DataSource[0].L4 ?? "").Contains("☑")) ? "■减征:减征幅度" : "□减征:减征幅度") +
                   (string.IsNullOrEmpty( rdg1.DataSource[0].L5)?"0.00":rdg1.DataSource[0].L5) +
                    rdg1.DataSource[0].L6;
                // The third column takes L7, skipping the cells already merged into L2.
                row["L3"] = rdg1.DataSource[0].L7;
                dataTable.Rows.Add(row);
                // The second extra row copies L1 and L2 as they are, with no box markers, and
                // takes L7 as its third column.
                DataRow row2 = dataTable.NewRow();
                row2["L1"] = rdg1.DataSource[1].L1;
                row2["L2"] = rdg1.DataSource[1].L2;
                row2["L3"] = rdg1.DataSource[1].L7;
                dataTable.Rows.Add(row2);

                //报表列宽
                Dictionary<int, double> columnWidthSet = setReportPrintWidth(bbmb);

                // Must follow the stream load above, since it changes the stream stored under
                // bbmb.ITEMNANE.
                ReportSetRdlcWidth(dReportStream, reportPath, columnWidthSet, bbmb.ITEMNANE);
                //打印格子的位置
                ReportSetCellLocation(bbmb, reportPath, dReportStream);

                //打印格子的边框是否显示
                ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

                //打印数据
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(dataTable);
                // The returned list replaces the title cells gathered at the start with the merged
                // result.
                cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);

                // Throws ArgumentException if this ITEMNANE already has an entry in listReport.
                listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });
                return listReport;

            }
            catch (Exception e) { throw e; }
        }

    }

}
