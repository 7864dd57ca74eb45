/*
 * Builds print-preview entries for two tax-return report layouts inside the partial static
 * ReportPrintJobClass. Each method pulls two grids out of dicReports by fixed string keys, keeps
 * only rows not marked Delete, and copies their cells into typed report DataTables, adding a
 * numbered column and a 合计 totals row taken from the grid footer. It then loads the RDLC stream
 * for the template into dReportStream, adjusts widths, cell positions and borders through shared
 * helpers, and passes a DataSet plus a list of CellEntity parameters to setReportPrintData. The
 * result is added to listReport under the template's ITEMNANE, and that same dictionary is
 * returned.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.Client.Server.MibetoService;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 财务报表打印
    /// </summary>
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 增值税纳税申报表（适用于增值税小规模纳税人）
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="dicReports"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_YZQYFZJGCDD(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                // dicReports is a dictionary, so this filter yields at most one entry. If the key
                // is absent, the list is empty and did[0] throws ArgumentOutOfRangeException
                // before anything is built.
                List<Dictionary<object, object>> did = dicReports.Where(v => v.Key.Equals("7818da012e004633aedfd7a6baeab04a")).Select(v => v.Value).ToList();//销售情况明细表(小规模纳税人简易计税方法计税发生额)
                // Each inner dictionary maps a template entity to its grid, and only the first
                // pair is read. The as cast gives null for any other key type, which would then
                // fail at sbbbMB.ITEMNANE.
                SB_BBMBEntity sbbbMB = did[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> dgDJ = did[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                // Rows whose state is Delete are still in the grid's source but must not print, so
                // they are dropped here. The remaining rows keep their order, which becomes the
                // print order.
                List<SB_MBBEntity> djSource = dgDJ.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();//销售情况明细表(小规模纳税人简易计税方法计税发生额)

                // This is the second grid. Its template entity m_chapter is used only to compute
                // column widths below; the path, layout, borders and naming all come from sbbbMB.
                List<Dictionary<object, object>> ld2 = dicReports.Where(v => v.Key.Equals("3756a80d0b2a4f82b9e59d68f84a1748")).Select(v => v.Value).ToList();//附加信息表
                var m_chapter = ld2[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> dgFJ = ld2[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> fjSource = dgFJ.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                string sReportName = getReportPrintSourcePath(sbbbMB);
                // ITEMNANE keys both dReportStream and listReport. Overwriting an existing entry
                // instead of calling Add avoids a duplicate-key exception when the same template
                // is printed again into this shared dictionary.
                if (!dReportStream.ContainsKey(sbbbMB.ITEMNANE))
                {
                    dReportStream.Add(sbbbMB.ITEMNANE, PrintCommon.GetRdlc(sReportName));
                }
                else
                {
                    dReportStream[sbbbMB.ITEMNANE] = PrintCommon.GetRdlc(sReportName);
                }
                //取报表顶部数据
                List<CellEntity> list = ReportPrinthead(sbbbMB);
                //构造报表数据
                RDLC_9LDataTable rdlc_9LDataTable = new RDLC_9LDataTable { TableName = "DataSet2" };
                // The TableName values are how the two tables are told apart inside the DataSet
                // passed to setReportPrintData. The 9-column table carries the sales detail rows
                // and the 7-column table carries the attached-info rows.
                RDLC_7LDataTable rdlc_7LDataTable = new RDLC_7LDataTable { TableName = "DataSet1" };

                //获取正常的数据
                for (int k = 0; k < djSource.Count; k++)
                {
                    // Columns L1 to L9 are copied one to one from each grid row. For example, a
                    // source with three live rows produces three data rows, and this table gets no
                    // totals row.
                    var dataRowCi = rdlc_9LDataTable.NewRow();
                    dataRowCi["L1"] = djSource[k].L1;
                    dataRowCi["L2"] = djSource[k].L2;
                    dataRowCi["L3"] = djSource[k].L3;
                    dataRowCi["L4"] = djSource[k].L4;
                    dataRowCi["L5"] = djSource[k].L5;
                    dataRowCi["L6"] = djSource[k].L6;
                    dataRowCi["L7"] = djSource[k].L7;
                    dataRowCi["L8"] = djSource[k].L8;
                    dataRowCi["L9"] = djSource[k].L9;
                    rdlc_9LDataTable.Rows.Add(dataRowCi);
                }

                // When the attached grid has no live rows, neither detail rows nor the totals row
                // are written, which leaves DataSet1 empty.
                if (fjSource.Count > 0 && fjSource != null)
                {
                    for (int j = 0; j < fjSource.Count; j++)
                    {
                        var dataRowCi = rdlc_7LDataTable.NewRow();
                        // L1 holds a 1-based sequence number and every source column moves one
                        // place right. For j = 0, the row gets "1" in L1, its own L1 in L2, and so
                        // on up to its L5 in L6; L7 is never set.
                        dataRowCi["L1"] = (j + 1).ToString();
                        dataRowCi["L2"] = fjSource[j].L1;
                        dataRowCi["L3"] = fjSource[j].L2;
                        dataRowCi["L4"] = fjSource[j].L3;
                        dataRowCi["L5"] = fjSource[j].L4;
                        dataRowCi["L6"] = fjSource[j].L5;
                        rdlc_7LDataTable.Rows.Add(dataRowCi);
                    }
                    //合计行
                    var totalCi = rdlc_7LDataTable.NewRow();
                    // The totals row is appended last, so it always follows the detail rows. Its
                    // values are read from the grid footer for columns 1 to 5 rather than summed
                    // from fjSource here.
                    totalCi["L1"] = "合计";
                    totalCi["L2"] = dgFJ.GetFooterCellValue("1", "0", false);
                    totalCi["L3"] = dgFJ.GetFooterCellValue("2", "0", false);
                    totalCi["L4"] = dgFJ.GetFooterCellValue("3", "0", false);
                    totalCi["L5"] = dgFJ.GetFooterCellValue("4", "0", false);
                    totalCi["L6"] = dgFJ.GetFooterCellValue("5", "0", false);
                    rdlc_7LDataTable.Rows.Add(totalCi);
                }
                // Widths come from m_chapter but are applied to the stream stored under
                // sbbbMB.ITEMNANE. The next two calls then set cell positions and borders from
                // sbbbMB. All three edit the stream placed in dReportStream above, so that step
                // must come first.
                Dictionary<int, double> reportPrintWidth = setReportPrintWidth(m_chapter);
                ReportSetRdlcWidth(dReportStream, sReportName, reportPrintWidth, sbbbMB.ITEMNANE);
                ReportSetCellLocation(sbbbMB, sReportName, dReportStream);
                ReportSetCellBorderStyle(sbbbMB, sReportName, dReportStream);
                //--------------------------------------------定义数据源
                DataSet ds = new DataSet();
                // A DataTable can belong to only one DataSet, so these table instances cannot be
                // added to another set afterwards.
                ds.Tables.Add(rdlc_9LDataTable);
                ds.Tables.Add(rdlc_7LDataTable);
                // setReportPrintData receives the head cells from ReportPrinthead together with
                // the filled tables. Its returned list, not the original one, is what gets stored
                // as CellEntities.
                list = setReportPrintData(sbbbMB, ds, list);
                // Dictionary.Add throws ArgumentException if ITEMNANE is already in listReport,
                // unlike the overwrite used for dReportStream above.
                listReport.Add(sbbbMB.ITEMNANE, new PrintPreviewEntity
                {
                    ReportPath = sReportName,
                    CellEntities = list,
                    ReportName = sbbbMB.ITEMNANE
                }
                );
                // The caller's own listReport instance is returned, now holding one more entry.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 营改增税负分析测算明细
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="dicReports"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_HZNSZZSFPB(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                // In this method the refund grid's template sbbbMB drives the path, widths, layout
                // and naming. Its rows feed report parameters rather than a table.
                List<Dictionary<object, object>> ld1 = dicReports.Where(v => v.Key.Equals("944392784ba24ae4919d647a54029aee")).Select(v => v.Value).ToList();//一般纳税人营改增退税情况表
                SB_BBMBEntity sbbbMB = ld1[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> dgTs = ld1[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> tsSource = dgTs.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();

                // This is the analysis grid; its live rows fill the 15-column table.
                List<Dictionary<object, object>> ld2 = dicReports.Where(v => v.Key.Equals("14709cb09ed9492a9534aecb23897938")).Select(v => v.Value).ToList();//营改增税负分析测算明细表
                var m_chapter = ld2[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> dgFJ1 = ld2[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                List<SB_MBBEntity> fjSource2 = dgFJ1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                string sReportName = getReportPrintSourcePath(sbbbMB);
                // This uses the same add-or-replace on dReportStream as the first method, keyed by
                // ITEMNANE.
                if (!dReportStream.ContainsKey(sbbbMB.ITEMNANE))
                {
                    dReportStream.Add(sbbbMB.ITEMNANE, PrintCommon.GetRdlc(sReportName));
                }
                else
                {
                    dReportStream[sbbbMB.ITEMNANE] = PrintCommon.GetRdlc(sReportName);
                }
                //取报表顶部数据
                List<CellEntity> list = ReportPrinthead(sbbbMB);
                //构造报表数据
                RDLC_15LDataTable rdlc_15LDataTable = new RDLC_15LDataTable { TableName = "Report_15L" };


                #region 装载退税情况数据
                // Parameters 6 to 24 are read by position from dgTs.DataSource without the Delete
                // filter, so it must hold at least seven rows (index 6 is read), and row order
                // decides which value lands in which parameter. Rows 0, 1, 2, 4, 5 and 6 each give
                // L2, L4 and L6, while row 3 gives only L2. That makes 19 parameters, appended
                // after the head cells.
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter6",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[0].L2
                });
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter7",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[0].L4
                });
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter8",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[0].L6
                });
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter9",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[1].L2
                });
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter10",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[1].L4
                });
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter11",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[1].L6
                });
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter12",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[2].L2
                });
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter13",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[2].L4
                });
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter14",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[2].L6
                });
                // Row 3 contributes a single value, its L2, so ReportParameter16 moves straight on
                // to row 4.
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter15",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[3].L2
                });
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter16",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[4].L2
                });
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter17",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[4].L4
                });
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter18",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[4].L6
                });
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter19",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[5].L2
                });
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter20",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[5].L4
                });
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter21",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[5].L6
                });
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter22",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[6].L2
                });
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter23",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[6].L4
                });
                list.Add(new CellEntity()
                {
                    ParameterName = "ReportParameter24",
                    CellDataType = DataType.String,
                    CellValue = dgTs.DataSource[6].L6
                });
                #endregion


                // If there are no live analysis rows, Report_15L gets neither detail rows nor a
                // totals row.
                if (fjSource2.Count > 0 && fjSource2 != null)
                {
                    for (int j = 0; j < fjSource2.Count; j++)
                    {
                        var dataRowCi = rdlc_15LDataTable.NewRow();
                        // This applies the same one-column shift as the 7-column table: sequence
                        // number in L1, and source L1 to L14 in L2 to L15. For example, the third
                        // row (j = 2) gets "3" in L1 and its own L14 in L15.
                        dataRowCi["L1"] = (j + 1).ToString();
                        dataRowCi["L2"] = fjSource2[j].L1;
                        dataRowCi["L3"] = fjSource2[j].L2;
                        dataRowCi["L4"] = fjSource2[j].L3;
                        dataRowCi["L5"] = fjSource2[j].L4;
                        dataRowCi["L6"] = fjSource2[j].L5;
                        dataRowCi["L7"] = fjSource2[j].L6;
                        dataRowCi["L8"] = fjSource2[j].L7;
                        dataRowCi["L9"] = fjSource2[j].L8;
                        dataRowCi["L10"] = fjSource2[j].L9;
                        dataRowCi["L11"] = fjSource2[j].L10;
                        dataRowCi["L12"] = fjSource2[j].L11;
                        dataRowCi["L13"] = fjSource2[j].L12;
                        dataRowCi["L14"] = fjSource2[j].L13;
                        dataRowCi["L15"] = fjSource2[j].L14;

                        rdlc_15LDataTable.Rows.Add(dataRowCi);
                    }
                    //合计行
                    var totalCi = rdlc_15LDataTable.NewRow();
                    // Footer columns 1 to 14 fill L2 to L15 of the totals row, which is added
                    // after all detail rows.
                    totalCi["L1"] = "合计";
                    totalCi["L2"] = dgFJ1.GetFooterCellValue("1", "0", false);
                    totalCi["L3"] = dgFJ1.GetFooterCellValue("2", "0", false);
                    totalCi["L4"] = dgFJ1.GetFooterCellValue("3", "0", false);
                    totalCi["L5"] = dgFJ1.GetFooterCellValue("4", "0", false);
                    totalCi["L6"] = dgFJ1.GetFooterCellValue("5", "0", false);
                    totalCi["L7"] = dgFJ1.GetFooterCellValue("6", "0", false);
                    totalCi["L8"] = dgFJ1.GetFooterCellValue("7", "0", false);
                    totalCi["L9"] = dgFJ1.GetFooterCellValue("8", "0", false);
                    totalCi["L10"] = dgFJ1.GetFooterCellValue("9", "0", false);
                    totalCi["L11"] = dgFJ1.GetFooterCellValue("10", "0", false);
                    totalCi["L12"] = dgFJ1.GetFooterCellValue("11", "0", false);
                    totalCi["L13"] = dgFJ1.GetFooterCellValue("12", "0", false);
                    totalCi["L14"] = dgFJ1.GetFooterCellValue("13", "0", false);
                    totalCi["L15"] = dgFJ1.GetFooterCellValue("14", "0", false);
                    rdlc_15LDataTable.Rows.Add(totalCi);
                }

                // Here the widths come from sbbbMB, the same template that supplies cell positions
                // and borders.
                Dictionary<int, double> reportPrintWidth = setReportPrintWidth(sbbbMB);
                ReportSetRdlcWidth(dReportStream, sReportName, reportPrintWidth, sbbbMB.ITEMNANE);
                ReportSetCellLocation(sbbbMB, sReportName, dReportStream);
                ReportSetCellBorderStyle(sbbbMB, sReportName, dReportStream);
                //--------------------------------------------定义数据源
                DataSet ds = new DataSet();
                // Only Report_15L goes into the DataSet; the refund figures reach the report as
                // the parameters collected in list.
                ds.Tables.Add(rdlc_15LDataTable);
                list = setReportPrintData(sbbbMB, ds, list);
                // Throws ArgumentException if listReport already holds this ITEMNANE.
                listReport.Add(sbbbMB.ITEMNANE, new PrintPreviewEntity
                {
                    ReportPath = sReportName,
                    CellEntities = list,
                    ReportName = sbbbMB.ITEMNANE
                }
                );
                // Returns the caller's listReport with the new entry added.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
