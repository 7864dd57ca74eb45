/*
 * Builds the print-preview entries for three sheets of the 增值税小规模纳税人申报表: the main sheet, 附表一 and
 * 附表二. Each method follows the same order: load the RDLC template for its SB_BBMBEntity, store the
 * stream in dReportStream (replacing any earlier one), build header cells with ReportPrinthead,
 * add grid values as numbered ReportParameterN cells or DataTable rows, then call
 * ReportSetRdlcWidth, ReportSetCellLocation and ReportSetCellBorderStyle on that template. The
 * DataSet goes through setReportPrintData, and the resulting cells are added to listReport under
 * the sheet's name. listReport and dReportStream are shared with the caller and changed in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Reporting.WinForms;
using Mibeto.KJPT.Client.Commons;
using System.Data;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 打印预览作业类
    /// 用于打印预览界面的报表打印控制输出
    /// </summary>
    public static partial class ReportPrintJobClass
    {

        #region RL_HZB_6429 增值税小规模纳税人申报表

        /// <summary>
        /// 增值税小规模纳税人申报表 打印作业类的打印格式控制
        /// </summary>
        /// <param name="listReport">存放打印预览报表</param>
        /// <param name="dicReports">存放模版主表、附表的界面Grid数据</param>
        /// <param name="dReportStream">存放打印模版文件的流</param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSXGM_ZB(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                // Keys in dicReports are unique, so this list holds zero or one entry; if the key
                // is absent, listAll[0] throws. Only the grid of this entry is used, not its
                // template entity.
                List<Dictionary<object, object>> listAll = (from v in dicReports where v.Key.Equals("06f0737b1a5f43b19a99c8dfe02e071d") select v.Value).ToList<Dictionary<object, object>>(); //界面栏位属性信息（报表名称、类型）
                // An empty inner dictionary makes First() throw. A value of another type makes the
                // as-cast yield null, which fails later when DataSource is read.
                ReportDataGrid<SB_MBBEntity> rdg_mb = listAll[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                // A second fixed key supplies both the template entity that drives the whole
                // printout and the grid whose rows fill the detail table.
                listAll = (from v in dicReports where v.Key.Equals("081de6f9578f4a6f85376f06e5c301ce") select v.Value).ToList<Dictionary<object, object>>(); //界面栏位属性信息（报表名称、类型）
                SB_BBMBEntity avResidualTaxEntity = listAll[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> rdg_MYG7LB = listAll[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                // The template path comes from the entity, and the same path is passed to every
                // ReportSet* call below, so they all work on this one template.
                string printTemplatePath = getReportPrintSourcePath(avResidualTaxEntity);
                var rdlcStream = PrintCommon.GetRdlc(printTemplatePath);
                // Add-or-replace keeps a single stream per sheet name, so printing again does not
                // throw and the ReportSet* calls below see the freshly loaded template.
                if (!dReportStream.ContainsKey("主表"))
                {
                    dReportStream.Add("主表", rdlcStream);
                }
                else
                {
                    dReportStream["主表"] = rdlcStream;
                }
                // ReportPrinthead returns the header cell list; the sheet-specific parameters
                // below are appended to it.
                var cellEntities = ReportPrinthead(avResidualTaxEntity);
                var rdg_7LTable = new RDLC_7LDataTable();
                // ReportParameter6 is taken from L2 of the first row of the other grid, so that
                // grid must hold at least one row.
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = rdg_mb.DataSource[0].L2 });

                // Every row is copied here, with no filtering on BES, unlike the 附表二 method. Only
                // columns L2 to L7 are copied; L1 is left unset in each DataRow.
                foreach (var sourceDataTable in rdg_MYG7LB.DataSource)
                {
                    DataRow dataRow = rdg_7LTable.NewRow();
                    dataRow["L2"] = sourceDataTable.L2;
                    dataRow["L3"] = sourceDataTable.L3;
                    dataRow["L4"] = sourceDataTable.L4;
                    dataRow["L5"] = sourceDataTable.L5;
                    dataRow["L6"] = sourceDataTable.L6;
                    dataRow["L7"] = sourceDataTable.L7;
                    rdg_7LTable.Rows.Add(dataRow);
                }

                // The width map is built from the entity and applied to the template stream stored
                // under ITEMNANE. The stream above was stored under "主表", so the two keys must
                // match for the width change to reach that stream.
                Dictionary<int, double> reportPrintWidth = setReportPrintWidth(avResidualTaxEntity);
                ReportSetRdlcWidth(dReportStream, printTemplatePath, reportPrintWidth, avResidualTaxEntity.ITEMNANE);
                ReportSetCellLocation(avResidualTaxEntity, printTemplatePath, dReportStream);
                ReportSetCellBorderStyle(avResidualTaxEntity, printTemplatePath, dReportStream);
                //封装打印所需的Report对象的“数据源”
                var dataSet = new DataSet();
                // The typed table keeps its default name, which the template's dataset must match.
                dataSet.Tables.Add(rdg_7LTable);
                // setReportPrintData receives the DataSet and the current cell list, and its
                // return value replaces cellEntities; that returned list is what gets printed.
                cellEntities = setReportPrintData(avResidualTaxEntity, dataSet, cellEntities);

                // Dictionary.Add throws if "主表" is already present. So, unlike dReportStream,
                // listReport must not already hold this sheet when the method is called.
                listReport.Add("主表", new PrintPreviewEntity()
                {
                    ReportPath = printTemplatePath,
                    CellEntities = cellEntities,
                    ReportName = "主表"
                });

                return listReport;

            }
            catch (Exception ex)
            {
                // Any failure propagates to the caller, but dReportStream may already hold the new
                // stream while listReport was not updated.
                throw ex;
            }

        }


        /// <summary>
        /// 缴纳增值税小规模纳税人申报表附表一 打印作业类的打印格式控制
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSXGM_FBY(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            // Unlike the other two methods, the template entity and grid arrive as arguments, and
            // everything is keyed by bbmb.ITEMNANE, not by a fixed name.
            try
            {
                string printTemplatePath = getReportPrintSourcePath(bbmb);
                // The stream is stored under ITEMNANE, the same key later used for
                // ReportSetRdlcWidth and for listReport.
                var rdlcStream = PrintCommon.GetRdlc(printTemplatePath);
                if (!dReportStream.ContainsKey(bbmb.ITEMNANE))
                {
                    dReportStream.Add(bbmb.ITEMNANE, rdlcStream);
                }
                else
                {
                    dReportStream[bbmb.ITEMNANE] = rdlcStream;
                }
                var cellEntities = ReportPrinthead(bbmb);
                // This table never gets rows; it is added to the DataSet empty, so only its schema
                // reaches setReportPrintData.
                var rdg_4LTable = new RDLC_4LDataTable();
                // Only emptiness is checked, but rows 1, 5, 9 and 13 are read, so any non-empty
                // grid must hold at least 14 rows or the indexer throws.
                if (rdg.DataSource.Count > 0)
                {
                    // Each of the four rows read gives columns L1 to L4 as four consecutive
                    // parameters. For example, row 5 fills ReportParameter10 to 13, and row 13
                    // fills ReportParameter18 to 21.
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L1 });
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L2 });
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L3 });
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = rdg.DataSource[1].L4 });
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L1 });
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L2 });
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L3 });
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = rdg.DataSource[5].L4 });
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = rdg.DataSource[9].L1 });
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = rdg.DataSource[9].L2 });
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = rdg.DataSource[9].L3 });
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = rdg.DataSource[9].L4 });
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter18", CellDataType = DataType.String, CellValue = rdg.DataSource[13].L1 });
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter19", CellDataType = DataType.String, CellValue = rdg.DataSource[13].L2 });
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter20", CellDataType = DataType.String, CellValue = rdg.DataSource[13].L3 });
                    cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter21", CellDataType = DataType.String, CellValue = rdg.DataSource[13].L4 });

                }
             
                // The formatting calls run after the parameter cells are built and before
                // setReportPrintData, the same order used in the other two methods.
                Dictionary<int, double> reportPrintWidth = setReportPrintWidth(bbmb);
                ReportSetRdlcWidth(dReportStream, printTemplatePath, reportPrintWidth, bbmb.ITEMNANE);
                ReportSetCellLocation(bbmb, printTemplatePath, dReportStream);
                ReportSetCellBorderStyle(bbmb, printTemplatePath, dReportStream);
                var dataSet = new DataSet();              
                dataSet.Tables.Add(rdg_4LTable);
                cellEntities = setReportPrintData(bbmb, dataSet, cellEntities);
                // Add throws on a duplicate ITEMNANE, so each 附表一 entity can be printed only once
                // per listReport.
                listReport.Add(bbmb.ITEMNANE, new PrintPreviewEntity()
                {
                    ReportPath = printTemplatePath,
                    CellEntities = cellEntities,
                    ReportName =bbmb.ITEMNANE
                });

                return listReport;
            }
            catch (Exception ex)
            {
                // The exception propagates; a stream stored above stays in dReportStream.
                throw ex;
            }

        }


        /// <summary>
        /// 缴纳增值税小规模纳税人申报表附表二 打印作业类的打印格式控制
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="dicReports"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_ZZSXGM_JMSSBMXB(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            // Three grids are gathered from dicReports under fixed keys: the template entity with
            // its main grid, a second detail grid, and a grid whose first three rows feed single
            // parameters.
            try
            {
                List<Dictionary<object, object>> listAll = (from v in dicReports where v.Key.Equals("8e6b2b55473d405bbae6c7ad80027ffd") select v.Value).ToList<Dictionary<object, object>>(); //界面栏位属性信息（报表名称、类型）
                // Keys.First() is the template entity that selects the template and the sheet name
                // for this sheet.
                SB_BBMBEntity mbEntity = listAll[0].Keys.First() as SB_BBMBEntity;
                ReportDataGrid<SB_MBBEntity> rdg_mb = listAll[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
              
                // Rows whose BES is D are dropped before printing. Row numbers and counts below
                // use this filtered list, not the grid's DataSource.
                var rdg_mb1 = rdg_mb.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.D).ToList();
                listAll = (from v in dicReports where v.Key.Equals("cdab71d610a54f1ba96ae94ab5d9aac9") select v.Value).ToList<Dictionary<object, object>>(); //界面栏位属性信息（报表名称、类型）
                ReportDataGrid<SB_MBBEntity> rdg_MYG6XSDKSSB = listAll[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                // The second detail grid is filtered the same way, by BES.
                var rdg_MYG6XSDKSSB1 = rdg_MYG6XSDKSSB.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.D).ToList();

                listAll = (from v in dicReports where v.Key.Equals("7e98e5866293494299249907e411a9c3") select v.Value).ToList<Dictionary<object, object>>(); //界面栏位属性信息（报表名称、类型）
                // This grid is not filtered by BES, so its full row count shifts the numbering of
                // the second detail table.
                ReportDataGrid<SB_MBBEntity> rdg_MYFZZSXGMSRZMXB = listAll[0].Values.First() as ReportDataGrid<SB_MBBEntity>;

                string printTemplatePath = getReportPrintSourcePath(mbEntity);
                var rdlcStream = PrintCommon.GetRdlc(printTemplatePath);
                if (!dReportStream.ContainsKey(mbEntity.ITEMNANE))
                {
                    dReportStream.Add(mbEntity.ITEMNANE, rdlcStream);
                }
                else
                {
                    dReportStream[mbEntity.ITEMNANE] = rdlcStream;
                }

                var cellEntities = ReportPrinthead(mbEntity);
                // Both tables are the same typed class. They get distinct TableNames because a
                // DataSet rejects two tables with the same name, and the template addresses them
                // by these names.
                var rdg_7LTable1 = new RDLC_7LDataTable() { TableName = "Report_7L_1" };
                var rdg_7LTable2 = new RDLC_7LDataTable() { TableName = "Report_7L_2" };
                // ReportParameter4 to 8 read the main grid's footer cells keyed "3" to "7", always
                // with the arguments "0" and false. These come from the unfiltered grid, not from
                // rdg_mb1.
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter4", CellDataType = DataType.String, CellValue = rdg_mb.GetFooterCellValue("3", "0", false) });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter5", CellDataType = DataType.String, CellValue = rdg_mb.GetFooterCellValue("4", "0", false) });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter6", CellDataType = DataType.String, CellValue = rdg_mb.GetFooterCellValue("5", "0", false) });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter7", CellDataType = DataType.String, CellValue = rdg_mb.GetFooterCellValue("6", "0", false) });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter8", CellDataType = DataType.String, CellValue = rdg_mb.GetFooterCellValue("7", "0", false) });
                // ToList never returns null, so the loop runs whenever the filtered list has rows.
                if (rdg_mb1.Count > 0 && rdg_mb1 != null)
                {
                    //界面获取数据操作
                    for (int i = 0; i < rdg_mb1.Count; i++)
                    {
                        DataRow dataRow = rdg_7LTable1.NewRow();
                        // A non-null L1 is joined with L2 as "L1|L2" into one column. A null L1
                        // prints an empty string and drops L2 as well.
                        if (rdg_mb1[i].L1 != null)
                        dataRow["L1"] = rdg_mb1[i].L1 + "|" + rdg_mb1[i].L2;
                        else dataRow["L1"] = "";
                        // Printed row numbers start at 2. With three kept rows, L2 becomes "2",
                        // "3" and "4".
                        dataRow["L2"] = (i + 2).ToString();
                        dataRow["L3"] = rdg_mb1[i].L3;
                        dataRow["L4"] = rdg_mb1[i].L4;
                        dataRow["L5"] = rdg_mb1[i].L5;
                        dataRow["L6"] = rdg_mb1[i].L6;
                        dataRow["L7"] = rdg_mb1[i].L7;
                        rdg_7LTable1.Rows.Add(dataRow);
                    }
                }


                // The next three row numbers continue after the first table. With three kept rows,
                // ReportParameter9, 10 and 11 are "5", "6" and "7".
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter9", CellDataType = DataType.String, CellValue = (rdg_mb1.Count + 2).ToString() });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter10", CellDataType = DataType.String, CellValue = (rdg_mb1.Count + 3).ToString() });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter11", CellDataType = DataType.String, CellValue = (rdg_mb1.Count + 4).ToString() });
                // Rows 0, 1 and 2 of this grid are read, so it must hold at least three rows. Row
                // 0 gives L2 to L6; rows 1 and 2 give only L2.
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter12", CellDataType = DataType.String, CellValue = rdg_MYFZZSXGMSRZMXB.DataSource[0].L2 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter13", CellDataType = DataType.String, CellValue = rdg_MYFZZSXGMSRZMXB.DataSource[0].L3 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter14", CellDataType = DataType.String, CellValue = rdg_MYFZZSXGMSRZMXB.DataSource[0].L4 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter15", CellDataType = DataType.String, CellValue = rdg_MYFZZSXGMSRZMXB.DataSource[0].L5 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter16", CellDataType = DataType.String, CellValue = rdg_MYFZZSXGMSRZMXB.DataSource[0].L6 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter17", CellDataType = DataType.String, CellValue = rdg_MYFZZSXGMSRZMXB.DataSource[1].L2 });
                cellEntities.Add(new CellEntity() { ParameterName = "ReportParameter18", CellDataType = DataType.String, CellValue = rdg_MYFZZSXGMSRZMXB.DataSource[2].L2 });
                // The same join and blank rule for L1 applies to this second table.
                if (rdg_MYG6XSDKSSB1.Count > 0 && rdg_MYG6XSDKSSB1 != null)
                {
                    //界面获取数据操作
                    for (int i = 0; i < rdg_MYG6XSDKSSB1.Count; i++)
                    {
                        DataRow dataRow = rdg_7LTable2.NewRow();
                        if (rdg_MYG6XSDKSSB1[i].L1 != null)
                            dataRow["L1"] = rdg_MYG6XSDKSSB1[i].L1 + "|" + rdg_MYG6XSDKSSB1[i].L2;
                        else dataRow["L1"]="";
                        // The second table's row numbers start after the kept main rows and all
                        // rows of the third grid. For example, 3 kept main rows and 3 rows in the
                        // third grid make the first row "8", then "9" and so on.
                        dataRow["L2"] = (i + rdg_mb1.Count + rdg_MYFZZSXGMSRZMXB.DataSource.Count + 2).ToString();
                        dataRow["L3"] = rdg_MYG6XSDKSSB1[i].L3;
                        dataRow["L4"] = rdg_MYG6XSDKSSB1[i].L4;
                        dataRow["L5"] = rdg_MYG6XSDKSSB1[i].L5;
                        dataRow["L6"] = rdg_MYG6XSDKSSB1[i].L6;
                        dataRow["L7"] = rdg_MYG6XSDKSSB1[i].L7;
                        rdg_7LTable2.Rows.Add(dataRow);
                    }
                }

                // The formatting calls act on the stream stored under mbEntity.ITEMNANE, the key
                // used above.
                Dictionary<int, double> reportPrintWidth = setReportPrintWidth(mbEntity);
                ReportSetRdlcWidth(dReportStream, printTemplatePath, reportPrintWidth, mbEntity.ITEMNANE);
                ReportSetCellLocation(mbEntity, printTemplatePath, dReportStream);
                ReportSetCellBorderStyle(mbEntity, printTemplatePath, dReportStream);
                var dataSet = new DataSet();
                // Both tables go into one DataSet, so setReportPrintData sees them by their
                // distinct names.
                dataSet.Tables.Add(rdg_7LTable1);
                dataSet.Tables.Add(rdg_7LTable2);
                cellEntities = setReportPrintData(mbEntity, dataSet, cellEntities);

                // Add throws if this sheet name is already in listReport.
                listReport.Add(mbEntity.ITEMNANE, new PrintPreviewEntity()
                {
                    ReportPath = printTemplatePath,
                    CellEntities = cellEntities,
                    ReportName = mbEntity.ITEMNANE
                });
                

                return listReport;
            }
            catch (Exception ex)
            {
                // The exception propagates; dReportStream may already hold the replaced stream.
                throw ex;
            }
           
        }
        #endregion

    }

   
}
