/*
 * Builds the set of reports for print preview from the consumption window's on-screen grids and
 * labels, then opens them in a print window. PrintLoading reads the section flags, a declared
 * period and the grid and tab state to choose which Fill methods to call, and threads one
 * dictionary through them. Each Fill method copies grid rows into a typed DataTable, copies the
 * header labels into a second table, and wraps both as CellEntity data sources. It then adds one
 * PrintPreviewEntity keyed by report title. Every Fill also loads its rdlc through
 * AddRdlcToMemoryStream into dReportStream, the shared path-to-stream map that PrintLoading passes
 * on to ReportPrintWindow together with the report dictionary.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
    /// <summary>
    /// ConsumptionShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {
        /// <summary>
        /// Report Panel DataGrid Add
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Grid.SetRow stores the row as an attached property on the child, so the given
                // row number applies once the child is added to the panel's Children below.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Caches the rdlc for a report path in dReportStream, keyed by that path. A repeat call
        /// for the same path reloads the file and replaces the entry instead of adding a second
        /// one, so the map holds at most one stream per path, and it is the most recent load.
        /// </summary>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // Dictionary.Add throws on an existing key, so the presence check sends repeat
                // paths to the indexer assignment instead.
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
                throw;
            }
        }

        #region PrintLoading
        /// <summary>
        /// Collects every report the current declaration needs into one dictionary, in a fixed
        /// order, and shows them in a modal ReportPrintWindow. The call blocks until that window
        /// closes, and any exception is rethrown to the caller.
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // Each Fill call receives this same dictionary and returns it, so the
                // reassignments keep pointing at one growing instance.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                // The "xfs_flag" entry must hold an XFS_FLAG. With as, any other type gives null,
                // and the first member access on f below then throws.
                XFS_FLAG f = _Dictionary["xfs_flag"] as XFS_FLAG;
                UC_TableHeaderEntity uTable = dicReportData["TableHeader"] as UC_TableHeaderEntity;
                // SSSQQ must be a string that Convert.ToDateTime can parse, otherwise a
                // FormatException leaves PrintLoading before anything is shown.
                DateTime scDate = Convert.ToDateTime(uTable.SSSQQ);
                bool bl = false;
                // The period is compared as a yyyyMM integer. A period in March 2015 gives 201503
                // >= 201412, so bl is true and the 2015 variants below are used. November 2014
                // gives 201411, so bl stays false and the older Fill methods run.
                if (Int32.Parse(scDate.ToString("yyyyMM")) >= 201412)
                {
                    bl = true ;

                }

                // A non-null section on the flag object is what selects a report. A null section
                // skips its Fill call, and that report is left out of the preview.
                if (f.JL_ZB != null)
                {
                    if (bl)
                    {
                        listReport = FillJL_ZB2015(listReport);
                    }
                    else
                    {
                        listReport = FillJL_ZB(listReport);
                    }
                }
                if (f.JL_FB1 != null)
                {
                    listReport = FillJL_FB1(listReport);
                }
                if (f.JL_FB2 != null)
                {

                    if (bl)
                    {
                        listReport = FillJL_FB22015(listReport);

                    }
                    else
                    {
                        listReport = FillJL_FB2(listReport);

                    }
              
                }
                // This section prints only when both the flag section and the mdgLiquorFB3 field
                // are non-null.
                if (f.JL_FB3 != null && mdgLiquorFB3 != null)
                {

                    if (bl)
                    {
                        listReport = FillJL_FB32015(listReport);

                    }
                    else
                    {
                        listReport = FillJL_FB3(listReport);

                    }
                }
                if (f.JL_FB4 != null)
                {

                    listReport = FillJL_FB4(listReport);

                }
                if (f.XQC_ZB != null)
                {

                    listReport = FillCAR_ZB(listReport);

                }
                if (f.XQC_FB1 != null)
                {
                    listReport = FillCAR_FB1(listReport);

                }
                if (f.XQC_FB2 != null)
                {
                    listReport = FillCAR_FB2(listReport);

                }
                // The QT sections are each gated by a flag section together with a grid field.
                // When either one is null, that report is skipped.
                if (f.QT_ZB != null && mdgQTZB != null)
                {
                    listReport = FillQT_ZB(listReport);
                }
                if (f.QT_FB1 != null && mdgQTFB1 != null)
                {
                    listReport = FillQT_FB1(listReport);
                }
                if (f.QT_FB2 != null && mdgQTFB3 != null)
                {
                    listReport = FillQT_FB2(listReport);
                }
                if (f.QT_FB3 != null && mdgQTFB2 != null)
                {
                    listReport = FillQT_FB3(listReport);
                }
                if (f.QT_FB4 != null && mdgQTFB4 != null)
                {
                    listReport = FillQT_FB4(listReport);
                }
                // The product oil reports are chosen by whether their tabs are visible, not by
                // flag sections. A collapsed or hidden tab leaves its report out.
                if (tiProductOilZB.Visibility == Visibility.Visible)
                {
                    listReport = FillCPY_ZB(listReport);
                }
                if (tiProductOilFB1.Visibility == Visibility.Visible)
                {
                    listReport = FillCPY_FB1(listReport);
                }
                if (tiProductOilFB2.Visibility == Visibility.Visible)
                {
                    listReport = FillCPY_FB2(listReport);
                }
                if (tiProductOilFB3.Visibility == Visibility.Visible)
                {
                    listReport = FillCPY_FB3(listReport);
                }
              
                // Both dates are cut down to day 1 at midnight, so only year and month take part
                // in the comparison. Day 15 of a month on the server and day 2 of the same month
                // for _appEndDate both become day 1 of that month, and they compare equal.
                DateTime currentData = new DateTime(Common.dtSeverTime.Year, Common.dtSeverTime.Month, 1, 0, 0, 0);

                DateTime appEndDateforEdit = new DateTime(_appEndDate.Year, _appEndDate.Month, 1, 0, 0, 0);

                // When _appEndDate's month is the server's current month or later, the JY_PF main
                // form uses the _2015 Fill. An earlier month uses FillJYPF_ZB. The JY_PF_FB1
                // report is the same call in both branches.
                if (appEndDateforEdit >= currentData)
                {
                    if (f.JY_PF_ZB != null)
                    {
                        listReport = FillJYPF_ZB_2015(listReport);
                    }
                    if (f.JY_PF_FB1 != null)
                    {
                        listReport = FillJYPF_FB1(listReport);
                    }
                }
                else
                {
                    if (f.JY_PF_ZB != null)
                    {
                        listReport = FillJYPF_ZB(listReport);
                    }
                    if (f.JY_PF_FB1 != null)
                    {
                        listReport = FillJYPF_FB1(listReport);
                    }
                }

                // The battery and paint reports are built by the Fill methods below. Each adds one
                // entry whose key is its Chinese report title.
                if (f.DC_ZB != null)
                {
                    listReport = FillDC_ZB(listReport);
                }
                if (f.DC_FB1 != null)
                {
                    listReport = FillDC_FB1(listReport);
                }
                if (f.DC_FB2 != null)
                {
                    listReport = FillDC_FB2(listReport);
                }
                if (f.TL_ZB != null)
                {
                    listReport = FillTL_ZB(listReport);
                }
                if (f.TL_FB1 != null)
                {
                    listReport = FillTL_FB1(listReport);
                }
                if (f.TL_FB2 != null)
                {
                    listReport = FillTL_FB2(listReport);
                }
                if (f.YL_ZB != null)
                {
                    listReport = FillYL_ZB(listReport);
                }
                if (f.YL_FB1 != null)
                {
                    listReport = FillYL_FB1(listReport);
                }
                if (f.YL_FB2 != null)
                {
                    listReport = FillYL_FB2(listReport);
                }
                // This report is gated by the "SedanSmokeFB3" key in dicReportData rather than by
                // a flag section.
                if (dicReportData.ContainsKey("SedanSmokeFB3"))
                {
                    listReport = FillYL_FB3(listReport);
                }

                // This table is added through XFSCommon.GetXFSDY. It receives the dictionary, the
                // grid, four header strings and dReportStream, and its result replaces listReport.
                // Content.ToString() throws if a label's Content is null.
                if (rdgLiquorJMSBMX != null)
                {
                    string printSKSSQ = lbBQJMSEMXB_SKSSQ.Content.ToString();
                    string printTBRQ = BQJMSEMXB_TBRQ.Content.ToString();
                    string printNSRSBH = lbBQJMSEMXB_NSRSBH.Content.ToString();
                    string printNSRMC = lbBQJMSEMXB_NSRMC.Content.ToString();
                    listReport = XFSCommon.GetXFSDY(listReport, rdgLiquorJMSBMX, printSKSSQ, printNSRMC, printNSRSBH, printTBRQ, dReportStream);
                }
                // The collected reports go through Common.PrintAddSBZT with the status text "已申报",
                // and the dictionary it returns is the one that gets shown.
                listReport = Common.PrintAddSBZT(listReport, "已申报");
                // For the Fill methods in this file, every ReportPath placed in listReport has a
                // matching key in dReportStream, because each one calls AddRdlcToMemoryStream with
                // the same path string.
                ReportPrintWindow printPre = new ReportPrintWindow(listReport, dReportStream);
                printPre.ShowDialog();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private Dictionary<string, PrintPreviewEntity> FillJL_BQJMSEMXB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> dataSources = new List<CellEntity>();
                
                #region


                return listReport;
                #endregion

            }
            catch (Exception ex)
            {
                throw ;
            }
        }
        #region XFS_Battery
  
        /// <summary>
        /// 电池消费税纳税申报表（适用于增值税一般纳税人）
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillDC_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Reads rdgBatteryZB.DataSource by position. Entries 0 to 2 become the detail
                // rows. Entries 3 to 9 fill the header row's amount fields from their SYSL values.
                // A non-empty grid therefore needs at least ten entries, or the indexing below
                // throws.
                List<CellEntity> dataSources = new List<CellEntity>();
                List<BatteryZBEntity> BatteryZBEntity = rdgBatteryZB.DataSource;
                PrintWindow.dsConsumption.DC_XFSNSSBBDataTable dt = new PrintWindow.dsConsumption.DC_XFSNSSBBDataTable();
                PrintWindow.dsConsumption.DCTL_XFS_JBXX_2DataTable jbxx_dt = new PrintWindow.dsConsumption.DCTL_XFS_JBXX_2DataTable();
                if (BatteryZBEntity.Count > 0)
                {
                    for (int i = 0; i < BatteryZBEntity.Count; i++)
                    {
                        // Only the first three entries become printed rows. With ten entries,
                        // indices 0, 1 and 2 are added to dt, and 3 through 9 are consumed further
                        // down as header values.
                        if (i < 3)
                        {
                            DataRow dr = dt.NewRow();
                            dr["XM"] = BatteryZBEntity[i].Project;
                            dr["SYSL"] = BatteryZBEntity[i].SYSL;
                            dr["XSSL"] = BatteryZBEntity[i].XSSL;
                            dr["XSE"] = BatteryZBEntity[i].XSE;
                            dr["YNSE"] = BatteryZBEntity[i].YNSE;
                            dt.Rows.Add(dr);
                        }
                    }
                    // The header row takes the four label contents for this tab plus seven
                    // amounts. That is why it uses the wider DCTL_XFS_JBXX_2 table, while the
                    // schedules use DCTL_XFS_JBXX_1.
                    DataRow jbxx_dr = jbxx_dt.NewRow();
                    jbxx_dr["SKSSQ"] = lbBattery_ZB_SKSSQ.Content;
                    jbxx_dr["NSRMC"] = lbBattery_ZB_NSRMC.Content;
                    jbxx_dr["NSRSBH"] = lbBattery_ZB_NSRSBH.Content;
                    jbxx_dr["TBRQ"] = lbBattery_ZB_TBRQ.Content;
                    // Each header field takes the SYSL of a fixed entry index, in order from 3 to
                    // 9. Reordering the grid's entries would shift which amount lands in which
                    // field.
                    jbxx_dr["BQZYKCSE"] = BatteryZBEntity[3].SYSL;
                    jbxx_dr["BQJMSE"] = BatteryZBEntity[4].SYSL;
                    jbxx_dr["QCWJSE"] = BatteryZBEntity[5].SYSL;
                    jbxx_dr["BQJNQQYNSE"] = BatteryZBEntity[6].SYSL;
                    jbxx_dr["BQYJSE"] = BatteryZBEntity[7].SYSL;
                    jbxx_dr["BQYBTSE"] = BatteryZBEntity[8].SYSL;
                    jbxx_dr["QMWJSE"] = BatteryZBEntity[9].SYSL;
                    jbxx_dt.Rows.Add(jbxx_dr);
                }
                // On an empty grid, both tables stay without rows, yet they are still wrapped and
                // the report is still added, so the preview shows the form with no data.
                DataSet ds = new DataSet();
                DataSet jbxx_ds = new DataSet();
                // A DataTable can belong to only one DataSet, so each table gets its own new set.
                // ds.Tables[0] is then dt itself.
                ds.Tables.Add(dt);
                jbxx_ds.Tables.Add(jbxx_dt);
                // Each CellEntity carries a table as a DataTable-typed value under a ParameterName
                // equal to that table's typed name. This report gets one detail table and one
                // header table.
                dataSources.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = ds.Tables[0],
                    ParameterName = "DC_XFSNSSBB"
                });
                dataSources.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = jbxx_ds.Tables[0],
                    ParameterName = "DCTL_XFS_JBXX_2"
                });

                // This path is built from the application base directory, while other reports here
                // take their path from CommonInfowithChina constants. The same string is the
                // dReportStream key and the ReportPath.
                string strPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_DC\\RP_DC_XFSNSSBB.rdlc";

                AddRdlcToMemoryStream(strPath);
                // Dictionary.Add throws ArgumentException if this title is already a key.
                // FillDC_ZB can therefore add to a given dictionary only once.
                listReport.Add("电池消费税纳税申报表", new PrintPreviewEntity
                {
                    ReportPath = strPath,
                    CellEntities = dataSources,
                    ReportName = "电池消费税纳税申报表"
                });

                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 电池附表1:本期减（免）税额计算表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillDC_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Unlike the main form, every entry of rdgBatteryFB1 becomes a detail row with no
                // index cut-off. The header row takes only the four label contents.
                List<CellEntity> dataSources = new List<CellEntity>();
                List<BatteryFB1Entity> BatteryFB1Entity = rdgBatteryFB1.DataSource;
                PrintWindow.dsConsumption.DC_BQJMSEJSBDataTable dt = new PrintWindow.dsConsumption.DC_BQJMSEJSBDataTable();
                PrintWindow.dsConsumption.DCTL_XFS_JBXX_1DataTable jbxx_dt = new PrintWindow.dsConsumption.DCTL_XFS_JBXX_1DataTable();

                // The header row is written only when the grid has entries. An empty grid yields
                // an empty header table as well as an empty detail table.
                if (BatteryFB1Entity.Count > 0)
                {
                    for (int i = 0; i < BatteryFB1Entity.Count; i++)
                    {
                        DataRow dr = dt.NewRow();
                        dr["XM"] = BatteryFB1Entity[i].Project;
                        dr["BQJMSL"] = BatteryFB1Entity[i].BQJMSL;
                        dr["BQJMXSE"] = BatteryFB1Entity[i].BQJMXSE;
                        dr["SYSL"] = BatteryFB1Entity[i].SYSL;
                        dr["BQJMSE"] = BatteryFB1Entity[i].BQJMSE;
                        dt.Rows.Add(dr);
                    }
                    DataRow jbxx_dr = jbxx_dt.NewRow();
                    jbxx_dr["SKSSQ"] = lbBattery_FB1_SKSSQ.Content;
                    jbxx_dr["NSRMC"] = lbBattery_FB1_NSRMC.Content;
                    jbxx_dr["NSRSBH"] = lbBattery_FB1_NSRSBH.Content;
                    jbxx_dr["TBRQ"] = lbBattery_FB1_TBRQ.Content;
                    jbxx_dt.Rows.Add(jbxx_dr);
                }
                DataSet ds = new DataSet();
                DataSet jbxx_ds = new DataSet();
                ds.Tables.Add(dt);
                jbxx_ds.Tables.Add(jbxx_dt);
                dataSources.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = ds.Tables[0],
                    ParameterName = "DC_BQJMSEJSB"
                });
                dataSources.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = jbxx_ds.Tables[0],
                    ParameterName = "DCTL_XFS_JBXX_1"
                });
                // The path comes from a shared constant. AddRdlcToMemoryStream keys the loaded
                // stream by that same value, which matches this report's ReportPath.
                string strPath = CommonInfowithChina.CONS_UC_PRINT_XFS_BATTERY_FUBIAO_1_PATH;
                AddRdlcToMemoryStream(strPath);
                // The title serves as both the dictionary key and ReportName. Two reports with
                // equal titles cannot coexist in one listReport.
                listReport.Add("电池附表1:本期减（免）税额计算表", new PrintPreviewEntity
                {
                    ReportPath = strPath,
                    CellEntities = dataSources,
                    ReportName = "电池附表1:本期减（免）税额计算表"
                });

                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 电池附表2:本期代收代缴税额计算表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillDC_FB2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Copies every entry of rdgBatteryFB2 into a three-column detail table, then
                // builds the four-field header from this tab's labels.
                List<CellEntity> dataSources = new List<CellEntity>();
                List<BatteryFB2Entity> BatteryFB2Entity = rdgBatteryFB2.DataSource;
                PrintWindow.dsConsumption.DC_BQDSDJSEDataTable dt = new PrintWindow.dsConsumption.DC_BQDSDJSEDataTable();
                PrintWindow.dsConsumption.DCTL_XFS_JBXX_1DataTable jbxx_dt = new PrintWindow.dsConsumption.DCTL_XFS_JBXX_1DataTable();
                // With no entries, no rows are written, but the report is still added with its two
                // empty tables.
                if (BatteryFB2Entity.Count > 0)
                {
                    for (int i = 0; i < BatteryFB2Entity.Count; i++)
                    {
                        DataRow dr = dt.NewRow();
                        dr["XM"] = BatteryFB2Entity[i].Project;
                        dr["FJMSDC"] = BatteryFB2Entity[i].FJMSDC;
                        dr["JMSDC"] = BatteryFB2Entity[i].JMSDC;
                        dt.Rows.Add(dr);
                    }
                    DataRow jbxx_dr = jbxx_dt.NewRow();
                    jbxx_dr["SKSSQ"] = lbBattery_FB2_SKSSQ.Content;
                    jbxx_dr["NSRMC"] = lbBattery_FB2_NSRMC.Content;
                    jbxx_dr["NSRSBH"] = lbBattery_FB2_NSRSBH.Content;
                    jbxx_dr["TBRQ"] = lbBattery_FB2_TBRQ.Content;
                    jbxx_dt.Rows.Add(jbxx_dr);
                }
                DataSet ds = new DataSet();
                DataSet jbxx_ds = new DataSet();
                ds.Tables.Add(dt);
                jbxx_ds.Tables.Add(jbxx_dt);
                dataSources.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = ds.Tables[0],
                    ParameterName = "DC_BQDSDJSE"
                });
                dataSources.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = jbxx_ds.Tables[0],
                    ParameterName = "DCTL_XFS_JBXX_1"
                });
                // This path is also built from the base directory, with the rdlc file under
                // PrintWindow\XFS_DC.
                string strPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\XFS_DC\\PR_DC_BQDSDJSE.rdlc";
                AddRdlcToMemoryStream(strPath);
                // The entry is added under its title, following the same one-per-key rule as the
                // other Fill methods.
                listReport.Add("电池附表2:本期代收代缴税额计算表", new PrintPreviewEntity
                {
                    ReportPath = strPath,
                    CellEntities = dataSources,
                    ReportName = "电池附表2:本期代收代缴税额计算表"
                });

                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region XFS_Paint
        /// <summary>
        /// 涂料消费税纳税申报表（适用于增值税一般人）
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillTL_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Reads two grids. Every entry of rdgM_SB_XFS_TLZBMX1 becomes a detail row.
                // Entries 0 to 6 of rdgM_SB_XFS_TLZBMX2 supply the seven header amounts from their
                // NR values.
                List<CellEntity> dataSources = new List<CellEntity>();
                List<M_SB_XFS_TLZBMX1Entity> M_SB_XFS_TLZBMX1Entity = rdgM_SB_XFS_TLZBMX1.DataSource;
                List<M_SB_XFS_TLZBMX2Entity> M_SB_XFS_TLZBMX2Entity = rdgM_SB_XFS_TLZBMX2.DataSource;
                PrintWindow.dsConsumption.TL_XFSNSSBBDataTable dt = new PrintWindow.dsConsumption.TL_XFSNSSBBDataTable();
                PrintWindow.dsConsumption.DCTL_XFS_JBXX_2DataTable jbxx_dt = new PrintWindow.dsConsumption.DCTL_XFS_JBXX_2DataTable();
                // Only the first grid's count is checked. When it has entries, the second grid
                // must hold at least seven, or the header indexing throws.
                if (M_SB_XFS_TLZBMX1Entity.Count > 0)
                {

                    for (int i = 0; i < M_SB_XFS_TLZBMX1Entity.Count; i++)
                    {
                        DataRow dr = dt.NewRow();
                        dr["XM"] = M_SB_XFS_TLZBMX1Entity[i].XM;
                        dr["SYSL"] = M_SB_XFS_TLZBMX1Entity[i].SYSL;
                        dr["XSSL"] = M_SB_XFS_TLZBMX1Entity[i].XSSL;
                        dr["XSE"] = M_SB_XFS_TLZBMX1Entity[i].XSE;
                        dr["YNSE"] = M_SB_XFS_TLZBMX1Entity[i].YNSE;
                        dt.Rows.Add(dr);
                    }
                    DataRow jbxx_dr = jbxx_dt.NewRow();
                    jbxx_dr["SKSSQ"] = lbPaint_ZB_SKSSQ.Content;
                    jbxx_dr["NSRMC"] = lbPaint_ZB_NSRMC.Content;
                    jbxx_dr["NSRSBH"] = lbPaint_ZB_NSRSBH.Content;
                    jbxx_dr["TBRQ"] = lbPaint_ZB_TBRQ.Content;
                    // The second grid's entries map to header fields by position. Entry 0 goes to
                    // BQZYKCSE and entry 6 to QMWJSE, the same field order the battery main form
                    // fills from its entries 3 to 9.
                    jbxx_dr["BQZYKCSE"] = M_SB_XFS_TLZBMX2Entity[0].NR;
                    jbxx_dr["BQJMSE"] = M_SB_XFS_TLZBMX2Entity[1].NR;
                    jbxx_dr["QCWJSE"] = M_SB_XFS_TLZBMX2Entity[2].NR;
                    jbxx_dr["BQJNQQYNSE"] = M_SB_XFS_TLZBMX2Entity[3].NR;
                    jbxx_dr["BQYJSE"] = M_SB_XFS_TLZBMX2Entity[4].NR;
                    jbxx_dr["BQYBTSE"] = M_SB_XFS_TLZBMX2Entity[5].NR;
                    jbxx_dr["QMWJSE"] = M_SB_XFS_TLZBMX2Entity[6].NR;
                    jbxx_dt.Rows.Add(jbxx_dr);
                }
                // Each table goes into its own DataSet, so that ds.Tables[0] and jbxx_ds.Tables[0]
                // are the two tables just filled.
                DataSet ds = new DataSet();
                DataSet jbxx_ds = new DataSet();
                ds.Tables.Add(dt);
                jbxx_ds.Tables.Add(jbxx_dt);
                dataSources.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = ds.Tables[0],
                    ParameterName = "TL_XFSNSSBB"
                });
                dataSources.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = jbxx_ds.Tables[0],
                    ParameterName = "DCTL_XFS_JBXX_2"
                });
               
                // The path constant doubles as the dReportStream key and ReportPath, which ties
                // this report to its cached rdlc.
                string strPath = CommonInfowithChina.CONS_UC_RDLC_XFSTL_ZB_PATH;
                AddRdlcToMemoryStream(strPath);
                // The report is added under its title. A second call with the same dictionary
                // would throw on the duplicate key.
                listReport.Add("涂料消费税纳税申报表", new PrintPreviewEntity
                {
                    ReportPath = strPath,
                    CellEntities = dataSources,
                    ReportName = "涂料消费税纳税申报表"
                });

                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 涂料附表1：本期减（免）税额计算表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillTL_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Every entry of rdgM_SB_XFS_TLFB1 becomes a five-column detail row. The header
                // comes from this tab's four labels and uses the narrower JBXX_1 table.
                List<CellEntity> dataSources = new List<CellEntity>();
                List<M_SB_XFS_TLFB1Entity> M_SB_XFS_TLFB1Entity = rdgM_SB_XFS_TLFB1.DataSource;
                PrintWindow.dsConsumption.TL_BQJMSEJSBDataTable dt = new PrintWindow.dsConsumption.TL_BQJMSEJSBDataTable();
                PrintWindow.dsConsumption.DCTL_XFS_JBXX_1DataTable jbxx_dt = new PrintWindow.dsConsumption.DCTL_XFS_JBXX_1DataTable();
                // An empty grid skips both the detail rows and the header row, but the report
                // entry is still created.
                if (M_SB_XFS_TLFB1Entity.Count > 0)
                {
                    for (int i = 0; i < M_SB_XFS_TLFB1Entity.Count; i++)
                    {
                        DataRow dr = dt.NewRow();
                        dr["XM"] = M_SB_XFS_TLFB1Entity[i].XM;
                        dr["BQJMSL"] = M_SB_XFS_TLFB1Entity[i].BQJMSL;
                        dr["BQJMXSE"] = M_SB_XFS_TLFB1Entity[i].BQJMXSE;
                        dr["SYSL"] = M_SB_XFS_TLFB1Entity[i].SYSL;
                        dr["BQJMSE"] = M_SB_XFS_TLFB1Entity[i].BQJMSE;
                        dt.Rows.Add(dr);
                    }
                    DataRow jbxx_dr = jbxx_dt.NewRow();
                    jbxx_dr["SKSSQ"] = lbPaint_FB1_SKSSQ.Content;
                    jbxx_dr["NSRMC"] = lbPaint_FB1_NSRMC.Content;
                    jbxx_dr["NSRSBH"] = lbPaint_FB1_NSRSBH.Content;
                    jbxx_dr["TBRQ"] = lbPaint_FB1_TBRQ.Content;
                    jbxx_dt.Rows.Add(jbxx_dr);
                }
                DataSet ds = new DataSet();
                DataSet jbxx_ds = new DataSet();
                ds.Tables.Add(dt);
                jbxx_ds.Tables.Add(jbxx_dt);
                dataSources.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = ds.Tables[0],
                    ParameterName = "TL_BQJMSEJSB"
                });
                dataSources.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = jbxx_ds.Tables[0],
                    ParameterName = "DCTL_XFS_JBXX_1"
                });
                // The path constant is cached first and then stored as ReportPath, so preview
                // finds the stream under the same key.
                string strPath = CommonInfowithChina.CONS_UC_RDLC_XFSTL_FB1_PATH;
                AddRdlcToMemoryStream(strPath);
                // The title is used as the key and as ReportName. Adding it again to the same
                // dictionary throws.
                listReport.Add("涂料附表1：本期减（免）税额计算表", new PrintPreviewEntity
                {
                    ReportPath = strPath,
                    CellEntities = dataSources,
                    ReportName = "涂料附表1：本期减（免）税额计算表"
                });

                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 涂料附表2：本期代收代缴税额计算表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillTL_FB2(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Copies rdgM_SB_XFS_TLFB2 into a three-column detail table and builds the
                // four-field header from this tab's labels.
                List<CellEntity> dataSources = new List<CellEntity>();
                List<M_SB_XFS_TLFB2Entity> M_SB_XFS_TLFB2Entity = rdgM_SB_XFS_TLFB2.DataSource;
                PrintWindow.dsConsumption.TL_BQDSDJSEDataTable dt = new PrintWindow.dsConsumption.TL_BQDSDJSEDataTable();
                PrintWindow.dsConsumption.DCTL_XFS_JBXX_1DataTable jbxx_dt = new PrintWindow.dsConsumption.DCTL_XFS_JBXX_1DataTable();
                if (M_SB_XFS_TLFB2Entity.Count > 0)
                {
                    // The loop starts at index 0, so every entry of this grid reaches the printed
                    // table. The header row is written once after the entries.
                    for (int i = 0; i < M_SB_XFS_TLFB2Entity.Count; i++)
                    {
                        DataRow dr = dt.NewRow();
                        dr["XM"] = M_SB_XFS_TLFB2Entity[i].XM;
                        dr["FJMSTL"] = M_SB_XFS_TLFB2Entity[i].FJMSTL;
                        dr["JMSTL"] = M_SB_XFS_TLFB2Entity[i].JMSTL;
                        dt.Rows.Add(dr);
                    }
                    // This header row comes from the FB2 tab's own labels, not from the main
                    // form's labels, so each report prints the values shown on its own tab.
                    DataRow jbxx_dr = jbxx_dt.NewRow();
                    jbxx_dr["SKSSQ"] = lbPaint_FB2_SKSSQ.Content;
                    jbxx_dr["NSRMC"] = lbPaint_FB2_NSRMC.Content;
                    jbxx_dr["NSRSBH"] = lbPaint_FB2_NSRSBH.Content;
                    jbxx_dr["TBRQ"] = lbPaint_FB2_TBRQ.Content;
                    jbxx_dt.Rows.Add(jbxx_dr);
                }
                // Both tables are wrapped in separate new DataSets, because a table cannot be
                // added to two sets.
                DataSet ds = new DataSet();
                DataSet jbxx_ds = new DataSet();
                ds.Tables.Add(dt);
                jbxx_ds.Tables.Add(jbxx_dt);
                dataSources.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = ds.Tables[0],
                    ParameterName = "TL_BQDSDJSE"
                });
                dataSources.Add(new CellEntity()
                {
                    CellDataType = DataType.DataTable,
                    CellValue = jbxx_ds.Tables[0],
                    ParameterName = "DCTL_XFS_JBXX_1"
                });
                // The rdlc for this path is loaded or reloaded into dReportStream before the entry
                // that refers to it is added.
                string strPath = CommonInfowithChina.CONS_UC_RDLC_XFSTL_FB2_PATH;
                AddRdlcToMemoryStream(strPath);
                // This is the last report the paint section adds. Its title key must not already
                // exist in listReport.
                listReport.Add("涂料附表2：本期代收代缴税额计算表", new PrintPreviewEntity
                {
                    ReportPath = strPath,
                    CellEntities = dataSources,
                    ReportName = "涂料附表2：本期代收代缴税额计算表"
                });

                return listReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
    }
}
