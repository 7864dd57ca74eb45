/*
 * Builds print-preview entries for three agricultural-product schedules of the monthly VAT report,
 * with one private method per schedule and all three following the same sequence. Each method
 * loads the schedule's RDLC template into the shared stream dictionary under the template's
 * ITEMNANE. It then builds a list of caption parameters and copies the grid's non-deleted rows
 * into a typed DataTable behind a leading sequence column, and appends one total row read from the
 * grid footer. The width, cell-location and border helpers then run against that stored stream, so
 * the stream must be in the dictionary before they are called. Finally the method wraps the table
 * in a DataSet, passes it with the captions to setReportPrintData, and records the result in
 * listReport, which it also returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表打印
    /// </summary>
    public static partial class ReportPrintJobClass
    {
        /// <summary>
        /// 增值税月报 农产品附表1
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_NCPFB1(SB_BBMBEntity bbmb,
            ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            // Rows whose BES state is Delete are left out, so only the remaining grid rows are
            // printed. If no rows remain, the loop below adds nothing and the table holds just the
            // total row.
            List<SB_MBBEntity> dgdatasource = rdg.DataSource.Where(p => p.BES != Mibeto.KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Delete).ToList();
            var path = getReportPrintSourcePath(bbmb);

            // Either branch leaves a freshly loaded template stream under ITEMNANE and replaces
            // any stream kept from an earlier call. The width, location and border helpers below
            // receive this dictionary together with the same key and path.
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(path));
            }
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(path);
            }
            //给Table赋值
            List<CellEntity> entitylist = getReportPrintTitle(bbmb, rdg);   //报表打印显示的字段

            // The table must expose columns L1 to L12, because the loop and the total row write to
            // exactly those names and a DataRow indexer throws on an unknown column name.
            RDLC_12LDataTable dt = new RDLC_12LDataTable();
            #region 获取列头字段
            // Twelve header captions go to ReportParameter4 through ReportParameter15, one per
            // table column starting with the sequence column. Parameter names below 4 are not set
            // in this method.
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "序号" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = "产品名称" }); 
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = "耗用农产品名称" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = "核定的单耗数量（吨）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = "期初库存农产品数量（吨）" }); 
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = "期初平均买价（元/吨）" }); 
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = "当期购进农产品数量（吨）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = "当期买价（元/吨）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = "平均购买单价（元/吨）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = "当期销售货物数量（吨）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = "扣除率（%）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = "当期允许抵扣农产品进项税额（元）" });

            // Nine formula labels follow on ReportParameter16 to 24, three fewer than the twelve
            // captions. The formulas are only label text and nothing here computes them. Read as
            // written, L6 with L2=10, L3=2000, L4=5 and L5=2600 gives (20000+13000)/15 = 2200.
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = "L1" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = "L2" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter18", CellDataType = DataType.String, CellValue = "L3" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter19", CellDataType = DataType.String, CellValue = "L4" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter20", CellDataType = DataType.String, CellValue = "L5" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter21", CellDataType = DataType.String, CellValue = "L6=（L2*L3+L4*L5）/（L2+L4）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter22", CellDataType = DataType.String, CellValue = "L7" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter23", CellDataType = DataType.String, CellValue = "L8" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter24", CellDataType = DataType.String, CellValue = "L9=L7*L1*L6*L8/（1+L8）" });
            #endregion
            #region 获取数据列
            // Each row shifts the entity fields one place to the right. Table L1 holds the 1-based
            // position, so the first kept row gets "1" and its entity L1 lands in table L2, up to
            // entity L11 in table L12. Positions count kept rows only, so the numbering has no
            // gaps where deleted rows were skipped.
            for (int i = 0; i < dgdatasource.Count; i++)
            {
                //给Table赋值
                DataRow newRow = dt.NewRow();
                newRow["L1"]=(i+1).ToString();
                newRow["L2"] = dgdatasource[i].L1;
                newRow["L3"] = dgdatasource[i].L2;
                newRow["L4"] = dgdatasource[i].L3;
                newRow["L5"] = dgdatasource[i].L4;
                newRow["L6"] = dgdatasource[i].L5;
                newRow["L7"] = dgdatasource[i].L6;
                newRow["L8"] = dgdatasource[i].L7;
                newRow["L9"] = dgdatasource[i].L8;
                newRow["L10"] = dgdatasource[i].L9;
                newRow["L11"] = dgdatasource[i].L10;
                newRow["L12"] = dgdatasource[i].L11;
                dt.Rows.Add(newRow);
            }
            //添加一个合计列
            DataRow newZZSR = dt.NewRow();

            #region 相加为合计的列
            // The total row reuses L1, the sequence column, for the text 合计. Footer keys "1" to
            // "11" fill table L2 to L12, the same one-place shift as the data rows. These values
            // are read from the grid's footer rather than summed over the rows copied above.
            newZZSR["L1"] = "合计";
            newZZSR["L2"] = rdg.GetFooterCellValue("1", "0", false);
            newZZSR["L3"] = rdg.GetFooterCellValue("2", "0", false);
            newZZSR["L4"] = rdg.GetFooterCellValue("3", "0", false);
            newZZSR["L5"] = rdg.GetFooterCellValue("4", "0", false);
            newZZSR["L6"] = rdg.GetFooterCellValue("5", "0", false);
            newZZSR["L7"] = rdg.GetFooterCellValue("6", "0", false);
            newZZSR["L8"] = rdg.GetFooterCellValue("7", "0", false);
            newZZSR["L9"] = rdg.GetFooterCellValue("8", "0", false);
            newZZSR["L10"] = rdg.GetFooterCellValue("9", "0", false);
            newZZSR["L11"] = rdg.GetFooterCellValue("10", "0", false);
            newZZSR["L12"] = rdg.GetFooterCellValue("11", "0", false);
            #endregion
            // Added after the loop, so the total is the final row whether or not any data rows
            // were written.
            dt.Rows.Add(newZZSR);
            #endregion
            //设置报表的宽度
            Dictionary<int, double> dWidth = setReportPrintWidth(bbmb);
            //设置报表的宽度
            ReportSetRdlcWidth(dReportStream, path, dWidth, bbmb.ITEMNANE);
            //设置报表字段的位置
            ReportSetCellLocation(bbmb, path, dReportStream);
            //设置报表的边框样式
            ReportSetCellBorderStyle(bbmb, path, dReportStream);
            //设置为打印传值
            DataSet dscaption = new DataSet();
            // The DataSet holds only this freshly built table. A DataTable can belong to one
            // DataSet at a time, and because the table is created in each call this Add does not
            // meet a table that already has an owner.
            dscaption.Tables.Add(dt);
            // entitylist is replaced by the returned list, so the captions added above reach the
            // preview entry only through what setReportPrintData returns.
            entitylist = setReportPrintData(bbmb, dscaption, entitylist);
            // Dictionary.Add throws if ITEMNANE is already a key, so each template name can be
            // recorded in listReport only once, unlike dReportStream, which is overwritten above.
            // The same dictionary instance is returned to the caller.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = path, CellEntities = entitylist, ReportName = bbmb.ITEMNANE });
            return listReport;
        }
        /// <summary>
        /// 增值税月报 农产品附表2
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_NCPFB2(SB_BBMBEntity bbmb,
            ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            // Same filtering as in schedule 1: rows in Delete state are dropped before numbering
            // and copying.
            List<SB_MBBEntity> dgdatasource = rdg.DataSource.Where(p => p.BES != Mibeto.KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Delete).ToList();
            var path = getReportPrintSourcePath(bbmb);

            // Adds or replaces the template stream under ITEMNANE before any of the layout helpers
            // below receive the dictionary.
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(path));
            }
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(path);
            }
            //给Table赋值
            List<CellEntity> entitylist = getReportPrintTitle(bbmb, rdg);   //报表打印显示的字段

            // This six-column table needs L1 to L6, which the loop and the total row below write.
            RDLC_6LDataTable dt = new RDLC_6LDataTable();
            #region 获取列头字段
            // Captions here start at ReportParameter6 rather than at 4 as in schedules 1 and 3,
            // and they run through ReportParameter11, one per table column.
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = "序号" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = "产品名称" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = "扣除率（%）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = "当期主营业务成本（元）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = "农产品耗用率（%）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = "当期允许抵扣农产品进项税额（元）" });

            // Four labels follow on ReportParameter12 to 15, two fewer than the six captions. The
            // L4 text is a label only. Read as written, L1=0.1, L2=1000 and L3=0.5 give
            // 1000*0.5*0.1/1.1, about 45.45.
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = "L1" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = "L2" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = "L3" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = "L4=L2*L3*L1/（1+L1）" });
            #endregion
            #region 获取数据列
            // Entity L1 to L5 go into table L2 to L6 behind the 1-based sequence number, so the
            // third kept row gets "3" in L1.
            for (int i = 0; i < dgdatasource.Count; i++)
            {
                //给Table赋值
                DataRow newRow = dt.NewRow();
                newRow["L1"] = (i + 1).ToString();
                newRow["L2"] = dgdatasource[i].L1;
                newRow["L3"] = dgdatasource[i].L2;
                newRow["L4"] = dgdatasource[i].L3;
                newRow["L5"] = dgdatasource[i].L4;
                newRow["L6"] = dgdatasource[i].L5;
                dt.Rows.Add(newRow);
            }
            //添加一个合计列
            DataRow newZZSR = dt.NewRow();

            #region 相加为合计的列
            // Footer keys "1" to "5" map to table L2 to L6, the same shift as the data rows, and
            // the sequence column carries the total label.
            newZZSR["L1"] = "合计";
            newZZSR["L2"] = rdg.GetFooterCellValue("1", "0", false);
            newZZSR["L3"] = rdg.GetFooterCellValue("2", "0", false);
            newZZSR["L4"] = rdg.GetFooterCellValue("3", "0", false);
            newZZSR["L5"] = rdg.GetFooterCellValue("4", "0", false);
            newZZSR["L6"] = rdg.GetFooterCellValue("5", "0", false);
            #endregion
            // Appended after all data rows, including when the filtered list is empty.
            dt.Rows.Add(newZZSR);
            #endregion
            //设置报表的宽度
            Dictionary<int, double> dWidth = setReportPrintWidth(bbmb);
            //设置报表的宽度
            ReportSetRdlcWidth(dReportStream, path, dWidth, bbmb.ITEMNANE);
            //设置报表字段的位置
            ReportSetCellLocation(bbmb, path, dReportStream);
            //设置报表的边框样式
            ReportSetCellBorderStyle(bbmb, path, dReportStream);
            //设置为打印传值
            DataSet dscaption = new DataSet();
            // The table is created in each call, so adding it to the new DataSet cannot collide
            // with an earlier owner.
            dscaption.Tables.Add(dt);
            // The returned list replaces entitylist, and only that list is stored in the preview
            // entry.
            entitylist = setReportPrintData(bbmb, dscaption, entitylist);
            // Throws on a repeated ITEMNANE, whereas the stream dictionary above accepts repeats
            // by overwriting.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = path, CellEntities = entitylist, ReportName = bbmb.ITEMNANE });
            return listReport;
        }
        /// <summary>
        /// 增值税月报 农产品附表3
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_NCPFB3(SB_BBMBEntity bbmb,
            ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            // Deleted rows are excluded here as well, before numbering starts.
            List<SB_MBBEntity> dgdatasource = rdg.DataSource.Where(p => p.BES != Mibeto.KJPT.Client.Server.MibetoService.BaseEntity.BaseEntityState.Delete).ToList();
            var path = getReportPrintSourcePath(bbmb);

            // The template stream has to be stored under ITEMNANE before the width, location and
            // border helpers receive the dictionary.
            if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
            {
                dReportStream.Add(bbmb.ITEMNANE, PrintCommon.GetRdlc(path));
            }
            else
            {
                dReportStream[bbmb.ITEMNANE] = PrintCommon.GetRdlc(path);
            }
            //给Table赋值
            List<CellEntity> entitylist = getReportPrintTitle(bbmb, rdg);   //报表打印显示的字段

            // Thirteen-column table: L1 to L13 must exist for the writes in the loop and the total
            // row.
            RDLC_13LDataTable dt = new RDLC_13LDataTable();
            #region 获取列头字段
            // Thirteen captions go to ReportParameter4 through ReportParameter16, one per table
            // column starting with the sequence column.
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = "序号" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = "产品名称" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = "当期销售农产品数量（吨）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = "损耗数量" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = "农产品购进数量" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = "损耗率（%）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = "期初库存农产品数量（吨）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = "期初平均买价（元/吨）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = "当期购进农产品数量（吨）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = "当期买价（元/吨）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = "农产品平均购买单价（元/吨）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = "扣除率（%）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = "当期允许抵扣农产品进项税额（元）" });

            // Eleven formula labels follow on ReportParameter17 to 27, two fewer than the
            // captions. The L4, L9 and L11 expressions are text only. Read as written, L2=3 and
            // L3=100 make L4 = 0.03, and L11 then divides L1 by 1-0.03.
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = "L1" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter18", CellDataType = DataType.String, CellValue = "L2" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter19", CellDataType = DataType.String, CellValue = "L3" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter20", CellDataType = DataType.String, CellValue = "L4=L2/L3" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter21", CellDataType = DataType.String, CellValue = "L5" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter22", CellDataType = DataType.String, CellValue = "L6" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter23", CellDataType = DataType.String, CellValue = "L7" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter24", CellDataType = DataType.String, CellValue = "L8" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter25", CellDataType = DataType.String, CellValue = "L9=（L5*L6+L7*L8）/（L5+L7）" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter26", CellDataType = DataType.String, CellValue = "L10" });
            entitylist.Add(new CellEntity() { ParameterName = "ReportParameter27", CellDataType = DataType.String, CellValue = "L11=L1/(1-L4)*L9*L10/(1+L10)"});
            #endregion
            #region 获取数据列
            // Entity L1 to L12 fill table L2 to L13, the widest shift of the three schedules;
            // table L1 again holds the 1-based position among kept rows.
            for (int i = 0; i < dgdatasource.Count; i++)
            {
                //给Table赋值
                DataRow newRow = dt.NewRow();
                newRow["L1"] = (i + 1).ToString();
                newRow["L2"] = dgdatasource[i].L1;
                newRow["L3"] = dgdatasource[i].L2;
                newRow["L4"] = dgdatasource[i].L3;
                newRow["L5"] = dgdatasource[i].L4;
                newRow["L6"] = dgdatasource[i].L5;
                newRow["L7"] = dgdatasource[i].L6;
                newRow["L8"] = dgdatasource[i].L7;
                newRow["L9"] = dgdatasource[i].L8;
                newRow["L10"] = dgdatasource[i].L9;
                newRow["L11"] = dgdatasource[i].L10;
                newRow["L12"] = dgdatasource[i].L11;
                newRow["L13"] = dgdatasource[i].L12;
                dt.Rows.Add(newRow);
            }
            //添加一个合计列
            DataRow newZZSR = dt.NewRow();

            #region 相加为合计的列
            // The sequence column carries the total label, so no footer value is written to L1.
            newZZSR["L1"] = "合计";
            // Footer keys "1" to "12" fill table L2 to L13.
            newZZSR["L2"] = rdg.GetFooterCellValue("1", "0", false);
            newZZSR["L3"] = rdg.GetFooterCellValue("2", "0", false);
            newZZSR["L4"] = rdg.GetFooterCellValue("3", "0", false);
            newZZSR["L5"] = rdg.GetFooterCellValue("4", "0", false);
            newZZSR["L6"] = rdg.GetFooterCellValue("5", "0", false);
            newZZSR["L7"] = rdg.GetFooterCellValue("6", "0", false);
            newZZSR["L8"] = rdg.GetFooterCellValue("7", "0", false);
            newZZSR["L9"] = rdg.GetFooterCellValue("8", "0", false);
            newZZSR["L10"] = rdg.GetFooterCellValue("9", "0", false);
            newZZSR["L11"] = rdg.GetFooterCellValue("10", "0", false);
            newZZSR["L12"] = rdg.GetFooterCellValue("11", "0", false);
            newZZSR["L13"] = rdg.GetFooterCellValue("12", "0", false);
            #endregion
            // Added after all data rows, so the total row closes the table even when no data rows
            // were copied.
            dt.Rows.Add(newZZSR);
            #endregion
            //设置报表的宽度
            Dictionary<int, double> dWidth = setReportPrintWidth(bbmb);
            //设置报表的宽度
            ReportSetRdlcWidth(dReportStream, path, dWidth, bbmb.ITEMNANE);
            //设置报表字段的位置
            ReportSetCellLocation(bbmb, path, dReportStream);
            //设置报表的边框样式
            ReportSetCellBorderStyle(bbmb, path, dReportStream);
            //设置为打印传值
            DataSet dscaption = new DataSet();
            // A fresh table per call means this Add does not meet a table already owned by another
            // DataSet.
            dscaption.Tables.Add(dt);
            // Only the list returned here is kept, so the caption entries built above survive only
            // as far as setReportPrintData returns them.
            entitylist = setReportPrintData(bbmb, dscaption, entitylist);
            // Dictionary.Add throws if this ITEMNANE was already recorded in listReport. The same
            // dictionary instance is then returned to the caller.
            listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity() { ReportPath = path, CellEntities = entitylist, ReportName = bbmb.ITEMNANE });
            return listReport;
        }
    }
}
