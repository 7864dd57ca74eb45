/*
 * Builds print-preview entries for three report layouts from grids of report data. Each method
 * finds its template entity and grids, loads the RDLC template from the path that
 * getReportPrintSourcePath gives into dReportStream, and collects report parameters as CellEntity
 * items. It also fills typed DataTables named ds_0, ds_1 or ds_2 into a DataSet and passes
 * everything through setReportPrintData. It then adds a PrintPreviewEntity keyed by the template's
 * ITEMNANE to the caller's listReport, which it returns. The methods share no state of their own;
 * they write only into the dictionaries the caller passes in.
 */
using System;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.IO;
using System.Windows.Documents;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Controls;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using FabTab;
using System.Windows;
using ThoughtWorks.QRCode.Codec;
using System.Data;
using Mibeto.KJPT.Client.Server.MibetoService;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using Mibeto.KJPT.ClientBLL;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// Reads four grids out of dicReports by fixed keys; the template entity comes from the
        /// first key of the first grid's entry. Fills ds_1 and ds_2 from grids 3 and 4, and report
        /// parameters from grids 1, 2 and 4.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSNBA_A107041(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                List<Dictionary<object, object>> listDic = new List<Dictionary<object, object>>();
                // Dictionary keys are unique, so this yields at most one inner dictionary; if the
                // key is absent, listDic[0] throws ArgumentOutOfRangeException, which reaches the
                // caller through the catch below.
                listDic = (from v in dicReports where v.Key.Equals("bb115ee6387646c78b607e9bb134b191") select v.Value).ToList();
                // Only the first key/value pair of the inner dictionary is read; the "as" casts
                // give null on a type mismatch, and the first member access on that null then
                // throws NullReferenceException.
                var bbmb = listDic[0].Keys.First() as SB_BBMBEntity;
                var rdg_1 = listDic[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                listDic = (from v in dicReports where v.Key.Equals("fde4a1d18ca340bcb1c9bea2ad2cef65") select v.Value).ToList();
                var rdg_2 = listDic[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                listDic = (from v in dicReports where v.Key.Equals("fe09e4e960fc4f5f87ceec5f488acc66") select v.Value).ToList();
                var rdg_3 = listDic[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                listDic = (from v in dicReports where v.Key.Equals("0c990cfb5b424be29570645d93fe6e15") select v.Value).ToList();
                var rdg_4 = listDic[0].Values.First() as ReportDataGrid<SB_MBBEntity>;


                string path = getReportPrintSourcePath(bbmb);
                // The template stream is stored under ITEMNANE here; an existing entry for the
                // same name is replaced by whatever GetRdlc returns for the path.
                if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                {
                    dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(path));
                }
                else
                {
                    dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(path);
                }

                // Header parameters come first; every later parameter is appended after them.
                List<CellEntity> detailsCells = ReportPrinthead(bbmb);

                var ds_1 = new Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet.RDLC_1LDataTable()
                {
                    TableName = "ds_1",
                };
                var ds_2 = new Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet.RDLC_4LDataTable()
                {
                    TableName = "ds_2",
                };
                var ds_0 = new Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet.RDLC_1LDataTable()
                {
                    TableName = "ds_0",
                };

                // ds_0 is given exactly one blank row and is filled with nothing else.
                ds_0.Rows.Add(ds_0.NewRow());
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = rdg_1.DataSource[0].L3 });
                // A blank or whitespace L5 gives an empty string; any other text must convert to a
                // DateTime, or Convert.ToDateTime throws FormatException.
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = string.IsNullOrWhiteSpace(rdg_1.DataSource[0].L5) ? "" : Convert.ToDateTime(rdg_1.DataSource[0].L5).ToString("yyyy-MM-dd") });
                // Parameters 8 to 10 read the third row (index 2) of grid 2, so that grid needs at
                // least three rows.
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = rdg_2.DataSource[2].L3 });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = rdg_2.DataSource[2].L4 });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = rdg_2.DataSource[2].L5 });




                // Row 0 is skipped; each later row's L4 becomes one ds_1 row, so a grid of 5 rows
                // gives 4 rows.
                for (int i = 1; i < rdg_3.DataSource.Count; i++)
                {
                    System.Data.DataRow dr = ds_1.NewRow();
                    dr["L1"] = rdg_3.DataSource[i].L4;
                    ds_1.Rows.Add(dr);
                }
                // L1 must parse as an integer or int.Parse throws; rows below 30 go to ds_2, with
                // columns L4 to L7 mapped to L1 to L4.
                for (int i = 0; i < rdg_4.DataSource.Count; i++)
                {
                    if (int.Parse(rdg_4.DataSource[i].L1) < 30)
                    {
                        System.Data.DataRow dr = ds_2.NewRow();
                        dr["L1"] = rdg_4.DataSource[i].L4;
                        dr["L2"] = rdg_4.DataSource[i].L5;
                        dr["L3"] = rdg_4.DataSource[i].L6;
                        dr["L4"] = rdg_4.DataSource[i].L7;
                        ds_2.Rows.Add(dr);
                    }
                }
                // Rows whose L1 is 30 or more become numbered parameters in grid order, starting
                // at ReportParameter11: three such rows give parameters 11, 12 and 13, each
                // holding that row's L7.
                int number = 11;
                for (int i = 0; i < rdg_4.DataSource.Count; i++)
                {
                    if (int.Parse(rdg_4.DataSource[i].L1) >= 30 && number !=3)
                    {
                        detailsCells.Add(new CellEntity { ParameterName = "ReportParameter" + (number++), CellDataType = DataType.String, CellValue = rdg_4.DataSource[i].L7 });
                    }
                }
                // Tables are added in the order ds_1, ds_2, ds_0.
                var ds = new DataSet();
                ds.Tables.Add(ds_1);
                ds.Tables.Add(ds_2);
                ds.Tables.Add(ds_0);

                // The list that setReportPrintData returns replaces detailsCells and is what gets
                // stored in the preview entry.
                detailsCells = setReportPrintData(bbmb, ds, detailsCells);

                // Dictionary.Add throws ArgumentException if listReport already holds this
                // ITEMNANE; the same listReport instance the caller passed in is returned.
                listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = path, CellEntities = detailsCells, ReportName = bbmb.ITEMNANE });
                return listReport;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// Works from one grid that the caller passes in, reading parameters and table rows from
        /// fixed row positions. It also adjusts the template's widths, cell locations and borders
        /// before binding the data.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSALNB_A107041XB(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                string path = getReportPrintSourcePath(bbmb);
                // Unlike the other two methods, the stream is keyed by path here; the width,
                // location and border calls below receive the same path, so they reach this entry.
                if (!dReportStream.ContainsKey(path))
                {
                    dReportStream.Add(path, PrintCommon.GetRdlc(path));
                }
                else
                {
                    dReportStream[path] = PrintCommon.GetRdlc(path);
                }

                // The title parameters are built from both the template entity and the grid.
                List<CellEntity> detailsCells = getReportPrintTitle(bbmb, rdg);
                var ds_1 = new Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet.RDLC_1LDataTable()
                {
                    TableName = "ds_1",
                };
                var ds_2 = new Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet.RDLC_4LDataTable()
                {
                    TableName = "ds_2",
                };
                var ds_0 = new Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet.RDLC_1LDataTable()
                {
                    TableName = "ds_0",
                };

                ds_0.Rows.Add(ds_0.NewRow());

                // Parameters 8 to 10 take L6 from rows 0, 1 and 2.
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = rdg.DataSource[0].L6 });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L6 });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = rdg.DataSource[2].L6 });



                // Scans indices 4 through Count minus 21, keeping only rows whose L1 is between 4
                // and 13 inclusive; each kept row puts its L7 into ds_1. With 35 rows, indices 4
                // to 14 are checked.
                for (int i = 4; i < rdg.DataSource.Count - 20; i++)
                {
                    if (int.Parse(rdg.DataSource[i].L1) < 14 && int.Parse(rdg.DataSource[i].L1) > 3)
                    {
                        System.Data.DataRow dr = ds_1.NewRow();
                        dr["L1"] = rdg.DataSource[i].L7;
                        ds_1.Rows.Add(dr);
                    }
                }
                // Scans indices 15 through Count minus 4 and keeps rows whose L1 is between 15 and
                // 29 inclusive. With 35 rows, indices 15 to 31 are checked; each kept row copies
                // L4 to L7 into ds_2.
                for (int i = 15; i < rdg.DataSource.Count - 3; i++)
                {
                    if (int.Parse(rdg.DataSource[i].L1) < 30 && int.Parse(rdg.DataSource[i].L1) > 14)
                    {
                        System.Data.DataRow dr = ds_2.NewRow();
                        dr["L1"] = rdg.DataSource[i].L4;
                        dr["L2"] = rdg.DataSource[i].L5;
                        dr["L3"] = rdg.DataSource[i].L6;
                        dr["L4"] = rdg.DataSource[i].L7;
                        ds_2.Rows.Add(dr);
                    }
                }
                // Parameters 11 to 13 read L7 of rows 31, 32 and 33, so the grid must have at
                // least 34 rows or an ArgumentOutOfRangeException is thrown.
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = rdg.DataSource[31].L7 });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = rdg.DataSource[32].L7 });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = rdg.DataSource[33].L7 });
                // Widths, then cell locations, then border styles are applied to the stream stored
                // under path; the stream was loaded above, so these calls find their entry.
                Dictionary<int, double> dicCellWidth = setReportPrintWidth(bbmb);
                ReportSetRdlcWidth(dReportStream, path, dicCellWidth, bbmb.ITEMNANE);
                ReportSetCellLocation(bbmb, path, dReportStream);
                ReportSetCellBorderStyle(bbmb, path, dReportStream);

                // Table order here is ds_2, ds_1, ds_0, which differs from the first method.
                var ds = new DataSet();
                ds.Tables.Add(ds_2);
                ds.Tables.Add(ds_1);
                ds.Tables.Add(ds_0);

                detailsCells = setReportPrintData(bbmb, ds, detailsCells);

                listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = path, CellEntities = detailsCells, ReportName = bbmb.ITEMNANE });
                return listReport;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// Reads three grids by fixed keys and turns checkbox cells in grid 1 into "True"/"False"
        /// text parameters. Grids 2 and 3 supply further parameters, and the DataSet holds only one
        /// blank table.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSNBA_A107042(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                List<Dictionary<object, object>> listDic = new List<Dictionary<object, object>>();
                listDic = (from v in dicReports where v.Key.Equals("e4e8555cb7fe46acb11d63df62d7f7fa") select v.Value).ToList();
                var bbmb = listDic[0].Keys.First() as SB_BBMBEntity;
                var rdg_1 = listDic[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                listDic = (from v in dicReports where v.Key.Equals("442ed22e35f4425f96528267ab10d98d") select v.Value).ToList();
                var rdg_2 = listDic[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                listDic = (from v in dicReports where v.Key.Equals("e5953ef1154d464aa1b4ab50d07be1e3") select v.Value).ToList();
                var rdg_3 = listDic[0].Values.First() as ReportDataGrid<SB_MBBEntity>;


                string path = getReportPrintSourcePath(bbmb);
                if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                {
                    dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(path));
                }
                else
                {
                    dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(path);
                }

                List<CellEntity> detailsCells = ReportPrinthead(bbmb);

                var ds_1 = new Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet.RDLC_1LDataTable()
                {
                    TableName = "ds_1",
                };


                // ds_1 gets one blank row and is the only table bound to this report.
                ds_1.Rows.Add(ds_1.NewRow());
                // Parameters 6 to 25 are each "True" when the cell text contains ☑ and "False"
                // otherwise; grid 1 needs rows up to index 8, and a null cell throws
                // NullReferenceException.
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = rdg_1.DataSource[5].L3.Contains("☑") ? "True":"False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = rdg_1.DataSource[6].L3.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = rdg_1.DataSource[8].L3.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = rdg_1.DataSource[8].L4.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = rdg_1.DataSource[4].L6.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = rdg_1.DataSource[4].L7.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = rdg_1.DataSource[6].L6.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = rdg_1.DataSource[6].L7.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = rdg_1.DataSource[6].L8.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = rdg_1.DataSource[0].L9.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = rdg_1.DataSource[1].L9.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = rdg_1.DataSource[1].L10.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter18", CellDataType = DataType.String, CellValue = rdg_1.DataSource[2].L9.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter19", CellDataType = DataType.String, CellValue = rdg_1.DataSource[2].L10.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter20", CellDataType = DataType.String, CellValue = rdg_1.DataSource[3].L9.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter21", CellDataType = DataType.String, CellValue = rdg_1.DataSource[4].L9.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter22", CellDataType = DataType.String, CellValue = rdg_1.DataSource[5].L9.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter23", CellDataType = DataType.String, CellValue = rdg_1.DataSource[6].L9.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter24", CellDataType = DataType.String, CellValue = rdg_1.DataSource[7].L9.Contains("☑") ? "True" : "False" });
                detailsCells.Add(new CellEntity { ParameterName = "ReportParameter25", CellDataType = DataType.String, CellValue = rdg_1.DataSource[8].L9.Contains("☑") ? "True" : "False" });
                // Parameter 26 is added only when the text is not blank, so otherwise the list
                // carries no entry for it at all.
                if (!string.IsNullOrWhiteSpace(rdg_2.DataSource[0].L3))
                {
                    detailsCells.Add(new CellEntity { ParameterName = "ReportParameter26", CellDataType = DataType.String, CellValue = rdg_2.DataSource[0].L3 });
                }     
                // Each row of grid 3 after row 0 adds one parameter numbered from 27 upward: a
                // grid of 4 rows gives parameters 27, 28 and 29, each holding that row's L5.
                int number = 27;
                for (int i = 1; i < rdg_3.DataSource.Count; i++)
                {
                    detailsCells.Add(new CellEntity { ParameterName = "ReportParameter" + (number++), CellDataType = DataType.String, CellValue = rdg_3.DataSource[i].L5 });
                }
                var ds = new DataSet();
                ds.Tables.Add(ds_1);

                detailsCells = setReportPrintData(bbmb, ds, detailsCells);

                // Same as in the other methods, a duplicate ITEMNANE in listReport makes Add throw
                // ArgumentException.
                listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = path, CellEntities = detailsCells, ReportName = bbmb.ITEMNANE });
                return listReport;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }
    }
}
