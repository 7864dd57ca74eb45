/*
 * Builds the print-preview data for the consumption-tax return and its schedules, then opens the
 * print window. PrintLoading reads the inclusion flags from _Dictionary["xfs_flag"] and the period
 * header from dicReportData, then calls one Fill method per sheet to be printed. Each Fill method
 * takes the shared dictionary, adds one PrintPreviewEntity under the report's display name, and
 * returns that same dictionary for the next call. The Fill methods shown copy rows from an
 * on-screen grid's DataSource into typed dsConsumption tables, add a one-row table of header label
 * values, and wrap both as CellEntity items beside an .rdlc layout path. SetReportPanel places a
 * report grid into one row of a layout Grid.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.ClientBLL.ReportManage;
using Mibeto.KJPT.ClientDAL.BaseDataManage.Common;
using Mibeto.KJPT.Client.GeneralWindow.MessageBoxWindow;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientDAL.BaseDataManage;
using Mibeto.KJPT.ClientDAL.BaseDataManage.FunctionblockManage;
using Mibeto.KJPT.ClientDAL.BaseDataManage.RuleListManage;
using Mibeto.KJPT.ClientDAL.BaseDataManage.SystemBusinessData;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.BaseDataManage.TaxpayerManage;
using Mibeto.KJPT.ClientEntity.BaseDataManage.FunctionblockManage;
using Mibeto.KJPT.ClientEntity.BaseDataManage.RuleListManage;
using Mibeto.KJPT.ClientEntity.BaseDataManage.SystemBusinessData;
using Mibeto.KJPT.ClientEntity.BaseDataManage.SystemLogManage;
using Grid = System.Windows.Controls.Grid;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientEntity.ReportManage.TaxForms;
using Mibeto.KJPT.ClientEntity.ReportManage.ConsumptionReports;
using Mibeto.KJPT.Client.GeneralWindow.ReportUserControl;
using System.Windows.Xps.Packaging;
using Mibeto.KJPT.ClientBLL.BaseDataManage.BasicInformationManage;
using Mibeto.KJPT.Client.Common;

using InvoicPrint = Mibeto.KJPT.ClientEntity.BaseDataManage.InvoicPrintentity;
using Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows;
using System.Windows.Markup;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsConsumptionTableAdapters;
using System.Data;
using Mibeto.KJPT.ClientEntity.BaseDataManage.BasicInformationManage;
using System.Windows.Controls.Ribbon;
using Mibeto.KJPT.ClientDAL.BaseDataManage.TaxData;
using Mibeto.KJPT.Exceptions;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// ConsumptionShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ConsumptionShowWindow 
    {
        #region 附表数据加载
        /// <summary>
        /// 加载设计数据至报表数据请求
        /// </summary>
        /// <param name="panel">布局panel</param>
        /// <param name="rowNumber">行号</param>
        /// <param name="reportDataGrid">报表表格</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Grid.Row is an attached property, so it can be set before the control joins the
                // panel; WPF places the control in the last row if rowNumber is beyond the panel's
                // RowDefinitions.
                Grid.SetRow(reportDataGrid, rowNumber);               
                panel.Children.Add(reportDataGrid);
            }
            catch (Exception ex)
            {
                // Any failure from placing or adding the control goes to the caller; nothing is
                // rolled back, so the control may already have its row set.
                throw ex;
            }
        }
        #endregion

        #region 预览消费税报表
        /// <summary>
        /// 打印消费税报表
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                /*调用资源展示打印预览界面*/
                var listReport = new Dictionary<String, PrintPreviewEntity>();
                // The 'as' cast gives null if the stored object is not an XFS_FLAG, and the first
                // o.JL_ZB access below would then throw; that exception leaves through the outer
                // catch.
                var o = _Dictionary["xfs_flag"] as XFS_FLAG;
                var ss = dicReportData["TableHeader"] as UC_TableHeaderEntity;
                // SSSQQ from the table header is the start of the tax period, and every
                // 2015-format choice in this method depends on its month.
                var dtCurrentTime = Convert.ToDateTime(ss.SSSQQ);
                bool parm2015 = false;
                // The month is compared as a yyyyMM number: a period starting 2014-12-01 gives
                // 201412 and selects the 2015 layouts, while 2014-11-01 gives 201411 and keeps the
                // older ones.
                if (int.Parse(dtCurrentTime.ToString("yyyyMM")) >= 201412)
                {
                    parm2015 = true;
                }                
                #region 酒类
                // A non-null flag property means that sheet is part of this return; each Fill call
                // adds one dictionary entry and hands the same dictionary back.
                if (o.JL_ZB != null)
                {
                    if (parm2015)
                    {
                        listReport = FillJL_ZB2015(listReport);
                    }
                    else
                    {
                        listReport = FillJL_ZB(listReport);
                    }
                }
                // Schedule 1 has a single layout, so the period check does not apply here.
                if (o.JL_FB1 != null)
                {
                    listReport = FillJL_FB1(listReport);
                }

                if (o.JL_FB2 != null)
                {
                    if (parm2015)
                    {
                        listReport = FillJL_FB22015(listReport);
                    }
                    else
                    {
                        listReport = FillJL_FB2(listReport);
                    }
                }
                
                // This schedule also needs its grid field to exist, because its Fill method reads
                // from that grid.
                if (o.JL_FB3 != null && mdgLiquorFB3 != null)
                {
                    if (parm2015)
                    {
                        listReport = FillJL_FB32015(listReport);
                    }
                    else
                    {
                        listReport = FillJL_FB3(listReport);
                    }
                }
              
                    // Schedule 4 uses one layout whatever the period.
                    if (o.JL_FB4 != null)
                {
                    listReport = FillJL_FB4(listReport);
                }
                #endregion
                #region 小汽车
                // The car sheets have no period-dependent variants.
                if (o.XQC_ZB != null)
                {
                    listReport = FillCAR_ZB(listReport);
                }
                if (o.XQC_FB1 != null)
                {
                    listReport = FillCAR_FB1(listReport);
                }
                if (o.XQC_FB2 != null)
                {
                    listReport = FillCAR_FB2(listReport);
                }
                #endregion
                #region 其他
                // Each of the other-goods sheets is printed only when both its flag and a grid
                // field are non-null, so a flag set without a loaded grid skips the sheet rather
                // than failing.
                if (o.QT_ZB != null && mdgQTZB != null)
                {
                    listReport = FillQT_ZB(listReport);
                }
                if (o.QT_FB1 != null && mdgQTFB1 != null)
                {
                    listReport = FillQT_FB1(listReport);
                }
                if (o.QT_FB2 != null && mdgQTFB3 != null)
                {
                   
                    listReport = FillQT_FB2(listReport);
                }
                if (o.QT_FB3 != null && mdgQTFB2 != null)
                {
                    listReport = FillQT_FB3(listReport);
                }
                if (o.QT_FB4 != null && mdgQTFB4 != null)
                {
                 
                    listReport = FillQT_FB4(listReport);
                }
                #endregion
                #region 成品油
                // The refined-oil sheets are chosen by whether their tabs are visible, not by the
                // flag object.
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
                if(tiProductOilFB3.Visibility==Visibility.Visible)
                {
                    listReport=FillCPY_FB3(listReport);
                }
                #endregion
                #region 卷烟
                // Both dates are cut to the first of their month so only year and month count.
                // Example: server time 2015-03-17 gives 2015-03-01 and an end date of 2015-05-20
                // gives 2015-05-01, so the 2015 main-sheet layout is used; an end date in February
                // would fall to the older one.
                var dtCurrentDate = new DateTime(Common.dtSeverTime.Year, Common.dtSeverTime.Month, 1, 0, 0, 0);
                var dtCurrentDate1 = new DateTime(_appEndDate.Year, _appEndDate.Month, 1, 0, 0, 0);
                if (dtCurrentDate1 >= dtCurrentDate)
                {
                    if (o.JY_PF_ZB != null)
                    {
                        // Only the main sheet changes between the two branches.
                        listReport = FillJYPF_ZB_2015(listReport);
                    }
                    // Schedule 1 calls the same method in both branches.
                    if (o.JY_PF_FB1 != null)
                    {
                        listReport = FillJYPF_FB1(listReport);
                    }
                }
                else
                {
                    if (o.JY_PF_ZB != null)
                    {
                        listReport = FillJYPF_ZB(listReport);
                    }
                    if (o.JY_PF_FB1 != null)
                    {
                        listReport = FillJYPF_FB1(listReport);
                    }
                }
                #endregion
                #region 电池
                // Battery sheets are gated on their flags only; their Fill methods read the
                // battery grids directly.
                if (o.DC_ZB != null)
                {
                    listReport = FillDC_ZB(listReport);
                }
                if (o.DC_FB1 != null)
                {
                    listReport = FillDC_FB1(listReport);
                }
                if (o.DC_FB2 != null)
                {
                    listReport = FillDC_FB2(listReport);
                }
                #endregion
                #region 涂料
                // Coating sheets follow the same flag-only rule as the battery sheets.
                if (o.TL_ZB != null)
                {
                    listReport = FillTL_ZB(listReport);
                }
                if (o.TL_FB1 != null)
                {
                    listReport = FillTL_FB1(listReport);
                }
                if (o.TL_FB2 != null)
                {
                    listReport = FillTL_FB2(listReport);
                }
                #endregion
                #region 摩托车
                if (o.YL_ZB != null)
                {
                    listReport = FillYL_ZB(listReport);
                }
                if (o.YL_FB1 != null)
                {
                    listReport = FillYL_FB1(listReport);
                }
                if (o.YL_FB2 != null)
                {
                    listReport = FillYL_FB2(listReport);
                }
                // The third schedule here is gated on a dicReportData key rather than a flag
                // property.
                if (dicReportData.ContainsKey("SedanSmokeFB3"))
                {
                    listReport = FillYL_FB3(listReport);
                }
                #endregion
                // These four header values stay empty unless the exemption-detail grid exists, and
                // are only read inside the block below.
                string sbkssq = "";
                string sbtbrq = "";
                string sbnsrsbh = "";
                string sbnsrmc = "";
                #region 出口免征消费税明细表
                if (rdgLiquorJMSBMX != null)
                {
                    // The header is read from the labels shown on that sheet, so ToString throws
                    // if any label has no content.
                    sbkssq = lbBQJMSEMXB_SKSSQ.Content.ToString();
                    sbtbrq = BQJMSEMXB_TBRQ.Content.ToString();
                    sbnsrsbh = lbBQJMSEMXB_NSRSBH.Content.ToString();
                    sbnsrmc = lbBQJMSEMXB_NSRMC.Content.ToString();
                    // Unlike the Fill methods, this shared helper receives the header values as
                    // arguments and returns the dictionary to pass on.
                    listReport = ReportCommon.GetXFSDY(listReport, rdgLiquorJMSBMX, sbkssq, sbnsrmc, sbnsrsbh, sbtbrq);
                }
                #endregion
                // The window receives the full set of entries plus dReportStream, and ShowDialog
                // blocks until the user closes the preview.
                ReportPrintWindow reportPrintWindow = new ReportPrintWindow(listReport, dReportStream);
                reportPrintWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 21.附表1：本期减（免）税额计算表
        /// <summary>
        /// 附表1：本期减（免）税额计算表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<String, PrintPreviewEntity> FillJL_BQJMSEMXB(Dictionary<String, PrintPreviewEntity> listReport)
        {
            try
            {
                var listCell = new List<CellEntity>();
               
                return listReport;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 12.打印报表电池消费税纳税申报表

        /// <summary>
        /// Prints the battery main return: the first three grid rows become detail lines, and the
        /// SYSL column of rows 3 to 9 supplies the totals in the header row.
        /// </summary>
        private System.Collections.Generic.Dictionary<System.String, PrintPreviewEntity> FillDC_ZB(System.Collections.Generic.Dictionary<System.String, PrintPreviewEntity> listReport)
        {

            try
            {
                System.Collections.Generic.List<CellEntity> listCell = new System.Collections.Generic.List<CellEntity>();
                // Rows come from the grid's current DataSource, so the printout shows what is on
                // screen, edits included.
                var ZBs = rdgBatteryZB.DataSource;
                dsConsumption.DC_XFSNSSBBDataTable DC_XFSNSSBB = new dsConsumption.DC_XFSNSSBBDataTable();
                dsConsumption.DCTL_XFS_JBXX_2DataTable DCTL_XFS_JBXX_2 = new dsConsumption.DCTL_XFS_JBXX_2DataTable();
                // With no rows both tables stay empty, but they are still wrapped and the report
                // entry is still added, so an empty form is printed.
                if (ZBs.Count > 0)
                {
                    for (var i = 0; i < ZBs.Count; i++)
                    {
                        // Only indices 0, 1 and 2 are detail lines; later rows hold totals and are
                        // read by index below.
                        if (i < 3)
                        {
                            System.Data.DataRow xfms = DC_XFSNSSBB.NewRow();
                            xfms["XM"] = ZBs[i].Project;
                            xfms["SYSL"] = ZBs[i].SYSL;
                            xfms["XSSL"] = ZBs[i].XSSL;
                            xfms["XSE"] = ZBs[i].XSE;
                            xfms["YNSE"] = ZBs[i].YNSE;
                            DC_XFSNSSBB.Rows.Add(xfms);
                        }
                    }
                    var jbxx2 = DCTL_XFS_JBXX_2.NewRow();
                    jbxx2["SKSSQ"] = lbBattery_ZB_SKSSQ.Content;
                    jbxx2["NSRMC"] = lbBattery_ZB_NSRMC.Content;
                    jbxx2["NSRSBH"] = lbBattery_ZB_NSRSBH.Content;
                    jbxx2["TBRQ"] = lbBattery_ZB_TBRQ.Content;
                    // The totals are fixed positions in the grid: row 3 through row 9, each taken
                    // from its SYSL column, so any non-empty source must have at least ten rows or
                    // these lookups fail.
                    jbxx2["BQZYKCSE"] = ZBs[3].SYSL;
                    jbxx2["BQJMSE"] = ZBs[4].SYSL;
                    jbxx2["QCWJSE"] = ZBs[5].SYSL;
                    jbxx2["BQJNQQYNSE"] = ZBs[6].SYSL;
                    jbxx2["BQYJSE"] = ZBs[7].SYSL;
                    jbxx2["BQYBTSE"] = ZBs[8].SYSL;
                    jbxx2["QMWJSE"] = ZBs[9].SYSL;
                    DCTL_XFS_JBXX_2.Rows.Add(jbxx2);

                }
                // A DataTable can belong to only one DataSet at a time, so each table gets its
                // own; Tables[0] then returns the same table that was just filled.
                DataSet DC_XFSNSSBBds = new DataSet();
                DataSet DCTL_XFS_JBXX_2ds = new DataSet();
                DC_XFSNSSBBds.Tables.Add(DC_XFSNSSBB);
                DCTL_XFS_JBXX_2ds.Tables.Add(DCTL_XFS_JBXX_2);

                // The detail table is passed as a grid-type cell named after its typed table.
                listCell.Add(new CellEntity()
                {
                    CellDataType = DataType.CellDataGridViewEntity,
                    CellValue = DC_XFSNSSBBds.Tables[0],
                    ParameterName = "DC_XFSNSSBB"
                });
                listCell.Add(new CellEntity()
                {
                    CellDataType = DataType.CellDataGridViewEntity,
                    CellValue = DCTL_XFS_JBXX_2ds.Tables[0],
                    ParameterName = "DCTL_XFS_JBXX_2"
                });

                // Dictionary.Add throws if this name is already a key, so this method can run only
                // once per dictionary.
                listReport.Add("电池消费税纳税申报表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_DC_XFSNSSBB.rdlc",
                    CellEntities = listCell,
                    ReportName = "电池消费税纳税申报表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 13.电池附表1:本期减（免）税额计算表
        /// <summary>
        /// Prints battery schedule 1: every grid row is copied as a detail line, with a separate
        /// header table holding period, taxpayer and fill date.
        /// </summary>
        private System.Collections.Generic.Dictionary<System.String, PrintPreviewEntity> FillDC_FB1(System.Collections.Generic.Dictionary<System.String, PrintPreviewEntity> listReport)
        {

            try
            {
                System.Collections.Generic.List<CellEntity> listCell = new System.Collections.Generic.List<CellEntity>();
                var FB1s = rdgBatteryFB1.DataSource;
                dsConsumption.DC_BQJMSEJSBDataTable DC_BQJMSEJSB = new dsConsumption.DC_BQJMSEJSBDataTable();
                dsConsumption.DCTL_XFS_JBXX_1DataTable DCTL_XFS_JBXX_1 = new dsConsumption.DCTL_XFS_JBXX_1DataTable();
                // The header row is built only when the grid has rows; an empty grid still
                // produces a report entry with two empty tables.
                if (FB1s.Count > 0)
                {
                    for (var i = 0; i < FB1s.Count; i++)
                    {
                        // Each row carries the item, reduced or exempt quantity, sales amount,
                        // rate and reduced tax.
                        System.Data.DataRow dcjm1 = DC_BQJMSEJSB.NewRow();
                        dcjm1["XM"] = FB1s[i].Project;
                        dcjm1["BQJMSL"] = FB1s[i].BQJMSL;
                        dcjm1["BQJMXSE"] = FB1s[i].BQJMXSE;
                        dcjm1["SYSL"] = FB1s[i].SYSL;
                        dcjm1["BQJMSE"] = FB1s[i].BQJMSE;
                        DC_BQJMSEJSB.Rows.Add(dcjm1);
                    }
                    // The header uses the four-column JBXX_1 table, without the totals that the
                    // main return's JBXX_2 table holds.
                    var jbxx1 = DCTL_XFS_JBXX_1.NewRow();
                    jbxx1["SKSSQ"] = lbBattery_FB1_SKSSQ.Content;
                    jbxx1["NSRMC"] = lbBattery_FB1_NSRMC.Content;
                    jbxx1["NSRSBH"] = lbBattery_FB1_NSRSBH.Content;
                    jbxx1["TBRQ"] = lbBattery_FB1_TBRQ.Content;
                    DCTL_XFS_JBXX_1.Rows.Add(jbxx1);
                }
                DataSet DC_BQJMSEJSBds = new DataSet();
                DataSet DCTL_XFS_JBXX_1ds = new DataSet();
                DC_BQJMSEJSBds.Tables.Add(DC_BQJMSEJSB);
                DCTL_XFS_JBXX_1ds.Tables.Add(DCTL_XFS_JBXX_1);
                listCell.Add(new CellEntity()
                {
                    CellDataType = DataType.CellDataGridViewEntity,
                    CellValue = DC_BQJMSEJSBds.Tables[0],
                    ParameterName = "DC_BQJMSEJSB"
                });
                listCell.Add(new CellEntity()
                {
                    CellDataType = DataType.CellDataGridViewEntity,
                    CellValue = DCTL_XFS_JBXX_1ds.Tables[0],
                    ParameterName = "DCTL_XFS_JBXX_1"
                });
                listReport.Add("电池附表1:本期减（免）税额计算表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_DC_BQJMSEJSB.rdlc",
                    CellEntities = listCell,
                    ReportName = "电池附表1:本期减（免）税额计算表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 14.电池附表2:本期代收代缴税额计算表
        /// <summary>
        /// Prints battery schedule 2 the same way as schedule 1, but each row carries only the item
        /// and two amount columns.
        /// </summary>
        private System.Collections.Generic.Dictionary<System.String, PrintPreviewEntity> FillDC_FB2(System.Collections.Generic.Dictionary<System.String, PrintPreviewEntity> listReport)
        {

            try
            {
                System.Collections.Generic.List<CellEntity> listCell = new System.Collections.Generic.List<CellEntity>();
                var FB2s = rdgBatteryFB2.DataSource;
                dsConsumption.DC_BQDSDJSEDataTable DC_BQDSDJSE = new dsConsumption.DC_BQDSDJSEDataTable();
                dsConsumption.DCTL_XFS_JBXX_1DataTable DCTL_XFS_JBXX_1 = new dsConsumption.DCTL_XFS_JBXX_1DataTable();
                if (FB2s.Count > 0)
                {
                    // Unlike the coating version of this schedule, this loop copies every row,
                    // starting from index 0.
                    for (var i = 0; i < FB2s.Count; i++)
                    {
                        System.Data.DataRow dcds2 = DC_BQDSDJSE.NewRow();
                        dcds2["XM"] = FB2s[i].Project;
                        dcds2["FJMSDC"] = FB2s[i].FJMSDC;
                        dcds2["JMSDC"] = FB2s[i].JMSDC;
                        DC_BQDSDJSE.Rows.Add(dcds2);
                    }
                    // Header values come from the labels on the battery schedule 2 tab, so the
                    // printout matches what that tab shows.
                    var jbxx1 = DCTL_XFS_JBXX_1.NewRow();
                    jbxx1["SKSSQ"] = lbBattery_FB2_SKSSQ.Content;
                    jbxx1["NSRMC"] = lbBattery_FB2_NSRMC.Content;
                    jbxx1["NSRSBH"] = lbBattery_FB2_NSRSBH.Content;
                    jbxx1["TBRQ"] = lbBattery_FB2_TBRQ.Content;
                    DCTL_XFS_JBXX_1.Rows.Add(jbxx1);

                }
                DataSet DC_BQDSDJSEds = new DataSet();
                DataSet DCTL_XFS_JBXX_1ds = new DataSet();
                DC_BQDSDJSEds.Tables.Add(DC_BQDSDJSE);
                DCTL_XFS_JBXX_1ds.Tables.Add(DCTL_XFS_JBXX_1);
                listCell.Add(new CellEntity
                {
                    CellDataType = DataType.CellDataGridViewEntity,
                    CellValue = DC_BQDSDJSEds.Tables[0],
                    ParameterName = "DC_BQDSDJSE"
                });
                listCell.Add(new CellEntity { CellDataType = DataType.CellDataGridViewEntity, CellValue = DCTL_XFS_JBXX_1ds.Tables[0], ParameterName = "DCTL_XFS_JBXX_1" });
                // The layout path here begins with PR_ rather than RP_; it must match the name of
                // the layout resource exactly.
                listReport.Add("电池附表2:本期代收代缴税额计算表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_DC_BQDSDJSE.rdlc",
                    CellEntities = listCell,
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
        #region 15.打印报表涂料消费税纳税申报表
        /// <summary>
        /// Prints the coating main return from two grids: every row of the first becomes a detail
        /// line, and the NR column of the second supplies the seven totals.
        /// </summary>
        private System.Collections.Generic.Dictionary<System.String, PrintPreviewEntity> FillTL_ZB(System.Collections.Generic.Dictionary<System.String, PrintPreviewEntity> listReport)
        {

            try
            {
                System.Collections.Generic.List<CellEntity> listCell = new System.Collections.Generic.List<CellEntity>();
                var ss1 = rdgM_SB_XFS_TLZBMX1.DataSource;
                // The totals grid is read by index only when the detail grid has rows.
                var ss2 = rdgM_SB_XFS_TLZBMX2.DataSource;
                var SBXFSNSSBB = new dsConsumption.TL_XFSNSSBBDataTable();
                var TLXFSJBXX2 = new dsConsumption.DCTL_XFS_JBXX_2DataTable();
                // The check covers only the detail grid; if it has rows, the totals grid must have
                // at least seven, or the index reads below fail.
                if (ss1.Count > 0)
                {
                    for (int i = 0; i < ss1.Count; i++)
                    {

                        var xfsnssbb = SBXFSNSSBB.NewRow();
                        xfsnssbb["XM"] = ss1[i].XM;
                        xfsnssbb["SYSL"] = ss1[i].SYSL;
                        xfsnssbb["XSSL"] = ss1[i].XSSL;
                        xfsnssbb["XSE"] = ss1[i].XSE;
                        xfsnssbb["YNSE"] = ss1[i].YNSE;
                        SBXFSNSSBB.Rows.Add(xfsnssbb);
                    }
                    // The same JBXX_2 table layout as the battery return is reused, so both main
                    // returns share one header-and-totals shape.
                    var xfsjbxx2 = TLXFSJBXX2.NewRow();
                    xfsjbxx2["SKSSQ"] = lbPaint_ZB_SKSSQ.Content;
                    xfsjbxx2["NSRMC"] = lbPaint_ZB_NSRMC.Content;
                    xfsjbxx2["NSRSBH"] = lbPaint_ZB_NSRSBH.Content;
                    xfsjbxx2["TBRQ"] = lbPaint_ZB_TBRQ.Content;
                    // Indices 0 to 6 map in order to opening deductible tax, reduced tax, opening
                    // unpaid tax, prior tax paid this period, prepaid tax, tax due and closing
                    // unpaid tax.
                    xfsjbxx2["BQZYKCSE"] = ss2[0].NR;
                    xfsjbxx2["BQJMSE"] = ss2[1].NR;
                    xfsjbxx2["QCWJSE"] = ss2[2].NR;
                    xfsjbxx2["BQJNQQYNSE"] = ss2[3].NR;
                    xfsjbxx2["BQYJSE"] = ss2[4].NR;
                    xfsjbxx2["BQYBTSE"] = ss2[5].NR;
                    xfsjbxx2["QMWJSE"] = ss2[6].NR;
                    TLXFSJBXX2.Rows.Add(xfsjbxx2);
                }

                DataSet SBXFSNSSBBds = new DataSet();
                DataSet TLXFSJBXX2ds = new DataSet();

                SBXFSNSSBBds.Tables.Add(SBXFSNSSBB);
                TLXFSJBXX2ds.Tables.Add(TLXFSJBXX2);

                // The parameter name for the totals table is DCTL_XFS_JBXX_2, the same name the
                // battery return uses for its header table.
                listCell.Add(new CellEntity { CellDataType = DataType.CellDataGridViewEntity, CellValue = SBXFSNSSBBds.Tables[0], ParameterName = "TL_XFSNSSBB" });
                listCell.Add(new CellEntity { CellDataType = DataType.CellDataGridViewEntity, CellValue = TLXFSJBXX2ds.Tables[0], ParameterName = "DCTL_XFS_JBXX_2" });
                listReport.Add("涂料消费税纳税申报表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_TL_XFSNSSBB.rdlc",
                    CellEntities = listCell,
                    ReportName = "涂料消费税纳税申报表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 16.涂料附表1：本期减（免）税额计算表
        /// <summary>
        /// Prints coating schedule 1 with the same row shape as battery schedule 1, reading the
        /// coating grid and labels instead.
        /// </summary>
        private System.Collections.Generic.Dictionary<System.String, PrintPreviewEntity> FillTL_FB1(System.Collections.Generic.Dictionary<System.String, PrintPreviewEntity> listReport)
        {

            try
            {
                System.Collections.Generic.List<CellEntity> listCell = new System.Collections.Generic.List<CellEntity>();
                var SB_XFS3 = rdgM_SB_XFS_TLFB1.DataSource;
                var TL_BQJMSEJSB = new dsConsumption.TL_BQJMSEJSBDataTable();
                var DCTL_XFS_JBXX_1 = new dsConsumption.DCTL_XFS_JBXX_1DataTable();
                // An empty grid still yields a report entry, but with no detail rows and no header
                // row.
                if (SB_XFS3.Count > 0)
                {
                    for (var i = 0; i < SB_XFS3.Count; i++)
                    {
                        var tlbqjms1 = TL_BQJMSEJSB.NewRow();
                        tlbqjms1["XM"] = SB_XFS3[i].XM;
                        tlbqjms1["BQJMSL"] = SB_XFS3[i].BQJMSL;
                        tlbqjms1["BQJMXSE"] = SB_XFS3[i].BQJMXSE;
                        tlbqjms1["SYSL"] = SB_XFS3[i].SYSL;
                        tlbqjms1["BQJMSE"] = SB_XFS3[i].BQJMSE;
                        TL_BQJMSEJSB.Rows.Add(tlbqjms1);
                    }

                    // The header is added once after the loop, not once per detail row.
                    var xfsjbxx1 = DCTL_XFS_JBXX_1.NewRow();
                    xfsjbxx1["SKSSQ"] = lbPaint_FB1_SKSSQ.Content;
                    xfsjbxx1["NSRMC"] = lbPaint_FB1_NSRMC.Content;
                    xfsjbxx1["NSRSBH"] = lbPaint_FB1_NSRSBH.Content;
                    xfsjbxx1["TBRQ"] = lbPaint_FB1_TBRQ.Content;
                    DCTL_XFS_JBXX_1.Rows.Add(xfsjbxx1);
                }

                DataSet TL_BQJMSEJSBds = new DataSet();
                DataSet DCTL_XFS_JBXX_1ds = new DataSet();

                TL_BQJMSEJSBds.Tables.Add(TL_BQJMSEJSB);
                DCTL_XFS_JBXX_1ds.Tables.Add(DCTL_XFS_JBXX_1);
                listCell.Add(new CellEntity { CellDataType = DataType.CellDataGridViewEntity, CellValue = TL_BQJMSEJSBds.Tables[0], ParameterName = "TL_BQJMSEJSB" });
                listCell.Add(new CellEntity { CellDataType = DataType.CellDataGridViewEntity, CellValue = DCTL_XFS_JBXX_1ds.Tables[0], ParameterName = "DCTL_XFS_JBXX_1" });
                listReport.Add("涂料附表1：本期减（免）税额计算表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.RP_TL_BQJMSEJSB.rdlc",
                    CellEntities = listCell,
                    ReportName = "涂料附表1：本期减（免）税额计算表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region 17.涂料附表2*：本期代收代缴税额计算表
        /// <summary>
        /// Prints coating schedule 2: the item and the two amount columns of each row except the
        /// first, plus a header row.
        /// </summary>
        private System.Collections.Generic.Dictionary<System.String, PrintPreviewEntity> FillTL_FB2(System.Collections.Generic.Dictionary<System.String, PrintPreviewEntity> listReport)
        {

            try
            {
                System.Collections.Generic.List<CellEntity> listCell = new System.Collections.Generic.List<CellEntity>();
                var SB_XFS45 = rdgM_SB_XFS_TLFB2.DataSource;
                var TL_BQDSDJSE = new dsConsumption.TL_BQDSDJSEDataTable();
                var DCTL_XFS_JBXX_1 = new dsConsumption.DCTL_XFS_JBXX_1DataTable();
                if (SB_XFS45.Count > 0)
                {
                    // The loop starts at 1, so grid row 0 is never printed; with four rows, rows
                    // 1, 2 and 3 become three detail lines.
                    for (var i = 1; i < SB_XFS45.Count; i++)
                    {
                        var dcjm1 = TL_BQDSDJSE.NewRow();
                        dcjm1["XM"] = SB_XFS45[i].XM;
                        dcjm1["FJMSTL"] = SB_XFS45[i].FJMSTL;
                        dcjm1["JMSTL"] = SB_XFS45[i].JMSTL;
                        TL_BQDSDJSE.Rows.Add(dcjm1);
                    }
                    // The header is still built when the grid has only one row, even though no
                    // detail line is produced then.
                    var xfsjbxx1 = DCTL_XFS_JBXX_1.NewRow();
                    xfsjbxx1["SKSSQ"] = lbPaint_FB2_SKSSQ.Content;
                    xfsjbxx1["NSRMC"] = lbPaint_FB2_NSRMC.Content;
                    xfsjbxx1["NSRSBH"] = lbPaint_FB2_NSRSBH.Content;
                    xfsjbxx1["TBRQ"] = lbPaint_FB2_TBRQ.Content;
                    DCTL_XFS_JBXX_1.Rows.Add(xfsjbxx1);
                }

                DataSet TL_BQDSDJSEds = new DataSet();
                DataSet DCTL_XFS_JBXX_1ds = new DataSet();

                TL_BQDSDJSEds.Tables.Add(TL_BQDSDJSE);
                DCTL_XFS_JBXX_1ds.Tables.Add(DCTL_XFS_JBXX_1);
                listCell.Add(new CellEntity { CellDataType = DataType.CellDataGridViewEntity, CellValue = TL_BQDSDJSEds.Tables[0], ParameterName = "TL_BQDSDJSE" });
                listCell.Add(new CellEntity { CellDataType = DataType.CellDataGridViewEntity, CellValue = DCTL_XFS_JBXX_1ds.Tables[0], ParameterName = "DCTL_XFS_JBXX_1" });
                // The dictionary key must stay unique among all entries added in PrintLoading.
                listReport.Add("涂料附表2：本期代收代缴税额计算表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_TL_BQDSDJSE.rdlc",
                    CellEntities = listCell,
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
        #region 18.主表（酒类）
        /// <summary>
        /// 主表（酒类）
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<String, PrintPreviewEntity> FillJL_ZB(Dictionary<String, PrintPreviewEntity> listReport)
        {
            // Prints the older-format liquor main return: four header strings, up to ten detail
            // rows in a typed table, and seven loose cells read from the grid for anything beyond
            // row 9.
            try
            {
                var listCell = new List<CellEntity>();
                #region 基本信息
                // Taxpayer ID and name are converted with ToString, so a null label content throws
                // here, while period and fill date below pass the raw Content object unchanged.
                var cellNSRSBH = new CellEntity
                {
                    ParameterName = "NSRSBH",
                    CellDataType = DataType.StringType,
                    CellValue = lbLiquor_ZB_NSRSBH.Content.ToString()
                };
                var cellNSRMC = new CellEntity
                {
                    ParameterName = "NSRMC",
                    CellDataType = DataType.StringType,
                    CellValue = lbLiquor_ZB_NSRMC.Content.ToString()
                };
                var cellSKSSQ = new CellEntity
                {
                    ParameterName = "SKSSQ",
                    CellDataType = DataType.StringType,
                    CellValue = lbLiquor_ZB_SKSSQ.Content
                };
                var cellTBRQ = new CellEntity
                {
                    ParameterName = "TBRQ",
                    CellDataType = DataType.StringType,
                    CellValue = lbLiquor_ZB_TBRQ.Content
                };
                // The header cells are added first, before any detail or X_ cells.
                listCell.Add(cellNSRSBH);
                listCell.Add(cellNSRMC);
                listCell.Add(cellSKSSQ);
                listCell.Add(cellTBRQ);
                #endregion
                #region 创建数据集
                
                // The grid's current DataSource is used, so unsaved on-screen edits are what gets
                // printed.
                var drinkDataTableZBs = mdgLiquorZB.DataSource;
                var drinkDataTableZB = new dsConsumption.DrinkDataTableZBDataTable();
                for (int i = 0; i < drinkDataTableZBs.Count; i++)
                {
                    // Indices 0 through 9 (ten rows) become table rows; DESL takes DZSL and BLSL
                    // takes BLSLS from each grid row.
                    if (i <= 9)
                    {
                        var jlzb = drinkDataTableZB.NewRow();
                        jlzb["Program"] = drinkDataTableZBs[i].Project;
                        jlzb["DESL"] = drinkDataTableZBs[i].DZSL;
                        jlzb["BLSL"] = drinkDataTableZBs[i].BLSLS;
                        jlzb["XSSL"] = drinkDataTableZBs[i].XSSL;
                        jlzb["XSE"] = drinkDataTableZBs[i].XSE;
                        jlzb["YNSE"] = drinkDataTableZBs[i].YNSE;
                        drinkDataTableZB.Rows.Add(jlzb);
                    }
                    else
                    {
                        // For each source row past index 9 this inner loop runs again, adding
                        // cells X_1 to X_7 each time.
                        for (int j = 1; j <= 7; j++)
                        {
                            var cellX = new CellEntity();
                            cellX.ParameterName = "X_" + j;
                            cellX.CellDataType = DataType.StringType;
                            // The row argument is built as 9 + j before being turned into text: j
                            // = 1 gives "10" and j = 7 gives "16", read from the grid's column
                            // "2".
                            cellX.CellValue = mdgLiquorZB.GetCellValue("2", 9 + j + "", true).ToString();
                            // An empty value becomes a single space, so every X_ cell carries a
                            // non-empty string.
                            if (cellX.CellValue == null||cellX.CellValue=="")
                            {
                                cellX.CellValue = " ";
                            }
                            listCell.Add(cellX);
                        }
                    }
                }
                // The table gets its own DataSet, as in the other methods, because a DataTable can
                // belong to only one DataSet.
                DataSet QTds = new DataSet();

                QTds.Tables.Add(drinkDataTableZB);
                listCell.Add(new CellEntity
                {
                    CellValue = QTds.Tables[0],
                    CellDataType = DataType.CellDataGridViewEntity,
                    ParameterName = "DrinkDataTableZB"
                });
                
                // This adds the older-layout main sheet; PrintLoading calls FillJL_ZB2015 instead
                // for periods from 201412 on.
                listReport.Add("消费税纳税申报表酒类主表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.ConsumptionReports.PR_JL_ZB.rdlc",
                    CellEntities = listCell,
                    ReportName = "消费税纳税申报表酒类主表"
                });
                #endregion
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
