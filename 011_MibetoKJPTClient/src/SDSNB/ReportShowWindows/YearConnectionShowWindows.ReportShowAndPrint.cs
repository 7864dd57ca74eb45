/*
 * Fills the year-connection report window and prepares it for printing. ReportShow takes a
 * dictionary of prebuilt ReportDataGrid controls keyed by table name, stores each in a window
 * field, merges header cells on some, and places each in a row of a WPF Grid panel through
 * SetReportPanel. PrintLoading later checks the window's tab items, asks one builder per visible
 * tab to turn grid data into typed DataTables wrapped as PrintPreviewEntity entries keyed by
 * report name, and opens ReportPrintWindow with them. ReportShow must therefore run first, so the
 * grid fields the builders read are set.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection;
using System.Data;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    /// <summary>
    /// YearConnectionShowWindows.xaml 的交互逻辑
    /// </summary>
    public partial class YearConnectionShowWindows : BaseWindow
    {

        /// <summary>
        /// 初始化报表数据
        /// </summary>
        /// <param name="reportDictionary"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            // Each region is guarded only by its first key. Later keys in the same block are read
            // with the indexer, so once the first key exists the rest must be present or a
            // KeyNotFoundException is thrown. Each value must be a ReportDataGrid of the matching
            // entity type, because the as cast yields null otherwise and a later call on the grid
            // fails. Exceptions caught here are rethrown to the caller.
            try
            {

                #region 关联关系表（表一）
                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL001"))
                {
                    // Stored in a field because BuildReport1Preview reads this grid's DataSource
                    // when printing.
                    rdgM_SB_NDGLYWWL001 = reportDictionary["M_SB_NDGLYWWL001"] as ReportDataGrid<M_SB_NDGLYWWL001Entity>;
                    
                    // Table one is emptied when its first row has no GJDQ value, so a filed report
                    // with no related parties shows an empty grid instead of one blank row. The
                    // Count check comes first, so an empty list skips indexing row 0.
                    if (rdgM_SB_NDGLYWWL001.DataSource.Count != 0 && rdgM_SB_NDGLYWWL001.DataSource[0].GJDQ == null)
                    {
                        rdgM_SB_NDGLYWWL001.DataSource.Clear();
                        rdgM_SB_NDGLYWWL001.Refresh();
                    }
                    SetReportPanel(gM_SB_NDGLYWWL001, 1, rdgM_SB_NDGLYWWL001);
                }
                #endregion

                #region 关联关系表（表二）
                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL002MX"))
                {
                    rdgM_SB_NDGLYWWL002MX = reportDictionary["M_SB_NDGLYWWL002MX"] as ReportDataGrid<M_SB_NDGLYWWL002MXEntity>;
                    SetReportPanel(gM_SB_NDGLYWWL002MX, 1, rdgM_SB_NDGLYWWL002MX);
                }
                #endregion

                #region 关联交易汇总表（表三）
                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL003MX1"))
                {
                    // Table three is built from six grids stacked in rows 1 to 6 of the single
                    // panel gM_SB_NDGLYWWL003MX1. Only the first grid gets merged header cells:
                    // columns 1 to 3 and 5 to 7 of row 1, with column 4 left on its own between
                    // them.
                    rdgM_SB_NDGLYWWL003MX1 = reportDictionary["M_SB_NDGLYWWL003MX1"] as ReportDataGrid<M_SB_NDGLYWWL003MX1Entity>;
                    //从坐标[1,1]进行部分横向合并，终点坐标为[3,1]。
                    rdgM_SB_NDGLYWWL003MX1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 1 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 1 }, false);
                    //从坐标[5,1]进行部分横向合并，终点坐标为[7,1]。
                    rdgM_SB_NDGLYWWL003MX1.MergeCells(new GridPointEntity() { ColumnPoint = 5, RowPoint = 1 }, new GridPointEntity() { ColumnPoint = 7, RowPoint = 1 }, false);
                    SetReportPanel(gM_SB_NDGLYWWL003MX1, 1, rdgM_SB_NDGLYWWL003MX1);

                    // MX2 to MX6 share the MX1 panel, so the row number alone sets their vertical
                    // order. Two grids given the same row would overlap.
                    rdgM_SB_NDGLYWWL003MX2 = reportDictionary["M_SB_NDGLYWWL003MX2"] as ReportDataGrid<M_SB_NDGLYWWL003MX2Entity>;
                    SetReportPanel(gM_SB_NDGLYWWL003MX1, 2, rdgM_SB_NDGLYWWL003MX2);

                    rdgM_SB_NDGLYWWL003MX3 = reportDictionary["M_SB_NDGLYWWL003MX3"] as ReportDataGrid<M_SB_NDGLYWWL003MX3Entity>;
                    SetReportPanel(gM_SB_NDGLYWWL003MX1, 3, rdgM_SB_NDGLYWWL003MX3);

                    rdgM_SB_NDGLYWWL003MX4 = reportDictionary["M_SB_NDGLYWWL003MX4"] as ReportDataGrid<M_SB_NDGLYWWL003MX4Entity>;
                    SetReportPanel(gM_SB_NDGLYWWL003MX1, 4, rdgM_SB_NDGLYWWL003MX4);

                    rdgM_SB_NDGLYWWL003MX5 = reportDictionary["M_SB_NDGLYWWL003MX5"] as ReportDataGrid<M_SB_NDGLYWWL003MX5Entity>;
                    SetReportPanel(gM_SB_NDGLYWWL003MX1, 5, rdgM_SB_NDGLYWWL003MX5);

                    rdgM_SB_NDGLYWWL003MX6 = reportDictionary["M_SB_NDGLYWWL003MX6"] as ReportDataGrid<M_SB_NDGLYWWL003MX6Entity>;
                    SetReportPanel(gM_SB_NDGLYWWL003MX1, 6, rdgM_SB_NDGLYWWL003MX6);
                }
                #endregion

                #region 交易定价方法说明表（表四）
                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL004MX1"))
                {
                    // Table four follows the table three pattern, with five grids in rows 1 to 5
                    // and the same two merges on its first grid.
                    rdgM_SB_NDGLYWWL004MX1 = reportDictionary["M_SB_NDGLYWWL004MX1"] as ReportDataGrid<M_SB_NDGLYWWL004MX1Entity>;
                    //从坐标[1,1]进行部分横向合并，终点坐标为[3,1]。
                    rdgM_SB_NDGLYWWL004MX1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 1 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 1 }, false);
                    //从坐标[5,1]进行部分横向合并，终点坐标为[7,1]。
                    rdgM_SB_NDGLYWWL004MX1.MergeCells(new GridPointEntity() { ColumnPoint = 5, RowPoint = 1 }, new GridPointEntity() { ColumnPoint = 7, RowPoint = 1 }, false);
                    SetReportPanel(gM_SB_NDGLYWWL004MX1, 1, rdgM_SB_NDGLYWWL004MX1);

                    rdgM_SB_NDGLYWWL004MX2 = reportDictionary["M_SB_NDGLYWWL004MX2"] as ReportDataGrid<M_SB_NDGLYWWL004MX2Entity>;
                    SetReportPanel(gM_SB_NDGLYWWL004MX1, 2, rdgM_SB_NDGLYWWL004MX2);

                    rdgM_SB_NDGLYWWL004MX3 = reportDictionary["M_SB_NDGLYWWL004MX3"] as ReportDataGrid<M_SB_NDGLYWWL004MX3Entity>;
                    SetReportPanel(gM_SB_NDGLYWWL004MX1, 3, rdgM_SB_NDGLYWWL004MX3);

                    rdgM_SB_NDGLYWWL004MX4 = reportDictionary["M_SB_NDGLYWWL004MX4"] as ReportDataGrid<M_SB_NDGLYWWL004MX4Entity>;
                    SetReportPanel(gM_SB_NDGLYWWL004MX1, 4, rdgM_SB_NDGLYWWL004MX4);

                    rdgM_SB_NDGLYWWL004MX5 = reportDictionary["M_SB_NDGLYWWL004MX5"] as ReportDataGrid<M_SB_NDGLYWWL004MX5Entity>;
                    SetReportPanel(gM_SB_NDGLYWWL004MX1, 5, rdgM_SB_NDGLYWWL004MX5);
                }
                #endregion

                #region 关联方交易财务状况表（表五）
                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL005"))
                {
                    // Unlike the single-row merges above, this one covers a block of columns 1 to
                    // 3 across rows 0 to 3, twelve cells in all.
                    Table5Grid = reportDictionary["M_SB_NDGLYWWL005"] as ReportDataGrid<M_SB_NDGLYWWL005Entity>;
                    //从坐标[1,0]进行部分合并，终点坐标为[3,3]。
                    Table5Grid.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 3 }, false);
                    SetReportPanel(gM_SB_NDGLYWWL005, 1, Table5Grid);
                }
                #endregion

                #region 关联方交易情况及损益调整表（表六）
                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL006"))
                {
                    // Table six merges columns 1 and 2 across rows 0 to 3, a block of eight cells.
                    Table6Grid = reportDictionary["M_SB_NDGLYWWL006"] as ReportDataGrid<M_SB_NDGLYWWL006Entity>;
                    //从坐标[1,0]进行部分合并，终点坐标为[2,3]。
                    Table6Grid.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 3 }, false);
                    SetReportPanel(gM_SB_NDGLYWWL006, 1, Table6Grid);
                }
                #endregion

                #region 成本分摊协议执行情况表（表七）
                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL007MX1"))
                {
                    // Table seven has no merges. Its four grids fill rows 1 to 4 of
                    // gM_SB_NDGLYWWL007MX1 and are kept in the Table7Mx fields.
                    Table7Mx1Grid = reportDictionary["M_SB_NDGLYWWL007MX1"] as ReportDataGrid<M_SB_NDGLYWWL007MX1Entity>;
                    SetReportPanel(gM_SB_NDGLYWWL007MX1, 1, Table7Mx1Grid);

                    Table7Mx2Grid = reportDictionary["M_SB_NDGLYWWL007MX2"] as ReportDataGrid<M_SB_NDGLYWWL007MX2Entity>;
                    SetReportPanel(gM_SB_NDGLYWWL007MX1, 2, Table7Mx2Grid);

                    Table7Mx3Grid = reportDictionary["M_SB_NDGLYWWL007MX3"] as ReportDataGrid<M_SB_NDGLYWWL007MX3Entity>;
                    SetReportPanel(gM_SB_NDGLYWWL007MX1, 3, Table7Mx3Grid);

                    Table7Mx4Grid = reportDictionary["M_SB_NDGLYWWL007MX4"] as ReportDataGrid<M_SB_NDGLYWWL007MX4Entity>;
                    SetReportPanel(gM_SB_NDGLYWWL007MX1, 4, Table7Mx4Grid);
                }
                #endregion

                #region 股权情况表（表八）
                // When the table eight key is absent, its tab item is collapsed rather than left
                // showing an empty panel. Tables one to seven have no such branch, so their tabs
                // keep whatever visibility they already had.
                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL008GFXX"))
                {
                    // Table eight's grids go into rows 2, 5, 6, 7 and 8 of gM_SB_NDGLYWWL008MX1,
                    // so this method puts no grid in rows 1, 3 or 4.
                    rdgM_SB_NDGLYWWL008GFXX = reportDictionary["M_SB_NDGLYWWL008GFXX"] as ReportDataGrid<M_SB_NDGLYWWL008GFXXEntity>;
                    // GFXX is emptied by the same first-row test as table one, here applied to
                    // OwnerShipTypesValue.
                    if (rdgM_SB_NDGLYWWL008GFXX.DataSource.Count != 0 && rdgM_SB_NDGLYWWL008GFXX.DataSource[0].OwnerShipTypesValue == null)
                    {
                        rdgM_SB_NDGLYWWL008GFXX.DataSource.Clear();
                        rdgM_SB_NDGLYWWL008GFXX.Refresh();
                    }
                    SetReportPanel(gM_SB_NDGLYWWL008MX1, 2, rdgM_SB_NDGLYWWL008GFXX);

                    rdgM_SB_NDGLYWWL008MX1 = reportDictionary["M_SB_NDGLYWWL008MX1"] as ReportDataGrid<M_SB_NDGLYWWL008MX1Entity>;
                    SetReportPanel(gM_SB_NDGLYWWL008MX1, 5, rdgM_SB_NDGLYWWL008MX1);

                    rdgM_SB_NDGLYWWL008MX2 = reportDictionary["M_SB_NDGLYWWL008MX2"] as ReportDataGrid<M_SB_NDGLYWWL008MX2Entity>;
                    // MX2 gets the same OwnerShipTypesValue check. MX1, MX3 and MX4 are placed
                    // exactly as received.
                    if (rdgM_SB_NDGLYWWL008MX2.DataSource.Count != 0 && rdgM_SB_NDGLYWWL008MX2.DataSource[0].OwnerShipTypesValue == null)
                    {
                        rdgM_SB_NDGLYWWL008MX2.DataSource.Clear();
                        rdgM_SB_NDGLYWWL008MX2.Refresh();
                    }
                    SetReportPanel(gM_SB_NDGLYWWL008MX1, 6, rdgM_SB_NDGLYWWL008MX2);

                    rdgM_SB_NDGLYWWL008MX3 = reportDictionary["M_SB_NDGLYWWL008MX3"] as ReportDataGrid<M_SB_NDGLYWWL008MX3Entity>;
                    SetReportPanel(gM_SB_NDGLYWWL008MX1, 7, rdgM_SB_NDGLYWWL008MX3);

                    rdgM_SB_NDGLYWWL008MX4 = reportDictionary["M_SB_NDGLYWWL008MX4"] as ReportDataGrid<M_SB_NDGLYWWL008MX4Entity>;
                    SetReportPanel(gM_SB_NDGLYWWL008MX1, 8, rdgM_SB_NDGLYWWL008MX4);
                }
                else tiM_SB_NDGLYWWL008MX1.Visibility = System.Windows.Visibility.Collapsed;
                #endregion

                #region 境外投资情况表（表九）
                // Table nine has three grids in rows 1 to 3, and its tab is collapsed when the key
                // is absent. That also keeps it out of PrintLoading, which checks
                // tiM_SB_NDGLYWWL009 visibility.
                if (reportDictionary.ContainsKey("M_SB_NDGLYWWL009"))
                {
                    rdgM_SB_NDGLYWWL009 = reportDictionary["M_SB_NDGLYWWL009"] as ReportDataGrid<M_SB_NDGLYWWL009Entity>;
                    SetReportPanel(gM_SB_NDGLYWWL009, 1, rdgM_SB_NDGLYWWL009);

                    rdgM_SB_NDGLYWWL009QZ = reportDictionary["M_SB_NDGLYWWL009QZ"] as ReportDataGrid<M_SB_NDGLYWWL009QZEntity>;
                    SetReportPanel(gM_SB_NDGLYWWL009, 2, rdgM_SB_NDGLYWWL009QZ);

                    rdgM_SB_NDGLYWWL009HJ = reportDictionary["M_SB_NDGLYWWL009HJ"] as ReportDataGrid<M_SB_NDGLYWWL009HJEntity>;
                    SetReportPanel(gM_SB_NDGLYWWL009, 3, rdgM_SB_NDGLYWWL009HJ);
                }
                else tiM_SB_NDGLYWWL009.Visibility = System.Windows.Visibility.Collapsed;
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置报表栅格中的Grid
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(System.Windows.Controls.Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Grid.SetRow only sets the attached row value on the child, which the panel uses
                // during layout. No column is set, so the child stays in column 0.
                System.Windows.Controls.Grid.SetRow(reportDataGrid, rowNumber);

                // A WPF element can have only one parent, so Add throws if the grid already sits
                // inside a panel. Each grid should be placed once.
                panel.Children.Add(reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 打印
        /// <summary>
        /// 报表加载
        /// </summary>
        public void PrintLoading()
        {
            try
            {
                // BuildMainTablePreview, BuildReport1Preview and BuildReport2Preview each add one
                // entry under their report name and return the same dictionary. Dictionary.Add
                // throws on a duplicate key, so every builder must use a distinct name.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                // Only tabs still Visible are printed, so a tab collapsed by ReportShow, such as
                // table nine, is skipped. The main table tab is checked the same way.
                if (tiM_SB_NDGLYWWLZB.Visibility == System.Windows.Visibility.Visible) listReport = BuildMainTablePreview(listReport);
                if (tiM_SB_NDGLYWWL001.Visibility == System.Windows.Visibility.Visible) listReport = BuildReport1Preview(listReport);
                if (tiM_SB_NDGLYWWL002MX.Visibility == System.Windows.Visibility.Visible) listReport = BuildReport2Preview(listReport);
                if (tiM_SB_NDGLYWWL003MX1.Visibility == System.Windows.Visibility.Visible) listReport = BuildPurchaseSalesReportTable3(listReport);
                if (tiM_SB_NDGLYWWL004MX1.Visibility == System.Windows.Visibility.Visible) listReport = BuildLaborReportTable4(listReport);
                if (tiM_SB_NDGLYWWL005.Visibility == System.Windows.Visibility.Visible) listReport = BuildIntangibleAssetsReport(listReport);
                if (tiM_SB_NDGLYWWL006.Visibility == System.Windows.Visibility.Visible) listReport = BuildFixedAssetsReport(listReport);
                if (tiM_SB_NDGLYWWL007MX1.Visibility == System.Windows.Visibility.Visible) listReport = BuildFinancingFundsReport(listReport);
                if (tiM_SB_NDGLYWWL009.Visibility == System.Windows.Visibility.Visible) listReport = BuildOutboundPaymentReport(listReport);
                // The dictionary is passed to Common.PrintAddSBZT together with the status text
                // "已申报". Its return value replaces listReport before printing.
                listReport = Common.PrintAddSBZT(listReport, "已申报");

                // dReportStream is a window field passed alongside the entries. The builders call
                // AddRdlcToMemoryStream with each report path before adding their entry.
                // ShowDialog blocks, so PrintLoading returns only after the print window closes.
                ReportPrintWindow wind = new ReportPrintWindow(listReport, dReportStream);
                wind.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion



        #region 企业基本情况
        private Dictionary<string, PrintPreviewEntity> BuildMainTablePreview(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();

                // The header entity comes from dicReportData under "ZBBT". A missing key throws,
                // and a value of another type becomes null, so the first field read below fails.
                UC_SB_NDGLYWWLBTEntity bt = dicReportData["ZBBT"] as UC_SB_NDGLYWWLBTEntity;

                ZhuBiaoDataTableDataTable dtZhuBiao = new ZhuBiaoDataTableDataTable();
                // The typed table gets exactly one row, since the main table prints a single
                // header record.
                DataRow ZhuBiao = dtZhuBiao.NewRow();
                // The year is turned into a string with 年 appended, so an SSND of N prints as
                // "N年".
                ZhuBiao["SSND"] = bt.SSND + "年";
                ZhuBiao["NSRMC"] = bt.QYSBMC;
                ZhuBiao["NSRSBH"] = bt.QYSBBH;
                ZhuBiao["FDDBR"] = bt.FDDBR;
                ZhuBiao["LXDH"] = bt.LXDH;
                ZhuBiao["SBRQ"] = bt.BBTBRQ;
                dtZhuBiao.Rows.Add(ZhuBiao);

                // A DataTable can belong to only one DataSet, so this fresh table is added once
                // here, and ds.Tables[0] below is that same table.
                DataSet ds = new DataSet();
                ds.Tables.Add(dtZhuBiao);


                listCellEntity.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds.Tables[0], ParameterName = "ZhuBiaoDataTable" });
                // The path is built from the application base directory with Windows separators.
                // The .rdlc file must therefore sit under PrintWindow\YearConnection beside the
                // executable.
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\YearConnection\\Rp_ZhuBiao.rdlc";
                AddRdlcToMemoryStream(ReportPath);
                // The dictionary key and ReportName are the same string.
                listReport.Add("企业年度关联业务往来报告表", new PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = listCellEntity, ReportName = "企业年度关联业务往来报告表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 关联关系表（表一）
        private Dictionary<string, PrintPreviewEntity> BuildReport1Preview(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();

                // Reads the grid stored by ReportShow. If ReportShow emptied table one, the loop
                // below adds no rows and the printed table is empty.
                List<M_SB_NDGLYWWL001Entity> datasource = rdgM_SB_NDGLYWWL001.DataSource;
 
                List_1DataTableDataTable dtList_1 = new List_1DataTableDataTable();

                // One DataRow per grid entity, in grid order, copying six columns each.
                for (int i = 0; i < datasource.Count; i++)
                {
                    DataRow List_1 = dtList_1.NewRow();
                    List_1["GLFMC"] = datasource[i].GLFMC;
                    List_1["NSRSBH"] = datasource[i].NSRSBH;
                    List_1["GJDQ"] = datasource[i].GJDQ;
                    List_1["DZ"] = datasource[i].DZ;
                    List_1["FDDBR"] = datasource[i].FDDBR;
                    List_1["GLGXLX"] = datasource[i].GLGXLX;
                    dtList_1.Rows.Add(List_1);
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(dtList_1);


                listCellEntity.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds.Tables[0], ParameterName = "List_1DataTable" });
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\YearConnection\\Rp_FuBiao_1.rdlc";
                AddRdlcToMemoryStream(ReportPath);
                // ReportPath here is rebuilt from the same expression, so it equals the path just
                // passed to AddRdlcToMemoryStream.
                listReport.Add("关联关系表(表一)", new PrintPreviewEntity() { ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\YearConnection\\Rp_FuBiao_1.rdlc", CellEntities = listCellEntity, ReportName = "关联关系表(表一)" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 关联关系表（表二）
        private Dictionary<string, PrintPreviewEntity> BuildReport2Preview(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCellEntity = new List<CellEntity>();

                // Reads the table two grid field set by ReportShow. Each entity becomes one row of
                // ten columns below.
                List<M_SB_NDGLYWWL002MXEntity> datasource = rdgM_SB_NDGLYWWL002MX.DataSource;
                
                List_2DataTableDataTable dtList_2 = new List_2DataTableDataTable();
                List_2MXDataTableDataTable dtList_2MX = new List_2MXDataTableDataTable();

                for (int i = 0; i < datasource.Count; i++)
                {
                    DataRow List_2 = dtList_2.NewRow();
                    List_2["JYLX"] = datasource[i].JYLX;
                    List_2["JYZJE"] = datasource[i].JYZJE;
                    List_2["GLJYJE"] = datasource[i].GLJYJE;
                    List_2["GLJYBL"] = datasource[i].GLJYBL;
                    List_2["JWGLJYJE"] = datasource[i].JWGLJYJE;
                    List_2["JWGLJYBL"] = datasource[i].JWGLJYBL;
                    List_2["JWGLJYBL2"] = datasource[i].JWGLJYBL2;
                    List_2["JNGLJYJE"] = datasource[i].JNGLJYJE;
                    List_2["JNGLJYBL"] = datasource[i].JNGLJYBL;
                    List_2["JNGLJYBL2"] = datasource[i].JNGLJYBL2;
                    dtList_2.Rows.Add(List_2);
                }

                // The second table has one row holding the Content of five radio buttons. That is
                // their displayed labels, not whether they are checked.
                DataRow List_2MX = dtList_2MX.NewRow();
                List_2MX["ZBTQZL_1"] = rb_IsYQZBTQZL.Content;
                List_2MX["ZBTQZL_2"] = rb_NotYQZBTQZL.Content;
                List_2MX["MCZBTQZL"] = rb_BNDMCZBTQZL.Content;
                List_2MX["FTXY_1"] = rb_IsQDCBFTXY.Content;
                List_2MX["FTXY_2"] = rb_NotQDCBFTXY.Content;
                dtList_2MX.Rows.Add(List_2MX);

                // The two tables go into separate DataSets, one each. They are passed as two
                // CellEntity entries named List_2DataTable and List_2MXDataTable.
                DataSet ds = new DataSet();
                DataSet dsList_2MX = new DataSet();

                ds.Tables.Add(dtList_2);
                dsList_2MX.Tables.Add(dtList_2MX);


                listCellEntity.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds.Tables[0], ParameterName = "List_2DataTable" });
                listCellEntity.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = dsList_2MX.Tables[0], ParameterName = "List_2MXDataTable" });
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\YearConnection\\Rp_FuBiao_2.rdlc";
                AddRdlcToMemoryStream(ReportPath);
                // The entry is keyed and named 关联交易汇总表(表二), and like the other builders it is
                // added after its report path has gone to AddRdlcToMemoryStream.
                listReport.Add("关联交易汇总表(表二)", new PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = listCellEntity, ReportName = "关联交易汇总表(表二)" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
