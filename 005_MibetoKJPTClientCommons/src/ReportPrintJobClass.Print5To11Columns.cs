/*
 * Builds print-preview entries for RDLC report templates whose body tables have four to eleven
 * columns. The single-grid methods resolve the template path, store a freshly loaded template
 * stream in the shared stream dictionary, take header parameters from the grid, fill a typed
 * DataTable, adjust widths, cell positions and border styles, bind the table in a DataSet, and add
 * a PrintPreviewEntity to the caller's dictionary. Print_4L_SYCCJS pairs a four-column grid and a
 * five-column grid looked up under two fixed keys, binds both tables in one DataSet and draws
 * extra parameters from the second grid. Both dictionaries passed in are changed in place and
 * returned, so state carries across calls within one run.
 */
namespace Mibeto.KJPT.Client.Commons
{
    using Microsoft.Reporting.WinForms;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
    using System.IO;
    using System.Linq;
    using Mibeto.KJPT.ClientEntity;
    using Mibeto.KJPT.Client.Server.MibetoService;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

    public static partial class ReportPrintJobClass
    {
        #region 4-5-6-7-8-9-10-11列

        #region 5列

        /// <summary>
        /// 四列表格与五列表格组合报表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="dicReports"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_4L_SYCCJS(
            Dictionary<string, PrintPreviewEntity> listReport,
            Dictionary<string, Dictionary<object, object>> dicReports,
            Dictionary<string, MemoryStream> dReportStream
            )
        {
            // The whole body sits in a try whose catch rethrows, so a failed lookup or cast below
            // reaches the caller as an exception, and listReport gains no entry unless every step
            // up to the final Add succeeds.
            try
            {
                //获取所有报表信息
                var rs = dicReports.Where(v => v.Key.Equals("c90f7f7e9c5347c0a3d483c80fd6184b")).Select(v => v.Value).ToList();
                //获取报表头、内容信息
                var bbmb_x = rs[0].Keys.First() as SB_BBMBEntity;
                // rs[0] throws ArgumentOutOfRangeException when no entry matches the key above.
                // First() throws on an empty inner dictionary. The as-cast yields null when the
                // value is of another type, and that null then fails on first use; the header
                // comes from the first key and the grid from the first value.
                var rdg_x = rs[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                //获取所有报表信息
                rs = dicReports.Where(v => v.Key.Equals("da3f84f167974609a9be9737ce7b3501")).Select(v => v.Value).ToList();
                //获取报表头、内容信息
                var bbmb_y = rs[0].Keys.First() as SB_BBMBEntity;
                // The second grid only supplies the five-column table and parameters 7 to 15; its
                // header bbmb_y is read, but the template path, stream key and report name all
                // come from bbmb_x.
                var rdg_y = rs[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                // Rows marked Deleted are dropped from the second grid here, while the four-column
                // loop below reads rdg_x.DataSource with no such filter, so every entry of the
                // first grid becomes a row.
                var list_y = rdg_y.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();

                #region 生成报表
                // The output is identified by bbmb_x alone: this path is the template loaded into
                // the stream and stored as ReportPath of the preview entry.
                var path = ReportPrintJobClass.getReportPrintSourcePath(bbmb_x); //获取报表模版文件路径
                // The stream dictionary is shared across calls and keyed by item name; the
                // ContainsKey check picks between Add, which would throw on an existing key, and
                // replacement through the indexer.
                if (!dReportStream.ContainsKey(bbmb_x.ITEMNANE))
                {
                    dReportStream.Add(bbmb_x.ITEMNANE, PrintCommon.GetRdlc(path));
                }
                else
                {
                    dReportStream[bbmb_x.ITEMNANE] =
                        PrintCommon.GetRdlc(
                            path); //报表流文件：必须重新new一个，否则下次继续打印同一个报表控件时，会出现报表内容重复的问题
                }

                #region 打印表格
                //取得报表中除了table表格以外的数值并托管
                List<CellEntity> lc = ReportPrintJobClass.getReportPrintTitle(bbmb_x, rdg_x);
                //创建内在表格
                var ds_table = new RDLC_4LDataTable();
                // One table row per entry of rdg_x.DataSource. An empty grid gives an empty table,
                // but parameters 7 to 15 are still added below.
                for (int i = 0; i < rdg_x.DataSource.Count; i++)
                {
                    var drow1 = ds_table.NewRow();
                    // Column L1 is blank in every row except the seventh (index 6), which receives
                    // L1 of the first source entry. Example: with 10 entries, rows 0–5 and 7–9
                    // hold "" and row 6 holds DataSource[0].L1. A grid with six or fewer entries
                    // leaves L1 blank in every row.
                    if (i == 6)
                    {
                        // Index 0, not i, is read here, so the value shown at row 6 is the first
                        // entry's L1 whatever row 6 of the source holds.
                        drow1["L1"] = rdg_x.DataSource[0].L1;
                    }
                    else
                    {
                        drow1["L1"] = "";
                    }
                    // Columns L2 to L4 are copied from the entry at the same index, so they keep
                    // the source order row for row.
                    drow1["L2"] = rdg_x.DataSource[i].L2;
                    drow1["L3"] = rdg_x.DataSource[i].L3;
                    drow1["L4"] = rdg_x.DataSource[i].L4;
                    ds_table.Rows.Add(drow1);
                }
                #endregion

                #region 打印时替换单元格中的文本信息
                // Parameters 7 to 12 come from the second grid's title area. The first
                // GetTitleValue argument runs 1 to 5 with the second argument at 1, then (1, 0)
                // supplies parameter 12. They are appended after the header cells from
                // getReportPrintTitle, and the names must match parameters in the template.
                lc.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = rdg_y.GetTitleValue(1, 1) });
                lc.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = rdg_y.GetTitleValue(2, 1) });
                lc.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = rdg_y.GetTitleValue(3, 1) });
                lc.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = rdg_y.GetTitleValue(4, 1) });
                lc.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = rdg_y.GetTitleValue(5, 1) });
                // Parameter 12 is the only title value taken with second argument 0.
                lc.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = rdg_y.GetTitleValue(1, 0) });
                #endregion


                //创建内在表格2
                var ds_table2 = new RDLC_5LDataTable();
                // Row i is the i-th non-deleted entry, so the rows are packed with no gaps.
                // Example: entries [A, B(Deleted), C] give two rows, A then C, and the footer
                // values below are read from the grid, not from these rows.
                for (int i = 0; i < list_y.Count; i++)
                {
                    var drow2 = ds_table2.NewRow();
                    // All five columns L1 to L5 are copied as they are, with no blanking rule like
                    // the one in the four-column table.
                    drow2["L1"] = list_y[i].L1;
                    drow2["L2"] = list_y[i].L2;
                    drow2["L3"] = list_y[i].L3;
                    drow2["L4"] = list_y[i].L4;
                    drow2["L5"] = list_y[i].L5;
                    ds_table2.Rows.Add(drow2);
                }
                #region 打印时替换单元格中的文本信息
                // Parameters 13 to 15 are read from the second grid's footer, with the first
                // argument "3", "4", "5" and the second held at "0", both passed as strings.
                lc.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = rdg_y.GetFooterCellValue("3", "0") });
                lc.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = rdg_y.GetFooterCellValue("4", "0") });
                lc.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = rdg_y.GetFooterCellValue("5", "0") });
                #endregion

                //定义绑定数据集
                var ds = new DataSet();
                //重新计算并设置单元格在报表上的位置
                ReportPrintJobClass.ReportSetCellLocation(bbmb_x, path, dReportStream);
                //重新设置单元格的边框样式(虚线、实线)
                ReportPrintJobClass.ReportSetCellBorderStyle(bbmb_x, path, dReportStream);

                var ds2 = new DataSet();
                //生成数据集
                ds.Tables.Add(ds_table);
                // Both tables share one DataSet, the four-column table added first. The cell
                // location and border adjustments above run on the stored stream, but this method
                // makes no column-width call.
                ds.Tables.Add(ds_table2);
                //参数赋值

                lc = ReportPrintJobClass.setReportPrintData(bbmb_x, ds, lc);
                //添加打印数组
                listReport.Add(bbmb_x.ITEMNANE, new PrintPreviewEntity() { ReportPath = path, CellEntities = lc, ReportName = bbmb_x.ITEMNANE });
                #endregion

                // The returned dictionary is the one passed in, now holding an entry under
                // bbmb_x.ITEMNANE. If that name is already present, Add throws ArgumentException,
                // which the catch passes on to the caller.
                return listReport;
            }
            catch (Exception ex)
            {
                //抛出捕获的异常
                throw ex;
            }
        }

        /// <summary>
        /// 五列
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_5L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg,
            Dictionary<string, PrintPreviewEntity> listReport,
            Dictionary<string, MemoryStream> dReportStream)
        {
            // The header entity and grid are passed in directly, and there is no try/catch, so any
            // exception from the helpers propagates unchanged. The order matters: stream stored,
            // header parameters, table data, width, cell position and border changes, binding,
            // preview entry.
            var path = ReportPrintJobClass.getReportPrintSourcePath(bbmb); //获取报表模版文件路径
            // Storing the fresh stream comes before the width and layout helpers, which receive
            // this same dictionary along with path and item name.
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(path));
            }
            else
            {
                // Repeating the same item name is allowed here, because the indexer overwrites the
                // earlier stream instead of throwing.
                dReportStream[bbmb.ITEMNANE] =
                    PrintCommon.GetRdlc(path); //报表流文件：必须重新new一个，否则下次继续打印同一个报表控件时，会出现报表内容重复的问题
            }
            #region 打印头部分替换
            //取得报表中除了table表格以外的数值并托管
            List<CellEntity> lc = ReportPrintJobClass.getReportPrintTitle(bbmb, rdg);
            #endregion
            #region 打印表格
            //创建内在表格
            var ds_table = new RDLC_5LDataTable();
            //赋值
            ReportPrintJobClass.getShowReportPrintData(ref ds_table, bbmb.ZJ, rdg);
            #endregion

            #region 动态计算打印表格的列宽
            //计算打印表格的列宽
            var list_width = ReportPrintJobClass.setReportPrintWidth(bbmb);
            //设置报表绑定的宽度
            ReportPrintJobClass.ReportSetRdlcWidth(dReportStream, path, list_width, bbmb.ITEMNANE);
            #endregion
            //重新计算并设置单元格在报表上的位置
            ReportPrintJobClass.ReportSetCellLocation(bbmb, path, dReportStream);
            //重新设置单元格的边框样式(虚线、实线)
            ReportPrintJobClass.ReportSetCellBorderStyle(bbmb, path, dReportStream);
            #region 表格数据绑定
            //定义绑定数据集
            var ds = new DataSet();
            //生成数据集
            ds.Tables.Add(ds_table);
            #endregion
            #region 参数赋值
            // setReportPrintData receives the header, the one-table DataSet and the parameter
            // list. Because lc is reassigned, the preview entry holds whatever list that call
            // returns.
            lc = ReportPrintJobClass.setReportPrintData(bbmb, ds, lc);
            #endregion
            #region 添加打印数组
            // The preview dictionary is keyed by item name like the stream dictionary, but uses
            // Add: a second five-column report with the same ITEMNANE in one run throws
            // ArgumentException at this point.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = path, CellEntities = lc, ReportName = bbmb.ITEMNANE });
            #endregion

            // The caller's dictionary is returned as given, so the result and the argument are the
            // same instance.
            return listReport;
        }

        #endregion

        #region 6列
        /// <summary>
        /// 六列
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_6L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg,
            Dictionary<string, PrintPreviewEntity> listReport,
            Dictionary<string, MemoryStream> dReportStream)
        {
            // This follows the same sequence as Print_5L; the only difference is that the typed
            // table is RDLC_6LDataTable, so getShowReportPrintData fills six columns from rdg
            // using bbmb.ZJ.
            var path = ReportPrintJobClass.getReportPrintSourcePath(bbmb); //获取报表模版文件路径
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(path));
            }
            else
            {
                // The stream is replaced before setReportPrintWidth and ReportSetRdlcWidth run, so
                // the width list computed from bbmb is applied after the template has been loaded
                // again.
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(path); //报表流文件
            }
            #region 打印头部分替换
            //取得报表中除了table表格以外的数值并托管
            List<CellEntity> lc = ReportPrintJobClass.getReportPrintTitle(bbmb, rdg);
            #endregion
            #region 打印表格
            //创建内在表格
            var ds_table = new RDLC_6LDataTable();
            //赋值
            ReportPrintJobClass.getShowReportPrintData(ref ds_table, bbmb.ZJ, rdg);
            #endregion

            #region 动态计算打印表格的列宽
            //计算打印表格的列宽
            var list_width = ReportPrintJobClass.setReportPrintWidth(bbmb);
            //设置报表绑定的宽度
            ReportPrintJobClass.ReportSetRdlcWidth(dReportStream, path, list_width, bbmb.ITEMNANE);
            #endregion
            //重新计算并设置单元格在报表上的位置
            ReportPrintJobClass.ReportSetCellLocation(bbmb, path, dReportStream);
            //重新设置单元格的边框样式(虚线、实线)
            ReportPrintJobClass.ReportSetCellBorderStyle(bbmb, path, dReportStream);
            #region 表格数据绑定
            //定义绑定数据集
            var ds = new DataSet();
            //生成数据集
            ds.Tables.Add(ds_table);
            #endregion
            #region 参数赋值
            // ds_table was passed by ref to getShowReportPrintData, so the table bound into ds
            // here is whatever object that variable holds after the call.
            lc = ReportPrintJobClass.setReportPrintData(bbmb, ds, lc);
            #endregion
            #region 添加打印数组
            // The entry stores the path, not the stream; the stream stays in dReportStream under
            // bbmb.ITEMNANE for later lookup.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = path, CellEntities = lc, ReportName = bbmb.ITEMNANE });
            #endregion

            // The caller's dictionary is returned, now holding one more entry under this item
            // name.
            return listReport;
        }

        #endregion

        #region 7列
        /// <summary>
        /// 七列
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_7L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg,
            Dictionary<string, PrintPreviewEntity> listReport,
            Dictionary<string, MemoryStream> dReportStream)
        {
            // This is the seven-column variant, built the same way around RDLC_7LDataTable.
            var path = ReportPrintJobClass.getReportPrintSourcePath(bbmb); //获取报表模版文件路径
            // Here the stream dictionary is keyed by the template path instead of the item name.
            // ReportSetRdlcWidth still receives bbmb.ITEMNANE, while the location and border
            // helpers receive path and the dictionary, so two items sharing a template path share
            // one stream entry.
            if (!dReportStream.ContainsKey(path))
            {
                dReportStream.Add(path, PrintCommon.GetRdlc(path));
            }
            else
            {
                // Replacing under the path key overwrites any stream stored earlier for the same
                // template, whatever item stored it.
                dReportStream[path] = PrintCommon.GetRdlc(path); //报表流文件
            }
            #region 打印头部分替换
            //取得报表中除了table表格以外的数值并托管
            List<CellEntity> lc = ReportPrintJobClass.getReportPrintTitle(bbmb, rdg);
            #endregion
            #region 打印表格
            //创建内在表格
            var ds_table = new RDLC_7LDataTable();
            //赋值
            ReportPrintJobClass.getShowReportPrintData(ref ds_table, bbmb.ZJ, rdg);
            #endregion

            #region 动态计算打印表格的列宽
            //计算打印表格的列宽
            var list_width = ReportPrintJobClass.setReportPrintWidth(bbmb);
            //设置报表绑定的宽度
            ReportPrintJobClass.ReportSetRdlcWidth(dReportStream, path, list_width, bbmb.ITEMNANE);
            #endregion
            //重新计算并设置单元格在报表上的位置
            ReportPrintJobClass.ReportSetCellLocation(bbmb, path, dReportStream);
            //重新设置单元格的边框样式(虚线、实线)
            ReportPrintJobClass.ReportSetCellBorderStyle(bbmb, path, dReportStream);
            #region 表格数据绑定
            //定义绑定数据集
            var ds = new DataSet();
            //生成数据集
            ds.Tables.Add(ds_table);
            #endregion
            #region 参数赋值
            // The DataSet holds only the seven-column table; setReportPrintData returns the list
            // that replaces lc.
            lc = ReportPrintJobClass.setReportPrintData(bbmb, ds, lc);
            #endregion
            #region 添加打印数组
            // The preview entry is still keyed by ITEMNANE even though the stream uses path, so
            // preview names and stream keys differ for this column count.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = path, CellEntities = lc, ReportName = bbmb.ITEMNANE });
            #endregion

            // The caller's dictionary is returned.
            return listReport;
        }

        #endregion

        #region 8列
        /// <summary>
        /// 八列
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_8L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg,
            Dictionary<string, PrintPreviewEntity> listReport,
            Dictionary<string, MemoryStream> dReportStream)
        {
            // This is the eight-column variant around RDLC_8LDataTable; the width list comes from
            // setReportPrintWidth(bbmb), that is, from the header entity alone and not from the
            // grid rows.
            var path = ReportPrintJobClass.getReportPrintSourcePath(bbmb); //获取报表模版文件路径
            // Streams are keyed by item name again, as in the five- and six-column methods.
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(path));
            }
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(path); //报表流文件
            }
            #region 打印头部分替换
            //取得报表中除了table表格以外的数值并托管
            List<CellEntity> lc = ReportPrintJobClass.getReportPrintTitle(bbmb, rdg);
            #endregion
            #region 打印表格
            //创建内在表格
            var ds_table = new RDLC_8LDataTable();
            //赋值
            ReportPrintJobClass.getShowReportPrintData(ref ds_table, bbmb.ZJ, rdg);
            #endregion

            #region 动态计算打印表格的列宽
            //计算打印表格的列宽
            var list_width = ReportPrintJobClass.setReportPrintWidth(bbmb);
            //设置报表绑定的宽度
            ReportPrintJobClass.ReportSetRdlcWidth(dReportStream, path, list_width, bbmb.ITEMNANE);
            #endregion
            //重新计算并设置单元格在报表上的位置
            ReportPrintJobClass.ReportSetCellLocation(bbmb, path, dReportStream);
            //重新设置单元格的边框样式(虚线、实线)
            ReportPrintJobClass.ReportSetCellBorderStyle(bbmb, path, dReportStream);
            #region 表格数据绑定
            //定义绑定数据集
            var ds = new DataSet();
            //生成数据集
            ds.Tables.Add(ds_table);
            #endregion
            #region 参数赋值
            // The binding and parameter step receives the single eight-column table in ds.
            lc = ReportPrintJobClass.setReportPrintData(bbmb, ds, lc);
            #endregion
            #region 添加打印数组
            // A duplicate ITEMNANE throws ArgumentException here, after the stream for that name
            // has already been replaced above.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = path, CellEntities = lc, ReportName = bbmb.ITEMNANE });
            #endregion

            // The same dictionary instance comes back to the caller.
            return listReport;
        }

        #endregion

        #region 9列
        /// <summary>
        /// 九列
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_9L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg,
            Dictionary<string, PrintPreviewEntity> listReport,
            Dictionary<string, MemoryStream> dReportStream)
        {
            // This is the nine-column variant, built on RDLC_9LDataTable and following the same
            // sequence as the other single-grid methods.
            var path = ReportPrintJobClass.getReportPrintSourcePath(bbmb); //获取报表模版文件路径
            // The stream keyed by item name is created on first use and reloaded from the template
            // on each later call.
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(path));
            }
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(path); //报表流文件
            }
            #region 打印头部分替换
            //取得报表中除了table表格以外的数值并托管
            List<CellEntity> lc = ReportPrintJobClass.getReportPrintTitle(bbmb, rdg);
            #endregion
            #region 打印表格
            //创建内在表格
            var ds_table = new RDLC_9LDataTable();
            //赋值
            ReportPrintJobClass.getShowReportPrintData(ref ds_table, bbmb.ZJ, rdg);
            #endregion

            #region 动态计算打印表格的列宽
            //计算打印表格的列宽
            var list_width = ReportPrintJobClass.setReportPrintWidth(bbmb);
            //设置报表绑定的宽度
            ReportPrintJobClass.ReportSetRdlcWidth(dReportStream, path, list_width, bbmb.ITEMNANE);
            #endregion
            //重新计算并设置单元格在报表上的位置
            ReportPrintJobClass.ReportSetCellLocation(bbmb, path, dReportStream);
            //重新设置单元格的边框样式(虚线、实线)
            ReportPrintJobClass.ReportSetCellBorderStyle(bbmb, path, dReportStream);
            #region 表格数据绑定
            //定义绑定数据集
            var ds = new DataSet();
            //生成数据集
            ds.Tables.Add(ds_table);
            #endregion
            #region 参数赋值
            // lc is replaced by the list that setReportPrintData returns, which is built from
            // bbmb, ds and the header cells.
            lc = ReportPrintJobClass.setReportPrintData(bbmb, ds, lc);
            #endregion
            #region 添加打印数组
            // ReportPath and ReportName record where the template is and which stream key it uses;
            // CellEntities carries the parameters.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = path, CellEntities = lc, ReportName = bbmb.ITEMNANE });
            #endregion

            // The updated caller dictionary is returned.
            return listReport;
        }

        #endregion

        #region 10列
        /// <summary>
        /// 十列
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_10L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg,
            Dictionary<string, PrintPreviewEntity> listReport,
            Dictionary<string, MemoryStream> dReportStream)
        {
            // This is the ten-column variant around RDLC_10LDataTable; getShowReportPrintData
            // receives bbmb.ZJ together with the grid to fill the table.
            var path = ReportPrintJobClass.getReportPrintSourcePath(bbmb); //获取报表模版文件路径
            // The shared stream dictionary is keyed by ITEMNANE.
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(path));
            }
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(path); //报表流文件
            }
            #region 打印头部分替换
            //取得报表中除了table表格以外的数值并托管
            List<CellEntity> lc = ReportPrintJobClass.getReportPrintTitle(bbmb, rdg);
            #endregion
            #region 打印表格
            //创建内在表格
            var ds_table = new RDLC_10LDataTable();
            //赋值
            ReportPrintJobClass.getShowReportPrintData(ref ds_table, bbmb.ZJ, rdg);
            #endregion

            #region 动态计算打印表格的列宽
            //计算打印表格的列宽
            var list_width = ReportPrintJobClass.setReportPrintWidth(bbmb);
            //设置报表绑定的宽度
            ReportPrintJobClass.ReportSetRdlcWidth(dReportStream, path, list_width, bbmb.ITEMNANE);
            #endregion
            //重新计算并设置单元格在报表上的位置
            ReportPrintJobClass.ReportSetCellLocation(bbmb, path, dReportStream);
            //重新设置单元格的边框样式(虚线、实线)
            ReportPrintJobClass.ReportSetCellBorderStyle(bbmb, path, dReportStream);
            #region 表格数据绑定
            //定义绑定数据集
            var ds = new DataSet();
            //生成数据集
            ds.Tables.Add(ds_table);
            #endregion
            #region 参数赋值
            // The parameter list returned here is the one stored in the preview entry.
            lc = ReportPrintJobClass.setReportPrintData(bbmb, ds, lc);
            #endregion
            #region 添加打印数组
            // Add fails on an ITEMNANE already present in listReport.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = path, CellEntities = lc, ReportName = bbmb.ITEMNANE });
            #endregion

            // The caller's dictionary is returned.
            return listReport;
        }

        #endregion

        #region 11列
        /// <summary>
        /// 十一列
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_11L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg,
            Dictionary<string, PrintPreviewEntity> listReport,
            Dictionary<string, MemoryStream> dReportStream)
        {
            // This is the eleven-column variant, the widest table type handled here, built on
            // RDLC_11LDataTable with the same steps as Print_5L.
            var path = ReportPrintJobClass.getReportPrintSourcePath(bbmb); //获取报表模版文件路径
            // The stream is added on first use and replaced by a fresh load on later calls for the
            // same item name.
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(path));
            }
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(path); //报表流文件
            }
            #region 打印头部分替换
            //取得报表中除了table表格以外的数值并托管
            List<CellEntity> lc = ReportPrintJobClass.getReportPrintTitle(bbmb, rdg);
            #endregion
            #region 打印表格
            //创建内在表格
            var ds_table = new RDLC_11LDataTable();
            //赋值
            ReportPrintJobClass.getShowReportPrintData(ref ds_table, bbmb.ZJ, rdg);
            #endregion

            #region 动态计算打印表格的列宽
            //计算打印表格的列宽
            var list_width = ReportPrintJobClass.setReportPrintWidth(bbmb);
            //设置报表绑定的宽度
            ReportPrintJobClass.ReportSetRdlcWidth(dReportStream, path, list_width, bbmb.ITEMNANE);
            #endregion
            //重新计算并设置单元格在报表上的位置
            ReportPrintJobClass.ReportSetCellLocation(bbmb, path, dReportStream);
            //重新设置单元格的边框样式(虚线、实线)
            ReportPrintJobClass.ReportSetCellBorderStyle(bbmb, path, dReportStream);
            #region 表格数据绑定
            //定义绑定数据集
            var ds = new DataSet();
            //生成数据集
            ds.Tables.Add(ds_table);
            #endregion
            #region 参数赋值
            // ds holds only the eleven-column table when it is passed on with the header and
            // parameters.
            lc = ReportPrintJobClass.setReportPrintData(bbmb, ds, lc);
            #endregion
            #region 添加打印数组
            // The preview entry is keyed by ITEMNANE; a name repeated within one run throws here.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = path, CellEntities = lc, ReportName = bbmb.ITEMNANE });
            #endregion

            // The dictionary passed in is returned, now holding this report.
            return listReport;
        }

        #endregion

        #endregion
    }
}
