/*
 * Builds print-preview entries for three report layouts by loading an RDLC definition into a
 * per-report memory stream, gathering header parameters and body tables from grid data, and
 * adjusting column widths, cell positions and borders. Each method works in the same order:
 * resolve the source path, store a freshly loaded stream under the template's ITEMNANE, build
 * header cells with ReportPrinthead, fill typed data tables, run ReportSetRdlcWidth,
 * ReportSetCellLocation and ReportSetCellBorderStyle against that stream, then pass a DataSet to
 * setReportPrintData and register the result. All three methods change the shared dReportStream
 * and listReport dictionaries that callers pass in.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.Reporting.WinForms;
using System.IO;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {

        /// <summary>
        /// Builds a single-grid report with 13 columns. Body rows come from getShowReportPrintData,
        /// and one totals row built from the grid footers is appended after them. The method
        /// returns the same listReport instance it was given, after adding one entry to it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, PrintPreviewEntity> Print_GHKJ_JFSJQK(Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity bbmb, ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> rdg, System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport, System.Collections.Generic.Dictionary<string, MemoryStream> dReportStream)
        {

            // The same path is passed to every layout helper below and is stored as ReportPath in
            // the preview entry.
            string path = getReportPrintSourcePath(bbmb);
            // An existing entry is overwritten rather than reused, so when the layout helpers run,
            // the stream always holds a fresh load of the file at path.
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(path));
            }
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(path);
            }
            //报表头处理
            var printhead = ReportPrinthead(bbmb);
            //处理报表体数据 
            RDLC_13LDataTable dt13 = new RDLC_13LDataTable();
            // Passing by ref lets the helper fill or replace dt13 from rdg's rows, selected by the
            // template's ZJ.
            getShowReportPrintData<RDLC_13LDataTable>(ref dt13, bbmb.ZJ, rdg);

            //处理车间矿井报表头
            var dic = setReportPrintWidth(bbmb);
            // The width, location and border steps run in that order against the stream stored
            // under ITEMNANE, so they must come after the dReportStream update above.
            ReportSetRdlcWidth(dReportStream, path, dic, bbmb.ITEMNANE);
            ReportSetCellLocation(bbmb, path, dReportStream);
            //处理单元格边框

            ReportSetCellBorderStyle(bbmb, path, dReportStream);
            //处理合计行
            DataRow dr = dt13.NewRow();
            // L1 takes footer column "0", while L2 through L13 take the footer column that matches
            // their own number. For example, L5 reads column "5". Every call passes "0" and false
            // as its other two arguments.
            dr["L1"] = rdg.GetFooterCellValue("0", "0", false);
            dr["L2"] = rdg.GetFooterCellValue("2", "0", false);
            dr["L3"] = rdg.GetFooterCellValue("3", "0", false);
            dr["L4"] = rdg.GetFooterCellValue("4", "0", false);
            dr["L5"] = rdg.GetFooterCellValue("5", "0", false);
            dr["L6"] = rdg.GetFooterCellValue("6", "0", false);
            dr["L7"] = rdg.GetFooterCellValue("7", "0", false);
            dr["L8"] = rdg.GetFooterCellValue("8", "0", false);
            dr["L9"] = rdg.GetFooterCellValue("9", "0", false);
            dr["L10"] = rdg.GetFooterCellValue("10", "0", false);
            dr["L11"] = rdg.GetFooterCellValue("11", "0", false);
            dr["L12"] = rdg.GetFooterCellValue("12", "0", false);
            dr["L13"] = rdg.GetFooterCellValue("13", "0", false);
            // The totals row is added after the body rows, so it is always the last row in dt13.
            dt13.Rows.Add(dr);

            // The DataSet holds only dt13, and setReportPrintData receives it together with the
            // header cells.
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(dt13);
            //表头数据
            printhead = setReportPrintData(bbmb, dataSet, printhead);
            // Dictionary.Add throws ArgumentException if listReport already holds an entry for
            // this ITEMNANE.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = path, CellEntities = printhead, ReportName = bbmb.ITEMNANE });
            return listReport;
           

        }

        /// <summary>
        /// Merges six grids into one report. Each grid is looked up in dicReports by a fixed key,
        /// and each value there is a dictionary whose first key is a template entity and whose
        /// first value is the grid. The first entry supplies the template, path and header values.
        /// The second and fourth grids become two five-column body tables. The third, fifth and
        /// sixth grids supply only header parameters. Because rows are read at fixed indexes, the
        /// first grid needs at least seven rows, the third and fifth at least four, and the sixth
        /// at least one.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, PrintPreviewEntity> Print_JCYLWSKJ_WLKXMX(System.Collections.Generic.Dictionary<string, PrintPreviewEntity> listReport, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<object, object>> dicReports, System.Collections.Generic.Dictionary<string, MemoryStream> dReportStream)
        {

            // Dictionary keys are unique, so this list holds at most one value. First[0] throws
            // when the key is absent.
            var First = dicReports.Where(v => v.Key.Equals("493da494f0e345eca5a967761bd19df3")).Select(v => v.Value).ToList();
            // The as-casts yield null when an entry has another type, and the first member access
            // on that null then throws NullReferenceException.
            Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity First_bbmb = First[0].Keys.First() as Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity;
            ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> First_rdg = First[0].Values.First() as ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity>;


            var Second = dicReports.Where(v => v.Key.Equals("2af70fb752f14d02af4662f860ab6e4e")).Select(v => v.Value).ToList();
            Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity Second_bbmb = Second[0].Keys.First() as Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity;
            ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> Second_rdg = Second[0].Values.First() as ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity>;
            // Rows whose BES is Delete are dropped here so they are not printed. Of the six grids,
            // only the second and fourth are filtered; the others are read by index directly from
            // DataSource.
            var Second_grid = Second_rdg.DataSource.Where(p => !p.BES.Equals(Mibeto.KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Delete)).ToList();


            var Three = dicReports.Where(v => v.Key.Equals("95f6ad7500cf40bcaed059f08586a5a8")).Select(v => v.Value).ToList();
            Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity Three_bbmb = Three[0].Keys.First() as Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity;
            ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> Three_rdg = Three[0].Values.First() as ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity>;

            var Four = dicReports.Where(v => v.Key.Equals("befa623338674461842e7e54504ce039")).Select(v => v.Value).ToList();
            // Only the grid is taken from the fourth, fifth and sixth entries; their template keys
            // are not read.
            ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> Four_rdg = Four[0].Values.First() as ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity>;
            var Four_grid = Four_rdg.DataSource.Where(p => !p.BES.Equals(Mibeto.KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Delete)).ToList();

            var Five = dicReports.Where(v => v.Key.Equals("75ffc5476c5d46ceb0a8929b2998d4b1")).Select(v => v.Value).ToList();
            ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> Five_rdg = Five[0].Values.First() as ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity>;

            var Six = dicReports.Where(v => v.Key.Equals("18c10dfa35a044cf8029742ed0548b31")).Select(v => v.Value).ToList();
            ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> Six_rdg = Six[0].Values.First() as ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity>;


            // The path, the stream key and the preview key all come from First_bbmb, so the
            // combined report is stored under the first entry's ITEMNANE.
            string path = getReportPrintSourcePath(First_bbmb);
            if (!dReportStream.ContainsKey(First_bbmb.ITEMNANE))
            {
                dReportStream.Add(First_bbmb.ITEMNANE, PrintCommon.GetRdlc(path));
            }
            else
            {
                dReportStream[First_bbmb.ITEMNANE] = PrintCommon.GetRdlc(path);
            }
            //报表头处理
            var printhead = ReportPrinthead(First_bbmb);
            //处理报表体数据 
            RDLC_5LDataTable dt1 = new RDLC_5LDataTable { TableName = "Report_5L_1" };
            // The two tables need distinct TableName values, because DataSet.Tables.Add throws
            // DuplicateNameException when a set already holds a table with the same name.
            RDLC_5LDataTable dt2 = new RDLC_5LDataTable { TableName = "Report_5L_2" };

            // Parameters 24 to 31 come in pairs from L3 and L4 of rows 2 to 5. For example, row 3
            // gives ReportParameter26 from L3 and ReportParameter27 from L4. Every header cell
            // added in this method is marked DataType.Date, whatever column it comes from.
            printhead.Add(new CellEntity { ParameterName = "ReportParameter24", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[2].L3 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter25", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[2].L4 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter26", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[3].L3 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter27", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[3].L4 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter28", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[4].L3 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter29", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[4].L4 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter30", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[5].L3 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter31", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[5].L4 });

            // Parameters 32 to 41 come from L7 and L8 of rows 2 to 6, which is why the first grid
            // must have at least seven rows.
            printhead.Add(new CellEntity { ParameterName = "ReportParameter32", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[2].L7 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter33", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[2].L8 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter34", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[3].L7 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter35", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[3].L8 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter36", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[4].L7 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter37", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[4].L8 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter38", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[5].L7 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter39", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[5].L8 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter40", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[6].L7 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter41", CellDataType = DataType.Date, CellValue = First_rdg.DataSource[6].L8 });



            //表1数据
            if (Second_bbmb.ZJ == "2af70fb752f14d02af4662f860ab6e4e")
            {
                if (Second_grid.Count > 0 || Second_grid != null)
                {
                    // Copies columns L1 to L5 of each non-deleted row into dt1, keeping grid
                    // order.
                    for (int i = 0; i < Second_grid.Count; i++)
                    {
                        DataRow dr = dt1.NewRow();
                        dr["L1"] = Second_grid[i].L1;
                        dr["L2"] = Second_grid[i].L2;
                        dr["L3"] = Second_grid[i].L3;
                        dr["L4"] = Second_grid[i].L4;
                        dr["L5"] = Second_grid[i].L5;
                        dt1.Rows.Add(dr);
                    }
                }

            }
            // These header parameters are added only when the third template's ZJ equals the key
            // it was looked up by; otherwise parameters 6 to 13 are not supplied.
            if (Three_bbmb.ZJ == "95f6ad7500cf40bcaed059f08586a5a8")
            {
                //表3数据
                printhead.Add(new CellEntity { ParameterName = "ReportParameter6", CellDataType = DataType.Date, CellValue = Three_rdg.DataSource[0].L4 });
                // Rows 0 to 3 give L4 and L5 as parameters 6 to 13, two per row. For example, row
                // 2 gives 10 and 11.
                printhead.Add(new CellEntity { ParameterName = "ReportParameter7", CellDataType = DataType.Date, CellValue = Three_rdg.DataSource[0].L5 });
                printhead.Add(new CellEntity { ParameterName = "ReportParameter8", CellDataType = DataType.Date, CellValue = Three_rdg.DataSource[1].L4 });
                printhead.Add(new CellEntity { ParameterName = "ReportParameter9", CellDataType = DataType.Date, CellValue = Three_rdg.DataSource[1].L5 });
                printhead.Add(new CellEntity { ParameterName = "ReportParameter10", CellDataType = DataType.Date, CellValue = Three_rdg.DataSource[2].L4 });
                printhead.Add(new CellEntity { ParameterName = "ReportParameter11", CellDataType = DataType.Date, CellValue = Three_rdg.DataSource[2].L5 });
                printhead.Add(new CellEntity { ParameterName = "ReportParameter12", CellDataType = DataType.Date, CellValue = Three_rdg.DataSource[3].L4 });
                printhead.Add(new CellEntity { ParameterName = "ReportParameter13", CellDataType = DataType.Date, CellValue = Three_rdg.DataSource[3].L5 });

            }
            //表2数据
            if (Four_grid.Count > 0 || Four_grid != null)
            {
                // Fills dt2 from the non-deleted rows of the fourth grid. Unlike table 1, this
                // step has no ZJ check.
                for (int i = 0; i < Four_grid.Count; i++)
                {
                    DataRow dr = dt2.NewRow();
                    dr["L1"] = Four_grid[i].L1;
                    dr["L2"] = Four_grid[i].L2;
                    dr["L3"] = Four_grid[i].L3;
                    dr["L4"] = Four_grid[i].L4;
                    dr["L5"] = Four_grid[i].L5;
                    dt2.Rows.Add(dr);
                }
            }


            //表4数据
            printhead.Add(new CellEntity { ParameterName = "ReportParameter14", CellDataType = DataType.Date, CellValue = Five_rdg.DataSource[0].L4 });
            // Row n of the fifth grid gives parameters 14+2n from L4 and 15+2n from L5. For
            // example, row 2 gives 18 and 19.
            printhead.Add(new CellEntity { ParameterName = "ReportParameter15", CellDataType = DataType.Date, CellValue = Five_rdg.DataSource[0].L5 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter16", CellDataType = DataType.Date, CellValue = Five_rdg.DataSource[1].L4 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter17", CellDataType = DataType.Date, CellValue = Five_rdg.DataSource[1].L5 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter18", CellDataType = DataType.Date, CellValue = Five_rdg.DataSource[2].L4 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter19", CellDataType = DataType.Date, CellValue = Five_rdg.DataSource[2].L5 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter20", CellDataType = DataType.Date, CellValue = Five_rdg.DataSource[3].L4 });
            printhead.Add(new CellEntity { ParameterName = "ReportParameter21", CellDataType = DataType.Date, CellValue = Five_rdg.DataSource[3].L5 });


            //表5数据
            printhead.Add(new CellEntity { ParameterName = "ReportParameter22", CellDataType = DataType.Date, CellValue = Six_rdg.DataSource[0].L2 });
            // Only row 0 of the sixth grid is read, giving parameter 22 from L2 and parameter 23
            // from L4.
            printhead.Add(new CellEntity { ParameterName = "ReportParameter23", CellDataType = DataType.Date, CellValue = Six_rdg.DataSource[0].L4 });


            //处理车间矿井报表头
            var dic = setReportPrintWidth(First_bbmb);
            // The layout helpers receive only First_bbmb, so widths, positions and borders follow
            // the first template alone.
            ReportSetRdlcWidth(dReportStream, path, dic, First_bbmb.ITEMNANE);
            ReportSetCellLocation(First_bbmb, path, dReportStream);
            //处理单元格边框

            ReportSetCellBorderStyle(First_bbmb, path, dReportStream);
            DataSet dataSet = new DataSet();
            // dt1 is added before dt2, so the set holds the two tables in that order.
            dataSet.Tables.Add(dt1);
            dataSet.Tables.Add(dt2);
            //表头数据
            printhead = setReportPrintData(First_bbmb, dataSet, printhead);
            // As in the other methods, Add throws if this ITEMNANE is already present in
            // listReport.
            listReport.Add(First_bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = path, CellEntities = printhead, ReportName = First_bbmb.ITEMNANE });
            return listReport;

        }

        /// <summary>
        /// Builds a single-grid report with 17 columns. It follows the same steps as the 13-column
        /// method but adds no totals row.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, PrintPreviewEntity> Print_17L_JCYLWSKJ_JZCBDB(Mibeto.KJPT.Client.Server.MibetoService.SB_BBMBEntity bbmb, ReportDataGrid<Mibeto.KJPT.Client.Server.MibetoService.SB_MBBEntity> rdg, System.Collections.Generic.Dictionary<string, Mibeto.KJPT.ClientEntity.PrintPreviewEntity> listReport, System.Collections.Generic.Dictionary<string, MemoryStream> dReportStream)
        {

            string path = getReportPrintSourcePath(bbmb);
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(path));
            }
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(path);
            }
            //报表头处理
            var printhead = ReportPrinthead(bbmb);
            //处理报表体数据 
            RDLC_17LDataTable dt17 = new RDLC_17LDataTable();
            // Body rows come entirely from the shared helper; no footer row is appended
            // afterwards.
            getShowReportPrintData<RDLC_17LDataTable>(ref dt17, bbmb.ZJ, rdg);

            //处理车间矿井报表头
            var dic = setReportPrintWidth(bbmb);
            ReportSetRdlcWidth(dReportStream, path, dic, bbmb.ITEMNANE);
            ReportSetCellLocation(bbmb, path, dReportStream);
            //处理单元格边框

            ReportSetCellBorderStyle(bbmb, path, dReportStream);
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(dt17);
            //表头数据
            printhead = setReportPrintData(bbmb, dataSet, printhead);
            // The preview entry is keyed by ITEMNANE, and a duplicate key makes Add throw.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = path, CellEntities = printhead, ReportName = bbmb.ITEMNANE });
            return listReport;
        }
    }
}
