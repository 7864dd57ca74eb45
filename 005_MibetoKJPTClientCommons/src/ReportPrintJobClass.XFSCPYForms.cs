/*
 * Builds print-preview entries for several tax declaration forms, one method per form, all
 * following the same sequence. Each method loads the RDLC template stream for the form into
 * dReportStream under its ITEMNANE, collects header cells, and copies grid rows into typed
 * DataTables. It then adds fixed-position grid values as named report parameters and applies
 * width, location and border settings through the shared stream dictionary. Finally it wraps the
 * tables in a DataSet, passes them to setReportPrintData, and records a PrintPreviewEntity in
 * listReport. Both dictionaries come from the caller and are changed in place.
 */
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using FabTab;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表打印类(需跟报表一一对应)
    /// </summary>
    public static partial class ReportPrintJobClass
    {
        #region 一般纳税人
        /// <summary>
        /// 四类增值税纳税申报表（适用于增值税一般纳税人）
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_XFSCPY_ZB(
            SB_BBMBEntity bbmb,
            ReportDataGrid<SB_MBBEntity> rdg,
            Dictionary<string, PrintPreviewEntity> listReport,
            Dictionary<string, MemoryStream> dReportStream)
        {
            // Any exception from the steps below goes to the catch, which rethrows it. In that
            // case listReport gets no entry for this form, but dReportStream may already hold the
            // newly loaded stream.
            try
            {
                //入参处理（注意特殊赋值）
                string reportPath = getReportPrintSourcePath(bbmb);
                // Add-or-replace keeps exactly one stream per ITEMNANE, so calling again for the
                // same form swaps in a newly loaded template instead of throwing on a duplicate
                // key.
                if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                {
                    dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    // The width, location and border steps below receive dReportStream, so they
                    // see this newly loaded stream for the form name.
                    dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
                }

                //获取报表标题（打印类型）
                List<CellEntity> cellEntities = getReportPrintTitle(bbmb, rdg);

                //获取报表表格值
                RDLC_4LDataTable rdt = new RDLC_4LDataTable();
                // Fills the four-column table from the grid rows, keyed by bbmb.ZJ. It runs before
                // the special values are read, but those values come straight from rdg, not from
                // this table.
                getShowReportPrintData(ref rdt, bbmb.ZJ, rdg);

                #region 报表解析需求-数据-特殊值
                // Grid rows 8 through 18 supply their L4 cell to ReportParameter6 through
                // ReportParameter16, so a row index maps to parameter number index minus 2. For
                // example, DataSource[12].L4 becomes ReportParameter10. The grid must therefore
                // hold at least 19 rows, or these indexers throw.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter6",
                    CellDataType = DataType.C,
                    CellValue = rdg.DataSource[8].L4
                });
                // Same L4 mapping, row 9 to ReportParameter7.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter7",
                    CellDataType = DataType.C,
                    CellValue = rdg.DataSource[9].L4
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter8",
                    CellDataType = DataType.C,
                    CellValue = rdg.DataSource[10].L4
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter9",
                    CellDataType = DataType.C,
                    CellValue = rdg.DataSource[11].L4
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter10",
                    CellDataType = DataType.C,
                    CellValue = rdg.DataSource[12].L4
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter11",
                    CellDataType = DataType.C,
                    CellValue = rdg.DataSource[13].L4
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter12",
                    CellDataType = DataType.C,
                    CellValue = rdg.DataSource[14].L4
                });
                // Row 15 to ReportParameter13, continuing the index-minus-2 rule.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter13",
                    CellDataType = DataType.C,
                    CellValue = rdg.DataSource[15].L4
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter14",
                    CellDataType = DataType.C,
                    CellValue = rdg.DataSource[16].L4
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter15",
                    CellDataType = DataType.C,
                    CellValue = rdg.DataSource[17].L4
                });
                // Row 18 is the last row read. It feeds ReportParameter16.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter16",
                    CellDataType = DataType.C,
                    CellValue = rdg.DataSource[18].L4
                });
                #endregion

                //设置报表宽度(暂无根据税种进行判断情况)
                Dictionary<int, double> widdic = setReportPrintWidth(bbmb);
                // Widths come from setReportPrintWidth as an int-keyed map and are written against
                // the stream stored under bbmb.ITEMNANE, so that stream must already be in
                // dReportStream.
                ReportSetRdlcWidth(dReportStream, reportPath, widdic, bbmb.ITEMNANE);

                //设置报表打印元素显示位置(暂无根据税种进行判断情况)
                ReportSetCellLocation(bbmb, reportPath, dReportStream);

                //设置报表元素边框样式
                ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

                //整理数据
                DataSet dataSet = new DataSet();
                // A DataTable can belong to only one DataSet. The table is created fresh in this
                // call, so adding it here does not conflict with another set.
                dataSet.Tables.Add(rdt);
                // setReportPrintData receives the header and special-value cells built so far and
                // returns the list that is stored. The earlier list is replaced by its result, not
                // appended to.
                cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);

                //将具体的需求打印数据保存到字典类
                listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = cellEntities,
                    ReportName = bbmb.ITEMNANE
                });

                // Returns the same dictionary instance the caller passed in, now holding one more
                // entry under bbmb.ITEMNANE. A second call with the same name throws from
                // listReport.Add, even though the stream dictionary tolerates duplicates.
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 增值税纳税申报表附列资料（一）（本期销售情况明细）
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_XFSCPY_BQJMMXB(
            SB_BBMBEntity bbmb,
            ReportDataGrid<SB_MBBEntity> rdg,
            Dictionary<string, PrintPreviewEntity> listReport,
            Dictionary<string, MemoryStream> dReportStream)
        {
            // Same sequence as the main form, but with an eight-column table and a total row
            // appended instead of extra parameters.
            try
            {
                //入参处理（注意特殊赋值）
                string reportPath = getReportPrintSourcePath(bbmb);
                // Replace-or-add keeps one template stream per form name, as in the other methods.
                if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                {
                    dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
                }

                //获取报表标题（打印类型）
                List<CellEntity> cellEntities = getReportPrintTitle(bbmb, rdg);

                //获取报表表格值
                RDLC_8LDataTable rdt = new RDLC_8LDataTable();
                // Grid rows fill the eight-column table first, so the total row added next lands
                // after all data rows.
                getShowReportPrintData(ref rdt, bbmb.ZJ, rdg);

                #region 报表解析需求-数据-特殊值
                //添加合计行
                DataRow drHJ = rdt.NewRow();
                // The total row puts the label in L1 and a dash placeholder in L2 through L7, so
                // only the last column carries a number.
                drHJ["L1"] = "合计";
                drHJ["L2"] = "——";
                drHJ["L3"] = "——";
                drHJ["L4"] = "——";
                drHJ["L5"] = "——";
                drHJ["L6"] = "——";
                drHJ["L7"] = "——";
                // The footer value of grid column "8" becomes the total's L8 cell. The false flag
                // is passed as the other print methods pass it.
                drHJ["L8"] = rdg.GetFooterCellValue("8", "0", false);
                // Adding the row here, before the DataSet is built, makes the total part of the
                // table that setReportPrintData receives.
                rdt.Rows.Add(drHJ);
                #endregion

                //设置报表宽度(暂无根据税种进行判断情况)
                Dictionary<int, double> widdic = setReportPrintWidth(bbmb);
                // Layout steps come after the data table is complete but work only on the template
                // stream, so their position relative to the total row does not matter.
                ReportSetRdlcWidth(dReportStream, reportPath, widdic, bbmb.ITEMNANE);

                //设置报表打印元素显示位置(暂无根据税种进行判断情况)
                ReportSetCellLocation(bbmb, reportPath, dReportStream);

                //设置报表元素边框样式
                ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

                //整理数据
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(rdt);
                // Only the eight-column table goes into this DataSet.
                cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);

                //将具体的需求打印数据保存到字典类
                listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = cellEntities,
                    ReportName = bbmb.ITEMNANE
                });

                // Returns the caller's dictionary with the new entry, as the other methods do.
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 增值税纳税申报表附列资料（二）（本期进项税额明细表）
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_XFSCPY_BQZYKCSEJSB(
            SB_BBMBEntity bbmb,
            ReportDataGrid<SB_MBBEntity> rdg,
            Dictionary<string, PrintPreviewEntity> listReport,
            Dictionary<string, MemoryStream> dReportStream)
        {
            // This form uses two tables: an eight-column copy of the whole grid and a five-column
            // extract of the later rows.
            try
            {
                //入参处理（注意特殊赋值）
                string reportPath = getReportPrintSourcePath(bbmb);
                // Same add-or-replace of the form's template stream.
                if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                {
                    dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
                }

                //获取报表标题（打印类型）
                List<CellEntity> cellEntities = getReportPrintTitle(bbmb, rdg);

                //获取报表表格值
                RDLC_8LDataTable rdt_8 = new RDLC_8LDataTable();
                // Fills the eight-column table with every grid row, keyed by bbmb.ZJ.
                getShowReportPrintData(ref rdt_8, bbmb.ZJ, rdg);

                //获取报表表格值
                RDLC_5LDataTable rdt_5 = new RDLC_5LDataTable();
                // Walks the grid directly rather than through getShowReportPrintData, because the
                // five-column table takes only some rows and some columns.
                for (int i = 0; i < rdg.DataSource.Count; i++)
                {
                    // ID is compared as a nullable value, so a row with a null ID fails the
                    // greater-than test and is skipped. Only rows with ID 9 and above are copied.
                    // For example, IDs 8, 9 and 10 yield two rows.
                    if (rdg.DataSource[i].ID > 8 && rdg.DataSource[i].ID != null)
                    {
                        //添加数据
                        DataRow dr = rdt_5.NewRow();
                        // Columns are remapped: the source L1, L2, L4, L6 and L8 go to the target
                        // L1 through L5. For a row with ID 9, its L4 lands in target L3 and its L8
                        // in target L5.
                        dr["L1"] = rdg.DataSource[i].L1;
                        dr["L2"] = rdg.DataSource[i].L2;
                        dr["L3"] = rdg.DataSource[i].L4;
                        dr["L4"] = rdg.DataSource[i].L6;
                        dr["L5"] = rdg.DataSource[i].L8;
                        // Rows keep the grid's order, because they are appended as the loop visits
                        // them.
                        rdt_5.Rows.Add(dr);
                    }
                }

                #region 报表解析需求-数据-特殊值
                // Reads grid rows 6 and 7 by position, so the grid needs at least eight rows. Row
                // 6 contributes only its L1, to ReportParameter15.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter15",
                    CellDataType = DataType.C,
                    CellValue = rdg.DataSource[6].L1
                });
                // Row 7 contributes L1, L2, L4, L6 and L8 to ReportParameter16 through 20. This is
                // the same column choice the five-column extract uses.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter16",
                    CellDataType = DataType.C,
                    CellValue = rdg.DataSource[7].L1
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter17",
                    CellDataType = DataType.C,
                    CellValue = rdg.DataSource[7].L2
                });
                // Row 7's L4 goes to ReportParameter18, in line with the L4-to-third-column remap
                // above.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter18",
                    CellDataType = DataType.C,
                    CellValue = rdg.DataSource[7].L4
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter19",
                    CellDataType = DataType.C,
                    CellValue = rdg.DataSource[7].L6
                });
                // Row 7's L8 is the last value, ReportParameter20.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter20",
                    CellDataType = DataType.C,
                    CellValue = rdg.DataSource[7].L8
                });
                #endregion

                //设置报表宽度(暂无根据税种进行判断情况)
                Dictionary<int, double> widdic = setReportPrintWidth(bbmb);
                // Width, location and border are all driven by this form's bbmb and the stream
                // just stored.
                ReportSetRdlcWidth(dReportStream, reportPath, widdic, bbmb.ITEMNANE);

                //设置报表打印元素显示位置(暂无根据税种进行判断情况)
                ReportSetCellLocation(bbmb, reportPath, dReportStream);

                //设置报表元素边框样式
                ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

                //整理数据
                DataSet dataSet = new DataSet();
                // The eight-column table is added before the five-column one, which fixes their
                // index order in dataSet.Tables.
                dataSet.Tables.Add(rdt_8);
                dataSet.Tables.Add(rdt_5);
                // Both tables reach setReportPrintData together in one DataSet.
                cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);

                //将具体的需求打印数据保存到字典类
                listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = cellEntities,
                    ReportName = bbmb.ITEMNANE
                });

                // Returns the caller's dictionary with the new entry.
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 增值税纳税申报表附列资料（三）（应扣缴税额报告表）
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_XFSCPY_BQWTJGQKBGB(
            Dictionary<string, PrintPreviewEntity> listReport,
            Dictionary<string, Dictionary<Object, Object>> dicReports,
            Dictionary<string, MemoryStream> dReportStream)
        {
            // Unlike the other methods, this one takes no bbmb or grid. It builds one combined
            // report from three grids looked up by fixed keys in dicReports. Each value there is a
            // dictionary whose first key is the form's SB_BBMBEntity and whose first value is its
            // grid.
            try
            {
                //获取附加税附加税费(教育费附加（现征）)数据
                List<Dictionary<Object, Object>> dcitl = dicReports.Where(v => v.Key.Equals("f055281089d64c9abf7468d132a51117")).Select(v => v.Value).ToList();
                // Because dictionary keys are unique, the Where finds at most one entry. If the
                // key is missing, dcitl[0] throws. If the inner dictionary is empty, First throws.
                // If the stored object has another type, the as cast yields null and the first
                // member access on it throws.
                SB_BBMBEntity jyfff_bbmb = dcitl[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> jyfff_rdg = dcitl[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                //获取附加税附加税费(教育费附加（减征）)数据
                dcitl = dicReports.Where(v => v.Key.Equals("0713760b0d174251b6da62d9edaa626f")).Select(v => v.Value).ToList();
                // The second grid comes from a different fixed key, using the same first-key and
                // first-value extraction.
                SB_BBMBEntity jyfjf_bbmb = dcitl[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> jyfjf_rdg = dcitl[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                //获取附加税附加税费(附加税（费）情况（单位或个人性质）)数据
                dcitl = dicReports.Where(v => v.Key.Equals("f9b0df2eee9844bdb7f02ee40d3ced97")).Select(v => v.Value).ToList();
                // The third grid is fetched the same way. All three must be present for the method
                // to continue.
                SB_BBMBEntity fjsffqk_bbmb = dcitl[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> fjsffqk_rdg = dcitl[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                //入参处理（注意特殊赋值）
                string reportPath = getReportPrintSourcePath(jyfff_bbmb);
                // The template, stream name and later layout all follow the first form's bbmb, so
                // the combined report is stored under jyfff_bbmb.ITEMNANE.
                if (!dReportStream.ContainsKey(jyfff_bbmb.ITEMNANE))
                {
                    dReportStream.Add(jyfff_bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[jyfff_bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
                }

                //获取报表标题（打印类型）
                List<CellEntity> cellEntities = ReportPrinthead(jyfff_bbmb);

                //获取报表表格值
                RDLC_7LDataTable rdt_7 = new RDLC_7LDataTable();
                // One typed table per source grid: seven columns for the first, nine for the
                // second, eight for the third.
                RDLC_9LDataTable rdt_9 = new RDLC_9LDataTable();
                RDLC_8LDataTable rdt_8 = new RDLC_8LDataTable();
                // All three fills pass jyfff_bbmb.ZJ as the key, while each reads rows from its
                // own grid.
                getShowReportPrintData(ref rdt_7, jyfff_bbmb.ZJ, jyfff_rdg);
                getShowReportPrintData(ref rdt_9, jyfff_bbmb.ZJ, jyfjf_rdg);
                getShowReportPrintData(ref rdt_8, jyfff_bbmb.ZJ, fjsffqk_rdg);

                #region 报表解析需求-数据-特殊值(教育费附加（现征）)
                // ReportParameter6 is a fixed caption string, not a grid value.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter6",
                    CellDataType = DataType.C,
                    CellValue = "一、代收代缴税款情况"
                });
                // Header cells of the first grid, positions 1 through 7 with the second argument
                // 0, fill ReportParameter7 through 13 in order.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter7",
                    CellDataType = DataType.C,
                    CellValue = jyfff_rdg.GetTitleValue(1, 0, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter8",
                    CellDataType = DataType.C,
                    CellValue = jyfff_rdg.GetTitleValue(2, 0, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter9",
                    CellDataType = DataType.C,
                    CellValue = jyfff_rdg.GetTitleValue(3, 0, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter10",
                    CellDataType = DataType.C,
                    CellValue = jyfff_rdg.GetTitleValue(4, 0, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter11",
                    CellDataType = DataType.C,
                    CellValue = jyfff_rdg.GetTitleValue(5, 0, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter12",
                    CellDataType = DataType.C,
                    CellValue = jyfff_rdg.GetTitleValue(6, 0, false)
                });
                // Position 7 is the last header taken from the first grid.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter13",
                    CellDataType = DataType.C,
                    CellValue = jyfff_rdg.GetTitleValue(7, 0, false)
                });
                #endregion

                #region 报表解析需求-数据-特殊值(教育费附加（减征）)
                // The second grid's header at (1, 0) goes to ReportParameter14.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter14",
                    CellDataType = DataType.C,
                    CellValue = jyfjf_rdg.GetTitleValue(1, 0, false)
                });
                // ReportParameter24 is added second even though its number falls later. The list
                // order therefore does not follow parameter numbering, and this cell holds header
                // (1, 1) of the second grid.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter24",
                    CellDataType = DataType.C,
                    CellValue = jyfjf_rdg.GetTitleValue(1, 1, false)
                });
                // Positions 1 through 9 with second argument 2 fill ReportParameter15 through 23.
                // For example, (5, 2) becomes ReportParameter19.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter15",
                    CellDataType = DataType.C,
                    CellValue = jyfjf_rdg.GetTitleValue(1, 2, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter16",
                    CellDataType = DataType.C,
                    CellValue = jyfjf_rdg.GetTitleValue(2, 2, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter17",
                    CellDataType = DataType.C,
                    CellValue = jyfjf_rdg.GetTitleValue(3, 2, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter18",
                    CellDataType = DataType.C,
                    CellValue = jyfjf_rdg.GetTitleValue(4, 2, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter19",
                    CellDataType = DataType.C,
                    CellValue = jyfjf_rdg.GetTitleValue(5, 2, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter20",
                    CellDataType = DataType.C,
                    CellValue = jyfjf_rdg.GetTitleValue(6, 2, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter21",
                    CellDataType = DataType.C,
                    CellValue = jyfjf_rdg.GetTitleValue(7, 2, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter22",
                    CellDataType = DataType.C,
                    CellValue = jyfjf_rdg.GetTitleValue(8, 2, false)
                });
                // Position (9, 2) is the last header taken from the second grid, so the
                // nine-column layout is read in full.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter23",
                    CellDataType = DataType.C,
                    CellValue = jyfjf_rdg.GetTitleValue(9, 2, false)
                });

                #endregion

                #region 报表解析需求-数据-特殊值(附加税附加税费个人（单位或个人）)
                // The third grid gives (1, 0) to ReportParameter25, then positions 1 through 8
                // with second argument 1 to ReportParameter26 through 33.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter25",
                    CellDataType = DataType.C,
                    CellValue = fjsffqk_rdg.GetTitleValue(1, 0, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter26",
                    CellDataType = DataType.C,
                    CellValue = fjsffqk_rdg.GetTitleValue(1, 1, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter27",
                    CellDataType = DataType.C,
                    CellValue = fjsffqk_rdg.GetTitleValue(2, 1, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter28",
                    CellDataType = DataType.C,
                    CellValue = fjsffqk_rdg.GetTitleValue(3, 1, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter29",
                    CellDataType = DataType.C,
                    CellValue = fjsffqk_rdg.GetTitleValue(4, 1, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter30",
                    CellDataType = DataType.C,
                    CellValue = fjsffqk_rdg.GetTitleValue(5, 1, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter31",
                    CellDataType = DataType.C,
                    CellValue = fjsffqk_rdg.GetTitleValue(6, 1, false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter32",
                    CellDataType = DataType.C,
                    CellValue = fjsffqk_rdg.GetTitleValue(7, 1, false)
                });
                // Position (8, 1) ends the third grid's headers, in line with its eight-column
                // table.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter33",
                    CellDataType = DataType.C,
                    CellValue = fjsffqk_rdg.GetTitleValue(8, 1, false)
                });
                #endregion

                #region 报表解析需求-数据-特殊值(底部)
                //教育费附加（现征）
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter35",
                    CellDataType = DataType.C,
                    CellValue = jyfff_rdg.GetFooterCellValue("6", "0", false)
                });
                // Footer totals of the first grid's columns "6" and "7" fill ReportParameter35 and
                // 36. Parameter 34 is not set here.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter36",
                    CellDataType = DataType.C,
                    CellValue = jyfff_rdg.GetFooterCellValue("7", "0", false)
                });
                //教育费附加（减征）
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter37",
                    CellDataType = DataType.C,
                    CellValue = jyfjf_rdg.GetFooterCellValue("8", "0", false)
                });
                // Footer columns "8" and "9" of the second grid fill ReportParameter37 and 38.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter38",
                    CellDataType = DataType.C,
                    CellValue = jyfjf_rdg.GetFooterCellValue("9", "0", false)
                });
                //附加税（费）情况（单位或个人性质）
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter39",
                    CellDataType = DataType.C,
                    CellValue = fjsffqk_rdg.GetFooterCellValue("4", "0", false)
                });
                // Footer columns "4" through "8" of the third grid fill ReportParameter39 through
                // 43. For example, column "6" becomes ReportParameter41.
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter40",
                    CellDataType = DataType.C,
                    CellValue = fjsffqk_rdg.GetFooterCellValue("5", "0", false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter41",
                    CellDataType = DataType.C,
                    CellValue = fjsffqk_rdg.GetFooterCellValue("6", "0", false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter42",
                    CellDataType = DataType.C,
                    CellValue = fjsffqk_rdg.GetFooterCellValue("7", "0", false)
                });
                cellEntities.Add(new CellEntity
                {
                    ParameterName = "ReportParameter43",
                    CellDataType = DataType.C,
                    CellValue = fjsffqk_rdg.GetFooterCellValue("8", "0", false)
                });
                #endregion

                //设置报表宽度(暂无根据税种进行判断情况)
                Dictionary<int, double> widdic = setReportPrintWidth(jyfff_bbmb);
                // Layout uses only the first form's settings, applied to the stream stored under
                // its name.
                ReportSetRdlcWidth(dReportStream, reportPath, widdic, jyfff_bbmb.ITEMNANE);

                //设置报表打印元素显示位置(暂无根据税种进行判断情况)
                ReportSetCellLocation(jyfff_bbmb, reportPath, dReportStream);

                //设置报表元素边框样式
                ReportSetCellBorderStyle(jyfff_bbmb, reportPath, dReportStream);

                //整理数据
                DataSet dataSet = new DataSet();
                // The tables are added in the order seven, nine, eight, which sets their index
                // order for setReportPrintData.
                dataSet.Tables.Add(rdt_7);
                dataSet.Tables.Add(rdt_9);
                dataSet.Tables.Add(rdt_8);
                // The header and footer parameters gathered from all three grids go in together
                // with the DataSet.
                cellEntities = setReportPrintData(jyfff_bbmb, dataSet, cellEntities);

                //将具体的需求打印数据保存到字典类
                listReport.Add(jyfff_bbmb.ITEMNANE, new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = cellEntities,
                    ReportName = jyfff_bbmb.ITEMNANE
                });

                // One combined entry is added under the first form's name. A second call in the
                // same run throws on that duplicate key.
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 个体商户定额征收
        /// <summary>
        /// 定期（次）定额核定表
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_GHKJ_SRZCL(
            SB_BBMBEntity bbmb,
            ReportDataGrid<SB_MBBEntity> rdg,
            Dictionary<string, PrintPreviewEntity> listReport,
            Dictionary<string, MemoryStream> dReportStream)
        {
            // Same sequence as the general-taxpayer forms, but with no special-value parameters.
            try
            {
                //入参处理（注意特殊赋值）
                string reportPath = getReportPrintSourcePath(bbmb);
                // Add-or-replace of the form's template stream, as elsewhere.
                if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                {
                    dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
                }

                //获取报表标题（打印类型）
                List<CellEntity> cellEntities = ReportPrinthead(bbmb);

                //获取报表表格值
                RDLC_4LDataTable rdt = new RDLC_4LDataTable();
                // The four-column table holds every grid row. Header cells come from
                // ReportPrinthead using bbmb alone, not from getReportPrintTitle with the grid.
                getShowReportPrintData(ref rdt, bbmb.ZJ, rdg);

                //设置报表宽度(暂无根据税种进行判断情况)
                Dictionary<int, double> widdic = setReportPrintWidth(bbmb);
                // Widths are applied to the stream stored just above under bbmb.ITEMNANE.
                ReportSetRdlcWidth(dReportStream, reportPath, widdic, bbmb.ITEMNANE);

                //设置报表打印元素显示位置(暂无根据税种进行判断情况)
                ReportSetCellLocation(bbmb, reportPath, dReportStream);

                //设置报表元素边框样式
                ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

                //整理数据
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(rdt);
                // Only the four-column table is passed on.
                cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);

                //将具体的需求打印数据保存到字典类
                listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = cellEntities,
                    ReportName = bbmb.ITEMNANE
                });

                // Returns the caller's dictionary with this form's entry added.
                return listReport;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

    }
}
