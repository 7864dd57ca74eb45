/*
 * Builds print-preview entries for two report templates. Each method loads the template's RDLC
 * definition into the shared dReportStream dictionary and collects named report parameters from
 * grid rows, titles and footers. It then puts a DataSet through setReportPrintData and adds a
 * PrintPreviewEntity to listReport under the template's ITEMNANE. The first method keys its stream
 * by source path and edits width, cell location and borders after loading. The second keys its
 * stream by ITEMNANE and merges two grids into one entry.
 */
using Microsoft.Reporting.WinForms;
using Mibeto.KJPT.Client.Commons.PrintWindow;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// ReportPrintJobClass该类要区别于ReportPrintClass类 原先的方法是
    /// 通过三个完全一致的方法来改变数据源，
    /// 现在改变方法，通过实体类一类的数据传递，拼装字典对象传递。保证后期的可维护性
    /// ReportPrintClass类还是采用原先的方法，ReportPrintJobClass类实验性质，
    /// 若后期逻辑实现没有问题，那么就以此为准，对原先的所有类做改动
    /// </summary>
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// A1-1-07-07-2-XB（收入、支出、结余情况表）
        /// 是否年度预算执行情况时间报表
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSALNB_A107072XB(SB_BBMBEntity bbmb
            , ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                // The path both locates the RDLC to load and serves as this method's key in
                // dReportStream.
                string reportSourcePath = getReportPrintSourcePath(bbmb);
                // Either branch stores a newly loaded copy, so a stream left by an earlier call
                // for the same path is replaced rather than reused.
                if (!dReportStream.ContainsKey(reportSourcePath))
                {
                    dReportStream.Add(reportSourcePath, PrintCommon.GetRdlc(reportSourcePath));
                }
                else
                {
                    dReportStream[reportSourcePath] = PrintCommon.GetRdlc(reportSourcePath);
                }
                // The title cells come first; the parameters added below are appended after them
                // in the same list.
                List<CellEntity> le = getReportPrintTitle(bbmb, rdg);

                PrintWindow.ReportDataSet.RDLC_1LDataTable table =
                    new PrintWindow.ReportDataSet.RDLC_1LDataTable()
                    {
                        TableName = "ds_1"
                    };
                // The data table holds a single blank row, and every value for this report is
                // passed as a parameter.
                table.Rows.Add(table.NewRow());
                // Parameters 26 to 23 count downward, taking L3 and then L5 from rows 0 and 1, so
                // the grid must have at least two rows.
                le.Add(new CellEntity() { ParameterName = "ReportParameter26", CellDataType = DataType.Str, CellValue = rdg.DataSource[0].L3 });
                le.Add(new CellEntity() { ParameterName = "ReportParameter25", CellDataType = DataType.Str, CellValue = rdg.DataSource[1].L3 });
                le.Add(new CellEntity() { ParameterName = "ReportParameter24", CellDataType = DataType.Str, CellValue = rdg.DataSource[0].L5 });
                le.Add(new CellEntity() { ParameterName = "ReportParameter23", CellDataType = DataType.Str, CellValue = rdg.DataSource[1].L5 });
                // Row-based parameters start at 27 because 23 to 26 are already used above; rows 2
                // and 3 are skipped by starting i at 4.
                int j = 27;
                for (int i = 4; i < rdg.DataSource.Count; i++)
                {
                    // Each row from index 4 gives its L5 to the next numbered parameter, so with
                    // 10 rows, rows 4 to 9 fill ReportParameter27 to ReportParameter32.
                    le.Add(new CellEntity() { ParameterName = string.Format("ReportParameter{0}", j++), CellDataType = DataType.Str, CellValue = rdg.DataSource[i].L5 });
                }
                // Width, cell location and border style are applied to the stream stored under
                // reportSourcePath, after it was reloaded above.
                var d = setReportPrintWidth(bbmb);
                ReportSetRdlcWidth(dReportStream, reportSourcePath, d, bbmb.ITEMNANE);
                ReportSetCellLocation(bbmb, reportSourcePath, dReportStream);
                ReportSetCellBorderStyle(bbmb, reportSourcePath, dReportStream);
                DataSet ds_1 = new DataSet();
                ds_1.Tables.Add(table);
                // setReportPrintData returns the cell list that is stored, so le is reassigned
                // rather than kept.
                le = setReportPrintData(bbmb, ds_1, le);
                // Dictionary.Add throws if listReport already holds an entry for this ITEMNANE.
                listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity()
                {
                    ReportPath = reportSourcePath,
                    CellEntities = le,
                    ReportName = bbmb.ITEMNANE,
                });
                return listReport;
            }
            catch (Exception e)
            {
                // Any failure is rethrown to the caller, and no entry is added for the report.
                throw e;
            }

        }

        /// <summary>
        /// A1-1-09-01-0-0-A（行政事业单位投资效果表）
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="dicReports"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSNBA_A109010(Dictionary<string, PrintPreviewEntity> listReport
            , Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                //获取10-A所对应的dataGrid
                var v = dicReports.Where(kv => kv.Key.Equals("0946549390ae464ab7fdc905519a9a20")).Select(kv => kv.Value).ToList();
                // Only the first key/value pair of the inner dictionary is used; the as casts give
                // null if the types differ.
                SB_BBMBEntity bbmb_A = v[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> Print_A109010_DataGrid_A = v[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                //获取10-B所对应的dataGrid
                v = dicReports.Where(kv => kv.Key.Equals("d55df7628c6640e2b79c5fb10d6bd594")).Select(kv => kv.Value).ToList();
                SB_BBMBEntity bbmb_B = v[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> Print_A109010_DataGrid_B = v[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                string rePath_A = getReportPrintSourcePath(bbmb_A);
                // Unlike the first method, this stream is keyed by ITEMNANE, not by the source
                // path, and is replaced if already present.
                if (!dReportStream.ContainsKey(bbmb_A.ITEMNANE))
                {
                    dReportStream.Add(bbmb_A.ITEMNANE, PrintCommon.GetRdlc(rePath_A));
                }
                else
                {
                    dReportStream[bbmb_A.ITEMNANE] = PrintCommon.GetRdlc(rePath_A);
                }
                // The header cells come from ReportPrinthead, not from getReportPrintTitle as in
                // the first method.
                List<CellEntity> ceA = ReportPrinthead(bbmb_A);
                PrintWindow.ReportDataSet.RDLC_8LDataTable DtA =
                    new PrintWindow.ReportDataSet.RDLC_8LDataTable();
                // Parameters 6 to 9 take title values from grid A.
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_A.GetTitleValue(1, 0) });
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_A.GetTitleValue(2, 0) });
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_A.GetTitleValue(3, 0) });
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_A.GetTitleValue(4, 0) });

                // Parameters 10 to 13 take L1 to L4 from grid A's first row, so grid A needs at
                // least one row.
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_A.DataSource[0].L1 });
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_A.DataSource[0].L2 });
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_A.DataSource[0].L3 });
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_A.DataSource[0].L4 });

                // Parameters 14 to 23 all come from grid B's titles, so one template shows values
                // from both grids.
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_B.GetTitleValue(0, 0) });
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_B.GetTitleValue(1, 0) });
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter16", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_B.GetTitleValue(1, 1) });
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter17", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_B.GetTitleValue(2, 1) });
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter18", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_B.GetTitleValue(3, 1) });
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter19", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_B.GetTitleValue(6, 1) });
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter20", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_B.GetTitleValue(7, 1) });
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter21", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_B.GetTitleValue(3, 2) });
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter22", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_B.GetTitleValue(4, 2) });
                ceA.Add(new CellEntity() { ParameterName = "ReportParameter23", CellDataType = DataType.Str, CellValue = Print_A109010_DataGrid_B.GetTitleValue(5, 2) });
                // DtA is passed by ref and filled from grid B's data together with template A's
                // ZJ; the footer row is added after it and so becomes the table's last row.
                getShowReportPrintData(ref DtA, bbmb_A.ZJ, Print_A109010_DataGrid_B);
                // Footer cells "0" to "7" fill columns L1 to L8 of one extra row, matching the
                // eight columns of RDLC_8LDataTable.
                DataRow row = DtA.NewRow();
                row["L1"] = Print_A109010_DataGrid_B.GetFooterCellValue("0", "0");
                row["L2"] = Print_A109010_DataGrid_B.GetFooterCellValue("1", "0");
                row["L3"] = Print_A109010_DataGrid_B.GetFooterCellValue("2", "0");
                row["L4"] = Print_A109010_DataGrid_B.GetFooterCellValue("3", "0");
                row["L5"] = Print_A109010_DataGrid_B.GetFooterCellValue("4", "0");
                row["L6"] = Print_A109010_DataGrid_B.GetFooterCellValue("5", "0");
                row["L7"] = Print_A109010_DataGrid_B.GetFooterCellValue("6", "0");
                row["L8"] = Print_A109010_DataGrid_B.GetFooterCellValue("7", "0");
                DtA.Rows.Add(row);
                DataSet ds_Print_ALL_A109010 = new DataSet();
                ds_Print_ALL_A109010.Tables.Add(DtA);
                // The returned list replaces ceA and becomes the stored cell list.
                ceA = setReportPrintData(bbmb_A, ds_Print_ALL_A109010, ceA);
                // Only template A gets an entry; template B supplies values but has no preview of
                // its own.
                listReport.Add(bbmb_A.ITEMNANE, new PrintPreviewEntity()
                {
                    ReportPath = rePath_A,
                    CellEntities = ceA,
                    ReportName = bbmb_A.ITEMNANE
                });
                return listReport;
            }
            catch (Exception e)
            {
                // Any failure in the lookups, casts or cell reads is rethrown, and listReport
                // stays unchanged for this report.
                throw e;
            }

        }

    }
}
