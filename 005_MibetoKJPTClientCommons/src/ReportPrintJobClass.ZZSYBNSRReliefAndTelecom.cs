/*
 * Turns edited report grids into print-preview entries for three VAT general-taxpayer forms, one
 * method per form. Each method finds its grids in dicReports by fixed keys, taking the template
 * entity from the first key and the grid from the first value of the inner dictionary. It loads
 * the template's RDLC stream into dReportStream under ITEMNANE, fills typed DataTables from grid
 * rows not marked Deleted and from footer cells, and hands that stream to the width, cell position
 * and border helpers. The finished PrintPreviewEntity is added to listReport under the same
 * ITEMNANE, so every method mutates the same two dictionaries, and listReport is returned.
 */
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using GApplication = System.Windows.Application;
using GBrushes = System.Windows.Media.Brushes;
using GBorder = System.Windows.Controls.Border;
using GFontFamily = System.Windows.Media.FontFamily;
using GGrid = System.Windows.Controls.Grid;
using GLabel = System.Windows.Controls.Label;
using GOrientation = System.Windows.Controls.Orientation;
using GPanel = System.Windows.Controls.Panel;
using GTextAlignment = System.Windows.TextAlignment;
using Printing = System.Drawing.Printing;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {


        #region "增值税一般纳税人申报减免税明细表"

        /// <summary>
        /// Merges three grids into one printed form. The first grid supplies the template, the RDLC
        /// and the first table. The third grid supplies fixed parameters from its first three rows.
        /// The second grid fills a second table whose line numbers continue after the first two.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_JMSSBMXB(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                // dicReports is a Dictionary, so this match yields at most one entry. If the key
                // is absent the list is empty and indexing [0] throws. An empty inner dictionary
                // makes First() throw.
                var dic_GSMsg = dicReports.Where((KeyValuePair<string, Dictionary<object, object>> v) => v.Key.Equals("db7e5141d5aa4676bba88a5113bf38da")).Select((KeyValuePair<string, Dictionary<object, object>> v) => v.Value).ToList();
                SB_BBMBEntity gs_bbmb = (dic_GSMsg[0].Keys.First() as SB_BBMBEntity);
                ReportDataGrid<SB_MBBEntity> gs_mbb = (dic_GSMsg[0].Values.First() as ReportDataGrid<SB_MBBEntity>);
                // Rows flagged Deleted stay in the grid's source but must not print, so only the
                // remaining rows are numbered and copied.
                var gs_list = gs_mbb.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                var dic_zz = dicReports.Where((KeyValuePair<string, Dictionary<object, object>> v) => v.Key.Equals("a2676706aad0471f802c3266b5df6155")).Select((KeyValuePair<string, Dictionary<object, object>> v) => v.Value).ToList();
                SB_BBMBEntity zz_bbmb = (dic_zz[0].Keys.First() as SB_BBMBEntity);
                ReportDataGrid<SB_MBBEntity> zz_mbb = (dic_zz[0].Values.First() as ReportDataGrid<SB_MBBEntity>);
                var zz_list = zz_mbb.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                // Unlike the other two grids, this one is not filtered for Deleted rows, and its
                // raw count feeds the numbering of the second table.
                var dic_jm = dicReports.Where((KeyValuePair<string, Dictionary<object, object>> v) => v.Key.Equals("09ea2561d3fb4e3dbbc33a5aaa161650")).Select((KeyValuePair<string, Dictionary<object, object>> v) => v.Value).ToList();
                SB_BBMBEntity jm_bbmb = (dic_jm[0].Keys.First() as SB_BBMBEntity);
                ReportDataGrid<SB_MBBEntity> jm_mbb = (dic_jm[0].Values.First() as ReportDataGrid<SB_MBBEntity>);

                string ReportPath = getReportPrintSourcePath(gs_bbmb);
                // The RDLC stream is read again on every call. An existing entry under the same
                // ITEMNANE is replaced rather than added, since Dictionary.Add would throw on a
                // duplicate key.
                if (!dReportStream.ContainsKey(gs_bbmb.ITEMNANE))
                {
                    dReportStream.Add(gs_bbmb.ITEMNANE, PrintCommon.GetRdlc(ReportPath));

                }
                else
                {
                    dReportStream[gs_bbmb.ITEMNANE] = PrintCommon.GetRdlc(ReportPath);
                }
                // Parameters starts from the header cells built from the template, and everything
                // below appends to this list.
                List<CellEntity> Parameters = ReportPrinthead(gs_bbmb);

                // Both tables use the same seven-column typed schema. The distinct TableName
                // values are needed because a DataSet rejects two tables with the same name.
                var dataSetNew_1 = new PrintWindow.ReportDataSet.RDLC_7LDataTable { TableName = "Report_7L_1" };
                var dataSetNew_2 = new PrintWindow.ReportDataSet.RDLC_7LDataTable { TableName = "Report_7L_2" };

                // Footer cells "2" through "6" of the first grid become ReportParameter4 to
                // ReportParameter8, all as strings.
                Parameters.Add(new CellEntity { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = gs_mbb.GetFooterCellValue("2", "0") });
                Parameters.Add(new CellEntity { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = gs_mbb.GetFooterCellValue("3", "0") });
                Parameters.Add(new CellEntity { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = gs_mbb.GetFooterCellValue("4", "0") });
                Parameters.Add(new CellEntity { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = gs_mbb.GetFooterCellValue("5", "0") });
                Parameters.Add(new CellEntity { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = gs_mbb.GetFooterCellValue("6", "0") });
                // When no live rows exist the first table stays empty, but the count-based
                // parameters below are still added.
                if (gs_list.Count > 0 && gs_list != null)
                {
                    for (int j = 0; j < gs_list.Count; j++)
                    {
                        var addrow_2 = dataSetNew_1.NewRow();
                        addrow_2["L1"] = gs_list[j].L1;
                        // The printed line number starts at 2, so with three live rows the lines
                        // read 2, 3, 4. Source columns are shifted around this number: L1 stays
                        // first, and L2..L6 move to L3..L7.
                        addrow_2["L2"] = (j + 2).ToString();
                        addrow_2["L3"] = gs_list[j].L2;
                        addrow_2["L4"] = gs_list[j].L3;
                        addrow_2["L5"] = gs_list[j].L4;
                        addrow_2["L6"] = gs_list[j].L5;
                        addrow_2["L7"] = gs_list[j].L6;
                        dataSetNew_1.Rows.Add(addrow_2);

                    }

                }
                // These three line numbers follow straight after the detail rows: with three live
                // rows they are 5, 6 and 7.
                Parameters.Add(new CellEntity { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = (gs_list.Count + 2).ToString() });
                Parameters.Add(new CellEntity { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = (gs_list.Count + 3).ToString() });
                Parameters.Add(new CellEntity { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = (gs_list.Count + 4).ToString() });


                // Indexes 0, 1 and 2 of the third grid's unfiltered source are read directly, so
                // it must have at least three rows or this throws. The first row gives L2 to L6 as
                // ReportParameter12 to 16. The second and third rows give only their L2.
                Parameters.Add(new CellEntity { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = jm_mbb.DataSource[0].L2 });
                Parameters.Add(new CellEntity { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = jm_mbb.DataSource[0].L3 });
                Parameters.Add(new CellEntity { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = jm_mbb.DataSource[0].L4 });
                Parameters.Add(new CellEntity { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = jm_mbb.DataSource[0].L5 });
                Parameters.Add(new CellEntity { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = jm_mbb.DataSource[0].L6 });
                Parameters.Add(new CellEntity { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = jm_mbb.DataSource[1].L2 });
                Parameters.Add(new CellEntity { ParameterName = "ReportParameter18", CellDataType = DataType.String, CellValue = jm_mbb.DataSource[2].L2 });


                // The second table is filled only from the second grid's live rows. With none, it
                // is still added to the DataSet, empty.
                if (zz_list.Count > 0 && zz_list != null)
                {
                    for (int j = 0; j < zz_list.Count; j++)
                    {
                        var addrow_2 = dataSetNew_2.NewRow();
                        addrow_2["L1"] = zz_list[j].L1;
                        addrow_2["L2"] = (j + gs_list.Count + jm_mbb.DataSource.Count + 2).ToString();
                        addrow_2["L3"] = zz_list[j].L2;
                        addrow_2["L4"] = zz_list[j].L3;
                        addrow_2["L5"] = zz_list[j].L4;
                        addrow_2["L6"] = zz_list[j].L5;
                        addrow_2["L7"] = zz_list[j].L6;
                        dataSetNew_2.Rows.Add(addrow_2);
                    }
                }
                // The width is worked out from the template. It and the cell position and border
                // steps each receive dReportStream after the stream for this ITEMNANE was stored
                // above, along with the same ReportPath.
                var kuandu = setReportPrintWidth(gs_bbmb);
                ReportSetRdlcWidth(dReportStream, ReportPath, kuandu, gs_bbmb.ITEMNANE);
                ReportSetCellLocation(gs_bbmb, ReportPath, dReportStream);
                ReportSetCellBorderStyle(gs_bbmb, ReportPath, dReportStream);
                // The first table is added before the second, and both go to setReportPrintData
                // together.
                var dataSet = new DataSet();
                dataSet.Tables.Add(dataSetNew_1);
                dataSet.Tables.Add(dataSetNew_2);
                // The list returned by setReportPrintData replaces Parameters, so the preview gets
                // whatever that helper returns for this DataSet.
                Parameters = setReportPrintData(gs_bbmb, dataSet, Parameters);
                // listReport.Add throws if an entry with this ITEMNANE already exists, unlike
                // dReportStream, which is overwritten.
                listReport.Add(gs_bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = Parameters, ReportName = gs_bbmb.ITEMNANE });
            }
            catch (Exception ex)
            {
                // Any failure in the steps above reaches the caller; nothing is handled or logged
                // here.
                throw ex;
            }

            return listReport;
        }
        #endregion

        /// <summary>
        /// Builds a single-grid, ten-column form without a try block. Header cells come from
        /// getReportPrintTitle using both the template and the grid, body rows come from
        /// getShowReportPrintData, and a footer row is appended last.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_ZZSYSFBDKQD(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {

            // Same lookup rule as the other methods: a missing key or an empty inner dictionary
            // throws before any output is produced.
            var dic = dicReports.Where((KeyValuePair<string, Dictionary<object, object>> v) => v.Key.Equals("158e4eb6c89d4b1bbd0d9ee5a9e66bb4")).Select((KeyValuePair<string, Dictionary<object, object>> v) => v.Value).ToList();
            SB_BBMBEntity gs_bbmb = (dic[0].Keys.First() as SB_BBMBEntity);
            ReportDataGrid<SB_MBBEntity> gs_mbb = (dic[0].Values.First() as ReportDataGrid<SB_MBBEntity>);


            string ReportPath = getReportPrintSourcePath(gs_bbmb);
            if (!dReportStream.ContainsKey(gs_bbmb.ITEMNANE))
            {
                dReportStream.Add(gs_bbmb.ITEMNANE, PrintCommon.GetRdlc(ReportPath));

            }
            else
            {
                dReportStream[gs_bbmb.ITEMNANE] = PrintCommon.GetRdlc(ReportPath);
            }
            List<CellEntity> Parameters = getReportPrintTitle(gs_bbmb, gs_mbb);
            PrintWindow.ReportDataSet.RDLC_10LDataTable ds_10 = new PrintWindow.ReportDataSet.RDLC_10LDataTable();
            // ds_10 is passed by ref and filled using the template's ZJ value, so the table used
            // below is the one left in the variable after the call. The footer row must be added
            // after this so it comes after the body rows.
            getShowReportPrintData(ref ds_10, gs_bbmb.ZJ, gs_mbb);
            // Footer cells "1" to "10" map one-to-one onto columns L1 to L10 of this closing row.
            var addrow = ds_10.NewRow();
            addrow["L1"] = gs_mbb.GetFooterCellValue("1", "0");
            addrow["L2"] = gs_mbb.GetFooterCellValue("2", "0");
            addrow["L3"] = gs_mbb.GetFooterCellValue("3", "0");
            addrow["L4"] = gs_mbb.GetFooterCellValue("4", "0");
            addrow["L5"] = gs_mbb.GetFooterCellValue("5", "0");
            addrow["L6"] = gs_mbb.GetFooterCellValue("6", "0");
            addrow["L7"] = gs_mbb.GetFooterCellValue("7", "0");
            addrow["L8"] = gs_mbb.GetFooterCellValue("8", "0");
            addrow["L9"] = gs_mbb.GetFooterCellValue("9", "0");
            addrow["L10"] = gs_mbb.GetFooterCellValue("10", "0");
            ds_10.Rows.Add(addrow);
            var kuandu = setReportPrintWidth(gs_bbmb);
            ReportSetRdlcWidth(dReportStream, ReportPath, kuandu, gs_bbmb.ITEMNANE);
            ReportSetCellLocation(gs_bbmb, ReportPath, dReportStream);
            ReportSetCellBorderStyle(gs_bbmb, ReportPath, dReportStream);
            DataSet ds = new DataSet();
            ds.Tables.Add(ds_10);
            // Here the table goes straight in as a DataSet-typed parameter named Report_10L
            // instead of through setReportPrintData. ds.Tables[0] is ds_10 itself.
            Parameters.Add(new CellEntity { CellValue = ds.Tables[0], CellDataType = DataType.DataSet, ParameterName = "Report_10L" });
            listReport.Add(gs_bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = Parameters, ReportName = gs_bbmb.ITEMNANE });

            return listReport;
        }

        /// <summary>
        /// Builds a two-table form. The first grid's live rows are copied column for column into a
        /// nine-column table. The second grid's live rows go into a seven-column table with their
        /// own numbering and a closing total row.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_DXQYFZJGZZSHZNSXXCDD(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                var dic_GSMsg = dicReports.Where((KeyValuePair<string, Dictionary<object, object>> v) => v.Key.Equals("63c93bde1582426582e9a84b73d0b959")).Select((KeyValuePair<string, Dictionary<object, object>> v) => v.Value).ToList();
                SB_BBMBEntity gs_bbmb = (dic_GSMsg[0].Keys.First() as SB_BBMBEntity);
                ReportDataGrid<SB_MBBEntity> gs_mbb = (dic_GSMsg[0].Values.First() as ReportDataGrid<SB_MBBEntity>);
                // Only live rows print; rows marked Deleted are skipped in both grids.
                var gs_list = gs_mbb.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();


                var dic_FBMsg = dicReports.Where((KeyValuePair<string, Dictionary<object, object>> v) => v.Key.Equals("ece1de0cc5ed4b649e5f456bb73d043d")).Select((KeyValuePair<string, Dictionary<object, object>> v) => v.Value).ToList();
                SB_BBMBEntity fb_bbmb = (dic_FBMsg[0].Keys.First() as SB_BBMBEntity);
                ReportDataGrid<SB_MBBEntity> fb_mbb = (dic_FBMsg[0].Values.First() as ReportDataGrid<SB_MBBEntity>);
                var fb_list = fb_mbb.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                string ReportPath = getReportPrintSourcePath(gs_bbmb);
                if (!dReportStream.ContainsKey(gs_bbmb.ITEMNANE))
                {
                    dReportStream.Add(gs_bbmb.ITEMNANE, PrintCommon.GetRdlc(ReportPath));

                }
                else
                {
                    dReportStream[gs_bbmb.ITEMNANE] = PrintCommon.GetRdlc(ReportPath);
                }
                List<CellEntity> Parameters = ReportPrinthead(gs_bbmb);

                // The nine-column table is named DataSet2 and the seven-column one DataSet1,
                // although the nine-column table is the one added first below.
                var dataSetNew_1 = new PrintWindow.ReportDataSet.RDLC_9LDataTable { TableName = "DataSet2" };
                var dataSetNew_2 = new PrintWindow.ReportDataSet.RDLC_7LDataTable { TableName = "DataSet1" };
                // No numbering is added here: L1 to L9 are copied unchanged, and an empty list
                // simply leaves the table empty.
                for (int j = 0; j < gs_list.Count; j++)
                {
                    var addrow_2 = dataSetNew_1.NewRow();
                    addrow_2["L1"] = gs_list[j].L1;
                    addrow_2["L2"] = gs_list[j].L2;
                    addrow_2["L3"] = gs_list[j].L3;
                    addrow_2["L4"] = gs_list[j].L4;
                    addrow_2["L5"] = gs_list[j].L5;
                    addrow_2["L6"] = gs_list[j].L6;
                    addrow_2["L7"] = gs_list[j].L7;
                    addrow_2["L8"] = gs_list[j].L8;
                    addrow_2["L9"] = gs_list[j].L9;
                    dataSetNew_1.Rows.Add(addrow_2);
                }
                // The numbered rows and the total row are both added only when live rows exist, so
                // an empty second grid yields an empty table with no total row.
                if (fb_list.Count > 0 && fb_list != null)
                {
                    for (int j = 0; j < fb_list.Count; j++)
                    {
                        var addrow_2 = dataSetNew_2.NewRow();
                        // Numbering starts at 1 in L1, pushing source L1..L6 into L2..L7; with two
                        // live rows the numbers are 1 and 2.
                        addrow_2["L1"] = (j + 1).ToString();
                        addrow_2["L2"] = fb_list[j].L1;
                        addrow_2["L3"] = fb_list[j].L2;
                        addrow_2["L4"] = fb_list[j].L3;
                        addrow_2["L5"] = fb_list[j].L4;
                        addrow_2["L6"] = fb_list[j].L5;
                        addrow_2["L7"] = fb_list[j].L6;
                        dataSetNew_2.Rows.Add(addrow_2);
                    }
                    // The closing row puts the fixed label 合计 in the number column and footer
                    // cells "1" to "6" in L2 to L7, matching the shift used for detail rows.
                    var addrow_21 = dataSetNew_2.NewRow();
                    addrow_21["L1"] = "合计";
                    addrow_21["L2"] = fb_mbb.GetFooterCellValue("1", "0");
                    addrow_21["L3"] = fb_mbb.GetFooterCellValue("2", "0");
                    addrow_21["L4"] = fb_mbb.GetFooterCellValue("3", "0");
                    addrow_21["L5"] = fb_mbb.GetFooterCellValue("4", "0");
                    addrow_21["L6"] = fb_mbb.GetFooterCellValue("5", "0");
                    addrow_21["L7"] = fb_mbb.GetFooterCellValue("6", "0");
                    dataSetNew_2.Rows.Add(addrow_21);

                }
                var kuandu = setReportPrintWidth(gs_bbmb);
                ReportSetRdlcWidth(dReportStream, ReportPath, kuandu, gs_bbmb.ITEMNANE);

                ReportSetCellLocation(gs_bbmb, ReportPath, dReportStream);
                ReportSetCellBorderStyle(gs_bbmb, ReportPath, dReportStream);
                var dataSet = new DataSet();
                dataSet.Tables.Add(dataSetNew_1);
                dataSet.Tables.Add(dataSetNew_2);
                // As in the first method, the returned list replaces Parameters before the preview
                // entry is built. The width, position and border steps have already been given the
                // stored stream.
                Parameters = setReportPrintData(gs_bbmb, dataSet, Parameters);


                listReport.Add(gs_bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = Parameters, ReportName = gs_bbmb.ITEMNANE });
            }
            catch (Exception ex)
            {
                // Failures are passed on to the caller unchanged in type; none are handled here.
                throw ex;
            }

            return listReport;
        }





    }
}
