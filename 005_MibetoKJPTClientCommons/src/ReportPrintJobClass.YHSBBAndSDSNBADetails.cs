/*
 * Builds print-preview entries for four reports as methods of the partial ReportPrintJobClass.
 * Every method looks up two entries in dicReports by fixed keys. It takes a header entity and a
 * grid from the first entry and a second grid from the other. It then loads the report template
 * into the caller's dReportStream under the entity's ITEMNANE and builds parameter cells from the
 * title and from fixed grid cells. Next it fills a typed DataTable from one grid, appends a footer
 * row and wraps the table in a DataSet for setReportPrintData. The result is added to listReport,
 * and that same dictionary is returned, so both dictionaries collect state across calls.
 */
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// Combines the first keyed entry (header entity plus main grid dSB) with the second
        /// entry's grid dFLZL. dSB supplies the parameters 4 to 10, and dFLZL supplies the detail
        /// rows and two footer totals in a 10-column table. The returned dictionary is the caller's
        /// listReport with one more entry keyed by ITEMNANE.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_YHSBB(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                //1.申报报表
                var dicSBB = dicReports.Where(v => v.Key.Equals("6298a39946134ec79d9a77bf519d20ba")).Select(v => v.Value).ToList();
                // If no dicReports key matches, dicSBB is empty and indexing [0] throws. If the
                // first key or value is not of the expected type, the as-cast yields null and the
                // next dereference throws. Only the first key/value pair of the inner dictionary
                // is read.
                SB_BBMBEntity sbEntity = dicSBB[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> dSB = dicSBB[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                //2.附列资料
                var dicFLZL = dicReports.Where(v => v.Key.Equals("b8197bbccf7941928368e33bd4a6689a")).Select(v => v.Value).ToList();
                ReportDataGrid<SB_MBBEntity> dFLZL = dicFLZL[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                //3.取报表模板路径
                string reportdataSource = getReportPrintSourcePath(sbEntity);
                // Whether or not the name is already present, the stream stored under ITEMNANE
                // ends up being a freshly loaded template. A repeated report name replaces the
                // earlier stream instead of throwing. ReportSetCellLocation is later handed
                // dReportStream, so the stream must be stored before that call.
                if (!dReportStream.ContainsKey(sbEntity.ITEMNANE))
                {
                    dReportStream.Add(sbEntity.ITEMNANE, PrintCommon.GetRdlc(reportdataSource));
                }
                else
                {
                    dReportStream[sbEntity.ITEMNANE] = PrintCommon.GetRdlc(reportdataSource);
                }
                //4.报表公共信息
                List<CellEntity> listPrintData = getReportPrintTitle(sbEntity, dSB);
                //5.报表详细数据
                //5.1 生成报表模板数据源
                RDLC_10LDataTable data1dataTable = new RDLC_10LDataTable();
                //5.2 将报表固定信息添加到表格中
                listPrintData.Add(new CellEntity { ParameterName = "ReportParameter4", CellValue = dSB.DataSource[0].L4, CellDataType = DataType.String });
                // These cells read fixed rows 0, 2 and 3 of dSB.DataSource, so the grid needs at
                // least four rows or the indexer throws. The values are passed as strings whatever
                // their content.
                listPrintData.Add(new CellEntity { ParameterName = "ReportParameter5", CellValue = dSB.DataSource[2].L2, CellDataType = DataType.String });
                listPrintData.Add(new CellEntity { ParameterName = "ReportParameter6", CellValue = dSB.DataSource[2].L4, CellDataType = DataType.String });
                listPrintData.Add(new CellEntity { ParameterName = "ReportParameter7", CellValue = dSB.DataSource[2].L6, CellDataType = DataType.String });
                listPrintData.Add(new CellEntity { ParameterName = "ReportParameter8", CellValue = dSB.DataSource[3].L2, CellDataType = DataType.String });
                listPrintData.Add(new CellEntity { ParameterName = "ReportParameter9", CellValue = dSB.DataSource[3].L4, CellDataType = DataType.String });
                listPrintData.Add(new CellEntity { ParameterName = "ReportParameter10", CellValue = dSB.DataSource[3].L6, CellDataType = DataType.String });
                //5.3 数据处理
                getShowReportPrintData<RDLC_10LDataTable>(ref data1dataTable, sbEntity.ZJ, dFLZL);
                //5.3 设置定位信息
                ReportSetCellLocation(sbEntity, reportdataSource, dReportStream);
                //5.5 添加合计行
                DataRow dr = data1dataTable.NewRow();
                // The footer row is appended after the detail fill, so Rows.Add places it after
                // any rows already in the table. Only L2 and L10 carry totals. The other columns
                // get a fixed placeholder text instead of a number.
                dr["L1"] = "合计";
                dr["L2"] = dFLZL.GetFooterCellValue("2", "0");
                dr["L3"] = "一 一";
                dr["L4"] = "一 一";
                dr["L5"] = "一 一";
                dr["L6"] = "一 一";
                dr["L7"] = "一 一";
                dr["L8"] = "一 一";
                dr["L9"] = "一 一";
                // Here the column key matches the row column: "10" feeds L10 and "2" feeds L2. The
                // second argument "0" is the same in every footer call in these methods.
                dr["L10"] = dFLZL.GetFooterCellValue("10", "0");
                data1dataTable.Rows.Add(dr);
                //5.4 添加数据集
                DataSet ds = new DataSet();
                // A DataTable can belong to only one DataSet at a time. The table is newly created
                // above, so adding it here is its first and only membership.
                ds.Tables.Add(data1dataTable);
                //5.5 添加打印数据
                listPrintData = setReportPrintData(sbEntity, ds, listPrintData);
                //6.1 添加数据，打印预览数据
                listReport.Add(sbEntity.ITEMNANE, new PrintPreviewEntity() { ReportPath = reportdataSource, CellEntities = listPrintData, ReportName = sbEntity.ITEMNANE });
                //6.2 返回结果集
                return listReport;
            }
            catch (Exception ex)
            {
                // Any failure above, such as a missing key, a null from a failed cast or a
                // duplicate name in listReport, leaves this method through this catch as the same
                // exception object.
                throw ex;
            }

        }

        /// <summary>
        /// Follows the same sequence with its own pair of keys. Six title parameters come from row
        /// 0 of dSB, columns L1 to L6. The detail rows and a fully numeric footer go into a
        /// 20-column table built from dFLZL.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSNBA_FHBXZCTZTYNSTZMX(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                //1.申报报表
                var dicSBB = dicReports.Where(v => v.Key.Equals("f36aef4006b14c1abc009694c5433216")).Select(v => v.Value).ToList();
                SB_BBMBEntity sbEntity = dicSBB[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> dSB = dicSBB[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                //2.附列资料
                var dicFLZL = dicReports.Where(v => v.Key.Equals("dc5d7b37b8744ed8a2e255f55f5ac6ad")).Select(v => v.Value).ToList();
                ReportDataGrid<SB_MBBEntity> dFLZL = dicFLZL[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                //3.取报表模板路径
                string reportdataSource = getReportPrintSourcePath(sbEntity);
                if (!dReportStream.ContainsKey(sbEntity.ITEMNANE))
                {
                    dReportStream.Add(sbEntity.ITEMNANE, PrintCommon.GetRdlc(reportdataSource));
                }
                else
                {
                    dReportStream[sbEntity.ITEMNANE] = PrintCommon.GetRdlc(reportdataSource);
                }
                //4.报表公共信息
                List<CellEntity> listPrintData = getReportPrintTitle(sbEntity, dSB);
                //5.报表详细数据
                //5.1 生成报表模板数据源
                RDLC_20LDataTable data1dataTable = new RDLC_20LDataTable();
                //5.2 将报表固定信息添加到表格中
                listPrintData.Add(new CellEntity { ParameterName = "ReportParameter2", CellValue = dSB.DataSource[0].L1, CellDataType = DataType.String });
                listPrintData.Add(new CellEntity { ParameterName = "ReportParameter3", CellValue = dSB.DataSource[0].L2, CellDataType = DataType.String });
                listPrintData.Add(new CellEntity { ParameterName = "ReportParameter4", CellValue = dSB.DataSource[0].L3, CellDataType = DataType.String });
                listPrintData.Add(new CellEntity { ParameterName = "ReportParameter5", CellValue = dSB.DataSource[0].L4, CellDataType = DataType.String });
                listPrintData.Add(new CellEntity { ParameterName = "ReportParameter6", CellValue = dSB.DataSource[0].L5, CellDataType = DataType.String });
                // ReportParameter7 is added only when L6 has visible text, so the cell list can
                // hold one entry fewer. In that case the template sees no value for that parameter
                // from this list.
                if (!string.IsNullOrWhiteSpace(dSB.DataSource[0].L6))
                {
                    listPrintData.Add(new CellEntity { ParameterName = "ReportParameter7", CellValue = dSB.DataSource[0].L6, CellDataType = DataType.String });
                }

                //5.3 数据处理
                getShowReportPrintData<RDLC_20LDataTable>(ref data1dataTable, sbEntity.ZJ, dFLZL);
                //5.3 设置定位信息
                ReportSetCellLocation(sbEntity, reportdataSource, dReportStream);
                //5.4 添加合计行
                DataRow dr = data1dataTable.NewRow();
                // Footer keys here are offset by one from the row columns. For example, footer "0"
                // fills L1 and footer "19" fills L20, so all twenty columns hold totals from
                // dFLZL.
                dr["L1"] = dFLZL.GetFooterCellValue("0", "0");
                dr["L2"] = dFLZL.GetFooterCellValue("1", "0");
                dr["L3"] = dFLZL.GetFooterCellValue("2", "0");
                dr["L4"] = dFLZL.GetFooterCellValue("3", "0");
                dr["L5"] = dFLZL.GetFooterCellValue("4", "0");
                dr["L6"] = dFLZL.GetFooterCellValue("5", "0");
                dr["L7"] = dFLZL.GetFooterCellValue("6", "0");
                dr["L8"] = dFLZL.GetFooterCellValue("7", "0");
                dr["L9"] = dFLZL.GetFooterCellValue("8", "0");
                dr["L10"] = dFLZL.GetFooterCellValue("9", "0");
                dr["L11"] = dFLZL.GetFooterCellValue("10", "0");
                dr["L12"] = dFLZL.GetFooterCellValue("11", "0");
                dr["L13"] = dFLZL.GetFooterCellValue("12", "0");
                dr["L14"] = dFLZL.GetFooterCellValue("13", "0");
                dr["L15"] = dFLZL.GetFooterCellValue("14", "0");
                dr["L16"] = dFLZL.GetFooterCellValue("15", "0");
                dr["L17"] = dFLZL.GetFooterCellValue("16", "0");
                dr["L18"] = dFLZL.GetFooterCellValue("17", "0");
                dr["L19"] = dFLZL.GetFooterCellValue("18", "0");
                dr["L20"] = dFLZL.GetFooterCellValue("19", "0");
                data1dataTable.Rows.Add(dr);
                //5.5 添加数据集
                DataSet ds = new DataSet();
                ds.Tables.Add(data1dataTable);
                //5.6 添加打印数据
                listPrintData = setReportPrintData(sbEntity, ds, listPrintData);
                //6.1 添加数据，打印预览数据
                listReport.Add(sbEntity.ITEMNANE, new PrintPreviewEntity() { ReportPath = reportdataSource, CellEntities = listPrintData, ReportName = sbEntity.ITEMNANE });
                //6.2 返回结果集
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Uses a 5-column table and four parameters taken from alternating columns L3, L5, L7 and
        /// L9 of dSB row 0. Unlike the other three methods, it never calls ReportSetCellLocation.
        /// The stream is still stored in dReportStream but is not passed on from here.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSNBA_HZNSQYFZJGYBAYHSXQD(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                //1.申报报表
                var dicSBB = dicReports.Where(v => v.Key.Equals("3df292af33e14feda653f5884b2e4b14")).Select(v => v.Value).ToList();
                SB_BBMBEntity sbEntity = dicSBB[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> dSB = dicSBB[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                //2.附列资料
                var dicFLZL = dicReports.Where(v => v.Key.Equals("254d971f82b74e41be085a89c09626db")).Select(v => v.Value).ToList();
                // As in the other methods, if the second key is absent, indexing [0] on the empty
                // list throws before any template is loaded. Any earlier methods have already
                // changed listReport and dReportStream by then.
                ReportDataGrid<SB_MBBEntity> dFLZL = dicFLZL[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                //3.取报表模板路径
                string reportdataSource = getReportPrintSourcePath(sbEntity);
                if (!dReportStream.ContainsKey(sbEntity.ITEMNANE))
                {
                    dReportStream.Add(sbEntity.ITEMNANE, PrintCommon.GetRdlc(reportdataSource));
                }
                else
                {
                    dReportStream[sbEntity.ITEMNANE] = PrintCommon.GetRdlc(reportdataSource);
                }
                //4.报表公共信息
                List<CellEntity> listPrintData = getReportPrintTitle(sbEntity, dSB);
                //5.报表详细数据
                //5.1 生成报表模板数据源
                RDLC_5LDataTable data1dataTable = new RDLC_5LDataTable();
                //5.2 将报表固定信息添加到表格中
                listPrintData.Add(new CellEntity { ParameterName = "ReportParameter2", CellValue = dSB.DataSource[0].L3, CellDataType = DataType.String });
                listPrintData.Add(new CellEntity { ParameterName = "ReportParameter3", CellValue = dSB.DataSource[0].L5, CellDataType = DataType.String });
                listPrintData.Add(new CellEntity { ParameterName = "ReportParameter4", CellValue = dSB.DataSource[0].L7, CellDataType = DataType.String });
                listPrintData.Add(new CellEntity { ParameterName = "ReportParameter5", CellValue = dSB.DataSource[0].L9, CellDataType = DataType.String });
                //5.3 数据处理
                getShowReportPrintData<RDLC_5LDataTable>(ref data1dataTable, sbEntity.ZJ, dFLZL);
                //5.4 添加合计行
                DataRow dr = data1dataTable.NewRow();
                // The offset is the same as in the 20-column report: footer "0" to "4" fill L1 to
                // L5, so every column of the footer row holds a value from dFLZL.
                dr["L1"] = dFLZL.GetFooterCellValue("0", "0");
                dr["L2"] = dFLZL.GetFooterCellValue("1", "0");
                dr["L3"] = dFLZL.GetFooterCellValue("2", "0");
                dr["L4"] = dFLZL.GetFooterCellValue("3", "0");
                dr["L5"] = dFLZL.GetFooterCellValue("4", "0");
                data1dataTable.Rows.Add(dr);
                //5.5 添加数据集
                DataSet ds = new DataSet();
                ds.Tables.Add(data1dataTable);
                //5.6 添加打印数据
                listPrintData = setReportPrintData(sbEntity, ds, listPrintData);
                //6.1 添加数据，打印预览数据
                listReport.Add(sbEntity.ITEMNANE, new PrintPreviewEntity() { ReportPath = reportdataSource, CellEntities = listPrintData, ReportName = sbEntity.ITEMNANE });
                //6.2 返回结果集
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// The roles of the two grids are reversed here. dSB feeds both the detail rows and the
        /// footer of the 18-column table, while dFLZL supplies only ReportParameter2 from its row
        /// 0, column L2. getReportPrintTitle still receives dSB.
        /// </summary>
        private static Dictionary<string, PrintPreviewEntity> Print_HSYQSCSSQZQKMXB(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                //1.申报报表
                var dicSBB = dicReports.Where(v => v.Key.Equals("1fecf4a8679d47bbb6c836919916c111")).Select(v => v.Value).ToList();
                SB_BBMBEntity sbEntity = dicSBB[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> dSB = dicSBB[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                //2.附列资料
                var dicFLZL = dicReports.Where(v => v.Key.Equals("c854e8ae234248fcae6d2d0bebd5c707")).Select(v => v.Value).ToList();
                ReportDataGrid<SB_MBBEntity> dFLZL = dicFLZL[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                //3.取报表模板路径
                string reportdataSource = getReportPrintSourcePath(sbEntity);
                if (!dReportStream.ContainsKey(sbEntity.ITEMNANE))
                {
                    dReportStream.Add(sbEntity.ITEMNANE, PrintCommon.GetRdlc(reportdataSource));
                }
                else
                {
                    dReportStream[sbEntity.ITEMNANE] = PrintCommon.GetRdlc(reportdataSource);
                }
                //4.报表公共信息
                List<CellEntity> listPrintData = getReportPrintTitle(sbEntity, dSB);
                //5.报表详细数据
                //5.1 生成报表模板数据源
                RDLC_18LDataTable data1dataTable = new RDLC_18LDataTable();
                //5.2 将报表固定信息添加到表格中
                listPrintData.Add(new CellEntity { ParameterName = "ReportParameter2", CellValue = dFLZL.DataSource[0].L2, CellDataType = DataType.String });
                //5.3 数据处理
                getShowReportPrintData<RDLC_18LDataTable>(ref data1dataTable, sbEntity.ZJ, dSB);
                //5.4 添加合计行
                DataRow dr = data1dataTable.NewRow();
                // The column keys are not offset here: footer "1" fills L1 and footer "18" fills
                // L18. So footer column "0" of dSB is never read, unlike the reports above that
                // start at "0".
                dr["L1"] = dSB.GetFooterCellValue("1", "0");
                dr["L2"] = dSB.GetFooterCellValue("2", "0");
                dr["L3"] = dSB.GetFooterCellValue("3", "0");
                dr["L4"] = dSB.GetFooterCellValue("4", "0");
                dr["L5"] = dSB.GetFooterCellValue("5", "0");
                dr["L6"] = dSB.GetFooterCellValue("6", "0");
                dr["L7"] = dSB.GetFooterCellValue("7", "0");
                dr["L8"] = dSB.GetFooterCellValue("8", "0");
                dr["L9"] = dSB.GetFooterCellValue("9", "0");
                dr["L10"] = dSB.GetFooterCellValue("10", "0");
                dr["L11"] = dSB.GetFooterCellValue("11", "0");
                dr["L12"] = dSB.GetFooterCellValue("12", "0");
                dr["L13"] = dSB.GetFooterCellValue("13", "0");
                dr["L14"] = dSB.GetFooterCellValue("14", "0");
                dr["L15"] = dSB.GetFooterCellValue("15", "0");
                dr["L16"] = dSB.GetFooterCellValue("16", "0");
                dr["L17"] = dSB.GetFooterCellValue("17", "0");
                dr["L18"] = dSB.GetFooterCellValue("18", "0");
                data1dataTable.Rows.Add(dr);
                //5.5 添加数据集
                DataSet ds = new DataSet();
                // The DataSet carries only this single table, and setReportPrintData receives it
                // with the header entity and the cells built so far. Its returned list replaces
                // listPrintData and is the one stored in the preview entry.
                ds.Tables.Add(data1dataTable);
                //5.6 添加打印数据
                listPrintData = setReportPrintData(sbEntity, ds, listPrintData);
                //6.1 添加数据，打印预览数据
                listReport.Add(sbEntity.ITEMNANE, new PrintPreviewEntity() { ReportPath = reportdataSource, CellEntities = listPrintData, ReportName = sbEntity.ITEMNANE });
                //6.2 返回结果集
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
