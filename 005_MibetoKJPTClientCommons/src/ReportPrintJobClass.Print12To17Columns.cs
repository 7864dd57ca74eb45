/*
 * Builds print-preview entries for a family of report tables, and every method follows the same
 * pipeline. It resolves the template's report path and stores a freshly loaded report stream in
 * dReportStream under bbmb.ITEMNANE. It then builds the title cells, fills a typed DataTable from
 * one or more grids, and adjusts widths, cell locations and border styles against that stored
 * stream. Finally it wraps the table in a new DataSet for setReportPrintData. Print_11L_XZDW
 * instead looks up four grids by fixed keys in dicReports, and the two CHSY methods copy columns
 * L1 to L15 by hand. Each method adds one PrintPreviewEntity to listReport keyed by ITEMNANE and
 * returns that same dictionary, so results accumulate in the caller's instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System.IO;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 财综表：11L行政单位定额支出预算情况表
        /// </summary>
        /// <returns></returns>
        static Dictionary<string, PrintPreviewEntity> Print_11L_XZDW(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports,
                                                                 Dictionary<string, MemoryStream> dReportStream)
        {
            // dicReports is a dictionary, so each fixed key matches at most one entry. The list
            // holds one element when the key is present and is empty otherwise, in which case
            // dics[0] throws ArgumentOutOfRangeException. The same lookup pattern repeats for each
            // key below.
            List<Dictionary<object, object>> dics =
                dicReports.Where(v => v.Key.Equals("24d2ea1e0058463694d9bc5d2c92c539")).Select(v => v.Value).ToList();

            // Each looked-up value is itself a dictionary whose first key and first value are
            // taken. The as casts give null rather than throwing when a type differs, so a
            // mismatched entry fails later when bbmb or title is used.
            SB_BBMBEntity bbmb = dics[0].Keys.First() as SB_BBMBEntity; //模板表对象
            ReportDataGrid<SB_MBBEntity> title = dics[0].Values.First() as ReportDataGrid<SB_MBBEntity>; //标题数据

            dics = dicReports.Where(v => v.Key.Equals("27f20d184e7b410c981b8bf71894a5ee")).Select(v => v.Value).ToList(); //9L指标ID
            var obj = dics[0].Keys.First();
            ReportDataGrid<SB_MBBEntity> jbxx = dics[0].Values.First() as ReportDataGrid<SB_MBBEntity>;//基本信息
            // Keeps only items whose BES state differs from BESInit. The deferred query is
            // evaluated by ToList before DataBinding rebinds the grid, so this filtering is in
            // place before jbxx reaches getShowReportPrintData.
            var id = from it in jbxx.DataSource where it.BES != BaseEntity.BaseEntityState.BESInit select it;
            jbxx.DataBinding(id.ToList());

            // Unlike jbxx and rdg, the identity grid is not filtered by BES state, so it is passed
            // on exactly as it was found.
            dics = dicReports.Where(v => v.Key.Equals("9f51df6c15c64fbdbf6a5c9b395785f8")).Select(v => v.Value).ToList(); //17l identity
            obj = dics[0].Keys.First();
            ReportDataGrid<SB_MBBEntity> identity = dics[0].Values.First() as ReportDataGrid<SB_MBBEntity>;//基本信息

            dics = dicReports.Where(v => v.Key.Equals("8469a2c0b4134d058c9085fd8bfb3430")).Select(v => v.Value).ToList(); //16L指标ID
            obj = dics[0].Keys.First();
            ReportDataGrid<SB_MBBEntity> rdg = dics[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
            // Same BESInit filter as for jbxx, applied to rdg before it feeds the table.
            var middle = from it in rdg.DataSource where it.BES != BaseEntity.BaseEntityState.BESInit select it;
            rdg.DataBinding(middle.ToList()); //按条件过滤，将保存了的数据显示



            //lB的属性必须设置为复制到目录
            string reportPath = getReportPrintSourcePath(bbmb);
            // Either branch leaves a stream freshly loaded from reportPath under ITEMNANE,
            // replacing any stream left from an earlier print of the same report name. This comes
            // before the width, location and border calls, which are all handed dReportStream.
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
            else
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
            // Title cells come from the title grid. The list is later passed to
            // setReportPrintData, and its return value replaces it.
            List<CellEntity> cellEntities = getReportPrintTitle(bbmb, title);//获取报表标题

            // A new table is created on every call. This matters because a DataTable can belong to
            // only one DataSet, and Tables.Add below throws ArgumentException for a table already
            // owned by another.
            RDLC_11LDataTable tb = new RDLC_11LDataTable();
            // tb is passed by ref, so each call may replace the table instance, and Tables.Add
            // uses whatever tb holds after the last call. All four grids go into the same table in
            // this order, with bbmb.ZJ passed each time.
            getShowReportPrintData(ref tb, bbmb.ZJ, title);
            getShowReportPrintData(ref tb, bbmb.ZJ, jbxx);
            getShowReportPrintData(ref tb, bbmb.ZJ, identity);
            getShowReportPrintData(ref tb, bbmb.ZJ, rdg);


            // Widths are derived from bbmb as an int-keyed map of doubles and applied to the
            // stream stored under ITEMNANE.
            Dictionary<int, double> widths = setReportPrintWidth(bbmb);
            ReportSetRdlcWidth(dReportStream, reportPath, widths, bbmb.ITEMNANE);

            // Location and border styling run after the width call, each against reportPath and
            // the same dReportStream.
            ReportSetCellLocation(bbmb, reportPath, dReportStream);
            ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

            DataSet dataSet = new DataSet();
            // The DataSet holds only this one table, which is what setReportPrintData receives
            // alongside the title cells.
            dataSet.Tables.Add(tb);
            cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);
            // Dictionary.Add throws ArgumentException if ITEMNANE is already in listReport, so a
            // report name can be added only once per listReport. The stream entry, by contrast, is
            // overwritten.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });
            // Returns the same dictionary instance it was given, now holding one more entry.
            return (listReport);
        }

        /// <summary>
        /// 财综表：12L基本数字表
        /// </summary>
        /// <returns></returns>
        static Dictionary<string, PrintPreviewEntity> Print_12L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg,
                                                                Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            //lB的属性必须设置为复制到目录
            string reportPath = getReportPrintSourcePath(bbmb);
            // Same stream refresh as in Print_11L_XZDW, keyed by ITEMNANE, so a repeated print of
            // this report reloads its stream from reportPath.
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
            else
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
            // A single grid, rdg, supplies both the title cells and the data rows. It is used as
            // passed, with no BES filtering in this method.
            List<CellEntity> cellEntities = getReportPrintTitle(bbmb, rdg);//获取报表标题

            RDLC_12LDataTable tb = new RDLC_12LDataTable();
            // Filled in one call. Because tb is passed by ref, the callee may swap in another
            // instance, and that instance is the one added to the DataSet.
            getShowReportPrintData(ref tb, bbmb.ZJ, rdg);

            Dictionary<int, double> widths = setReportPrintWidth(bbmb);
            ReportSetRdlcWidth(dReportStream, reportPath, widths, bbmb.ITEMNANE);

            ReportSetCellLocation(bbmb, reportPath, dReportStream);
            ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(tb);
            cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);
            // Throws if ITEMNANE is already present in listReport, as in Print_11L_XZDW.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });
            return (listReport);
        }

        /// <summary>
        /// 财综表：13L收费情况表(来自行政事业单位资产管理系统)
        /// </summary>
        /// <returns></returns>
        static Dictionary<string, PrintPreviewEntity> Print_13L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg,
                                                                Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            //lB的属性必须设置为复制到目录
            string reportPath = getReportPrintSourcePath(bbmb);
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
            else
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
            List<CellEntity> cellEntities = getReportPrintTitle(bbmb, rdg);//获取报表标题

            // Only the typed table class differs from Print_12L. The steps and their order are
            // otherwise identical.
            RDLC_13LDataTable tb = new RDLC_13LDataTable();
            getShowReportPrintData(ref tb, bbmb.ZJ, rdg);

            Dictionary<int, double> widths = setReportPrintWidth(bbmb);
            ReportSetRdlcWidth(dReportStream, reportPath, widths, bbmb.ITEMNANE);

            ReportSetCellLocation(bbmb, reportPath, dReportStream);
            ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(tb);
            cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);
            // Adds this report's preview under ITEMNANE, and a duplicate name throws here.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });
            return (listReport);
        }

        /// <summary>
        /// 财综表：14L行业收费情况表(来自行政事业单位资产管理系统)
        /// </summary>
        /// <returns></returns>
        static Dictionary<string, PrintPreviewEntity> Print_14L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg,
                                                                Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            //lB的属性必须设置为复制到目录
            string reportPath = getReportPrintSourcePath(bbmb);
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
            else
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
            List<CellEntity> cellEntities = getReportPrintTitle(bbmb, rdg);//获取报表标题

            // Same pipeline as Print_12L, filled into the 14L typed table.
            RDLC_14LDataTable tb = new RDLC_14LDataTable();
            getShowReportPrintData(ref tb, bbmb.ZJ, rdg);

            Dictionary<int, double> widths = setReportPrintWidth(bbmb);
            ReportSetRdlcWidth(dReportStream, reportPath, widths, bbmb.ITEMNANE);

            ReportSetCellLocation(bbmb, reportPath, dReportStream);
            ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(tb);
            cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);
            // Adds this report's preview under ITEMNANE, and a duplicate name throws here.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });
            return (listReport);
        }

        /// <summary>
        /// 财综表：15L非税收收入明细汇总表(来自行政事业单位资产管理系统)
        /// </summary>
        /// <returns></returns>
        static Dictionary<string, PrintPreviewEntity> Print_15L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg,
                                                        Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            //lB的属性必须设置为复制到目录
            string reportPath = getReportPrintSourcePath(bbmb);
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
            else
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
            List<CellEntity> cellEntities = getReportPrintTitle(bbmb, rdg);//获取报表标题

            // Same pipeline as Print_12L, filled into the 15L typed table.
            RDLC_15LDataTable tb = new RDLC_15LDataTable();
            getShowReportPrintData(ref tb, bbmb.ZJ, rdg);

            Dictionary<int, double> widths = setReportPrintWidth(bbmb);
            ReportSetRdlcWidth(dReportStream, reportPath, widths, bbmb.ITEMNANE);

            ReportSetCellLocation(bbmb, reportPath, dReportStream);
            ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(tb);
            cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);
            // Adds this report's preview under ITEMNANE, and a duplicate name throws here.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });
            return (listReport);
        }

        /// <summary>
        /// 财综表：15L基本建设财务数据之二-建账成本调迁情况表(来自财会汇审系统)
        /// </summary>
        /// <returns></returns>
        static Dictionary<string, PrintPreviewEntity> Print_15L_CHSY_Jzcbdqkb(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg,
                                                        Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            //lB的属性必须设置为复制到目录
            string reportPath = getReportPrintSourcePath(bbmb);
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
            else
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
            List<CellEntity> cellEntities = getReportPrintTitle(bbmb, rdg);//获取报表标题

            // Rows are copied field by field here instead of through getShowReportPrintData. Every
            // item in rdg.DataSource is copied regardless of BES state, and only L1 to L15 are
            // carried over.
            RDLC_15L_CHSYDataTable tb = new RDLC_15L_CHSYDataTable();
            for (int i = 0; i < rdg.DataSource.Count; i++)
            {
                // NewRow creates a row with the table's schema but does not attach it. The row
                // joins tb only at Rows.Add below.
                DataRow r = tb.NewRow();
                // Indexing by column name throws ArgumentException if the typed table lacks that
                // column, so RDLC_15L_CHSYDataTable must define L1 through L15.
                r["L1"] = rdg.DataSource[i].L1;
                r["L2"] = rdg.DataSource[i].L2;
                r["L3"] = rdg.DataSource[i].L3;
                r["L4"] = rdg.DataSource[i].L4;

                r["L5"] = rdg.DataSource[i].L5;
                r["L6"] = rdg.DataSource[i].L6;
                r["L7"] = rdg.DataSource[i].L7;
                r["L8"] = rdg.DataSource[i].L8;

                r["L9"] = rdg.DataSource[i].L9;
                r["L10"] = rdg.DataSource[i].L10;
                r["L11"] = rdg.DataSource[i].L11;
                r["L12"] = rdg.DataSource[i].L12;

                r["L13"] = rdg.DataSource[i].L13;
                r["L14"] = rdg.DataSource[i].L14;
                r["L15"] = rdg.DataSource[i].L15;

                // An empty DataSource leaves tb with no rows, and the report is still built and
                // added to listReport.
                tb.Rows.Add(r);
            }

            // Widths and styling are applied only after the rows are filled, in the same order as
            // the other methods.
            Dictionary<int, double> widths = setReportPrintWidth(bbmb);
            ReportSetRdlcWidth(dReportStream, reportPath, widths, bbmb.ITEMNANE);

            ReportSetCellLocation(bbmb, reportPath, dReportStream);
            ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(tb);
            cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);
            // Adds this report's preview under ITEMNANE, and a duplicate name throws here.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });
            return (listReport);
        }

        /// <summary>
        /// 财综表：15L基本建设财务数据-支出明细表(来自财会汇审系统)
        /// </summary>
        /// <returns></returns>
        static Dictionary<string, PrintPreviewEntity> Print_15L_CHSY_Zcmxb(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg,
                                                        Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            //lB的属性必须设置为复制到目录
            string reportPath = getReportPrintSourcePath(bbmb);
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
            else
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
            List<CellEntity> cellEntities = getReportPrintTitle(bbmb, rdg);//获取报表标题

            // Same field-by-field copy as Print_15L_CHSY_Jzcbdqkb, differing only in the target
            // typed table. A column change in one loop is not reflected in the other.
            RDLC_15L_CHSY_2DataTable tb = new RDLC_15L_CHSY_2DataTable();
            for (int i = 0; i < rdg.DataSource.Count; i++)
            {
                // The row is detached until Rows.Add, so a failing column assignment leaves tb
                // without it.
                DataRow r = tb.NewRow();
                // Column names L1 to L15 must exist in RDLC_15L_CHSY_2DataTable, or the indexer
                // throws ArgumentException.
                r["L1"] = rdg.DataSource[i].L1;
                r["L2"] = rdg.DataSource[i].L2;
                r["L3"] = rdg.DataSource[i].L3;
                r["L4"] = rdg.DataSource[i].L4;

                r["L5"] = rdg.DataSource[i].L5;
                r["L6"] = rdg.DataSource[i].L6;
                r["L7"] = rdg.DataSource[i].L7;
                r["L8"] = rdg.DataSource[i].L8;

                r["L9"] = rdg.DataSource[i].L9;
                r["L10"] = rdg.DataSource[i].L10;
                r["L11"] = rdg.DataSource[i].L11;
                r["L12"] = rdg.DataSource[i].L12;

                r["L13"] = rdg.DataSource[i].L13;
                r["L14"] = rdg.DataSource[i].L14;
                r["L15"] = rdg.DataSource[i].L15;

                // Each source item yields exactly one row, so tb ends with rdg.DataSource.Count
                // rows.
                tb.Rows.Add(r);
            }

            Dictionary<int, double> widths = setReportPrintWidth(bbmb);
            ReportSetRdlcWidth(dReportStream, reportPath, widths, bbmb.ITEMNANE);

            ReportSetCellLocation(bbmb, reportPath, dReportStream);
            ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(tb);
            cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);
            // Adds this report's preview under ITEMNANE, and a duplicate name throws here.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });
            return (listReport);
        }

        /// <summary>
        /// 财综表：16L行政事业单位资产
        /// </summary>
        /// <returns></returns>
        static Dictionary<string, PrintPreviewEntity> Print_16L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg,
                                                        Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            //lB的属性必须设置为复制到目录
            string reportPath = getReportPrintSourcePath(bbmb);
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
            else
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
            List<CellEntity> cellEntities = getReportPrintTitle(bbmb, rdg);//获取报表标题

            // Same pipeline as Print_12L, filled into the 16L typed table with no BES filtering of
            // rdg.
            RDLC_16LDataTable tb = new RDLC_16LDataTable();
            getShowReportPrintData(ref tb, bbmb.ZJ, rdg);

            Dictionary<int, double> widths = setReportPrintWidth(bbmb);
            ReportSetRdlcWidth(dReportStream, reportPath, widths, bbmb.ITEMNANE);

            ReportSetCellLocation(bbmb, reportPath, dReportStream);
            ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(tb);
            cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);
            // Adds this report's preview under ITEMNANE, and a duplicate name throws here.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });
            return (listReport);
        }

        /// <summary>
        /// 17L行政单位收支情况表
        /// </summary>
        /// <returns></returns>
        static Dictionary<string, PrintPreviewEntity> Print_17L(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg,
                                                        Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            //lB的属性必须设置为复制到目录
            string reportPath = getReportPrintSourcePath(bbmb);
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(reportPath));
            else
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(reportPath);
            List<CellEntity> cellEntities = getReportPrintTitle(bbmb, rdg);//获取报表标题

            // Same pipeline as Print_12L, filled into the 17L typed table. Print_11L_XZDW also
            // uses a grid it labels 17L, but it routes that grid into the 11L table.
            RDLC_17LDataTable tb = new RDLC_17LDataTable();
            getShowReportPrintData(ref tb, bbmb.ZJ, rdg);

            Dictionary<int, double> widths = setReportPrintWidth(bbmb);
            ReportSetRdlcWidth(dReportStream, reportPath, widths, bbmb.ITEMNANE);

            ReportSetCellLocation(bbmb, reportPath, dReportStream);
            ReportSetCellBorderStyle(bbmb, reportPath, dReportStream);

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(tb);
            cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);
            // Adds this report's preview under ITEMNANE and returns the caller's dictionary. A
            // duplicate name throws here.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = bbmb.ITEMNANE });
            return (listReport);
        }
    }
}
