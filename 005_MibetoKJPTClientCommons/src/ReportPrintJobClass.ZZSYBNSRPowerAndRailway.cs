/*
 * Builds print-preview entries for two tax return forms from report templates and their grid data.
 * Each method looks up its sources in dicReports by fixed keys, takes a template entity and a grid
 * from each source, and drops rows marked Delete. It then loads the RDLC stream for the main
 * template into dReportStream under its ITEMNANE, collects header cells, and fills typed
 * DataTables. Next it applies width, alignment and border settings to that stored stream, passes
 * the tables in a DataSet to setReportPrintData, and adds the result to listReport. The stream
 * must be stored before the layout helpers run, since they receive dReportStream and the path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Microsoft.Reporting.WinForms;
using System.Data.SqlTypes;
using System.Data;
using System.ServiceModel;
using System.IO;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Windows.Interop;
using System.Drawing.Imaging;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Timers;
using PTALibDll;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons.PrintWindow;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;
namespace Mibeto.KJPT.Client.Commons
{
    public static partial class ReportPrintJobClass
    {
        //增值税纳税申报表（适用于一般纳税人 单位:元(列至角分)）-第一联《主表》（带汇总）
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_DLQYZZSCDD(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            // If any of the five keys is missing from dicReports, lReport is empty and lReport[0]
            // throws; the catch passes every exception on to the caller.
            try
            {
                // The first source supplies the template whose path, ITEMNANE, widths and layout
                // drive the whole output; since dictionary keys are unique, the Where matches at
                // most one entry.
                List<Dictionary<object, object>> lReport = dicReports.Where(v => v.Key.Equals("09241f54fb7348fc8333b02fd01c76dd")).Select(v => v.Value).ToList();
                // Each source is a one-entry dictionary: its first key is the template and its
                // first value the grid. A type mismatch makes the `as` cast null, and the next
                // member access then throws.
                var SB_BBMBEntity = lReport[0].Keys.First() as SB_BBMBEntity;//报表模版
                var reportData = lReport[0].Values.First() as ReportDataGrid<SB_MBBEntity>;// 报表模版数据
                //去掉已删除的行
                var bb_Datas = reportData.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                // lReport is reused for each later source; only the grids of this and the
                // following sources feed the report, not their template entities.
                lReport = dicReports.Where(v => v.Key.Equals("d447a148ba9c4e40b9afbfab444a43b2")).Select(v => v.Value).ToList();
                var SB_BBMBEntity1 = lReport[0].Keys.First() as SB_BBMBEntity;//报表模版
                var reportData1 = lReport[0].Values.First() as ReportDataGrid<SB_MBBEntity>;// 报表模版数据
                //去掉已删除的行
                var bb_Datas1 = reportData1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                lReport = dicReports.Where(v => v.Key.Equals("8321bfda3e8a4f1eb30462b00fded4b7")).Select(v => v.Value).ToList();
                var SB_BBMBEntity2 = lReport[0].Keys.First() as SB_BBMBEntity;//报表模版
                var reportData2 = lReport[0].Values.First() as ReportDataGrid<SB_MBBEntity>;// 报表模版数据
                //去掉已删除的行
                var bb_Datas2 = reportData2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                lReport = dicReports.Where(v => v.Key.Equals("83a6ddd46d1f43eaa80e6c90e888a7f9")).Select(v => v.Value).ToList();
                var SB_BBMBEntity3 = lReport[0].Keys.First() as SB_BBMBEntity;//报表模版
                var reportData3 = lReport[0].Values.First() as ReportDataGrid<SB_MBBEntity>;// 报表模版数据
                //去掉已删除的行
                var bb_Datas3 = reportData3.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                lReport = dicReports.Where(v => v.Key.Equals("2404979dc223465481741c95abc386eb")).Select(v => v.Value).ToList();
                var SB_BBMBEntity4 = lReport[0].Keys.First() as SB_BBMBEntity;//报表模版
                var reportData4 = lReport[0].Values.First() as ReportDataGrid<SB_MBBEntity>;// 报表模版数据
                //去掉已删除的行
                var bb_Datas4 = reportData4.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                // The RDLC path comes from the first template and is used both to load the stream
                // and to name the report in the preview entry.
                string sPath = getReportPrintSourcePath(SB_BBMBEntity); //返回设置报表的数据源
                // The stored stream is replaced with a new GetRdlc result on every call, so the
                // layout helpers below work on that result and not on a stream left by an earlier
                // call.
                if (!dReportStream.ContainsKey(SB_BBMBEntity.ITEMNANE))
                {
                    dReportStream.Add(SB_BBMBEntity.ITEMNANE, PrintCommon.GetRdlc(sPath));
                }
                else
                {
                    dReportStream[SB_BBMBEntity.ITEMNANE] = PrintCommon.GetRdlc(sPath);
                }
                // Header cells come from the template, and the fixed parameters below are appended
                // to the same list.
                List<CellEntity> cellEntities = ReportPrinthead(SB_BBMBEntity);
                // Each table is renamed before it enters the DataSet; DataSet.Tables.Add rejects
                // two tables with the same name.
                var Report_6LDataTable = new ReportDataSet.RDLC_6LDataTable();
                Report_6LDataTable.TableName = "Report_6L"; //重命名Report_6LDataTable名称
                var Report_5LDataTable = new ReportDataSet.RDLC_5LDataTable();
                Report_5LDataTable.TableName = "Report_5L"; //重命名Report_5LDataTable名称
                var Report_4LDataTable = new ReportDataSet.RDLC_4LDataTable();
                Report_4LDataTable.TableName = "Report_4L"; //重命名Report_4LDataTable名称
                // These values are read by position from the unfiltered DataSource: rows 0 and 1
                // of the first grid and row 0 of the second. Those rows must exist, and a row
                // marked Delete still supplies its values.
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter2", CellDataType = DataType.STRING, CellValue = reportData.DataSource[0].L2 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter3", CellDataType = DataType.STRING, CellValue = reportData.DataSource[0].L5 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter4", CellDataType = DataType.STRING, CellValue = reportData.DataSource[1].L2 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter5", CellDataType = DataType.STRING, CellValue = reportData.DataSource[1].L4 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter6", CellDataType = DataType.STRING, CellValue = reportData.DataSource[1].L6 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter7", CellDataType = DataType.STRING, CellValue = reportData1.DataSource[0].L2 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter8", CellDataType = DataType.STRING, CellValue = reportData1.DataSource[0].L4 });
                cellEntities.Add(new CellEntity { ParameterName = "ReportParameter9", CellDataType = DataType.STRING, CellValue = reportData1.DataSource[0].L6 });
                // Each non-deleted row of the third source becomes one six-column row; for
                // example, three such rows give three rows in Report_6L, in grid order.
                if (bb_Datas2.Count > 0 && bb_Datas2 != null)
                {
                    for (int i = 0; i < bb_Datas2.Count; i++)
                    {
                        DataRow Report_6LRow = Report_6LDataTable.NewRow(); //新建行
                        Report_6LRow["L1"] = bb_Datas2[i].L1;
                        Report_6LRow["L2"] = bb_Datas2[i].L2;
                        Report_6LRow["L3"] = bb_Datas2[i].L3;
                        Report_6LRow["L4"] = bb_Datas2[i].L4;
                        Report_6LRow["L5"] = bb_Datas2[i].L5;
                        Report_6LRow["L6"] = bb_Datas2[i].L6;
                        Report_6LDataTable.Rows.Add(Report_6LRow); //添加数据行
                    }
                }
                // The fourth source fills the five-column table with columns L1 to L5 in the same
                // way.
                if (bb_Datas3.Count > 0 && bb_Datas3 != null)
                {
                    for (int i = 0; i < bb_Datas3.Count; i++)
                    {
                        DataRow Report_5LRow = Report_5LDataTable.NewRow(); //新建行
                        Report_5LRow["L1"] = bb_Datas3[i].L1;
                        Report_5LRow["L2"] = bb_Datas3[i].L2;
                        Report_5LRow["L3"] = bb_Datas3[i].L3;
                        Report_5LRow["L4"] = bb_Datas3[i].L4;
                        Report_5LRow["L5"] = bb_Datas3[i].L5;
                        Report_5LDataTable.Rows.Add(Report_5LRow); //添加数据行
                    }
                }
                // The fifth source fills the four-column table with columns L1 to L4.
                if (bb_Datas4.Count > 0 && bb_Datas4 != null)
                {
                    for (int i = 0; i < bb_Datas4.Count; i++)
                    {
                        DataRow Report_4LRow = Report_4LDataTable.NewRow(); //新建行
                        Report_4LRow["L1"] = bb_Datas4[i].L1;
                        Report_4LRow["L2"] = bb_Datas4[i].L2;
                        Report_4LRow["L3"] = bb_Datas4[i].L3;
                        Report_4LRow["L4"] = bb_Datas4[i].L4;
                        Report_4LDataTable.Rows.Add(Report_4LRow); //添加数据行
                    }
                }
                // The width map comes from the template and is applied to the stream stored under
                // ITEMNANE.
                Dictionary<int, double> width = setReportPrintWidth(SB_BBMBEntity);
                ReportSetRdlcWidth(dReportStream, sPath, width, SB_BBMBEntity.ITEMNANE);//设置打印列宽
                ReportSetCellLocation(SB_BBMBEntity, sPath, dReportStream);//设置打印行高和居左、居中、居右（通过XML设置）
                ReportSetCellBorderStyle(SB_BBMBEntity, sPath, dReportStream);//设置边框（通过XML设置）
                // The DataSet carries the three tables in this order to setReportPrintData, which
                // returns the cell list that is stored.
                DataSet ds = new DataSet();
                ds.Tables.Add(Report_6LDataTable);
                ds.Tables.Add(Report_5LDataTable);
                ds.Tables.Add(Report_4LDataTable);
                cellEntities = setReportPrintData(SB_BBMBEntity, ds, cellEntities);
                // Dictionary.Add throws ArgumentException if listReport already holds an entry
                // with this ITEMNANE.
                listReport.Add(SB_BBMBEntity.ITEMNANE, new PrintPreviewEntity { ReportPath = sPath, CellEntities = cellEntities, ReportName = SB_BBMBEntity.ITEMNANE });
                // The caller's dictionary is returned, now holding one more entry.
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //土地使用税纳税申报表（城镇土地使用税每年 9 月填报）税款所属期限：2015年9月1日至2015年9月30日
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSYBNSR_TLYSCDD(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                // This form uses two sources: the first supplies the template, the title cells and
                // the main table; the second supplies the detail rows and totals.
                List<Dictionary<object, object>> lReport = dicReports.Where(v => v.Key.Equals("803732ce29714bd7a5eeecb1274c1dbc")).Select(v => v.Value).ToList();
                var SB_BBMBEntity = lReport[0].Keys.First() as SB_BBMBEntity;//报表模版
                var reportData = lReport[0].Values.First() as ReportDataGrid<SB_MBBEntity>;// 报表模版数据
                //去掉已删除的行
                var bb_Datas = reportData.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                lReport = dicReports.Where(v => v.Key.Equals("8e72cc46f9fc4adb8eddde6ae4619d27")).Select(v => v.Value).ToList();
                var SB_BBMBEntity1 = lReport[0].Keys.First() as SB_BBMBEntity;//报表模版
                var reportData1 = lReport[0].Values.First() as ReportDataGrid<SB_MBBEntity>;// 报表模版数据
                //去掉已删除的行
                var bb_Datas1 = reportData1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                // As in the first method, the stream under ITEMNANE is loaded again from this path
                // before the layout helpers edit it.
                string sPath = getReportPrintSourcePath(SB_BBMBEntity); //返回设置报表的数据源
                if (!dReportStream.ContainsKey(SB_BBMBEntity.ITEMNANE))
                {
                    dReportStream.Add(SB_BBMBEntity.ITEMNANE, PrintCommon.GetRdlc(sPath));
                }
                else
                {
                    dReportStream[SB_BBMBEntity.ITEMNANE] = PrintCommon.GetRdlc(sPath);
                }
                // Title cells are built from the template and the whole first grid rather than
                // from ReportPrinthead.
                List<CellEntity> cellEntities = getReportPrintTitle(SB_BBMBEntity, reportData);
                var curTable = new ReportDataSet.RDLC_8LDataTable();
                // getShowReportPrintData fills the eight-column table through ref, using the
                // template's ZJ value and the first grid.
                getShowReportPrintData(ref curTable, SB_BBMBEntity.ZJ, reportData);
                var Report_5LDataTable = new ReportDataSet.RDLC_5LDataTable();
                // There is no Count check here; with no non-deleted rows, the table holds only the
                // totals row added below.
                for (int i = 0; i < bb_Datas1.Count; i++)
                {
                    DataRow Report_5LRow = Report_5LDataTable.NewRow(); //新建行
                    Report_5LRow["L1"] = bb_Datas1[i].L1;
                    Report_5LRow["L2"] = bb_Datas1[i].L2;
                    Report_5LRow["L3"] = bb_Datas1[i].L3;
                    Report_5LRow["L4"] = bb_Datas1[i].L4;
                    Report_5LRow["L5"] = bb_Datas1[i].L5;
                    Report_5LDataTable.Rows.Add(Report_5LRow); //添加数据行
                }
                // The totals row always comes after the detail rows: L1 holds the label and L2 to
                // L5 take the grid's footer values for columns "2" to "5".
                DataRow LastRow = Report_5LDataTable.NewRow(); //新建行
                LastRow["L1"] = "合计";
                LastRow["L2"] = reportData1.GetFooterCellValue("2", "0", false);
                LastRow["L3"] = reportData1.GetFooterCellValue("3", "0", false);
                LastRow["L4"] = reportData1.GetFooterCellValue("4", "0", false);
                LastRow["L5"] = reportData1.GetFooterCellValue("5", "0", false);
                Report_5LDataTable.Rows.Add(LastRow); //添加数据行        
                Dictionary<int, double> width = setReportPrintWidth(SB_BBMBEntity);
                ReportSetRdlcWidth(dReportStream, sPath, width, SB_BBMBEntity.ITEMNANE);//设置打印列宽
                ReportSetCellLocation(SB_BBMBEntity, sPath, dReportStream);//设置打印行高和居左、居中、居右（通过XML设置）
                ReportSetCellBorderStyle(SB_BBMBEntity, sPath, dReportStream);//设置边框（通过XML设置）
                DataSet ds = new DataSet();
                // Here the tables keep their default typed names, since unlike the first method
                // they are not renamed before being added.
                ds.Tables.Add(curTable);
                ds.Tables.Add(Report_5LDataTable);
                cellEntities = setReportPrintData(SB_BBMBEntity, ds, cellEntities);
                listReport.Add(SB_BBMBEntity.ITEMNANE, new PrintPreviewEntity { ReportPath = sPath, CellEntities = cellEntities, ReportName = SB_BBMBEntity.ITEMNANE });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
