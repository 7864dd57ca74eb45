/*
 * Builds print-preview entries for two reports from grids stored in a dictionary under fixed keys.
 * Both methods follow the same path: look up the header entity and body grid, resolve the template
 * path from the header, reload that template's stream into dReportStream, build the title cells,
 * fill a typed data table, wrap it in a DataSet for setReportPrintData, and add the result to
 * listReport under the header's ITEMNANE. The first method also reads parameters from a second
 * grid and appends a footer row. The second merges three grids into one table and adjusts the
 * stored template's widths, cell positions and borders. Both change and return the listReport
 * instance they are given.
 */
namespace Mibeto.KJPT.Client.Commons
{
    using Mibeto.KJPT.Exceptions;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
    using System.IO;
    using Mibeto.KJPT.ClientEntity;
    using GoodAccountingInterface;
    using System.Windows.Documents;
    using System.Windows;
    using System.Windows.Controls;
    using Mibeto.KJPT.Client.Server.MibetoService;
    /// <summary>
    /// 报表打印作业
    /// </summary>
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 散装水泥专项使用情况
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="dicReports"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSNBA_HSYQSCSSQZFQK(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            try
            {
                // An exact key match gives at most one entry, so v_1[0] throws
                // ArgumentOutOfRangeException when the key is missing. First() throws
                // InvalidOperationException on an empty inner dictionary. The `as` casts give null
                // on a type mismatch, which then fails at the first member access.
                var v_1 = dicReports.Where(v => v.Key.Equals("8d0958afe99440ccb4597f3362875277")).Select(v => v.Value).ToList();
                //获取报表的表头
                SB_BBMBEntity keyEntity = v_1[0].Keys.First() as SB_BBMBEntity;
                //获取报表的Body数据
                var valueEntity = v_1[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                //获取尾部的数据
                v_1 = dicReports.Where(v => v.Key.Equals("a7c4de6849b34333adbca100b3fc9054")).Select(v => v.Value).ToList();
                //获取报表的Body数据
                var valueEntity_S = v_1[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                // This one path is used both to load the template and to fill the preview entity's
                // ReportPath.
                string f_ReportPath = getReportPrintSourcePath(keyEntity);
                // The template is reloaded whether or not an entry exists, so a repeat print
                // replaces the earlier stream. Calling Add alone would throw ArgumentException on
                // the second print of the same report.
                if (!dReportStream.ContainsKey(keyEntity.ITEMNANE))
                {
                    dReportStream.Add(keyEntity.ITEMNANE, PrintCommon.GetRdlc(f_ReportPath));
                }
                else
                {
                    dReportStream[keyEntity.ITEMNANE] = PrintCommon.GetRdlc(f_ReportPath);
                }
                //获取报表标题
                List<CellEntity> cells = getReportPrintTitle(keyEntity, valueEntity);
                RDLC_18LDataTable dataTable = new RDLC_18LDataTable();
                // The second grid supplies parameters from fixed cells: row 0 column L2, then row
                // 1 columns L4 and L6. Its DataSource must have at least two rows, or the index
                // throws.
                cells.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter2",
                    CellDataType = DataType.String,
                    CellValue = valueEntity_S.DataSource[0].L2
                });

                cells.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter4",
                    CellDataType = DataType.String,
                    CellValue = valueEntity_S.DataSource[1].L4
                });

