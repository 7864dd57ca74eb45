/*
 * Loads four financial reports for a unit's filing into editable grids and turns the grids'
 * current contents into print previews. ReportLoadingFromOracle fetches saved rows from the server
 * for each template name (MBMC) under the current _CZWDBH, sorts them by CZWDXH and copies their
 * values by position onto the template rows from dTemplate, then returns one generated grid per
 * template name. PrintLoading reads the rdg grids' DataSource lists through the Fillti methods.
 * Each Fillti method turns header labels and row values into named CellEntity parameters and adds
 * one PrintPreviewEntity. Each also registers its RDLC file in the shared dReportStream via
 * AddRdlcToMemoryStream, and that dictionary is then handed to the print window.
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.CWBB.PrintWindow;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCZXXX_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCZXXX_CWBB : UserControl
    {
        /// <summary>
        /// 单位申报时，加载报表数据
        /// </summary>
        /// <param name="IsReadOnly">报表是否为只读</param>
        /// <param name="dTemplate">申报的表文件根据报表名称返回文件对象名</param>
        /// <returns>按报表名称返回生成的报表表格</returns>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Empties the shared ReportHelper.dLoadingReports collection before any grid is
                // generated, so nothing from an earlier load stays in it.
                ReportHelper.dLoadingReports.Clear();
                // Keyed by template name, each value a ReportDataGrid of that template's entity
                // type; every key is added exactly once, so Add never meets a duplicate here.
                Dictionary<string, object> dForm = new Dictionary<string, object>();

                #region 资产负债表
                //加载 单位报表
                List<SB_CWBB_GY_6LEntity> listReport = ServerConfigManager.ScreenSB_CWBB_GY_6L(userEntity,
                       new SB_CWBB_GY_6LEntity
                       {
                           CZWDBH = this._CZWDBH,
                           MBMC = "ZXXXKJ_ZCFZB"
                       });
                // The dTemplate indexer throws if the template name is missing, and that failure
                // goes to the caller through the catch below; MBNR is the template content from
                // which GetTemplate builds the empty rows.
                List<ZXXXKJ_ZCFZBEntity> listReportTemplate = ReportHelper.GetTemplate<ZXXXKJ_ZCFZBEntity>("ZXXXKJ_ZCFZB", dTemplate["ZXXXKJ_ZCFZB"].MBNR);
                // A null result means nothing is saved yet, so the template rows go into the grid
                // unchanged and keep the state GetTemplate gave them.
                if (listReport != null)
                {
                    // Sorting by CZWDXH lines server records up with template rows by position:
                    // records with CZWDXH 3, 1, 2 become 1, 2, 3 and fill template rows 0, 1, 2.
                    // The template must have at least as many rows as there are records, or the
                    // indexer throws.
                    listReport = listReport.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < listReport.Count; i++)
                    {
                        // Only ZJ and the value columns L2, L3, L5 and L6 come from the server;
                        // every other column keeps what the template supplied.
                        listReportTemplate[i].ZJ = listReport[i].ZJ;
                        listReportTemplate[i].L2 = listReport[i].L2;
                        listReportTemplate[i].L3 = listReport[i].L3;
                        listReportTemplate[i].L5 = listReport[i].L5;
                        listReportTemplate[i].L6 = listReport[i].L6;
                        // Each filled row is marked View; rows past the last record are left
                        // untouched.
                        listReportTemplate[i].BES = ClientEntity.BaseEntity.BaseEntityState.View;
                    }
                }
                // The grid is built from the template content and the merged rows, and IsReadOnly
                // decides whether it can be edited.
                ReportDataGrid<ZXXXKJ_ZCFZBEntity> gridZCFZB = ReportHelper.GenerateForm("ZXXXKJ_ZCFZB", "ZXXXKJ_ZCFZB", dTemplate["ZXXXKJ_ZCFZB"].MBNR, listReportTemplate, IsReadOnly);
                dForm.Add("ZXXXKJ_ZCFZB", gridZCFZB);
                #endregion

                #region 收入支出表(月报)
                // Same fetch pattern, but for the nine-column record type, selected by the monthly
                // template name.
                List<SB_CWBB_GY_9LEntity> listReportGY9L = ServerConfigManager.ScreenSB_CWBB_GY_9L(userEntity,
                        new SB_CWBB_GY_9LEntity
                        {
                            CZWDBH = this._CZWDBH,
                            MBMC = "ZXXXKJ_SRZCB_YB"
                        });
                List<ZXXXKJ_SRZCB_YBEntity> listTemplateSRZCB_YB = ReportHelper.GetTemplate<ZXXXKJ_SRZCB_YBEntity>("ZXXXKJ_SRZCB_YB", dTemplate["ZXXXKJ_SRZCB_YB"].MBNR);
                if (listReportGY9L != null)
                {
                    listReportGY9L = listReportGY9L.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < listReportGY9L.Count; i++)
                    {
                        // Seven columns are copied here: ZJ, L2, L3, L5, L6, L8 and L9.
                        listTemplateSRZCB_YB[i].ZJ = listReportGY9L[i].ZJ;
                        listTemplateSRZCB_YB[i].L2 = listReportGY9L[i].L2;
                        listTemplateSRZCB_YB[i].L3 = listReportGY9L[i].L3;
                        listTemplateSRZCB_YB[i].L5 = listReportGY9L[i].L5;
                        listTemplateSRZCB_YB[i].L6 = listReportGY9L[i].L6;
                        listTemplateSRZCB_YB[i].L8 = listReportGY9L[i].L8;
                        listTemplateSRZCB_YB[i].L9 = listReportGY9L[i].L9;
                        listTemplateSRZCB_YB[i].BES = ClientEntity.BaseEntity.BaseEntityState.View;
                    }
                }
                ReportDataGrid<ZXXXKJ_SRZCB_YBEntity> gridSRZCB_YB = ReportHelper.GenerateForm("ZXXXKJ_SRZCB_YB", "ZXXXKJ_SRZCB_YB", dTemplate["ZXXXKJ_SRZCB_YB"].MBNR, listTemplateSRZCB_YB, IsReadOnly);
                dForm.Add("ZXXXKJ_SRZCB_YB", gridSRZCB_YB);
                #endregion

                #region 收入支出表(年报)
                // Reuses listReportGY9L for the yearly report; only MBMC differs from the monthly
                // request, so the two reports come back as separate record sets.
                listReportGY9L = ServerConfigManager.ScreenSB_CWBB_GY_9L(userEntity,
                        new SB_CWBB_GY_9LEntity
                        {
                            CZWDBH = this._CZWDBH,
                            MBMC = "ZXXXKJ_SRZCB_NB"
                        });
                List<ZXXXKJ_SRZCB_NBEntity> listTemplateSRZCB_NB = ReportHelper.GetTemplate<ZXXXKJ_SRZCB_NBEntity>("ZXXXKJ_SRZCB_NB", dTemplate["ZXXXKJ_SRZCB_NB"].MBNR);
                if (listReportGY9L != null)
                {
                    listReportGY9L = listReportGY9L.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < listReportGY9L.Count; i++)
                    {
                        listTemplateSRZCB_NB[i].ZJ = listReportGY9L[i].ZJ;
                        listTemplateSRZCB_NB[i].L2 = listReportGY9L[i].L2;
                        listTemplateSRZCB_NB[i].L3 = listReportGY9L[i].L3;
                        listTemplateSRZCB_NB[i].L5 = listReportGY9L[i].L5;
                        listTemplateSRZCB_NB[i].L6 = listReportGY9L[i].L6;
                        listTemplateSRZCB_NB[i].L8 = listReportGY9L[i].L8;
                        listTemplateSRZCB_NB[i].L9 = listReportGY9L[i].L9;
                        listTemplateSRZCB_NB[i].BES = ClientEntity.BaseEntity.BaseEntityState.View;
                    }
                }
                ReportDataGrid<ZXXXKJ_SRZCB_NBEntity> gridSRZCB_NB = ReportHelper.GenerateForm("ZXXXKJ_SRZCB_NB", "ZXXXKJ_SRZCB_NB", dTemplate["ZXXXKJ_SRZCB_NB"].MBNR, listTemplateSRZCB_NB, IsReadOnly);
                dForm.Add("ZXXXKJ_SRZCB_NB", gridSRZCB_NB);
                #endregion

                #region 财政补助收入支出表
                // Three-column record type; the merge below copies only ZJ, L2 and L3.
                List<SB_CWBB_GY_3LEntity> listReportGY3L = ServerConfigManager.ScreenSB_CWBB_GY_3L(userEntity,
                        new SB_CWBB_GY_3LEntity
                        {
                            CZWDBH = this._CZWDBH,
                            MBMC = "ZXXXKJ_CZBZSRZCB"
                        });
                List<ZXXXKJ_CZBZSRZCBEntity> listTemplateCZBZSRZCB = ReportHelper.GetTemplate<ZXXXKJ_CZBZSRZCBEntity>("ZXXXKJ_CZBZSRZCB", dTemplate["ZXXXKJ_CZBZSRZCB"].MBNR);
                if (listReportGY3L != null)
                {
                    listReportGY3L = listReportGY3L.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < listReportGY3L.Count; i++)
                    {
                        listTemplateCZBZSRZCB[i].ZJ = listReportGY3L[i].ZJ;
                        listTemplateCZBZSRZCB[i].L2 = listReportGY3L[i].L2;
                        listTemplateCZBZSRZCB[i].L3 = listReportGY3L[i].L3;
                        listTemplateCZBZSRZCB[i].BES = ClientEntity.BaseEntity.BaseEntityState.View;
                    }
                }
                ReportDataGrid<ZXXXKJ_CZBZSRZCBEntity> gridCZBZSRZCB = ReportHelper.GenerateForm("ZXXXKJ_CZBZSRZCB", "ZXXXKJ_CZBZSRZCB", dTemplate["ZXXXKJ_CZBZSRZCB"].MBNR, listTemplateCZBZSRZCB, IsReadOnly);
                dForm.Add("ZXXXKJ_CZBZSRZCB", gridCZBZSRZCB);
                #endregion

                // Only reached when all four grids were built, so a caller never gets a partial
                // dictionary.
                return dForm;
            }
            catch (Exception ex)
            {

                // Any failure from a server call, a missing template key or the positional copy is
                // passed on to the caller.
                throw ex;
            }

        }

        /// <summary>
        /// Builds the preview list in a fixed order: balance sheet, then either the yearly or the
        /// monthly income and expense report, then the fiscal subsidy report. It then shows all of
        /// them in one modal print window.
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // A fresh dictionary on each call, so the fixed keys added by the Fillti methods
                // never collide with an earlier print.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                listReport = FilltiZCFZB(listReport);
                // Only the month numbers are compared and years are ignored. January to December
                // gives 12 - 1 = 11 and picks the yearly report; March to May gives 2 and picks
                // the monthly report.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    listReport = FilltiSRZCB_NB(listReport);
                }
                else
                {
                    listReport = FilltiSRZCB_YB(listReport);
                }
                listReport = FilltiCZBZSRZCB(listReport);

                // The filing status printed on every report follows only the balance-sheet grid:
                // enabled means "未申报", disabled means "已申报".
                string statusStr = this.rdgZXXXKJ_ZCFZB.IsEnabled == true ? "未申报" : "已申报";
                // The reports and the status text go to Commons.Common.PrintAddSBZT, and its
                // return value replaces listReport.
                listReport = Commons.Common.PrintAddSBZT(listReport, statusStr);

                // dReportStream was filled by the AddRdlcToMemoryStream calls made in the Fillti
                // methods above. ShowDialog blocks until the window closes.
                Commons.ReportPrintWindow printWindow = new Commons.ReportPrintWindow(listReport, dReportStream);
                printWindow.ShowDialog();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds the balance sheet under "资产负债表" to the dictionary it was given and returns that
        /// same dictionary. The rows go to the report as a table parameter named DataSet1.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiZCFZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Whatever the grid holds now, including unsaved edits, is what gets printed.
                List<ZXXXKJ_ZCFZBEntity> listBBEntity = this.rdgZXXXKJ_ZCFZB.DataSource;//表格填报的数据
                List<CellEntity> listCells = new List<CellEntity>();
                DS_CWBB.DT_ZXXX_CWBB_ZCFZBDataTable dtBBEntity = new DS_CWBB.DT_ZXXX_CWBB_ZCFZBDataTable();//数据集

                // Four string header parameters, Sssq, Lsrq, Nsrsbh and Nsrmc, are built the same
                // way in all four Fillti methods.
                CellEntity dbttsssq = new CellEntity();
                CellEntity dbttlsrq = new CellEntity();
                CellEntity dbttnsrsbh = new CellEntity();
                CellEntity dbttnsrmc = new CellEntity();

                dbttsssq.ParameterName = "Sssq";
                dbttlsrq.ParameterName = "Lsrq";
                dbttnsrsbh.ParameterName = "Nsrsbh";
                dbttnsrmc.ParameterName = "Nsrmc";

                dbttsssq.CellDataType = DataType.String;
                dbttlsrq.CellDataType = DataType.String;
                dbttnsrsbh.CellDataType = DataType.String;
                dbttnsrmc.CellDataType = DataType.String;

                // All four Fillti methods read these header values from the Zcfzb_ labels, so
                // every printed report shows the same header text.
                dbttsssq.CellValue = this.Zcfzb_Sssj.Content.ToString();
                dbttlsrq.CellValue = this.Zcfzb_Lrrq.Content.ToString();
                // This value comes from the QYSH of Commons.App.SelectedQYXX rather than from a
                // label on this control.
                dbttnsrsbh.CellValue = Commons.App.SelectedQYXX.QYSH;
                dbttnsrmc.CellValue = this.Zcfzb_Bzdw.Content.ToString();

                listCells.Add(dbttsssq);
                listCells.Add(dbttlsrq);
                listCells.Add(dbttnsrsbh);
                listCells.Add(dbttnsrmc);

                // Each grid row becomes one DataRow, with L1 to L6 in grid order, so the printed
                // table keeps the on-screen row order.
                for (int i = 0; i < listBBEntity.Count; i++)
                {
                    DataRow row = dtBBEntity.NewRow();
                    row["L1"] = listBBEntity[i].L1;
                    row["L2"] = listBBEntity[i].L2;
                    row["L3"] = listBBEntity[i].L3;
                    row["L4"] = listBBEntity[i].L4;
                    row["L5"] = listBBEntity[i].L5;
                    row["L6"] = listBBEntity[i].L6;
                    dtBBEntity.Rows.Add(row);
                }
                // A DataTable can belong to only one DataSet at a time; a new table is created on
                // every call, so adding it here does not throw. ds.Tables[0] is that same table.
                DataSet ds = new DataSet();
                ds.Tables.Add(dtBBEntity);
                listCells.Add(new CellEntity
                {
                    CellDataType = DataType.DataTable,
                    CellValue = ds.Tables[0],
                    ParameterName = "DataSet1"
                }
                                    );

                // The path is resolved under the application's base directory and is also the key
                // used in dReportStream.
                string RdlcReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_ZXXX_ZCFZB.rdlc";

                // The report definition is loaded before the entry is added, so a missing or
                // unreadable file stops this report from being added at all.
                AddRdlcToMemoryStream(RdlcReportPath);
                listReport.Add("资产负债表", new PrintPreviewEntity
                {
                    ReportPath = RdlcReportPath,
                    CellEntities = listCells,
                    ReportName = "资产负债表"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike the table-based reports, each cell here is its own string parameter named
        /// column_row; for example, grid row 3, column L5 becomes "L5_3".
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiSRZCB_YB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<ZXXXKJ_SRZCB_YBEntity> listBBEntity = this.rdgZXXXKJ_SRZCB_YB.DataSource;//表格填报的数据
                List<CellEntity> listCells = new List<CellEntity>();
                DS_CWBB.DT_ZXXX_CWBB_SRZCB_YBDataTable dtBBEntity = new DS_CWBB.DT_ZXXX_CWBB_SRZCB_YBDataTable();//数据集

                CellEntity dbttsssq = new CellEntity();
                CellEntity dbttlsrq = new CellEntity();
                CellEntity dbttnsrsbh = new CellEntity();
                CellEntity dbttnsrmc = new CellEntity();

                dbttsssq.ParameterName = "Sssq";
                dbttlsrq.ParameterName = "Lsrq";
                dbttnsrsbh.ParameterName = "Nsrsbh";
                dbttnsrmc.ParameterName = "Nsrmc";

                dbttsssq.CellDataType = DataType.String;
                dbttlsrq.CellDataType = DataType.String;
                dbttnsrsbh.CellDataType = DataType.String;
                dbttnsrmc.CellDataType = DataType.String;

                dbttsssq.CellValue = this.Zcfzb_Sssj.Content.ToString();
                dbttlsrq.CellValue = this.Zcfzb_Lrrq.Content.ToString();
                dbttnsrsbh.CellValue = Commons.App.SelectedQYXX.QYSH;
                dbttnsrmc.CellValue = this.Zcfzb_Bzdw.Content.ToString();

                listCells.Add(dbttsssq);
                listCells.Add(dbttlsrq);
                listCells.Add(dbttnsrsbh);
                listCells.Add(dbttnsrmc);

                for (int i = 0; i < listBBEntity.Count; i++)
                {
                    // Row 4 yields no parameters at all.
                    if (i == 4) continue; //此行是标题行

                    listCells.Add(new CellEntity
                    {
                        CellDataType = DataType.String,
                        CellValue = listBBEntity[i].L2,
                        ParameterName = "L2_" + i,
                    });

                    listCells.Add(new CellEntity
                     {
                         CellDataType = DataType.String,
                         CellValue = listBBEntity[i].L3,
                         ParameterName = "L3_" + i,
                     });
                    // Rows 1 and 2 stop after L2 and L3, so row 1 yields only L2_1 and L3_1.
                    if (i == 1 || i == 2) continue; //此行是只有第2列L2，L3
                    listCells.Add(new CellEntity
                     {
                         CellDataType = DataType.String,
                         CellValue = listBBEntity[i].L5,
                         ParameterName = "L5_" + i,
                     });
                    listCells.Add(new CellEntity
                     {
                         CellDataType = DataType.String,
                         CellValue = listBBEntity[i].L6,
                         ParameterName = "L6_" + i,
                     });
                    // Rows 5 to 8 stop after L6. Row 6 yields L2_6, L3_6, L5_6 and L6_6, while row
                    // 0 goes through to L8_0 and L9_0.
                    if (i == 5 || i == 6 || i == 7 || i == 8) continue;
                    listCells.Add(new CellEntity
                     {
                         CellDataType = DataType.String,
                         CellValue = listBBEntity[i].L8,
                         ParameterName = "L8_" + i,
                     });
                    listCells.Add(new CellEntity
                     {
                         CellDataType = DataType.String,
                         CellValue = listBBEntity[i].L9,
                         ParameterName = "L9_" + i,
                     });
                }
                // DataSet1 is still supplied, as an empty table, so this report gets the same
                // table parameter name as the table-based ones.
                listCells.Add(new CellEntity
                        {

                            CellDataType = DataType.DataTable,
                            CellValue = new DataTable(),
                            ParameterName = "DataSet1"
                        }
                                            );

                // The monthly layout file is paired with the per-cell parameter names built above.
                string RdlcReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_ZXXX_SRZCB_YB.rdlc";
                AddRdlcToMemoryStream(RdlcReportPath);

                // The key and report name match the yearly report's except for the word in the
                // brackets, so both could be in the same dictionary. PrintLoading adds only one of
                // them.
                listReport.Add("收入支出表（月报）", new PrintPreviewEntity
                {
                    ReportPath = RdlcReportPath,
                    CellEntities = listCells,
                    ReportName = "收入支出表（月报）"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the yearly income and expense report from per-cell parameters, with its own set
        /// of rows whose cells are left out.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiSRZCB_NB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<ZXXXKJ_SRZCB_NBEntity> listBBEntity = this.rdgZXXXKJ_SRZCB_NB.DataSource;//表格填报的数据
                List<CellEntity> listCells = new List<CellEntity>();
                DS_CWBB.DT_ZXXX_CWBB_SRZCB_NBDataTable dtBBEntity = new DS_CWBB.DT_ZXXX_CWBB_SRZCB_NBDataTable();//数据集

                CellEntity dbttsssq = new CellEntity();
                CellEntity dbttlsrq = new CellEntity();
                CellEntity dbttnsrsbh = new CellEntity();
                CellEntity dbttnsrmc = new CellEntity();

                dbttsssq.ParameterName = "Sssq";
                dbttlsrq.ParameterName = "Lsrq";
                dbttnsrsbh.ParameterName = "Nsrsbh";
                dbttnsrmc.ParameterName = "Nsrmc";

                dbttsssq.CellDataType = DataType.String;
                dbttlsrq.CellDataType = DataType.String;
                dbttnsrsbh.CellDataType = DataType.String;
                dbttnsrmc.CellDataType = DataType.String;

                dbttsssq.CellValue = this.Zcfzb_Sssj.Content.ToString();
                dbttlsrq.CellValue = this.Zcfzb_Lrrq.Content.ToString();
                dbttnsrsbh.CellValue = Commons.App.SelectedQYXX.QYSH;
                dbttnsrmc.CellValue = this.Zcfzb_Bzdw.Content.ToString();

                listCells.Add(dbttsssq);
                listCells.Add(dbttlsrq);
                listCells.Add(dbttnsrsbh);
                listCells.Add(dbttnsrmc);

                for (int i = 0; i < listBBEntity.Count; i++)
                {
                    // Row 4 yields no parameters.
                    if (i == 4) continue; //此行是标题行
                    // Rows 11, 12 and 14 to 17 get none of L2, L3, L5 or L6. They can still reach
                    // L8 and L9 below; row 12, for example, yields only L8_12 and L9_12.
                    if (i != 11 && i != 12 && i != 14 && i != 15 && i != 16 && i != 17)
                    {
                        listCells.Add(new CellEntity
                        {
                            CellDataType = DataType.String,
                            CellValue = listBBEntity[i].L2,
                            ParameterName = "L2_" + i,
                        });

                        listCells.Add(new CellEntity
                         {
                             CellDataType = DataType.String,
                             CellValue = listBBEntity[i].L3,
                             ParameterName = "L3_" + i,
                         });
                        // Rows 1, 2 and 8 stop at L2 and L3 within this block.
                        if (i != 1 && i != 2 && i != 8) //1、2、8行是只有第2列L2，L3
                        {
                            listCells.Add(new CellEntity
                            {
                                CellDataType = DataType.String,
                                CellValue = listBBEntity[i].L5,
                                ParameterName = "L5_" + i,
                            });
                            listCells.Add(new CellEntity
                            {
                                CellDataType = DataType.String,
                                CellValue = listBBEntity[i].L6,
                                ParameterName = "L6_" + i,
                            });
                        }
                    }

                    // Rows 5, 7 and 9 get no L8 or L9. Tracing row 8: it gets L2_8 and L3_8, skips
                    // L5 and L6, then gets L8_8 and L9_8. Row 5 gets L2_5, L3_5, L5_5 and L6_5
                    // only.
                    if (i == 5 || i == 7 || i == 9) continue; //此行是只有L8列底色白
                    listCells.Add(new CellEntity
                     {
                         CellDataType = DataType.String,
                         CellValue = listBBEntity[i].L8,
                         ParameterName = "L8_" + i,
                     });
                    listCells.Add(new CellEntity
                        {
                            CellDataType = DataType.String,
                            CellValue = listBBEntity[i].L9,
                            ParameterName = "L9_" + i,
                        });
                }
                // An empty DataSet1 table, as in the monthly report.
                listCells.Add(
                        new CellEntity
                        {
                            CellDataType = DataType.DataTable,
                            CellValue = new DataTable(),
                            ParameterName = "DataSet1"
                        }
                );

                string RdlcReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_ZXXX_SRZCB_NB.rdlc";
                AddRdlcToMemoryStream(RdlcReportPath);

                // Added under "收入支出表（年报）" with the yearly RDLC path registered just above.
                listReport.Add("收入支出表（年报）", new PrintPreviewEntity
                {
                    ReportPath = RdlcReportPath,
                    CellEntities = listCells,
                    ReportName = "收入支出表（年报）"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the fiscal subsidy report as a table parameter like the balance sheet, but with
        /// only columns L1 to L3.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiCZBZSRZCB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<ZXXXKJ_CZBZSRZCBEntity> listBBEntity = this.rdgZXXXKJ_CZBZSRZCB.DataSource;//表格填报的数据
                List<CellEntity> listCells = new List<CellEntity>();
                DS_CWBB.DT_ZXXX_CWBB_ZCBZSRZCBDataTable dtBBEntity = new DS_CWBB.DT_ZXXX_CWBB_ZCBZSRZCBDataTable();//数据集

                CellEntity dbttsssq = new CellEntity();
                CellEntity dbttlsrq = new CellEntity();
                CellEntity dbttnsrsbh = new CellEntity();
                CellEntity dbttnsrmc = new CellEntity();

                dbttsssq.ParameterName = "Sssq";
                dbttlsrq.ParameterName = "Lsrq";
                dbttnsrsbh.ParameterName = "Nsrsbh";
                dbttnsrmc.ParameterName = "Nsrmc";

                dbttsssq.CellDataType = DataType.String;
                dbttlsrq.CellDataType = DataType.String;
                dbttnsrsbh.CellDataType = DataType.String;
                dbttnsrmc.CellDataType = DataType.String;

                dbttsssq.CellValue = this.Zcfzb_Sssj.Content.ToString();
                dbttlsrq.CellValue = this.Zcfzb_Lrrq.Content.ToString();
                dbttnsrsbh.CellValue = Commons.App.SelectedQYXX.QYSH;
                dbttnsrmc.CellValue = this.Zcfzb_Bzdw.Content.ToString();

                listCells.Add(dbttsssq);
                listCells.Add(dbttlsrq);
                listCells.Add(dbttnsrsbh);
                listCells.Add(dbttnsrmc);

                for (int i = 0; i < listBBEntity.Count; i++)
                {
                    // One DataRow per grid row, with no rows skipped, unlike the per-cell reports.
                    DataRow row = dtBBEntity.NewRow();
                    row["L1"] = listBBEntity[i].L1;
                    row["L2"] = listBBEntity[i].L2;
                    row["L3"] = listBBEntity[i].L3;
                    dtBBEntity.Rows.Add(row);
                }
                // A new table per call, so it can be added to this new DataSet without conflict.
                DataSet ds = new DataSet();
                ds.Tables.Add(dtBBEntity);
                listCells.Add(new CellEntity
                {
                    CellDataType = DataType.DataTable,
                    CellValue = ds.Tables[0],
                    ParameterName = "DataSet1"
                }
                                    );

                string RdlcReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_ZXXX_CZBZSRZCB.rdlc";

                // Registers the layout before the entry is added, as in the other Fillti methods.
                AddRdlcToMemoryStream(RdlcReportPath);
                // This is the last entry PrintLoading adds, so it comes after whichever income and
                // expense report was chosen.
                listReport.Add("财政补助收入支出表", new PrintPreviewEntity
                {
                    ReportPath = RdlcReportPath,
                    CellEntities = listCells,
                    ReportName = "财政补助收入支出表"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Makes sure dReportStream holds a freshly loaded definition for ReportPath. A new path is
        /// added, and an existing one is replaced with a new PrintCommon.GetRdlc result, so each
        /// print reloads the file from disk.
        /// </summary>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // The presence check keeps Add from throwing on a path that was loaded by an
                // earlier print.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {
                // A bare throw passes a load failure to the caller with its original stack trace,
                // and the dictionary keeps whatever entry it had before.
                throw;
            }
        }
    }
}
