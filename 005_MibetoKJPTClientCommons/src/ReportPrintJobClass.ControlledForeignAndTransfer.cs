using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using static Mibeto.KJPT.Client.Commons.PrintWindow.ReportDataSet;
using Microsoft.Reporting.WinForms;
using System.Data;
using System.IO;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 报表打印job
    /// </summary>
    public static partial class ReportPrintJobClass
    {
        //受控外国企业信息报告表 1.0
        //受控外国企业信息报告表 1.1
        //受控外国企业信息报告表 1.2
        //受控外国企业信息报告表 1.3
        /// <summary>
        /// 打印受控外国企业信息报告表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="dicReports"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSNBA_SKWGQYZXX(Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, Dictionary<object, object>> dicReports, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                string strBBDM = "837ea7117dcf402586b4446456890374";

                //查找申报主表
                List<Dictionary<object, object>> ngRequ = dicReports.Where(v => v.Key.Equals(strBBDM)).Select(v => v.Value).ToList();
                SB_BBMBEntity _modelBBMB_Bak = ngRequ[0].Keys.First() as SB_BBMBEntity;
                var _rdg_bbmb = ngRequ[0].Values.First() as ReportDataGrid<SB_MBBEntity>;
                int intRow = 0;
                foreach (SB_MBBEntity _modelMB in _rdg_bbmb.DataSource)
                {
#if true
                    if (_modelMB.BES == BaseEntity.BaseEntityState.DELETE)
                        continue;
#endif
                    intRow++;
                    Dictionary<string, Dictionary<object, object>> dicReports_fujiao = new Dictionary<string, Dictionary<object, object>>();
                    if (_curEntity == null)
                    {
                        dicReports_fujiao = ReportResidentClass.GetReport(_modelMB.ZJ, "1", "S0c51f07b1e124e778a25b94ba09a2e6");
                    }
                    else
                    {
                        if (dicLondingReportsMainSecend.ContainsKey(_modelMB.ZJ))
                        {
                            dicReports_fujiao = dicLondingReportsMainSecend[_modelMB.ZJ];
                        }
                    }
                    if (dicReports_fujiao == null) continue;
                    if (dicReports_fujiao.Count == 0) continue;

                    //查找相关附表的内容
                    ReportDataGrid<SB_MBBEntity> _reportDataGrid_24 = null;
                    ReportDataGrid<SB_MBBEntity> _reportDataGrid_25 = null;
                    ReportDataGrid<SB_MBBEntity> _reportDataGrid_26 = null;
                    ReportDataGrid<SB_MBBEntity> _reportDataGrid_27 = null;
                    foreach (var _report in dicReports_fujiao)
                    {
                        ReportDataGrid<SB_MBBEntity> _rdg = _report.Value.Values.ToList()[0] as ReportDataGrid<SB_MBBEntity>;
                        SB_BBMBEntity _bewModel = _report.Value.Keys.ToList()[0] as SB_BBMBEntity;
                        if (_bewModel == null)
                        {
                            TableControlEntity _tablemodel = _report.Value.Keys.ToList()[0] as TableControlEntity;
                            _bewModel = _tablemodel.ListSB_BBMB[0];
                        }

                        switch (_bewModel.ITEMNANE)
                        {
                            case "受控外国企业信息报告表":
                                _reportDataGrid_24 = _rdg;
                                break;
                            case "受控外国企业信息报告表-1":
                                _reportDataGrid_25 = _rdg;
                                break;
                            case "受控外国企业信息报告表-2":
                                _reportDataGrid_26 = _rdg;
                                break;
                            case "受控外国企业信息报告表-3":
                                _reportDataGrid_27 = _rdg;
                                break;
                        }
                    }
                    string strFilePath = getReportPrintSourcePath(_modelBBMB_Bak);
                    string rpName = "受控外国企业信息报告表" + intRow;
                    if (!dReportStream.ContainsKey(rpName))
                    {
                        dReportStream.Add(rpName, PrintCommon.GetRdlc(strFilePath));
                    }
                    else
                    {
                        dReportStream[rpName] = PrintCommon.GetRdlc(strFilePath);
                    }
                    var CellEntities = ReportPrinthead(_modelBBMB_Bak);
                    RDLC_11LDataTable reportDataTable_qy = new RDLC_11LDataTable();
                    getShowReportPrintData<RDLC_11LDataTable>(ref reportDataTable_qy, _modelBBMB_Bak.ZJ, _reportDataGrid_26);
                    CellEntities = setReportPrintDataBODY(_modelBBMB_Bak, CellEntities, _reportDataGrid_24, "SKWGQY", 1);
                    CellEntities = setReportPrintDataBODY(_modelBBMB_Bak, CellEntities, _reportDataGrid_25, "SKWGQY", 2);
                    CellEntities = setReportPrintDataBODY(_modelBBMB_Bak, CellEntities, _reportDataGrid_27, "SKWGQY", 3);

                    var locaWIDTH = setReportPrintWidth(_modelBBMB_Bak);
                    ReportSetRdlcWidth(dReportStream, strFilePath, locaWIDTH, rpName);
                    //根据地方单元格位置，进行wpf真实打印单元格坐标的设置
                    ReportSetCellLocation(_modelBBMB_Bak, strFilePath, dReportStream);
                    //根据地方单元格样式，进行wpf真实打印单元格边框样式的设置
                    ReportSetCellBorderStyle(_modelBBMB_Bak, strFilePath, dReportStream);



                    DataSet ds = new DataSet();
                    ds.Tables.Add(reportDataTable_qy);
                    CellEntities = setReportPrintData(_modelBBMB_Bak, ds, CellEntities);

                    listReport.Add(rpName, new PrintPreviewEntity()
                    {
                        ReportPath = strFilePath,
                        CellEntities = CellEntities,
                        ReportName = rpName
                    });
                }
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
            return listReport;

        }
        /// <summary>
        /// 居民企业资产（股权）划转特殊性税务处理申报表
        /// </summary>
        /// <param name="bbmb"></param>
        /// <param name="rdg"></param>
        /// <param name="listReport"></param>
        /// <param name="dReportStream"></param>
        /// <returns></returns>
        private static Dictionary<string, PrintPreviewEntity> Print_SDSNBA_JMQYZCGQHZTSXSWCLSBB(SB_BBMBEntity bbmb, ReportDataGrid<SB_MBBEntity> rdg, Dictionary<string, PrintPreviewEntity> listReport, Dictionary<string, MemoryStream> dReportStream)
        {
            try
            {
                int intRow = 0;
                foreach (SB_MBBEntity _modelMB in rdg.DataSource)
                {
#if true
                    if (_modelMB.BES == BaseEntity.BaseEntityState.DELETE)
                        continue;
#endif
                    intRow++;
                    Dictionary<string, Dictionary<object, object>> dicReports_fujiao = new Dictionary<string, Dictionary<object, object>>();
                    if (_curEntity == null)
                    {
                        dicReports_fujiao = ReportResidentClass.GetReport(_modelMB.ZJ, "1", "S8905d7373a194c3cbac2d988d72d8fd");
                    }
                    else
                    {
                        if (dicLondingReportsMainSecend.ContainsKey(_modelMB.ZJ))
                        {
                            dicReports_fujiao = dicLondingReportsMainSecend[_modelMB.ZJ];
                        }
                    }
                    if (dicReports_fujiao == null) continue;
                    if (dicReports_fujiao.Count == 0) continue;

                    //查找相关附表的内容
                    ReportDataGrid<SB_MBBEntity> _reportDataGrid_1 = null;
                    ReportDataGrid<SB_MBBEntity> _reportDataGrid_2 = null;
                    ReportDataGrid<SB_MBBEntity> _reportDataGrid_3 = null;
                    ReportDataGrid<SB_MBBEntity> _reportDataGrid_4 = null;
                    ReportDataGrid<SB_MBBEntity> _reportDataGrid_5 = null;
                    ReportDataGrid<SB_MBBEntity> _reportDataGrid_6 = null;
                    ReportDataGrid<SB_MBBEntity> _reportDataGrid_7 = null;
                    foreach (var _report in dicReports_fujiao)
                    {
                        ReportDataGrid<SB_MBBEntity> _rdg = _report.Value.Values.ToList()[0] as ReportDataGrid<SB_MBBEntity>;
                        SB_BBMBEntity _bewModel = _report.Value.Keys.ToList()[0] as SB_BBMBEntity;
                        if (_bewModel == null)
                        {
                            TableControlEntity _tablemodel = _report.Value.Keys.ToList()[0] as TableControlEntity;
                            _bewModel = _tablemodel.ListSB_BBMB[0];
                        }

                        switch (_bewModel.ID)
                        {
                            case 1:
                                _reportDataGrid_1 = _rdg;
                                break;
                            case 2:
                                _reportDataGrid_2 = _rdg;
                                break;
                            case 3:
                                _reportDataGrid_3 = _rdg;
                                break;
                            case 4:
                                _reportDataGrid_4 = _rdg;
                                break;
                            case 5:
                                _reportDataGrid_5 = _rdg;
                                break;
                            case 6:
                                _reportDataGrid_6 = _rdg;
                                break;
                            case 7:
                                _reportDataGrid_7 = _rdg;
                                break;
                        }
                    }
                    string strFilePath = getReportPrintSourcePath(bbmb);
                    string rpName = "居民企业资产（股权）划转特殊性税务处理申报表" + intRow;
                    if (!dReportStream.ContainsKey(rpName))
                    {
                        dReportStream.Add(rpName, PrintCommon.GetRdlc(strFilePath));
                    }
                    else
                    {
                        dReportStream[rpName] = PrintCommon.GetRdlc(strFilePath);
                    }
                    var CellEntities = ReportPrinthead(bbmb);
                    RDLC_6LDataTable reportDataTable_jm = new RDLC_6LDataTable();
                    RDLC_5LDataTable reportDataTable_hz = new RDLC_5LDataTable();
                    RDLC_7LDataTable reportDataTable_ztxz = new RDLC_7LDataTable();
                    getShowReportPrintData<RDLC_6LDataTable>(ref reportDataTable_jm, bbmb.ZJ, _reportDataGrid_5);
                    getShowReportPrintData<RDLC_5LDataTable>(ref reportDataTable_hz, bbmb.ZJ, _reportDataGrid_6);
                    getShowReportPrintData<RDLC_7LDataTable>(ref reportDataTable_ztxz, bbmb.ZJ, _reportDataGrid_7);
                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, _reportDataGrid_1, "JMQY", 1);
                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, _reportDataGrid_2, "JMQY", 2);
                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, _reportDataGrid_3, "JMQY", 3);
                    CellEntities = setReportPrintDataBODY(bbmb, CellEntities, _reportDataGrid_4, "JMQY", 4);

                    var locaWIDTH = setReportPrintWidth(bbmb);
                    ReportSetRdlcWidth(dReportStream, strFilePath, locaWIDTH, rpName);

                    //根据地方单元格位置，进行wpf真实打印单元格坐标的设置
                    ReportSetCellLocation(bbmb, strFilePath, dReportStream);
                    //根据地方单元格样式，进行wpf真实打印单元格边框样式的设置
                    ReportSetCellBorderStyle(bbmb, strFilePath, dReportStream);


                    DataSet ds = new DataSet();
                    ds.Tables.Add(reportDataTable_jm);
                    ds.Tables.Add(reportDataTable_hz);
                    ds.Tables.Add(reportDataTable_ztxz);
                    CellEntities = setReportPrintData(bbmb, ds, CellEntities);

                    listReport.Add(rpName, new PrintPreviewEntity()
                    {
                        ReportPath = strFilePath,
                        CellEntities = CellEntities,
                        ReportName = rpName
                    });
                }
                intRow++;
                return listReport;
            }
            catch (Exception ex1)
            {
                throw ex1;
            }
        }
    }
}
