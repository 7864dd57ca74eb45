/*
 * Builds print-preview entries for several tax report layouts by pairing an RDLC template with
 * rows taken from a report grid. Each method resolves a template path and loads that template's
 * stream into dReportStream under the report's key. It then gathers header cell values and fills a
 * typed data table. Next it adjusts the template, either through column widths, cell positions and
 * borders or through merged cells, by handing over that shared stream. Finally it records a
 * PrintPreviewEntity in listReport and returns the same dictionary it was given. Both dictionaries
 * belong to the caller and are changed in place: dReportStream entries are replaced on repeat, but
 * listReport.Add throws if a key is already present.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using Mibeto.KJPT.Client.Commons.PrintWindow;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

using System.Windows.Controls;
using System.Windows.Threading;
namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 打印17L成本结构表
        /// </summary> 
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_17L_CPJG_Cpzjjpmxb(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            // The template must be loaded before any layout step, because the width, location and
            // border calls below all receive dReportStream and rely on this report's entry already
            // holding the template found at rdlcPath.
            string rdlcPath = getReportPrintSourcePath(bbmb);

            // An existing entry is overwritten rather than reused, so layout edits always start
            // from a template freshly read from rdlcPath instead of one already altered by an
            // earlier print of the same report.
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(rdlcPath));
            }
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(rdlcPath);
            }
            // Header values are collected first; setReportPrintData later receives this list along
            // with the data, and its return value replaces it.
            List<CellEntity> cellEntities = getReportPrintTitle(bbmb, rdg);
            //获取每行数据源,并添加到 ReportDataTable
            RDLC_17L_CPJGDataTable reportDataTable = new RDLC_17L_CPJGDataTable();

            // Every grid row is copied, with no visibility filter and no use of bbmb.ZJ, unlike
            // the 18L–21L methods that go through getShowReportPrintData. Columns L1 to L17 map
            // one-to-one onto the typed table, so a grid with 0 rows yields an empty table rather
            // than an error.
            for (int i = 0; i < rdg.DataSource.Count; i++)
            {
                DataRow dataRow = reportDataTable.NewRow();
                dataRow["L1"] = rdg.DataSource[i].L1;
                dataRow["L2"] = rdg.DataSource[i].L2;
                dataRow["L3"] = rdg.DataSource[i].L3;
                dataRow["L4"] = rdg.DataSource[i].L4;
                dataRow["L5"] = rdg.DataSource[i].L5;
                dataRow["L6"] = rdg.DataSource[i].L6;
                dataRow["L7"] = rdg.DataSource[i].L7;
                dataRow["L8"] = rdg.DataSource[i].L8;
                dataRow["L9"] = rdg.DataSource[i].L9;
                dataRow["L10"] = rdg.DataSource[i].L10;
                dataRow["L11"] = rdg.DataSource[i].L11;
                dataRow["L12"] = rdg.DataSource[i].L12;
                dataRow["L13"] = rdg.DataSource[i].L13;
                dataRow["L14"] = rdg.DataSource[i].L14;
                dataRow["L15"] = rdg.DataSource[i].L15;
                dataRow["L16"] = rdg.DataSource[i].L16;
                dataRow["L17"] = rdg.DataSource[i].L17;
                reportDataTable.Rows.Add(dataRow);
            }

            //列宽设置
            Dictionary<int, double> widths = setReportPrintWidth(bbmb);
            // Widths are derived from the layout entity and written into the stream stored under
            // ITEMNANE, which is why the stream entry above must exist first.
            ReportSetRdlcWidth(dReportStream, rdlcPath, widths, bbmb.ITEMNANE);

            //单元格宽高设置
            ReportSetCellLocation(bbmb, rdlcPath, dReportStream);
            //单元格边框线段式样设置
            ReportSetCellBorderStyle(bbmb, rdlcPath, dReportStream);

            // The typed table is wrapped in a DataSet so that setReportPrintData receives the
            // layout entity, the row data and the header cells together.
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(reportDataTable);
            cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);
            // Add throws if a preview for this ITEMNANE is already in listReport, so each report
            // can be added only once per dictionary.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });
            return listReport;
        }

        /// <summary>
        /// 打印18L
        /// </summary> 
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_18L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            string rdlcPath = getReportPrintSourcePath(bbmb);

            // Same add-or-replace loading as the other methods, keyed by ITEMNANE, so later layout
            // steps act on a fresh copy of the template.
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(rdlcPath));
            }
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(rdlcPath);
            }
            List<CellEntity> cellEntities = getReportPrintTitle(bbmb, rdg);
            //获取每行数据源,并添加到 ReportDataTable
            RDLC_18LDataTable reportDataTable = new RDLC_18LDataTable();
            // getShowReportPrintData fills the table by ref from the grid, using bbmb.ZJ for the
            // selection. Print_19L and Print_21L follow this exact sequence and differ only in the
            // typed table they pass in.
            getShowReportPrintData(ref reportDataTable, bbmb.ZJ, rdg);
            //列宽设置
            Dictionary<int, double> widths = setReportPrintWidth(bbmb);
            ReportSetRdlcWidth(dReportStream, rdlcPath, widths, bbmb.ITEMNANE);

            //单元格宽高设置
            ReportSetCellLocation(bbmb, rdlcPath, dReportStream);
            //单元格边框线段式样设置
            ReportSetCellBorderStyle(bbmb, rdlcPath, dReportStream);

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(reportDataTable);
            cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);
            // The preview records the template path and the final header cells, and is keyed by
            // ITEMNANE; a duplicate key makes Add throw.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });
            return listReport;
        }
        /// <summary>
        /// 打印19L
        /// </summary> 
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_19L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            string rdlcPath = getReportPrintSourcePath(bbmb);

            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(rdlcPath));
            }
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(rdlcPath);
            }
            List<CellEntity> cellEntities = getReportPrintTitle(bbmb, rdg);
            //获取每行数据源,并添加到 ReportDataTable
            RDLC_19LDataTable reportDataTable = new RDLC_19LDataTable();
            // Same sequence as Print_18L but with the 19-column typed table; keep the steps in
            // this order, because the layout changes below act on the stream loaded just above.
            getShowReportPrintData(ref reportDataTable, bbmb.ZJ, rdg);

            //列宽设置
            Dictionary<int, double> widths = setReportPrintWidth(bbmb);
            ReportSetRdlcWidth(dReportStream, rdlcPath, widths, bbmb.ITEMNANE);

            //单元格宽高设置
            ReportSetCellLocation(bbmb, rdlcPath, dReportStream);
            //单元格边框线段式样设置
            ReportSetCellBorderStyle(bbmb, rdlcPath, dReportStream);

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(reportDataTable);
            cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });
            return listReport;
        }

        /// <summary>
        /// 打印20L
        /// </summary> 
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_20L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            string rdlcPath = getReportPrintSourcePath(bbmb);

            // An ITEMNANE of "A108000_1" is stored under "A108000", both here and in listReport
            // below. The variant and the base report therefore share one stream slot and one
            // preview key. Printing both names through this method into one listReport would
            // replace the stream but make the second listReport.Add throw.
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE == "A108000_1" ? "A108000" : bbmb.ITEMNANE))
            {
                if (bbmb.ITEMNANE == "A108000_1")
                {
                    dReportStream.Add("A108000", PrintCommon.GetRdlc(rdlcPath));
                }
                else
                {
                    dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(rdlcPath));
                }
            }
            else
            {
                if (bbmb.ITEMNANE == "A108000_1")
                {
                    dReportStream["A108000"] = PrintCommon.GetRdlc(rdlcPath);
                }
                else
                {
                    dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(rdlcPath);
                }
            }
            List<CellEntity> cellEntities = getReportPrintTitle(bbmb, rdg);
            //获取每行数据源,并添加到 ReportDataTable
            RDLC_20LDataTable reportDataTable = new RDLC_20LDataTable();
            // The 20-column typed table is filled from the grid with bbmb.ZJ, as in the 18L and
            // 19L methods.
            getShowReportPrintData(ref reportDataTable, bbmb.ZJ, rdg);

            //列宽设置
            Dictionary<int, double> widths = setReportPrintWidth(bbmb);
            ReportSetRdlcWidth(dReportStream, rdlcPath, widths, bbmb.ITEMNANE);

            //单元格宽高设置
            ReportSetCellLocation(bbmb, rdlcPath, dReportStream);
            //单元格边框线段式样设置
            ReportSetCellBorderStyle(bbmb, rdlcPath, dReportStream);

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(reportDataTable);
            cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);

            // The preview is filed under the same remapped key used for the stream, and its
            // ReportName is the base name as well.
            if (bbmb.ITEMNANE == "A108000_1")
            {
                listReport.Add("A108000", new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = "A108000" });
            }
            else
            {
                listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });
            }
            return listReport;
        }
        /// <summary>
        /// 打印21L
        /// </summary> 
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_21L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            string rdlcPath = getReportPrintSourcePath(bbmb);

            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(rdlcPath));
            }
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(rdlcPath);
            }
            List<CellEntity> cellEntities = getReportPrintTitle(bbmb, rdg);
            //获取每行数据源,并添加到 ReportDataTable
            RDLC_21LDataTable reportDataTable = new RDLC_21LDataTable();
            // Same fill as the other column-count methods, using the 21-column typed table.
            getShowReportPrintData(ref reportDataTable, bbmb.ZJ, rdg);

            //列宽设置
            Dictionary<int, double> widths = setReportPrintWidth(bbmb);
            ReportSetRdlcWidth(dReportStream, rdlcPath, widths, bbmb.ITEMNANE);

            //单元格宽高设置
            ReportSetCellLocation(bbmb, rdlcPath, dReportStream);
            //单元格边框线段式样设置
            ReportSetCellBorderStyle(bbmb, rdlcPath, dReportStream);

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(reportDataTable);
            cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);

            // Keyed by ITEMNANE; a second call for the same report into one listReport throws.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });
            return listReport;
        }
        /// <summary>
        /// 增值税小规模
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSsmall_QYJCXXBB(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {

            // rdlcPath stays null when rdg is null. When IsRowVisibility(0) returns true, a fixed
            // template under the application base directory is used instead of the entity's own
            // path.
            string rdlcPath = null;
            if (rdg != null)
            {
                if (rdg.IsRowVisibility(0))
                {
                    rdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\ReportRDLC\Report_5L_ZNSB1.rdlc";
                }
                else
                {
                    rdlcPath = getReportPrintSourcePath(bbmb);
                }
            }
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(rdlcPath));
            }
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(rdlcPath);
            }

            // This method shapes the template only through ReportPrintMerageCell; it does not make
            // the width, location or border calls used by the other methods.
            DataSet dataSet = new DataSet();

            List<CellEntity> cellEntities = new List<CellEntity>();

            RDLC_5LDataTable reportDataTable = new RDLC_5LDataTable();
            RDLC_1LDataTable reportDataTable2 = new RDLC_1LDataTable();

            // line is passed to ReportPrintMerageCell empty in both branches. cells collects merge
            // ranges whose row numbers count table rows from 1.
            List<PrintReportLoctionEntity> line = new List<PrintReportLoctionEntity>();
            List<ReportPrintMerageCellEntity> cells = new List<ReportPrintMerageCellEntity>();

            // Row 0 decides the layout. In this branch, rows 2 and 12 supply header parameters 1–7
            // instead of data rows.
            if (rdg.IsRowVisibility(0))  //分期申请
            {
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter1", CellDataType = DataType.系统_字符型, CellValue = rdg.DataSource[2].L1 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter2", CellDataType = DataType.系统_字符型, CellValue = rdg.DataSource[2].L3 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter3", CellDataType = DataType.系统_字符型, CellValue = rdg.DataSource[2].L4 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.系统_字符型, CellValue = rdg.DataSource[2].L5 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.系统_字符型, CellValue = rdg.DataSource[12].L3 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.系统_字符型, CellValue = rdg.DataSource[12].L4 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.系统_字符型, CellValue = rdg.DataSource[12].L5 });

                int _line3 = 1;
                int _line5 = 1;
                // Only rows for which IsRowVisibility returns false are printed, and rows 2 and 12
                // are skipped because their values already went to the parameters. L2–L5 go to the
                // 5L table and L1 to the 1L table, one row each, so the two tables stay aligned
                // row for row.
                for (int i = 0; i < rdg.DataSource.Count; i++)
                {
                    if (!rdg.IsRowVisibility(i))
                    {
                        if (i != 2 && i != 12)
                        {
                            DataRow dataRow = reportDataTable.NewRow();
                            dataRow["L2"] = rdg.DataSource[i].L2;
                            dataRow["L3"] = rdg.DataSource[i].L3;
                            dataRow["L4"] = rdg.DataSource[i].L4;
                            dataRow["L5"] = rdg.DataSource[i].L5;
                            reportDataTable.Rows.Add(dataRow);

                            DataRow dataRow1 = reportDataTable2.NewRow();
                            // A repeated rate label is blanked after its first row, so it appears
                            // once across its merged span. _line3 ends one past the number of 3%
                            // rows. Each 5% row sets _line5 to _line3 + 1, so _line5 stops
                            // changing after the first.
                            if (rdg.DataSource[i].L1 == "3%税率")
                            {
                                if (_line3 == 1)
                                {
                                    dataRow1["L1"] = rdg.DataSource[i].L1;
                                }
                                else
                                {
                                    dataRow1["L1"] = "";
                                }
                                _line3 += 1;
                            }
                            else if (rdg.DataSource[i].L1 == "5%税率")
                            {
                                if (_line5 == 1)
                                {
                                    dataRow1["L1"] = rdg.DataSource[i].L1;
                                }
                                else
                                {
                                    dataRow1["L1"] = "";
                                }
                                _line5 = _line3 + 1;
                            }
                            else
                            {
                                dataRow1["L1"] = rdg.DataSource[i].L1;
                            }
                            reportDataTable2.Rows.Add(dataRow1);
                        }
                    }
                }
                // Worked example: two 3% rows followed by three 5% rows give _line3 = 3 and _line5
                // = 4, so the spans are rows 1–2 and 3–5. These spans assume the 3% rows come
                // before the 5% rows in the grid.
                cells.Add(new ReportPrintMerageCellEntity() { startRow = 1, EndRow = _line3 - 1, startColumn = 1, endColumn = 1 });
                cells.Add(new ReportPrintMerageCellEntity() { startRow = _line3, EndRow = _line5 + 1, startColumn = 1, endColumn = 1 });
                // Merges are written into the stream stored under ITEMNANE before
                // setReportPrintData runs, following the same stream-first order as the other
                // methods.
                ReportPrintMerageCell(dReportStream, bbmb.ITEMNANE, rdlcPath, cells, line);
                dataSet.Tables.Add(reportDataTable);
                dataSet.Tables.Add(reportDataTable2);
                cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);
            }
            else
            {
                // In this branch, header cells come from getReportPrintTitle plus parameters 10–12
                // taken from row 12, and every column, L1 included, goes into the single 5L table.
                cellEntities = getReportPrintTitle(bbmb, rdg);
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.系统_字符型, CellValue = rdg.DataSource[12].L3 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.系统_字符型, CellValue = rdg.DataSource[12].L4 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.系统_字符型, CellValue = rdg.DataSource[12].L5 });

                int _line3 = 1;
                int _line5 = 1;

                // Rows 0–2 and the last grid row are never read here. Within that range, only rows
                // whose IsRowVisibility returns false become table rows.
                for (int i = 3; i < rdg.DataSource.Count - 1; i++)
                {
                    if (!rdg.IsRowVisibility(i))
                    {
                        DataRow dataRow = reportDataTable.NewRow();
                        dataRow["L2"] = rdg.DataSource[i].L2;
                        dataRow["L3"] = rdg.DataSource[i].L3;
                        dataRow["L4"] = rdg.DataSource[i].L4;
                        dataRow["L5"] = rdg.DataSource[i].L5;
                        // For 3% rows, the first keeps its label and later ones are blanked;
                        // _line3 ends at the 3% row count plus 1.
                        if (rdg.DataSource[i].L1 == "3%税率")
                        {

                            if (_line3 == 1)
                            {
                                dataRow["L1"] = rdg.DataSource[i].L1;


                            }
                            else
                            {
                                dataRow["L1"] = "";
                            }
                            _line3 += 1;
                        }
                        else if (rdg.DataSource[i].L1 == "5%税率")
                        {
                            // The first 5% row sets _line5 to _line3 + 1 and each later 5% row
                            // adds 1, so _line5 ends one past the last 5% table row. Example: two
                            // 3% rows then three 5% rows give _line3 = 3 and _line5 = 6.
                            if (_line5 == 1)
                            {
                                dataRow["L1"] = rdg.DataSource[i].L1;
                                _line5 = _line3 + 1;
                            }
                            else
                            {
                                dataRow["L1"] = "";
                                _line5 += 1;
                            }
                        }
                        else if (rdg.DataSource[i].L1 == "0%税率")
                        {
                            // Among 0% rows, only grid index 10 keeps its label and the others are
                            // blanked, so the label appears once within the third merged span.
                            if (i == 10)
                            {
                                dataRow["L1"] = rdg.DataSource[i].L1;
                            }
                            else
                            {
                                dataRow["L1"] = "";
                            }

                        }
                        else
                        {
                            dataRow["L1"] = rdg.DataSource[i].L1;
                        }
                        reportDataTable.Rows.Add(dataRow);
                    }
                }
                setReportPrintWidth(bbmb);
                // Continuing the example, the spans are rows 1–2, 3–5 and 6 through the last table
                // row, which covers the remaining rows after the 5% group.
                cells.Add(new ReportPrintMerageCellEntity() { startRow = 1, EndRow = _line3 - 1, startColumn = 1, endColumn = 1 });
                cells.Add(new ReportPrintMerageCellEntity() { startRow = _line3, EndRow = _line5 - 1, startColumn = 1, endColumn = 1 });
                cells.Add(new ReportPrintMerageCellEntity() { startRow = _line5, EndRow = reportDataTable.Rows.Count, startColumn = 1, endColumn = 1 });
                ReportPrintMerageCell(dReportStream, bbmb.ITEMNANE, rdlcPath, cells, line);
                // reportDataTable2 is added even though this branch leaves it empty, so the
                // DataSet holds the same two tables in both branches.
                dataSet.Tables.Add(reportDataTable);
                dataSet.Tables.Add(reportDataTable2);
                cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);
            }
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });
            return listReport;
        }


        /// <summary>
        /// 不动产和租控除明细表
        /// </summary> 
        /// <param name="listReport"></param>
        /// <param name="dicReports"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_F100(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            #region 获取报表信息

            // Two reports are looked up by fixed keys in dicReports. Each matching value is a
            // dictionary whose first key is the layout entity and whose first value is the grid.
            // Indexing [0] throws if a key is absent, and the as casts yield null on a type
            // mismatch.
            List<Dictionary<object, object>> drKT = dicReports.Where(v => v.Key.Equals("4455cca1b8cd46f88dd94aebe95747e0")).Select(v => v.Value).ToList();
            SB_BBMBEntity bbmbKT = drKT[0].Keys.First() as SB_BBMBEntity;
            ReportDataGrid<SB_MBBEntity> rdgKT = drKT[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            List<Dictionary<object, object>> drBA076 = dicReports.Where(v => v.Key.Equals("e6429d3963974e858d7968ba620ab266")).Select(v => v.Value).ToList();
            SB_BBMBEntity bbmbBA076 = drBA076[0].Keys.First() as SB_BBMBEntity;
            ReportDataGrid<SB_MBBEntity> rdgBA076 = drBA076[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

            #endregion

            #region 设置控除明细表
            //对应rdlc文件路径
            string rdlcPath = getReportPrintSourcePath(bbmbKT);
            // The template path and the stream key both come from the KT entity only; the BA076
            // entity plays no part in the layout.
            if (!dReportStream.ContainsKey(bbmbKT.ITEMNANE))
            {
                dReportStream.Add(bbmbKT.ITEMNANE, PrintCommon.GetRdlc(rdlcPath));
            }
            else
            {
                dReportStream[bbmbKT.ITEMNANE] = PrintCommon.GetRdlc(rdlcPath);
            }
            //获取报表报头
            List<CellEntity> cellEntities = getReportPrintTitle(bbmbKT, rdgKT);

            //获取报表栏头信息ReportDataTable
            RDLC_4LDataTable reportDataTable = new RDLC_4LDataTable();
            #region 更改bug：2328
            // Data rows come from the BA076 grid but are selected with the KT entity's ZJ, while
            // the header above was built from the KT grid. The rows fill the 4-column typed table.
            getShowReportPrintData(ref reportDataTable, bbmbKT.ZJ, rdgBA076);
            #endregion

            //栏与该栏的宽度最小值存成字典，RDLC文件中设置TABLEQIXX4列的宽度（width属性）
            Dictionary<int, double> widths = setReportPrintWidth(bbmbKT);
            // Widths, cell positions and borders are all applied from the KT entity to the stream
            // stored under the KT key.
            ReportSetRdlcWidth(dReportStream, rdlcPath, widths, bbmbKT.ITEMNANE);
            //RDLC文件格式化并设置相关格式属性
            ReportSetCellLocation(bbmbKT, rdlcPath, dReportStream);
            ReportSetCellBorderStyle(bbmbKT, rdlcPath, dReportStream);
            //设置数据源
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(reportDataTable);
            cellEntities = setReportPrintData(bbmbKT, dataSet, cellEntities);
            // The combined result is filed under the KT report's ITEMNANE, so no separate preview
            // entry for BA076 is added by this method.
            listReport.Add(bbmbKT.ITEMNANE, new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = cellEntities, ReportName = bbmbKT.ITEMNANE });
            #endregion

            return listReport;
        }
    }
}
