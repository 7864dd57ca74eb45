/*
 * Lays out a batch of report grids in tabs, one tab per group of grids that share the first
 * template's BBXH. The constructors only store their inputs. Window_Loaded flattens dicReports
 * into dicReportShow, moves each grid into its tab's panel, formats it through ReportInitClass,
 * and records it under its ZJ in dicReportTemp. Print and export then work from dicReportTemp.
 * Double-clicking a cell looks up that row's ZJ in dicLondingReportsMainSecend and opens a modal
 * child window of this same class for the details. The remaining handlers manage the title bar and
 * the window state, and clear shared ReportHelper values on close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Client.Server;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Linq.Expressions;
using System.Xml;
using System.Data;
using Mibeto.KJPT.ClientDAL;
using GoodAccountingInterface;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 批量报表信息展示窗口
    /// </summary>
    public partial class ReportSummaryInformationsWindow : BaseWindow
    {
        /// <summary>
        /// 全局报表变量
        /// </summary>
        Dictionary<string, Dictionary<object, object>> dicReportTemp = new Dictionary<string, Dictionary<object, object>>();

        /// <summary>
        /// 单据汇总统计表查看报表变量
        /// </summary>
        private Dictionary<TableControlEntity, ReportDataGrid<SB_MBBEntity>> dicReportShow = new Dictionary<TableControlEntity, ReportDataGrid<SB_MBBEntity>>();

        /// <summary>
        /// 用于控制批量报表每个表单控制的时间间隔（防止频繁删除、创建表单，导致数据绘制冲突）
        /// </summary>
        private int IntervalTime = 0;
        /// <summary>
        /// 批量表单报表信息
        /// </summary>
        private Dictionary<string, Dictionary<object, object>> dicReports = new Dictionary<string, Dictionary<object, object>>();
        /// <summary>
        /// 财务报表类别
        /// </summary>
        private UC_JRQYCWGYXXFKEntity _curEntity;
        /// <summary>
        /// 报表配置文档
        /// </summary>
        private XmlDocument _xd;
        /// <summary>
        /// 批量表单详细信息
        /// </summary>
        private Dictionary<string, Dictionary<string, Dictionary<object, object>>> dicLondingReportsMainSecend;

        /// <summary>
        /// With this constructor dicReports stays empty, so loading adds no tabs.
        /// dicLondingReportsMainSecend stays null, so a double-click never opens a detail window.
        /// </summary>
        public ReportSummaryInformationsWindow()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// (多张单据汇总统计表)为批量设置多个批量表单报表信息设定备用
        /// </summary>
        /// <param name="dicLondingReports">批量表单报表信息</param>
        /// <param name="curEntity">财务报表类别</param>
        /// <param name="xd">报表配置文档</param>
        public ReportSummaryInformationsWindow(Dictionary<string, Dictionary<object, object>> dicLondingReports, UC_JRQYCWGYXXFKEntity curEntity, XmlDocument xd = null)
        {
            this.InitializeComponent();
            // Only the dictionary reference is kept. Window_Loaded reads it when the window loads,
            // so entries added or removed before then still count.
            this.dicReports = dicLondingReports;
            this._curEntity = curEntity;
            _xd = xd;
        }

        /// <summary>
        /// (多张单据汇总统计表)为批量设置多个批量表单报表信息设定备用
        /// </summary>
        /// <param name="dicLondingReports">批量表单报表信息</param>
        /// <param name="curEntity">财务报表类别</param>
        /// <param name="IsShowButton">是否显示打印、导出按钮</param>
        public ReportSummaryInformationsWindow(Dictionary<string, Dictionary<object, object>> dicLondingReports, UC_JRQYCWGYXXFKEntity curEntity, bool IsShowButton)
        {
            this.InitializeComponent();
            this.dicReports = dicLondingReports;
            this._curEntity = curEntity;
            // CellMouseDoubleClick passes false here, so detail windows show no print or export
            // buttons. This constructor leaves dicLondingReportsMainSecend null, so a detail
            // window cannot open a further level of detail.
            if (IsShowButton == false)
            {
                btnPrint.Visibility = Visibility.Collapsed;
                btnExport.Visibility = Visibility.Collapsed;
            }
        }
        /// <summary>
        /// (多张单据汇总统计表)为批量设置多个批量表单报表信息设定备用
        /// </summary>
        /// <param name="dicLondingReports">批量表单报表汇总信息</param>
        /// <param name="_dicLondingReportsMainSecend">批量表单详细信息</param>
        /// <param name="curEntity">财务报表类别</param>
        public ReportSummaryInformationsWindow(Dictionary<string, Dictionary<object, object>> dicLondingReports, Dictionary<string, Dictionary<string, Dictionary<object, object>>> _dicLondingReportsMainSecend, UC_JRQYCWGYXXFKEntity curEntity)
        {
            this.InitializeComponent();
            this.dicReports = dicLondingReports;
            this._curEntity = curEntity;
            // Only this constructor supplies the detail map. Double-click drill-down and the list
            // form of export depend on it.
            dicLondingReportsMainSecend = _dicLondingReportsMainSecend;
        }

        /// <summary>
        /// 设置报表界面
        /// </summary> 
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Callers pass subRowNumber + 1, so grids start at row 1. The table head is added
                // to the same panel before the grids.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Double-clicks on cells of every grid placed here go to CellMouseDoubleClick.
                reportDataGrid.CellMouseDoubleClick += CellMouseDoubleClick;
                reportDataGrid.FormTheInitialization = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 批量报表加载</summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The shared static list is cleared before any grid is placed.
                ReportHelper.dLoadingReports.Clear();
                // Flattens every inner dictionary into one map. The keys are cast to
                // TableControlEntity and the values to ReportDataGrid<SB_MBBEntity>. If two
                // entries have the same key, Add throws. The outer catch then shows the error and
                // no tabs are built.
                foreach (KeyValuePair<string, Dictionary<object, object>> item in dicReports)
                {
                    foreach (KeyValuePair<object, object> innerItem in item.Value)
                    {
                        //将多张单据中要打印的部分放入dicReportShow对象中（包装成多张表单的打印对象）
                        TableControlEntity key = innerItem.Key as TableControlEntity;
                        ReportDataGrid<SB_MBBEntity> reportDataGrid = innerItem.Value as ReportDataGrid<SB_MBBEntity>;
                        dicReportShow.Add(key, reportDataGrid);
                    }
                }

                if (dicReportShow != null && dicReportShow.Count > 0)
                {
                    foreach (KeyValuePair<TableControlEntity, ReportDataGrid<SB_MBBEntity>> li in dicReportShow)
                    {

                        // Entries with no template list are skipped and get no tab.
                        if (li.Key.ListSB_BBMB != null && li.Key.ListSB_BBMB.Count() != 0)
                        {
                            // dicReportTemp also marks which groups are finished. Say grids A, B
                            // and C share a BBXH. While A is handled, all three ZJ values are
                            // added, so B and C fail this check and are not placed twice.
                            if (!dicReportTemp.ContainsKey(li.Key.ListSB_BBMB[0].ZJ))
                            {

                                //筛选出张集合
                                var liList = dicReportShow.Where(p => p.Key.ListSB_BBMB != null && p.Key.ListSB_BBMB.Count() != 0 && p.Key.ListSB_BBMB[0].BBXH == li.Key.ListSB_BBMB[0].BBXH).ToDictionary(p => p.Key, p => p.Value);
                                // The filter above reads ListSB_BBMB[0] of every entry, not only
                                // this one. Entries with a null or empty ListSB_BBMB are
                                // skipped before that read.
                                if (liList != null && liList.Count > 0)
                                {
                                    // Orders the group by the first template's ID. ElementAt(0) is
                                    // then the lowest ID, and it supplies the tab title and the
                                    // table head.
                                    liList = liList.OrderBy(p => p.Key.ListSB_BBMB[0].ID).ToDictionary(p => p.Key, p => p.Value);
                                    ScrollViewer scrollViewerAssetsLiabilities = new ScrollViewer();
                                    Grid panelAssetsLiabilities = new Grid();
                                    // The tab gets the first grid's ITEMNANE as its name, together
                                    // with the number of grids in the group.
                                    TabItem tabItemAssetsLiabilities = ReportHelper.ReportTabItemInit(scrollViewerAssetsLiabilities, panelAssetsLiabilities, Resources, liList.ElementAt(0).Key.ListSB_BBMB[0].ITEMNANE, liList.Count);
                                    if (liList.ElementAt(0).Key.ListSB_TABLEITEM != null)
                                    {
                                        // A table head is added only when the first grid of the
                                        // group has ListSB_TABLEITEM.
                                        ReportHelper.AddTableHeadControl(panelAssetsLiabilities, liList.ElementAt(0).Key, null, _curEntity, null);
                                    }
                                    int subRowNumber = 0;
                                    foreach (KeyValuePair<TableControlEntity, ReportDataGrid<SB_MBBEntity>> childLi in liList)
                                    {
                                        // Grids whose style includes "True" for add/delete are
                                        // rebound with the buttons turned off, so the summary
                                        // shows data without editing controls.
                                        if (childLi.Key.ListSB_TBODY_STYLE[0].IsAddAndDeleteButton.Contains("True"))//有新增删除按钮的表格隐藏按钮并重新绑定数据
                                        {
                                            childLi.Value.isAddAndDeleteButton = false;
                                            childLi.Value.DataBinding(childLi.Value.DataSource);
                                        }
                                        ReportDataGrid<SB_MBBEntity> child = childLi.Value;
                                        // A WPF element can have only one parent. The grid is
                                        // taken out of its previous Grid first, otherwise adding
                                        // it to the new panel would throw.
                                        if (child.Parent != null)
                                        {
                                            Grid gridParent = child.Parent as Grid;

                                            if (gridParent != null)
                                            {
                                                gridParent.Children.Remove(child);
                                            }
                                        }
                                        SetReportPanel(panelAssetsLiabilities, subRowNumber + 1, child);
                                        // Each formatting step looks up its settings by the grid's
                                        // ZJ. The cell and footer values are set after the styling
                                        // steps.
                                        ReportInitClass.ReportHeadMergeCells(childLi.Key.ListSB_BBMB[0].ZJ, child);
                                        ReportInitClass.SetCellBorderHidden(childLi.Key.ListSB_BBMB[0].ZJ, child);
                                        ReportInitClass.SetValueBold(childLi.Key.ListSB_BBMB[0].ZJ, child);
                                        ReportInitClass.SetHeadBold(childLi.Key.ListSB_BBMB[0].ZJ, child);
                                        ReportInitClass.SetValueAlignment(childLi.Key.ListSB_BBMB[0].ZJ, child);
                                        ReportInitClass.SetValueColors(childLi.Key.ListSB_BBMB[0].ZJ, child);
                                        ReportInitClass.SetFooterCellTooltip(childLi.Key.ListSB_BBMB[0].ZJ, child);
                                        ReportInitClass.SetBodyCellTooltip(childLi.Key.ListSB_BBMB[0].ZJ, child);
                                        ReportInitClass.SetTitleCellAlignment(childLi.Key.ListSB_BBMB[0].ZJ, child);
                                        ReportInitClass.SetCellValue(child, _curEntity);
                                        ReportInitClass.SetFooterCellValue(child);
                                        ReportInitClass.SetReportFooterCollapsed(child);
                                        ReportInitClass.SetReportRowCollapsed(child, _curEntity);
                                        Dictionary<object, object> childDictionary = new Dictionary<object, object>();
                                        childDictionary.Add(childLi.Key.ListSB_BBMB[0], childLi.Value);
                                        // Every grid is recorded under its ZJ for summary, print
                                        // and export. If two grids in one group share a ZJ, Add
                                        // throws and the rest of the load stops in the catch.
                                        dicReportTemp.Add(childLi.Key.ListSB_BBMB[0].ZJ, childDictionary);
                                        subRowNumber++;
                                    }

                                    // The tab is added only after all the grids of its group are
                                    // in place.
                                    tabReport.Items.Add(tabItemAssetsLiabilities);
                                    ReportInitClass.ReportFreshUI();
                                }
                                if (li.Key.ListSB_TBODY_STYLE[0].IsAddAndDeleteButton.Contains("True"))
                                {
                                    li.Value.isAddAndDeleteButton = false;
                                    li.Value.DataBinding(li.Value.DataSource);
                                }
                            }
                        }
                    }
                }

                if (tabReport.Items != null && tabReport.Items.Count > 0)
                {
                    // Selects the first tab once every group has been built.
                    tabReport.SelectedIndex = 0;
                }
                // Runs once after all tabs exist, so the summary values can draw on every grid in
                // dicReportTemp.
                ReportInitClass.ReportSummarySetCellValue(dicReportTemp);
                Dispatcher.Invoke(new Action(() => { }));
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 打开详细明细表</summary> 
        public bool? CellMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // If the sender is neither a TextBlock nor a TextBox, these stay empty and the
                // report name "" is used in the lookup.
                string index = "";
                string name = "";
                string value = "";
                //从 TextBlock 名称中取行号和报表名
                if (sender is TextBlock)
                {
                    // The cell name is split on '_'. Part 2 is the row index and part 3 is the
                    // report name, so the name "a_b_3_X" gives index "3" and report "X". A name
                    // with fewer than four parts throws, and the catch shows the error.
                    index = (sender as TextBlock).Name.Split('_')[2];
                    name = (sender as TextBlock).Name.Split('_')[3];
                    value = (sender as TextBlock).Text;
                    if (value == null) value = "";
                }
                //从 TextBox 名称中取行号和报表名
                TextBox t = sender as TextBox;
                if (t != null)
                {
                    index = t.Name.Split('_')[2];
                    name = t.Name.Split('_')[3];
                    value = (sender as TextBox).Text;
                    if (value == null) value = "";
                }

                //打开对象
                ReportDataGrid<SB_MBBEntity> dataGrid = ReportInitClass.ReportDataGridByReportName(dicReports, name);
                // int.Parse turns the index into a row of the grid's DataSource. That row's ZJ
                // picks the detail set. A non-numeric index throws and the error is shown.
                if (dicLondingReportsMainSecend != null && dicLondingReportsMainSecend.ContainsKey(dataGrid.DataSource[int.Parse(index)].ZJ))
                {
                    // The shared list is cleared before the child window is built. The child's own
                    // Window_Loaded clears it again.
                    ReportHelper.dLoadingReports.Clear();
                    //显示明细信息
                    ReportSummaryInformationsWindow SummaryInformationsWindow = new ReportSummaryInformationsWindow(dicLondingReportsMainSecend[dataGrid.DataSource[int.Parse(index)].ZJ], _curEntity, false);
                    // ShowDialog blocks here until the detail window is closed.
                    SummaryInformationsWindow.ShowDialog();
                }

                // The handler returns null on every path.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 打印报表</summary> 
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Prints from dicReportTemp, which Window_Loaded fills. Before the window loads it
                // is empty.
                ReportPrintJobClass.ReportPrintJob(dicReportTemp, dicLondingReportsMainSecend, _curEntity);
                // Success is recorded with the report category name. On failure the catch records
                // the exception message instead.
                ServerConfigManager.MibetoUserRecord("打印->" + _curEntity.CWBBLBMC, "成功", "Mibeto.KJPT.Client.Commons.dll", null);
            }
            catch (Exception ex)
            {
                ServerConfigManager.MibetoUserRecord("打印->" + _curEntity.CWBBLBMC, ex.Message, "Mibeto.KJPT.Client.Commons.dll", null);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 导出报表为EXCEL</summary> 
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With detail data present, the summary and its detail sets are exported together.
                // Otherwise only the summary grids are exported.
                if (dicLondingReportsMainSecend != null && dicLondingReportsMainSecend.Count > 0)
                {
                    ReportOutPutClass.ReportOutPutList(dicReportTemp, dicLondingReportsMainSecend, _curEntity);
                }
                else
                {
                    ReportOutPutClass.ReportOutPut(dicReportTemp, _curEntity);
                }
                // Success is recorded with the report category name. On failure the catch records
                // the exception message instead.
                ServerConfigManager.MibetoUserRecord("导出->" + _curEntity.CWBBLBMC, "成功", "Mibeto.KJPT.Client.Commons.dll", null);
            }
            catch (Exception ex)
            {
                ServerConfigManager.MibetoUserRecord("导出->" + _curEntity.CWBBLBMC, ex.Message, "Mibeto.KJPT.Client.Commons.dll", null);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region 子窗体基础方法

        /// <summary>
        /// 双击标题栏窗口最大化/正常化  </summary> 
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Each event bumps the counter and starts a new 300 ms timer whose tick sets the
                // counter back to 0. Only an even count toggles the state. The first event gives
                // 1, an odd count, so nothing happens. A second event before a tick gives 2, which
                // toggles the state and resets the counter.
                IntervalTime++;
                System.Windows.Threading.DispatcherTimer Dtimer = new System.Windows.Threading.DispatcherTimer();
                Dtimer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                Dtimer.Tick += (s, e1) =>
                {
                    Dtimer.IsEnabled = false;
                    IntervalTime = 0;
                };
                Dtimer.IsEnabled = true;
                if (IntervalTime % 2 == 0) //响应双击消息
                {
                    Dtimer.IsEnabled = false;
                    IntervalTime = 0;
                    //双击时候在最大化和正常状态之间切换
                    if (this.WindowState != WindowState.Maximized)
                    {
                        this.WindowState = WindowState.Maximized;
                        // The button style is switched to match the new window state.
                        btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        this.WindowState = WindowState.Normal;
                        btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 最小化 </summary> 
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only the window state changes; the tabs and dicReportTemp are left as they are.
                this.WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 窗口最大化/正常化  </summary> 
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {//在最大化和正常状态之间切换
                // Same toggle as the title-bar double-click, but it runs on every click with no
                // counter.
                if (this.WindowState != WindowState.Maximized)
                {
                    this.WindowState = WindowState.Maximized;
                    btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = WindowState.Normal;
                    btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 关闭窗口 </summary> 
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //关闭子窗体的时候为主窗体的ZJGSH赋值
                ReportHelper.ZJGSH = "";
                //清空单位名称
                ReportHelper.ZJGMC = "";
                // The static values are reset only through this button. Other ways of closing the
                // window do not run this handler.
                this.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion
    }
}
