/*
 * Builds print-preview entries for four report layouts. Each method finds its report in dicReports
 * by a fixed key and takes the SB_BBMBEntity and ReportDataGrid from that entry. It then stores a
 * fresh template stream in dReportStream under the entity's ITEMNANE and collects CellEntity
 * parameters plus one or more filled DataTables. It hands rdlcPath and dReportStream to the width,
 * location and border helpers, and finally adds a PrintPreviewEntity to listReport under the same
 * ITEMNANE. Both dictionaries are changed in place and shared across calls, so one report name can
 * be added to listReport only once, while its stream entry is simply replaced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using System.Data;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System.IO;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// Unlike the other three methods, this one reads two dicReports entries. The first
        /// supplies the template path, header cells, fixed captions, column widths and cell
        /// locations. The second supplies the data table rows and the border style. Its work runs
        /// inside a try block.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_ZB(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                // Dictionary keys are unique, so the list holds zero or one element. With zero,
                // version2List[0] throws ArgumentOutOfRangeException. An empty inner dictionary
                // makes First() throw instead.
                List<Dictionary<object, object>> version2List = dicReports.Where(v => v.Key.Equals("732511fba3564b15980e7462d5445091")).Select(v => v.Value).ToList();
                // Only the first key and first value of the inner dictionary are used. If either
                // is of another type, the as cast yields null and the first member access fails
                // with NullReferenceException.
                SB_BBMBEntity bBMBEntity = version2List[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> reportGrid = version2List[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                // The same variable is reused for the second lookup, so from here on version2List
                // refers only to the second entry.
                version2List = dicReports.Where(v => v.Key.Equals("fb8e216a4d084d939c6f0cdedadf187b")).Select(v => v.Value).ToList();
                SB_BBMBEntity bBMBEntity1 = version2List[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> reportGrid1 = version2List[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                string rdlcPath = getReportPrintSourcePath(bBMBEntity);
                // Storing through the indexer when the key exists, and through Add otherwise,
                // means a repeated call for the same report replaces the stream instead of
                // throwing. The entry is in place before the later calls that are handed
                // dReportStream.
                if (dReportStream.ContainsKey(bBMBEntity.ITEMNANE))
                    dReportStream[bBMBEntity.ITEMNANE] = PrintCommon.GetRdlc(rdlcPath);
                else
                    dReportStream.Add(bBMBEntity.ITEMNANE, PrintCommon.GetRdlc(rdlcPath));
                // The header cells come from ReportPrinthead, not getReportPrintTitle as in the
                // other methods, and receive only the first entity. Parameters 6 to 22 are then
                // appended to that list.
                List<CellEntity> cellEntities = ReportPrinthead(bBMBEntity);
                RDLC_7LDataTable pVersion2_Data = new RDLC_7LDataTable();
                // Parameters 6 to 13 are fixed caption strings; 10 and 12 carry the same text, as
                // do 11 and 13.
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = "项     目" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = "栏次" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = "一般项目" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = "即征即退项目" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = "本月数" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = "本年累计" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = "本月数" });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = "本年累计" });
                // Parameters 14 to 22 take single cells from the first grid by row index, so that
                // grid must hold at least four rows. Rows 0 and 1 give L2 and L6, rows 2 and 3
                // give L2 and L4, and row 3 also gives L7 for parameter 22.
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = reportGrid.DataSource[0].L2 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = reportGrid.DataSource[0].L6 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = reportGrid.DataSource[1].L2 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = reportGrid.DataSource[1].L6 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter18", CellDataType = DataType.String, CellValue = reportGrid.DataSource[2].L2 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter19", CellDataType = DataType.String, CellValue = reportGrid.DataSource[2].L4 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter20", CellDataType = DataType.String, CellValue = reportGrid.DataSource[3].L2 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter21", CellDataType = DataType.String, CellValue = reportGrid.DataSource[3].L4 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter22", CellDataType = DataType.String, CellValue = reportGrid.DataSource[3].L7 });
                // The table is filled from the second entity's ZJ and the second grid, while
                // widths and locations below use the first entity.
                getShowReportPrintData(ref pVersion2_Data, bBMBEntity1.ZJ, reportGrid1);
                Dictionary<int, double> dCell = setReportPrintWidth(bBMBEntity);
                ReportSetRdlcWidth(dReportStream, rdlcPath, dCell, bBMBEntity.ITEMNANE);
                ReportSetCellLocation(bBMBEntity, rdlcPath, dReportStream);
                // The border style is taken from the second entity, matching the grid that filled
                // the table.
                ReportSetCellBorderStyle(bBMBEntity1, rdlcPath, dReportStream);
                // The table goes into a new DataSet, and Tables[0] is that same table, passed on
                // as the Report_7L data parameter.
                DataSet pVersion2_Set = new DataSet();
                pVersion2_Set.Tables.Add(pVersion2_Data);
                cellEntities.Add(new CellEntity { CellValue = pVersion2_Set.Tables[0], CellDataType = DataType.Table, ParameterName = "Report_7L" });

                // Add throws ArgumentException if listReport already holds this ITEMNANE. Because
                // this is the last step, a failure anywhere earlier leaves listReport untouched,
                // though dReportStream may already have been updated.
                listReport.Add(bBMBEntity.ITEMNANE, new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = bBMBEntity.ITEMNANE });
                return listReport;
            }
            catch (Exception ev)
            {
                // Any exception caught here is thrown again, so callers see every failure from the
                // block above.
                throw ev;
            }
        }

        /// <summary>
        /// The same pipeline, using one dicReports entry, yields two tables of the 19L type. It has
        /// no try block, so lookup, cast and indexing failures reach the caller directly.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_FB1(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            List<Dictionary<object, object>> version2List = dicReports.Where(v => v.Key.Equals("0db3f2e1825841b98a59fd690a250b4a")).Select(v => v.Value).ToList();
            SB_BBMBEntity bBMBEntity = version2List[0].Keys.First() as SB_BBMBEntity;
            ReportDataGrid<SB_MBBEntity> reportGrid = version2List[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            string rdlcPath = getReportPrintSourcePath(bBMBEntity);
            if (dReportStream.ContainsKey(bBMBEntity.ITEMNANE))
                dReportStream[bBMBEntity.ITEMNANE] = PrintCommon.GetRdlc(rdlcPath);
            else
                dReportStream.Add(bBMBEntity.ITEMNANE, PrintCommon.GetRdlc(rdlcPath));
            // Header cells come from getReportPrintTitle, which receives both the entity and the
            // grid.
            List<CellEntity> cellEntities = getReportPrintTitle(bBMBEntity, reportGrid);
            RDLC_19LDataTable pVersion2_Data = new RDLC_19LDataTable();
            RDLC_19LDataTable pVersion2_Data1 = new RDLC_19LDataTable();
            getShowReportPrintData(ref pVersion2_Data, bBMBEntity.ZJ, reportGrid);
            // The second table is filled from the same grid with ZJ plus the suffix "1". For
            // example, a ZJ of "A" passes "A1", which is how the two tables are told apart.
            getShowReportPrintData(ref pVersion2_Data1, bBMBEntity.ZJ + "1", reportGrid);
            Dictionary<int, double> dCell = setReportPrintWidth(bBMBEntity);
            ReportSetRdlcWidth(dReportStream, rdlcPath, dCell, bBMBEntity.ITEMNANE);
            ReportSetCellLocation(bBMBEntity, rdlcPath, dReportStream);
            ReportSetCellBorderStyle(bBMBEntity, rdlcPath, dReportStream);
            // Each table gets its own DataSet because a DataTable can belong to only one DataSet
            // at a time. Adding it to a second set throws ArgumentException.
            DataSet pVersion2_Set = new DataSet();
            pVersion2_Set.Tables.Add(pVersion2_Data);
            cellEntities.Add(new CellEntity { CellValue = pVersion2_Set.Tables[0], CellDataType = DataType.Table, ParameterName = "Report_19L" });
            DataSet pVersion2_Set1 = new DataSet();
            pVersion2_Set1.Tables.Add(pVersion2_Data1);
            cellEntities.Add(new CellEntity { CellValue = pVersion2_Set1.Tables[0], CellDataType = DataType.Table, ParameterName = "Report_19L_1" });

            // The returned dictionary is the listReport passed in, now holding one more entry.
            listReport.Add(bBMBEntity.ITEMNANE, new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = bBMBEntity.ITEMNANE });
            return listReport;
        }

        /// <summary>
        /// This follows the FB1 pattern with four tables of the 5L type. They are filled with ZJ
        /// and the suffixes "1", "2" and "3", and passed as Report_5L and Report_5L_1 to
        /// Report_5L_3.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_FB2(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            List<Dictionary<object, object>> version2List = dicReports.Where(v => v.Key.Equals("7195ffd639a54eec89821279c879c259")).Select(v => v.Value).ToList();
            SB_BBMBEntity bBMBEntity = version2List[0].Keys.First() as SB_BBMBEntity;
            ReportDataGrid<SB_MBBEntity> reportGrid = version2List[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            string rdlcPath = getReportPrintSourcePath(bBMBEntity);
            if (dReportStream.ContainsKey(bBMBEntity.ITEMNANE))
                dReportStream[bBMBEntity.ITEMNANE] = PrintCommon.GetRdlc(rdlcPath);
            else
                dReportStream.Add(bBMBEntity.ITEMNANE, PrintCommon.GetRdlc(rdlcPath));
            List<CellEntity> cellEntities = getReportPrintTitle(bBMBEntity, reportGrid);
            RDLC_5LDataTable pVersion2_Data = new RDLC_5LDataTable();
            RDLC_5LDataTable pVersion2_Data1 = new RDLC_5LDataTable();
            RDLC_5LDataTable pVersion2_Data2 = new RDLC_5LDataTable();
            RDLC_5LDataTable pVersion2_Data3 = new RDLC_5LDataTable();
            // The order of these calls fixes which table pairs with which suffix. The table filled
            // with ZJ plus "2" becomes Report_5L_2, and so on.
            getShowReportPrintData(ref pVersion2_Data, bBMBEntity.ZJ, reportGrid);
            getShowReportPrintData(ref pVersion2_Data1, bBMBEntity.ZJ + "1", reportGrid);
            getShowReportPrintData(ref pVersion2_Data2, bBMBEntity.ZJ + "2", reportGrid);
            getShowReportPrintData(ref pVersion2_Data3, bBMBEntity.ZJ + "3", reportGrid);
            Dictionary<int, double> dCell = setReportPrintWidth(bBMBEntity);
            ReportSetRdlcWidth(dReportStream, rdlcPath, dCell, bBMBEntity.ITEMNANE);
            ReportSetCellLocation(bBMBEntity, rdlcPath, dReportStream);
            ReportSetCellBorderStyle(bBMBEntity, rdlcPath, dReportStream);
            // Each table is wrapped in a separate DataSet so that every table can be added to one.
            DataSet pVersion2_Set = new DataSet();
            pVersion2_Set.Tables.Add(pVersion2_Data);
            cellEntities.Add(new CellEntity { CellValue = pVersion2_Set.Tables[0], CellDataType = DataType.Table, ParameterName = "Report_5L" });
            DataSet pVersion2_Set1 = new DataSet();
            pVersion2_Set1.Tables.Add(pVersion2_Data1);
            cellEntities.Add(new CellEntity { CellValue = pVersion2_Set1.Tables[0], CellDataType = DataType.Table, ParameterName = "Report_5L_1" });
            DataSet pVersion2_Set2 = new DataSet();
            pVersion2_Set2.Tables.Add(pVersion2_Data2);
            cellEntities.Add(new CellEntity { CellValue = pVersion2_Set2.Tables[0], CellDataType = DataType.Table, ParameterName = "Report_5L_2" });
            DataSet pVersion2_Set3 = new DataSet();
            pVersion2_Set3.Tables.Add(pVersion2_Data3);
            cellEntities.Add(new CellEntity { CellValue = pVersion2_Set3.Tables[0], CellDataType = DataType.Table, ParameterName = "Report_5L_3" });

            // As in the other methods, a report name already present in listReport makes Add throw
            // after dReportStream has been updated.
            listReport.Add(bBMBEntity.ITEMNANE, new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = bBMBEntity.ITEMNANE });
            return listReport;
        }

        /// <summary>
        /// This follows the same pattern with three tables of the 4L type. They are filled with ZJ,
        /// ZJ plus "1" and ZJ plus "2", and passed as Report_4L, Report_4L_1 and Report_4L_2.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_BQDKJXSEJGMXB(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            List<Dictionary<object, object>> version2List = dicReports.Where(v => v.Key.Equals("f7e21ffd136f4649b5e728c1ef3ff8a4")).Select(v => v.Value).ToList();
            SB_BBMBEntity bBMBEntity = version2List[0].Keys.First() as SB_BBMBEntity;
            ReportDataGrid<SB_MBBEntity> reportGrid = version2List[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            string rdlcPath = getReportPrintSourcePath(bBMBEntity);
            if (dReportStream.ContainsKey(bBMBEntity.ITEMNANE))
                dReportStream[bBMBEntity.ITEMNANE] = PrintCommon.GetRdlc(rdlcPath);
            else
                dReportStream.Add(bBMBEntity.ITEMNANE, PrintCommon.GetRdlc(rdlcPath));
            List<CellEntity> cellEntities = getReportPrintTitle(bBMBEntity, reportGrid);
            RDLC_4LDataTable pVersion2_Data = new RDLC_4LDataTable();
            RDLC_4LDataTable pVersion2_Data1 = new RDLC_4LDataTable();
            RDLC_4LDataTable pVersion2_Data2 = new RDLC_4LDataTable();
            // All three tables read the same reportGrid; only the ZJ suffix passed to
            // getShowReportPrintData differs between them.
            getShowReportPrintData(ref pVersion2_Data, bBMBEntity.ZJ, reportGrid);
            getShowReportPrintData(ref pVersion2_Data1, bBMBEntity.ZJ + "1", reportGrid);
            getShowReportPrintData(ref pVersion2_Data2, bBMBEntity.ZJ + "2", reportGrid);
            Dictionary<int, double> dCell = setReportPrintWidth(bBMBEntity);
            ReportSetRdlcWidth(dReportStream, rdlcPath, dCell, bBMBEntity.ITEMNANE);
            ReportSetCellLocation(bBMBEntity, rdlcPath, dReportStream);
            ReportSetCellBorderStyle(bBMBEntity, rdlcPath, dReportStream);
            // The DataSet-per-table step mirrors FB1 and FB2, so each CellEntity carries the very
            // table that was filled above.
            DataSet pVersion2_Set = new DataSet();
            pVersion2_Set.Tables.Add(pVersion2_Data);
            cellEntities.Add(new CellEntity { CellValue = pVersion2_Set.Tables[0], CellDataType = DataType.Table, ParameterName = "Report_4L" });
            DataSet pVersion2_Set1 = new DataSet();
            pVersion2_Set1.Tables.Add(pVersion2_Data1);
            cellEntities.Add(new CellEntity { CellValue = pVersion2_Set1.Tables[0], CellDataType = DataType.Table, ParameterName = "Report_4L_1" });
            DataSet pVersion2_Set2 = new DataSet();
            pVersion2_Set2.Tables.Add(pVersion2_Data2);
            cellEntities.Add(new CellEntity { CellValue = pVersion2_Set2.Tables[0], CellDataType = DataType.Table, ParameterName = "Report_4L_2" });

            // Template path, cell list and report name all come from the single entity found under
            // this method's key.
            listReport.Add(bBMBEntity.ITEMNANE, new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = bBMBEntity.ITEMNANE });
            return listReport;
        }
    }
}
