/*
 * Builds the print-preview entry for the A000000 report. It pulls six grids out of dicReports by
 * fixed keys. It loads the report's RDLC template into dReportStream under the header's ITEMNANE.
 * It then turns header details, enterprise details, the tax period, checkbox cells and text cells
 * into named report parameters, and copies the parties grid into a data table. The shared layout
 * helpers (width, cell location, border) run on the stored template before setReportPrintData
 * merges the table and parameters, and the finished entry is added to listReport.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using Mibeto.KJPT.ClientEntity;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Data.SqlClient;
using CSharpDevelopmentTool.Common;
using System.IO;
using System.Windows.Controls;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Client.Server;
using Microsoft.Win32;
namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {

        #region A000000申报税（费）种认定及转让信息报告表
        /// <summary>
        /// Returns the same listReport it was given, with one entry added under the header's
        /// ITEMNANE. dReportStream is changed too: the template stream for that name is added or
        /// replaced. Any failure is rethrown, so the caller sees no partial result beyond the
        /// stream that may already be stored.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSAYJB_A2000000(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            // Holds the lookup result for each grid key in turn; it is reassigned before every
            // grid is read.
            List<Dictionary<object, object>> temp = new List<Dictionary<object, object>>();
            try
            {

                //---取得表头实体----
                SB_BBMBEntity MBBentity = dicReports.Where(v => v.Key.Equals("df1fef6cf4e24f4392179b50d6c6c180")).Select(v => v.Value).ToList()[0].Keys.First() as SB_BBMBEntity;
                // The header entity and the main checkbox grid both come from the same key: the
                // header is the first key and the grid is the first value of that inner
                // dictionary. A missing key makes ToList()[0] throw, an empty inner dictionary
                // makes First() throw, and a wrong type makes the as-cast yield null, which fails
                // later on first use.
                ReportDataGrid<SB_MBBEntity> reportbody = dicReports.Where(v => v.Key.Equals("df1fef6cf4e24f4392179b50d6c6c180")).Select(v => v.Value).ToList()[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                // Grid of transfer parties; unlike the other grids, it is null- and count-checked
                // before use.
                temp = dicReports.Where(v => v.Key.Equals("486e9921fadb45159e1a79cbd4416ec5")).Select(v => v.Value).ToList();
                ReportDataGrid<SB_MBBEntity> reportbody1 = temp[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                temp = dicReports.Where(v => v.Key.Equals("c4533a817f73407cac2bb977ed1d43b9")).Select(v => v.Value).ToList();
                ReportDataGrid<SB_MBBEntity> reportbody2 = temp[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                temp = dicReports.Where(v => v.Key.Equals("4020dbe7fe864280a2007e440fd4fbfa")).Select(v => v.Value).ToList();
                ReportDataGrid<SB_MBBEntity> reportbody3 = temp[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                temp = dicReports.Where(v => v.Key.Equals("1027c4ffab4f4e05a8a0593ae6432dc0")).Select(v => v.Value).ToList();
                ReportDataGrid<SB_MBBEntity> reportbody4 = temp[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                temp = dicReports.Where(v => v.Key.Equals("32855ecae9e046f6b7569dc8d3a5efad")).Select(v => v.Value).ToList();
                SB_MBBEntity tableHearder1 = temp[0].Keys.First() as SB_MBBEntity;
                ReportDataGrid<SB_MBBEntity> reportbody5 = temp[0].Values.First() as ReportDataGrid<SB_MBBEntity>;


                // The template path from the header drives everything below: the stream load, the
                // layout helpers and the stored preview entry all use this same path.
                string pathReportXml = getReportPrintSourcePath(MBBentity);
                // Re-printing the same report refreshes its stream rather than failing on a
                // duplicate key, so the layout helpers always work on a freshly loaded template.
                if (!dReportStream.ContainsKey(MBBentity.ITEMNANE))
                {
                    dReportStream.Add(MBBentity.ITEMNANE, PrintCommon.GetRdlc(pathReportXml));
                }
                else dReportStream[MBBentity.ITEMNANE] = PrintCommon.GetRdlc(pathReportXml);
                //--------参数初始化------
                List<CellEntity> cellEntities = ReportPrinthead(MBBentity);
                // Typed table that receives the party rows; it becomes the only table in the data
                // set handed to setReportPrintData.
                RDLC_4LDataTable dtResult = new RDLC_4LDataTable();

                //组织信息
                if (App.SelectedQYXX.QYSH == null)
                    cellEntities.Add(new CellEntity { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属期间：" + DateTime.Now.ToString("yyyy年MM月dd日") });
                else
                {
                    // With a taxpayer number, the period is a from–to range in yyyy年MM月dd日 form.
                    // It comes from _curEntity when one is set, otherwise from the status list
                    // indexed by QYSH and then PrintPZZLDM, which throws if either key is absent.
                    // Without a taxpayer number, only today's date is shown.
                    if (_curEntity != null)
                        cellEntities.Add(new CellEntity { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属期间：" + Convert.ToDateTime(_curEntity.SSSQQ).ToString("yyyy年MM月dd日") + " 至 " + Convert.ToDateTime(_curEntity.SSSQZ).ToString("yyyy年MM月dd日") });
                    else
                        cellEntities.Add(new CellEntity { ParameterName = "ReportParameter2", CellDataType = DataType.String, CellValue = "税款所属期间：" + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQQ).ToString("yyyy年MM月dd日") + " 至 " + Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PrintPZZLDM].SBSSQZ).ToString("yyyy年MM月dd日") });
                }
                // Taxpayer number and name come from the currently selected enterprise, not from
                // the grids.
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter3", CellDataType = DataType.String, CellValue = App.SelectedQYXX.QYSH });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = App.SelectedQYXX.QYMC });


                // A checkbox cell counts as ticked if its text contains ☑ or is exactly "True".
                // For example, "☑是" and "True" give "True", while "□" or "true" give "False". A
                // null cell throws on Contains. These six parameters read columns L2–L4 of the
                // first two rows, so the grid needs at least two rows.
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter24", CellDataType = DataType.String, CellValue = (reportbody.DataSource[0].L2.Contains("☑") || reportbody.DataSource[0].L2 == "True") ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter25", CellDataType = DataType.String, CellValue = (reportbody.DataSource[0].L3.Contains("☑") || reportbody.DataSource[0].L3 == "True") ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter26", CellDataType = DataType.String, CellValue = (reportbody.DataSource[0].L4.Contains("☑") || reportbody.DataSource[0].L4 == "True") ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter27", CellDataType = DataType.String, CellValue = (reportbody.DataSource[1].L2.Contains("☑") || reportbody.DataSource[1].L2 == "True") ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter28", CellDataType = DataType.String, CellValue = (reportbody.DataSource[1].L3.Contains("☑") || reportbody.DataSource[1].L3 == "True") ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter29", CellDataType = DataType.String, CellValue = (reportbody.DataSource[1].L4.Contains("☑") || reportbody.DataSource[1].L4 == "True") ? "True" : "False" });



                #region 转让双方信息
                // Only this grid may be absent or empty; in that case the data table stays empty
                // and the report still builds.
                if (reportbody1 != null && reportbody1.DataSource.Count > 0)
                {
                    // Every row of the parties grid is copied into the table.
                    for (int i = 0; i < reportbody1.DataSource.Count; i++)
                    {
                        // Only columns L1–L3 are copied, so the row order of the grid becomes the
                        // order printed.
                        DataRow dr = dtResult.NewRow();
                        dr["L1"] = reportbody1.DataSource[i].L1;
                        dr["L2"] = reportbody1.DataSource[i].L2;
                        dr["L3"] = reportbody1.DataSource[i].L3;
                        dtResult.Rows.Add(dr);
                    }

                }


                #endregion

                #region 转让信息
                // Transfer details are read from fixed row and column positions, so this grid must
                // have at least four rows. Row 0 supplies only L10, rows 1–2 supply L4 and L10,
                // and row 3 supplies L6, L8 and L10.
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = reportbody2.DataSource[0].L10 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = reportbody2.DataSource[1].L4 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = reportbody2.DataSource[1].L10 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = reportbody2.DataSource[2].L4 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = reportbody2.DataSource[2].L10 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = reportbody2.DataSource[3].L6 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = reportbody2.DataSource[3].L8 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = reportbody2.DataSource[3].L10 });
                #endregion

                #region 无偿划转信息
                // Gratuitous-transfer values are column L4 of the first two rows, so at least two
                // rows are required.
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = reportbody3.DataSource[0].L4 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = reportbody3.DataSource[1].L4 });

                #endregion

                #region 重新定税目税种信息
                // The same checkbox rule as above, applied to columns L2, L3, L5 and L6 of the
                // first two rows, giving parameters 15 to 22 in row-major order.
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = (reportbody4.DataSource[0].L2.Contains("☑") || reportbody4.DataSource[0].L2 == "True") ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = (reportbody4.DataSource[0].L3.Contains("☑") || reportbody4.DataSource[0].L3 == "True") ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = (reportbody4.DataSource[0].L5.Contains("☑") || reportbody4.DataSource[0].L5 == "True") ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter18", CellDataType = DataType.String, CellValue = (reportbody4.DataSource[0].L6.Contains("☑") || reportbody4.DataSource[0].L6 == "True") ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter19", CellDataType = DataType.String, CellValue = (reportbody4.DataSource[1].L2.Contains("☑") || reportbody4.DataSource[1].L2 == "True") ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter20", CellDataType = DataType.String, CellValue = (reportbody4.DataSource[1].L3.Contains("☑") || reportbody4.DataSource[1].L3 == "True") ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter21", CellDataType = DataType.String, CellValue = (reportbody4.DataSource[1].L5.Contains("☑") || reportbody4.DataSource[1].L5 == "True") ? "True" : "False" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter22", CellDataType = DataType.String, CellValue = (reportbody4.DataSource[1].L6.Contains("☑") || reportbody4.DataSource[1].L6 == "True") ? "True" : "False" });
                #endregion

                #region 联系人信息
                // Contact information is the single L2 value of the first row.
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter23", CellDataType = DataType.String, CellValue = reportbody5.DataSource[0].L2 });
                #endregion

                //--------报表列宽设置及表头高度设置--------
                Dictionary<int, double> width = setReportPrintWidth(MBBentity);
                //--------设置报表列宽--------
                ReportSetRdlcWidth(dReportStream, pathReportXml, width, MBBentity.ITEMNANE);

                //--------当前报表每格单元位置设置--------
                ReportSetCellLocation(MBBentity, pathReportXml, dReportStream);
                //--------当前报表每格单元边框设置--------
                ReportSetCellBorderStyle(MBBentity, pathReportXml, dReportStream);

                //--------报表数据填充--------
                System.Data.DataSet dsResult = new System.Data.DataSet();
                // The party table is attached as the data set's only table; without this step
                // setReportPrintData would see no rows.
                dsResult.Tables.Add(dtResult);
                // The returned list replaces cellEntities, so the parameters stored below are the
                // ones after data filling, not the list built above.
                cellEntities = setReportPrintData(MBBentity, dsResult, cellEntities);

                // Dictionary.Add throws if this ITEMNANE is already in listReport. This differs
                // from dReportStream, where an existing entry is overwritten.
                listReport.Add(MBBentity.ITEMNANE, new PrintPreviewEntity { ReportPath = pathReportXml, CellEntities = cellEntities, ReportName = MBBentity.ITEMNANE });

                return listReport;
            }
            catch (Exception ex)
            {
                // Errors are passed straight to the caller after any change already made to
                // dReportStream; no preview entry is added in that case.
                throw ex;
            }

        }

        #endregion


    }

}