                cells.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter5",
                    CellDataType = DataType.String,
                    CellValue = valueEntity_S.DataSource[1].L6
                });
                // ReportParameter3 is added only when row 1's L2 holds non-whitespace text.
                // Convert.ToDateTime parses with the current culture and throws FormatException on
                // text it cannot read. The "/" in the format is replaced by the culture's date
                // separator.
                if (!string.IsNullOrWhiteSpace(valueEntity_S.DataSource[1].L2))
                {
                    cells.Add(new CellEntity()
                    {
                        ParameterName = "ReportParameter3",
                        CellDataType = DataType.String,
                        CellValue = Convert.ToDateTime(valueEntity_S.DataSource[1].L2).ToString("yyyy/MM/dd")
                    });
                }
                // The body rows are written into the table first, so the footer row added below
                // always comes after them.
                getShowReportPrintData<RDLC_18LDataTable>(ref dataTable, keyEntity.ZJ, valueEntity); //表身
                // The footer row sets columns L1–L18, each from GetFooterCellValue with the
                // matching column number as a string ("1" through "18") and the same "0" and false
                // arguments.
                DataRow r = dataTable.NewRow(); //表尾

                r["L1"] = valueEntity.GetFooterCellValue("1", "0", false);
                r["L2"] = valueEntity.GetFooterCellValue("2", "0", false);
                r["L3"] = valueEntity.GetFooterCellValue("3", "0", false);
                r["L4"] = valueEntity.GetFooterCellValue("4", "0", false);
                r["L5"] = valueEntity.GetFooterCellValue("5", "0", false);
                r["L6"] = valueEntity.GetFooterCellValue("6", "0", false);
                r["L7"] = valueEntity.GetFooterCellValue("7", "0", false);
                r["L8"] = valueEntity.GetFooterCellValue("8", "0", false);
                r["L9"] = valueEntity.GetFooterCellValue("9", "0", false);
                r["L10"] = valueEntity.GetFooterCellValue("10", "0", false);
                r["L11"] = valueEntity.GetFooterCellValue("11", "0", false);
                r["L12"] = valueEntity.GetFooterCellValue("12", "0", false);
                r["L13"] = valueEntity.GetFooterCellValue("13", "0", false);
                r["L14"] = valueEntity.GetFooterCellValue("14", "0", false);
                r["L15"] = valueEntity.GetFooterCellValue("15", "0", false);
                r["L16"] = valueEntity.GetFooterCellValue("16", "0", false);
                r["L17"] = valueEntity.GetFooterCellValue("17", "0", false);
                r["L18"] = valueEntity.GetFooterCellValue("18", "0", false);

                dataTable.Rows.Add(r);
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(dataTable);
                // setReportPrintData receives the title and parameter cells and the DataSet, and
                // its return value replaces cells, so the list stored below is the one it returns.
                cells = setReportPrintData(keyEntity, ds, cells);                

                // Unlike dReportStream, listReport is not overwritten: Add throws
                // ArgumentException if this ITEMNANE is already present.
                listReport.Add(keyEntity.ITEMNANE, new PrintPreviewEntity()
                {
                    ReportPath = f_ReportPath,
                    CellEntities = cells,
                    ReportName = keyEntity.ITEMNANE
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 余粉量及库存余粉及调出情况
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="dicReports"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSNBA_YFXMKJJKCYJKFFYQKGJB(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, System.IO.MemoryStream> dReportStream)
        {
            // This method has no try/catch, so lookup and cast failures propagate directly. The
            // same fixed-key lookup rules as above apply to all three grids.
            var v_1 = dicReports.Where(v => v.Key.Equals("41e53a4b8d69424487dc837afbd0144f")).Select(v => v.Value).ToList(); //第一行基本信息
            //获取报表的表头
            SB_BBMBEntity keyEntity = v_1[0].Keys.First() as SB_BBMBEntity;
            //获取报表的Body数据
            var valueEntity = v_1[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            v_1 = dicReports.Where(v => v.Key.Equals("9b820114bf6f43d494eb716c932b403f")).Select(v => v.Value).ToList(); //第二行基本信息
            //获取报表的Body数据
            var valueEntity_1 = v_1[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            v_1 = dicReports.Where(v => v.Key.Equals("eff2856c67a04ba3ad6dba376d9ec0f1")).Select(v => v.Value).ToList(); //第三行基本信息
            //获取报表的Body数据
            var valueEntity_C = v_1[0].Values.First() as ReportDataGrid<SB_MBBEntity>;


            string f_ReportPath = getReportPrintSourcePath(keyEntity);
            if (!dReportStream.ContainsKey(keyEntity.ITEMNANE))
            {
                dReportStream.Add(keyEntity.ITEMNANE, PrintCommon.GetRdlc(f_ReportPath));
            }
            else
            {
                dReportStream[keyEntity.ITEMNANE] = PrintCommon.GetRdlc(f_ReportPath);
            }
            //获取报表标题
            List<CellEntity> cells = getReportPrintTitle(keyEntity, valueEntity);
            // This table gets the name Report_3L before it goes into the DataSet. The first method
            // leaves its table's name at the default.
            RDLC_3LDataTable dataTable = new RDLC_3LDataTable() { TableName = "Report_3L" };
            // The three calls append to one table in this order: the main grid with the header's
            // ZJ, then the second and third grids, each with its own lookup key as the identifier.
            getShowReportPrintData<RDLC_3LDataTable>(ref dataTable, keyEntity.ZJ, valueEntity);
            getShowReportPrintData<RDLC_3LDataTable>(ref dataTable, "9b820114bf6f43d494eb716c932b403f", valueEntity_1);
            getShowReportPrintData<RDLC_3LDataTable>(ref dataTable, "eff2856c67a04ba3ad6dba376d9ec0f1", valueEntity_C);

            // The widths come from the header entity. The three calls that follow change the
            // template stream stored under ITEMNANE, so they must run after the stream is reloaded
            // above.
            var dicWidth = setReportPrintWidth(keyEntity);

            ReportSetRdlcWidth(dReportStream, f_ReportPath, dicWidth, keyEntity.ITEMNANE);
            ReportSetCellLocation(keyEntity, f_ReportPath, dReportStream);
            ReportSetCellBorderStyle(keyEntity, f_ReportPath, dReportStream);

            System.Data.DataSet ds = new System.Data.DataSet();
            ds.Tables.Add(dataTable);
            cells = setReportPrintData(keyEntity, ds, cells);
            // The returned dictionary is the same instance that was passed in. A duplicate
            // ITEMNANE throws here, just as in the first method.
            listReport.Add(keyEntity.ITEMNANE, new PrintPreviewEntity()
            {
                ReportPath = f_ReportPath,
                CellEntities = cells,
                ReportName = keyEntity.ITEMNANE
            }); return listReport;
        }
    }
}
