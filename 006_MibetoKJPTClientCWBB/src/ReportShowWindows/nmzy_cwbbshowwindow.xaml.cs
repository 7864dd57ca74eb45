/*
 * Shows three previously filed financial statements: a balance sheet with its supplementary data,
 * a surplus and surplus-distribution statement, and a members' equity change statement. Each is
 * shown in its own tab, and the user can export them to Excel or print them. The constructor
 * receives a dictionary holding the filing header under "SBXX" and one entity list per statement.
 * ReportFormLoading loads the "EA_NMZY" templates into dTemplate, then ReportShow fills the header
 * labels and builds the four ReportDataGrid fields. ExportExcel and the Fill_* print methods read
 * back those grids' DataSource lists and the header labels, so both depend on ReportShow having
 * run. Printing also caches each RDLC layout in dReportStream, keyed by file path, for
 * ReportPrintWindow.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.CWBB.PrintWindow;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    /// <summary>
    /// NMZY_CWBBShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class NMZY_CWBBShowWindow : BaseWindow
    {
        private LoadlingWindow ldwindow = new LoadlingWindow();
        /// <summary>
        /// 税款所属期起止
        /// </summary>
        private DateTime dtSSKSRQ;
        /// <summary>
        /// End of the tax period; set with the start date in ReportShow and used only to build the
        /// suggested Excel file name.
        /// </summary>
        private DateTime dtSSJSRQ;
        /// <summary>
        /// 存储报表模板
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// 存储报表CWBBLBDM类别代码
        /// </summary>
        string CWBBLBDM = "ZL1001015";
        /// <summary>
        /// 存储打印模板路径与模板流的对应关系
        /// </summary>
        Dictionary<string, System.IO.MemoryStream> dReportStream = new Dictionary<string, System.IO.MemoryStream>();
        /// <summary>
        /// 已申报的报表
        /// </summary>
        private Dictionary<string, object> _Dictionary;

        /// <summary>
        /// Created by ReportShow and later read by ExportExcel and the Fill_* methods, which copy
        /// from each grid's DataSource list; they stay null until ReportShow has run.
        /// </summary>
        private ReportDataGrid<NMZY_ZCFZBEntity> rdgNMZY_ZCFZB;
        private ReportDataGrid<NMZY_YYJYYFPBEntity> rdgNMZY_YYJYYFPB;
        private ReportDataGrid<NMZY_CYQYBDBEntity> rdgNMZY_CYQYBDB;
        /// <summary>
        /// Supplementary-data grid for the balance sheet; it sits in row 2 of the same Grid as the
        /// main balance-sheet grid.
        /// </summary>
        private ReportDataGrid<NMZY_ZCFZB_BCZLEntity> rdgNMZY_ZCFZB_BCZL;

        /// <summary>
        /// The main constructor replaces this empty dictionary with the caller's dictionary, so it
        /// and _Dictionary then refer to the same object; ReportShow reads the statement lists from
        /// here and the "SBXX" header from _Dictionary.
        /// </summary>
        private Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        /// <summary>
        /// Counts title-bar presses within the current 300 ms window; gTitle_MouseDoubleDown resets
        /// it to 0 after a toggle or when a timer ticks.
        /// </summary>
        private int IntervalTime;
        private Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity = new Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity();

        /// <summary>
        /// Builds only the XAML visual tree; no template or report data is loaded and the grid
        /// fields stay null.
        /// </summary>
        public NMZY_CWBBShowWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expects keys "SBXX", "NMZY_ZCFZB", "NMZY_ZCFZB_BCZL", "NMZY_YYJYYFPB" and
        /// "NMZY_CYQYBDB"; a missing key makes ReportShow throw, and that exception leaves the
        /// constructor.
        /// </summary>
        public NMZY_CWBBShowWindow(Dictionary<string, object> TabsDictionary)
        {
            // Must run before ReportFormLoading, because ReportShow writes to the named labels,
            // tabs and Grid panels that the XAML creates.
            InitializeComponent();
            dicReportData = TabsDictionary;
            // Both fields share one dictionary, so ReportShow sees the same entries whether it
            // reads through _Dictionary or dicReportData.
            _Dictionary = TabsDictionary;
            ReportFormLoading();
        }


        #region 窗体事件

        /// <summary>
        /// 双击标题栏最大化/还原窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Each press raises the counter. A second press arriving before any pending timer
                // ticks makes it even, and that counts as a double click.
                IntervalTime++;
                // A new 300 ms timer is created on every press. Its Tick stops it and zeroes the
                // counter, so a lone press expires after 300 ms.
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);//300毫秒
                timer.Tick += (s, e1) =>
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;
                // Trace: first press gives 1 (odd), so only the timer starts; a second press
                // within 300 ms gives 2 (even), so the window toggles. If 300 ms pass first, the
                // tick resets to 0 and the next press is odd again.
                if (IntervalTime % 2 == 0)
                {
                    // Stops the timer created by this press and zeroes the counter at once, so a
                    // third quick press starts a new pair instead of toggling again. A timer from
                    // the earlier press may still tick and zero the counter again, which changes
                    // nothing.
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    //最大化
                    if (this.WindowState != System.Windows.WindowState.Maximized)
                    {
                        this.WindowState = System.Windows.WindowState.Maximized;
                        // The button style is swapped to match the new state, keeping the
                        // max/restore button in step with double-click toggling;
                        // MaxOrNormalWindow_Click does the same swap.
                        btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else //还原
                    {
                        this.WindowState = System.Windows.WindowState.Normal;
                        btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so a failed toggle leaves the
                // window open in its current state.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return;
            }

        }
        /// <summary>
        /// 点击最小化按钮的Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.WindowState = System.Windows.WindowState.Minimized;
            }
            catch (Exception ex)
            {

                // As in the other chrome handlers, the error is shown and swallowed.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return;
            }
        }

        /// <summary>
        /// 点击关闭按钮的Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                // A failure while closing is reported and the window stays open.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return;
            }


        }

        /// <summary>
        /// 点击最大化/还原按钮的Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same toggle and style swap as the double-click path, but without any timer or
                // counter.
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;
                    btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {//还原
                    this.WindowState = System.Windows.WindowState.Normal;
                    btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return;
            }
        }

        #endregion

        #region 导出Excel
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string filePath = "";
                // The suggested file name is the statement title followed by both period ends,
                // each formatted "yyyy年MM月dd日" and joined by "至". This relies on ReportShow having
                // set dtSSKSRQ and dtSSJSRQ.
                string name = "农民专业财务报表报送与信息采集（" + this.dtSSKSRQ.ToString("yyyy年MM月dd日") + "至"
                    + this.dtSSJSRQ.ToString("yyyy年MM月dd日") + "）";
                // An empty path is taken as a cancelled dialog. In that case nothing is exported
                // and no success box appears, but the statistics record below is still written
                // with "true".
                filePath = Common.ExcelGetSavePath(name);
                if (!string.IsNullOrEmpty(filePath))
                {
                    // Any exception from ExportExcel skips the success message and goes to the
                    // catch. That path logs a "false" statistics record with the message and shows
                    // it as an error.
                    ExportExcel(filePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.Ok,
                        new ButtonMessage()
                        {
                            okMessage = "知道了"
                        });
                }
                //数据统计
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                //数据统计
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);

                // Only the message text is shown; the exception does not leave the handler.
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion

        #region 打印
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Builds the print data and shows the print window modally. The success statistics
                // record below is written only after that window closes without an exception.
                PrintLoading();
                //数据统计
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                //数据统计
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);

                // Failures while building print data are logged as "false" with the message and
                // shown, not rethrown.
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion

        #region 窗体加载

        /// <summary>
        /// 加载报表模板并显示报表
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {
                // Template query filter: only template records whose MBLB is "EA_NMZY" are
                // requested.
                UC_SB_BBMBEntity eyqBBMBEntity = new UC_SB_BBMBEntity()
                {
                    MBLB = "EA_NMZY"
                };

                // The returned records are keyed below by MBMC. ReportShow needs entries named
                // "NMZY_ZCFZB", "NMZY_ZCFZB_BCZL", "NMZY_YYJYYFPB" and "NMZY_CYQYBDB", and reads
                // their MBNR content.
                List<UC_SB_BBMBEntity> lEYQsb_BBMBEntity = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(eyqBBMBEntity);
                // When the query returns null, ReportShow is skipped: the window opens without
                // grids or header labels and no error is raised.
                if (lEYQsb_BBMBEntity != null)
                {
                    foreach (UC_SB_BBMBEntity sb_BBMBEntity in lEYQsb_BBMBEntity)
                    {
                        // Dictionary.Add throws on a repeated MBMC, so two templates with the same
                        // name abort loading before ReportShow runs.
                        dTemplate.Add(sb_BBMBEntity.MBMC, sb_BBMBEntity);
                    }
                    ReportShow(dicReportData);
                }

            }
            catch (Exception ex)
            {
                // Rethrows to the constructor, so template or display failures surface to whoever
                // creates the window.
                throw ex;
            }
        }

        #endregion
        /// <summary>
        /// 初始化报表
        /// </summary>
        private void ReportShow(Dictionary<string, object> dictionary)
        {
            try
            {
                // The "SBXX" entry carries the filing header: period start SKSSQQ, period end
                // SKSSQZ, filing date BSRQ and taxpayer name NSRMC. Each date string goes through
                // Convert.ToDateTime, which throws on text it cannot parse.
                CWBB_GY_SBXX sbxx = this._Dictionary["SBXX"] as CWBB_GY_SBXX;

                // The parsed period is kept in fields for the export file name; the labels below
                // are formatted again from the same strings.
                this.dtSSKSRQ = Convert.ToDateTime(sbxx.SKSSQQ);
                this.dtSSJSRQ = Convert.ToDateTime(sbxx.SKSSQZ);

                // Each of the three tabs gets the same header: period "start至end", entry date from
                // BSRQ, report date equal to the period end, and the unit name. ExportExcel and
                // the Fill_* methods read these label contents back.
                Zcfzb_Sssj.Content = Convert.ToDateTime(sbxx.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(sbxx.SKSSQZ).ToString("yyyy年MM月dd日");
                Zcfzb_Lrrq.Content = Convert.ToDateTime(sbxx.BSRQ).ToString("yyyy年MM月dd日");
                Zcfzb_Bbrq.Content = Convert.ToDateTime(sbxx.SKSSQZ).ToString("yyyy年MM月dd日");
                Zcfzb_Bzdw.Content = sbxx.NSRMC;

                Yyjyyfpb_Sssj.Content = Convert.ToDateTime(sbxx.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(sbxx.SKSSQZ).ToString("yyyy年MM月dd日");
                Yyjyyfpb_Lrrq.Content = Convert.ToDateTime(sbxx.BSRQ).ToString("yyyy年MM月dd日");
                Yyjyyfpb_Bbrq.Content = Convert.ToDateTime(sbxx.SKSSQZ).ToString("yyyy年MM月dd日");
                Yyjyyfpb_Bzdw.Content = sbxx.NSRMC;

                Cyqybdb_Sssj.Content = Convert.ToDateTime(sbxx.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(sbxx.SKSSQZ).ToString("yyyy年MM月dd日");
                Cyqybdb_Lrrq.Content = Convert.ToDateTime(sbxx.BSRQ).ToString("yyyy年MM月dd日");
                Cyqybdb_Bbrq.Content = Convert.ToDateTime(sbxx.SKSSQZ).ToString("yyyy年MM月dd日");
                Cyqybdb_Bzdw.Content = sbxx.NSRMC;

                // The helper's dLoadingReports collection is emptied before the four GenerateForm
                // calls below.
                ReportHelper.dLoadingReports.Clear();

                #region 加载资产负债表
                // ExportExcel uses this visibility to choose between filling the balance-sheet
                // sheet and removing it. ReportShow sets all three tabs Visible, so after a normal
                // load every sheet is filled.
                this.TabItem_Ea_Nmzy_Zcfzb.Visibility = Visibility.Visible;

                // The `as` cast yields null if the entry is not a List<NMZY_ZCFZBEntity>; the list
                // is handed to GenerateForm as the grid's data.
                List<NMZY_ZCFZBEntity> _LeyqNMZY_ZCFZB = dicReportData["NMZY_ZCFZB"] as List<NMZY_ZCFZBEntity>;
                // The template is looked up by name and its MBNR content is passed with the data;
                // a missing template name throws KeyNotFoundException and stops loading.
                rdgNMZY_ZCFZB = ReportHelper.GenerateForm<NMZY_ZCFZBEntity>("NMZY_ZCFZB", "NMZY_ZCFZB", dTemplate["NMZY_ZCFZB"].MBNR, _LeyqNMZY_ZCFZB, true);
                // Places the main balance-sheet grid in row 1 of the tab's Grid.
                this.SetReportPanel(Grid_Ea_Nmzy_Zcfzb, 1, rdgNMZY_ZCFZB);


                List<NMZY_ZCFZB_BCZLEntity> _LeyqNMZY_ZCFZB_BCZL = dicReportData["NMZY_ZCFZB_BCZL"] as List<NMZY_ZCFZB_BCZLEntity>;
                // The supplementary grid uses its own template and data list and goes into row 2
                // of the same Grid, under the main balance-sheet grid.
                rdgNMZY_ZCFZB_BCZL = ReportHelper.GenerateForm<NMZY_ZCFZB_BCZLEntity>("NMZY_ZCFZB_BCZL", "NMZY_ZCFZB_BCZL", dTemplate["NMZY_ZCFZB_BCZL"].MBNR, _LeyqNMZY_ZCFZB_BCZL, true);
                this.SetReportPanel(Grid_Ea_Nmzy_Zcfzb, 2, rdgNMZY_ZCFZB_BCZL);
                #endregion

                #region 加载盈余及盈余分配表
                this.TabItem_Ea_Nmzy_Yyjyyfpb.Visibility = Visibility.Visible;

                List<NMZY_YYJYYFPBEntity> _LeyqNMZY_YYJYYFPB = dicReportData["NMZY_YYJYYFPB"] as List<NMZY_YYJYYFPBEntity>;
                // The surplus statement has a single grid in row 1 of its tab.
                rdgNMZY_YYJYYFPB = ReportHelper.GenerateForm<NMZY_YYJYYFPBEntity>("NMZY_YYJYYFPB", "NMZY_YYJYYFPB", dTemplate["NMZY_YYJYYFPB"].MBNR, _LeyqNMZY_YYJYYFPB, true);
                this.SetReportPanel(Grid_Ea_Nmzy_Yyjyyfpb, 1, rdgNMZY_YYJYYFPB);
                #endregion

                #region 加载成员权益变动表
                this.TabItem_Ea_Nmzy_Cyqybdb.Visibility = Visibility.Visible;

                List<NMZY_CYQYBDBEntity> _LeyqNMZY_CYQYBDB = dicReportData["NMZY_CYQYBDB"] as List<NMZY_CYQYBDBEntity>;
                // The members' equity grid is built before the merges and alignments below, which
                // address its cells by column and row index.
                rdgNMZY_CYQYBDB = ReportHelper.GenerateForm<NMZY_CYQYBDBEntity>("NMZY_CYQYBDB", "NMZY_CYQYBDB", dTemplate["NMZY_CYQYBDB"].MBNR, _LeyqNMZY_CYQYBDB, true);
                this.SetReportPanel(Grid_Ea_Nmzy_Cyqybdb, 1, rdgNMZY_CYQYBDB);

                // Header row 0 is merged in five column pairs, (2,3), (4,5), (6,7), (8,9) and
                // (10,11), so each pair shows as one cell over columns 2–11.
                this.rdgNMZY_CYQYBDB.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 }, false);
                this.rdgNMZY_CYQYBDB.MergeCells(new GridPointEntity { ColumnPoint = 4, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 5, RowPoint = 0 }, false);
                this.rdgNMZY_CYQYBDB.MergeCells(new GridPointEntity { ColumnPoint = 6, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 7, RowPoint = 0 }, false);
                this.rdgNMZY_CYQYBDB.MergeCells(new GridPointEntity { ColumnPoint = 8, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 9, RowPoint = 0 }, false);
                this.rdgNMZY_CYQYBDB.MergeCells(new GridPointEntity { ColumnPoint = 10, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 11, RowPoint = 0 }, false);
                // The first column of each merged pair (2, 4, 6, 8, 10) is right-aligned in rows
                // 0, 1, 6 and 10. Column and row are passed as strings.
                this.rdgNMZY_CYQYBDB.SetCellAlignment("2", "0", TextAlignment.Right);
                this.rdgNMZY_CYQYBDB.SetCellAlignment("4", "0", TextAlignment.Right);
                this.rdgNMZY_CYQYBDB.SetCellAlignment("6", "0", TextAlignment.Right);
                this.rdgNMZY_CYQYBDB.SetCellAlignment("8", "0", TextAlignment.Right);
                this.rdgNMZY_CYQYBDB.SetCellAlignment("10", "0", TextAlignment.Right);

                this.rdgNMZY_CYQYBDB.SetCellAlignment("2", "1", TextAlignment.Right);
                this.rdgNMZY_CYQYBDB.SetCellAlignment("4", "1", TextAlignment.Right);
                this.rdgNMZY_CYQYBDB.SetCellAlignment("6", "1", TextAlignment.Right);
                this.rdgNMZY_CYQYBDB.SetCellAlignment("8", "1", TextAlignment.Right);
                this.rdgNMZY_CYQYBDB.SetCellAlignment("10", "1", TextAlignment.Right);

                this.rdgNMZY_CYQYBDB.SetCellAlignment("2", "6", TextAlignment.Right);
                this.rdgNMZY_CYQYBDB.SetCellAlignment("4", "6", TextAlignment.Right);
                this.rdgNMZY_CYQYBDB.SetCellAlignment("6", "6", TextAlignment.Right);
                this.rdgNMZY_CYQYBDB.SetCellAlignment("8", "6", TextAlignment.Right);
                this.rdgNMZY_CYQYBDB.SetCellAlignment("10", "6", TextAlignment.Right);

                this.rdgNMZY_CYQYBDB.SetCellAlignment("2", "10", TextAlignment.Right);
                this.rdgNMZY_CYQYBDB.SetCellAlignment("4", "10", TextAlignment.Right);
                this.rdgNMZY_CYQYBDB.SetCellAlignment("6", "10", TextAlignment.Right);
                this.rdgNMZY_CYQYBDB.SetCellAlignment("8", "10", TextAlignment.Right);
                this.rdgNMZY_CYQYBDB.SetCellAlignment("10", "10", TextAlignment.Right);
                #endregion

            }
            catch (Exception ex)
            {

                throw ex;
            }

        }
        /// <summary>
        /// 对datagrid的初始化及数据绑定
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The row is set before the grid is added, so it appears directly in the intended
                // Grid row.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Every grid gets the same two handlers; both return null whatever the sender.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                reportDataGrid.FormTheInitialization = false;
                // RegisterName throws if the name is already registered in this window's name
                // scope, so any earlier registration is removed first. This lets a grid with a
                // reused name be registered again without failing.
                if (this.FindName(reportDataGrid.Name) != null)
                {
                    this.UnregisterName(reportDataGrid.Name);
                }
                // Registering the grid lets FindName locate it under its Name later.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                // Rethrown up through ReportShow to the constructor.
                throw ex;
            }
        }

        /// <summary>
        /// 报表数据单元格值改变时触发此方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // The method returns null for every sender; the sender is only cast to the three
                // editor control types.
                TextBox txtBox = sender as TextBox;
                ComboBox cmbBox = sender as ComboBox;
                CheckBox chkBox = sender as CheckBox;
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 数据加载完成时触发此方法
        /// </summary>
        /// <param name="uc"></param>
        bool? DataBindingFinish(UserControl uc)
        {
            try
            {
                // Returns null for every binding completion; no post-binding work is done.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcel(string savePath)
        {
            try
            {
                // Status text that ExcelSetSheetStat stamps into the workbook before saving.
                string sheetstat = "已申报";
                string extension = System.IO.Path.GetExtension(savePath);
                NPOI.HSSF.UserModel.HSSFWorkbook wk = null;
                NPOI.XSSF.UserModel.XSSFWorkbook xssfWorkbook = null;
                NPOI.SS.UserModel.ISheet sheet = null;
                string reportExcelName = "";

                // The Excel template is a 97-2003 .xls file under the application base directory,
                // so it opens as an HSSF workbook. A null result leaves sheet null and the fill
                // steps below then throw.
                reportExcelName = System.AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\企业会计准则（农民专业）财务报表报送与信息采集.xls";
                wk = Common.ExcelOpen_97_2003(reportExcelName);

                sheet = null;
                // Each sheet is found by its Chinese name; the template must contain sheets named
                // 资产负债表, 盈余及盈余分配表 and 成员权益变动表.
                if (wk != null)
                {
                    sheet = wk.GetSheet("资产负债表");
                }
                if (xssfWorkbook != null)
                {
                    sheet = xssfWorkbook.GetSheet("资产负债表");
                }

                if (this.TabItem_Ea_Nmzy_Zcfzb.Visibility == Visibility.Visible)
                {
                    // Header cells: row 2 holds the period, row 3 the entry date (column 0) and
                    // taxpayer ID (column 3), and row 4 the preparing unit. The ID comes from
                    // App.SelectedQYXX, not from the filing header.
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Zcfzb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("录入时间：" + this.Zcfzb_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(3).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.Zcfzb_Bzdw.Content.ToString());
                    // Grid row i goes to sheet row i+6, and grid row 0 is skipped. Example:
                    // DataSource[1] fills sheet row 7, with L3, L4, L7 and L8 in columns 2, 3, 6
                    // and 7.
                    for (int i = 0; i < rdgNMZY_ZCFZB.DataSource.Count; i++)
                    {
                        if (i > 0)
                        {
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgNMZY_ZCFZB.DataSource[i].L3);
                            sheet.GetRow(i + 6).GetCell(3).SetCellValue(rdgNMZY_ZCFZB.DataSource[i].L4);
                            sheet.GetRow(i + 6).GetCell(6).SetCellValue(rdgNMZY_ZCFZB.DataSource[i].L7);
                            sheet.GetRow(i + 6).GetCell(7).SetCellValue(rdgNMZY_ZCFZB.DataSource[i].L8);
                        }
                    }

                    //补充资料
                    for (int i = 0; i < rdgNMZY_ZCFZB_BCZL.DataSource.Count; i++)
                    {
                        // Supplementary row i goes to sheet row i+32, column 4, using L2. Example:
                        // the first supplementary row fills row 32, and three rows fill 32–34. The
                        // template must already have these rows, or GetRow returns null.
                        sheet.GetRow(i + 32).GetCell(4).SetCellValue(rdgNMZY_ZCFZB_BCZL.DataSource[i].L2);
                    }
                }
                else
                {
                    // Only reached when the tab is hidden; the sheet is removed instead of being
                    // left with template values.
                    Common.ExcelRemoveSheet(wk, xssfWorkbook, sheet);
                }



                // sheet is reset before each lookup so a missing sheet name does not leave the
                // previous statement's sheet in use.
                sheet = null;
                if (wk != null)
                {
                    sheet = wk.GetSheet("盈余及盈余分配表");
                }
                if (xssfWorkbook != null)
                {
                    sheet = xssfWorkbook.GetSheet("盈余及盈余分配表");
                }
                if (this.TabItem_Ea_Nmzy_Yyjyyfpb.Visibility == Visibility.Visible)
                {
                    // Same header layout as the balance sheet, except the taxpayer ID is in column
                    // 2 of row 3.
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Yyjyyfpb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("录入时间：" + this.Yyjyyfpb_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.Yyjyyfpb_Bzdw.Content.ToString());
                    for (int i = 0; i < rdgNMZY_YYJYYFPB.DataSource.Count; i++)
                    {
                        // Unlike the balance sheet, row 0 is written too: grid row i goes to sheet
                        // row i+6, with L3 in column 2 and L6 in column 5.
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgNMZY_YYJYYFPB.DataSource[i].L3);
                        sheet.GetRow(i + 6).GetCell(5).SetCellValue(rdgNMZY_YYJYYFPB.DataSource[i].L6);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(wk, xssfWorkbook, sheet);
                }


                sheet = null;
                if (wk != null)
                {
                    sheet = wk.GetSheet("成员权益变动表");
                }
                if (xssfWorkbook != null)
                {
                    sheet = xssfWorkbook.GetSheet("成员权益变动表");
                }

                if (this.TabItem_Ea_Nmzy_Cyqybdb.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Cyqybdb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("录入时间：" + this.Cyqybdb_Lrrq.Content.ToString());
                    // On this sheet the taxpayer ID is in column 5 of row 3.
                    sheet.GetRow(3).GetCell(5).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.Cyqybdb_Bzdw.Content.ToString());

                    // Every grid row i goes to sheet row i+6, and sheet column c takes property
                    // L(c+1) for columns 1 through 11. Example: DataSource[2].L5 lands in row 8,
                    // column 4.
                    for (int i = 0; i < rdgNMZY_CYQYBDB.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(1).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L2);
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L3);
                        sheet.GetRow(i + 6).GetCell(3).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L4);
                        sheet.GetRow(i + 6).GetCell(4).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L5);
                        sheet.GetRow(i + 6).GetCell(5).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L6);
                        sheet.GetRow(i + 6).GetCell(6).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L7);
                        sheet.GetRow(i + 6).GetCell(7).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L8);
                        sheet.GetRow(i + 6).GetCell(8).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L9);
                        sheet.GetRow(i + 6).GetCell(9).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L10);
                        sheet.GetRow(i + 6).GetCell(10).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L11);
                        sheet.GetRow(i + 6).GetCell(11).SetCellValue(rdgNMZY_CYQYBDB.DataSource[i].L12);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(wk, xssfWorkbook, sheet);
                }
                // Finishing order: stamp the status, select the first remaining sheet (index 0
                // after any removals), protect the workbook, then write it to savePath.
                Common.ExcelSetSheetStat(wk, xssfWorkbook, sheetstat);
                Common.ExcelSetSelectedSheetIndex(wk, xssfWorkbook, 0);
                Common.ExcelSetProtect(wk, xssfWorkbook);
                Common.ExcelSave(wk, xssfWorkbook, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 打印Loading层
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // The three statements are added in display order under their Chinese names. Those
                // names serve both as dictionary keys and as report names, so each Fill method can
                // add its entry only once per call.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                listReport = Fill_Ea_Nmzy_Zcfzb(listReport);
                listReport = Fill_Ea_Nmzy_Yyjyyfpb(listReport);
                listReport = Fill_Ea_Nmzy_Cyqybdb(listReport);

                string sheetstat = "已申报";
                // Adds the "已申报" status to every entry before the print window receives the
                // collection.
                listReport = Common.PrintAddSBZT(listReport, sheetstat);
                // The window receives both the report definitions and dReportStream, which holds
                // the RDLC layouts loaded by the Fill methods and keyed by their file paths.
                ReportPrintWindow _Window = new ReportPrintWindow(listReport, this.dReportStream);
                // Modal: PrintLoading, and so the print click handler, does not return until the
                // print window closes.
                _Window.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Loads the RDLC layout at ReportPath through PrintCommon.GetRdlc and caches it in
        /// dReportStream. A path that is already cached gets a freshly loaded stream, so repeated
        /// prints neither throw on a duplicate key nor reuse an old stream.
        /// </summary>
        private void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 填充资产负债表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> Fill_Ea_Nmzy_Zcfzb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Reads the grids' current DataSource lists, so printing reflects whatever the
                // grids hold at the time of the click.
                List<NMZY_ZCFZBEntity> rdg = rdgNMZY_ZCFZB.DataSource;
                List<NMZY_ZCFZB_BCZLEntity> rdg_BCZL = rdgNMZY_ZCFZB_BCZL.DataSource;

                // Collects the report inputs: four string parameters for the header, then the data
                // tables wrapped as DataType.Parameter entries named DataSet1 and DataSet2.
                List<CellEntity> listCells = new List<CellEntity>();//存储传递给报表的参数
                DS_CWBB.DT_NMZY_ZCFZBDataTable dt = new DS_CWBB.DT_NMZY_ZCFZBDataTable();
                DS_CWBB.DT_NMZY_ZCFZB_BCZLDataTable dt_BCZL = new DS_CWBB.DT_NMZY_ZCFZB_BCZLDataTable();

                CellEntity param_Sssj = new CellEntity();
                CellEntity param_Lrrq = new CellEntity();
                CellEntity param_Nsrsbh = new CellEntity();
                CellEntity param_Bzdw = new CellEntity();
                

                // Sssj, Lrrq, Nsrsbh and Bzdw are the header parameter names used by all three
                // Fill methods.
                param_Sssj.ParameterName = "Sssj";
                param_Lrrq.ParameterName = "Lrrq";
                param_Nsrsbh.ParameterName = "Nsrsbh";
                param_Bzdw.ParameterName = "Bzdw";

                param_Sssj.CellDataType = DataType.String;
                param_Lrrq.CellDataType = DataType.String;
                param_Nsrsbh.CellDataType = DataType.String;
                param_Bzdw.CellDataType = DataType.String;

                // Sssj receives the label's Content object itself, while the other labels are
                // converted with ToString.
                param_Sssj.CellValue = this.Zcfzb_Sssj.Content;
                param_Lrrq.CellValue = this.Zcfzb_Lrrq.Content.ToString();
                param_Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                param_Bzdw.CellValue = this.Zcfzb_Bzdw.Content.ToString();

                listCells.Add(param_Sssj);
                listCells.Add(param_Lrrq);
                listCells.Add(param_Nsrsbh);
                listCells.Add(param_Bzdw);

                // Copies L1–L8 of each grid row into the typed table, and stops after index 23, so
                // at most 24 rows print. Example: a 30-row grid prints rows 0–23; a 10-row grid
                // prints all 10.
                for (int i = 0; i < rdg.Count; i++)
                {
                    var row = dt.NewRow();
                    row["L1"] = rdg[i].L1;
                    row["L2"] = rdg[i].L2;
                    row["L3"] = rdg[i].L3;
                    row["L4"] = rdg[i].L4;
                    row["L5"] = rdg[i].L5;
                    row["L6"] = rdg[i].L6;
                    row["L7"] = rdg[i].L7;
                    row["L8"] = rdg[i].L8;

                    dt.Rows.Add(row);
                    if (i == 23)
                    {
                        break;
                    }
                }

                // The table is wrapped in its own DataSet, so Tables[0] is this table; it is
                // passed under the name DataSet1.
                DataSet dataSource = new DataSet();
                dataSource.Tables.Add(dt);

                listCells.Add(new CellEntity()
                {
                    CellDataType = DataType.Parameter,
                    CellValue = dataSource.Tables[0],
                    ParameterName = "DataSet1"
                });



                // All supplementary rows are copied with no row limit, each contributing L1 and
                // L2.
                for (int i = 0; i < rdg_BCZL.Count; i++)
                {
                    var row = dt_BCZL.NewRow();
                    row["L1"] = rdg_BCZL[i].L1;
                    row["L2"] = rdg_BCZL[i].L2;

                    dt_BCZL.Rows.Add(row);
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(dt_BCZL);

                // The supplementary table is passed as a second data source named DataSet2,
                // alongside DataSet1 from the main balance sheet.
                listCells.Add(new CellEntity()
                {
                    CellDataType = DataType.Parameter,
                    CellValue = ds.Tables[0],
                    ParameterName = "DataSet2"
                });
                // The layout file is resolved under the base directory's PrintWindow folder and
                // loaded into the stream cache before the entry is added.
                string ReportPath = System.AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RP_CWBB_NMZY_ZCFZB.rdlc";
                AddRdlcToMemoryStream(ReportPath);
                listReport.Add("资产负债表", new PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = listCells, ReportName = "资产负债表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 填充盈余及盈余分配表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> Fill_Ea_Nmzy_Yyjyyfpb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Reads the surplus grid's current rows; every row is copied with no cap.
                List<NMZY_YYJYYFPBEntity> rdg = rdgNMZY_YYJYYFPB.DataSource;

                List<CellEntity> listCells = new List<CellEntity>();//存储传递给报表的参数
                DS_CWBB.DT_NMZY_YYJYYFPBDataTable dt = new DS_CWBB.DT_NMZY_YYJYYFPBDataTable();

                CellEntity param_Sssj = new CellEntity();
                CellEntity param_Lrrq = new CellEntity();
                CellEntity param_Nsrsbh = new CellEntity();
                CellEntity param_Bzdw = new CellEntity();

                param_Sssj.ParameterName = "Sssj";
                param_Lrrq.ParameterName = "Lrrq";
                param_Nsrsbh.ParameterName = "Nsrsbh";
                param_Bzdw.ParameterName = "Bzdw";

                param_Sssj.CellDataType = DataType.String;
                param_Lrrq.CellDataType = DataType.String;
                param_Nsrsbh.CellDataType = DataType.String;
                param_Bzdw.CellDataType = DataType.String;

                param_Sssj.CellValue = this.Yyjyyfpb_Sssj.Content;
                param_Lrrq.CellValue = this.Yyjyyfpb_Lrrq.Content.ToString();
                param_Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                param_Bzdw.CellValue = this.Yyjyyfpb_Bzdw.Content.ToString();

                listCells.Add(param_Sssj);
                listCells.Add(param_Lrrq);
                listCells.Add(param_Nsrsbh);
                listCells.Add(param_Bzdw);

                // Each surplus row copies L1–L3 as they are; L4–L6 follow the rule below.
                for (int i = 0; i < rdg.Count; i++)
                {
                    var row = dt.NewRow();
                    row["L1"] = rdg[i].L1;
                    row["L2"] = rdg[i].L2;
                    row["L3"] = rdg[i].L3;
                    // When L6 is null or empty, L5 is blanked to "" and L4 is kept. Otherwise L4,
                    // L5 and L6 are copied as they are.
                    if (!string.IsNullOrEmpty(rdg[i].L6))
                    {
                        row["L4"] = rdg[i].L4;
                        row["L5"] = rdg[i].L5;
                        row["L6"] = rdg[i].L6;
                    }
                    else
                    {
                        row["L4"] = rdg[i].L4;
                        row["L5"] = "";
                        row["L6"] = "";
                    }
                    // L6 is then assigned from the entity again, so its final value is always the
                    // entity's L6, whichever branch ran.
                    row["L6"] = rdg[i].L6;

                    dt.Rows.Add(row);
                }

                // Handed to the layout as its only data source, DataSet1.
                DataSet dataSource = new DataSet();
                dataSource.Tables.Add(dt);

                listCells.Add(new CellEntity()
                {
                    CellDataType = DataType.Parameter,
                    CellValue = dataSource.Tables[0],
                    ParameterName = "DataSet1"
                });

                string ReportPath = System.AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RP_CWBB_NMZY_YYJYYFPB.rdlc";
                AddRdlcToMemoryStream(ReportPath);
                listReport.Add("盈余及盈余分配表", new PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = listCells, ReportName = "盈余及盈余分配表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 填充成员权益变动表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> Fill_Ea_Nmzy_Cyqybdb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The members' equity values travel as individually named string parameters, not
                // as table rows.
                List<NMZY_CYQYBDBEntity> rdg = rdgNMZY_CYQYBDB.DataSource;

                List<CellEntity> listCells = new List<CellEntity>();//存储传递给报表的参数
                DS_CWBB.DT_NMZY_CYQYBDBDataTable dt = new DS_CWBB.DT_NMZY_CYQYBDBDataTable();

                CellEntity param_Sssj = new CellEntity();
                CellEntity param_Lrrq = new CellEntity();
                CellEntity param_Nsrsbh = new CellEntity();
                CellEntity param_Bzdw = new CellEntity();

                param_Sssj.ParameterName = "Sssj";
                param_Lrrq.ParameterName = "Lrrq";
                param_Nsrsbh.ParameterName = "Nsrsbh";
                param_Bzdw.ParameterName = "Bzdw";

                param_Sssj.CellDataType = DataType.String;
                param_Lrrq.CellDataType = DataType.String;
                param_Nsrsbh.CellDataType = DataType.String;
                param_Bzdw.CellDataType = DataType.String;

                param_Sssj.CellValue = this.Cyqybdb_Sssj.Content;
                param_Lrrq.CellValue = this.Cyqybdb_Lrrq.Content.ToString();
                param_Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                param_Bzdw.CellValue = this.Cyqybdb_Bzdw.Content.ToString();

                listCells.Add(param_Sssj);
                listCells.Add(param_Lrrq);
                listCells.Add(param_Nsrsbh);
                listCells.Add(param_Bzdw);

                // Each handled row index adds parameters named "<column>_<row>". Rows 0, 1, 6 and
                // 10 send L2, L4, L6, L8, L10 and L12, for example "L4_1" for row 1. Row 3 sends
                // L3, L5, L7, L9 and L12; row 4 sends L3, L5, L7 and L12; row 5 sends L3 and L12.
                // Rows 8 and 9 send L11 and L12. Indices above 10 add nothing.
                for (int i = 0; i < rdg.Count; i++)
                {
                    if (i == 0)
                    {
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L2,
                            ParameterName = "L2_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L4,
                            ParameterName = "L4_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L6,
                            ParameterName = "L6_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L8,
                            ParameterName = "L8_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L10,
                            ParameterName = "L10_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L12,
                            ParameterName = "L12_" + i
                        });
                    }
                    if (i == 1)
                    {
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L2,
                            ParameterName = "L2_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L4,
                            ParameterName = "L4_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L6,
                            ParameterName = "L6_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L8,
                            ParameterName = "L8_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L10,
                            ParameterName = "L10_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L12,
                            ParameterName = "L12_" + i
                        });
                    }
                    // Changing the loop variable skips a row. At i=2 it becomes 3, so the row-3
                    // block runs in the same pass, and the loop's own increment then moves to 4.
                    // Row 2 therefore produces no parameters.
                    if (i == 2)
                    {
                        i++;
                    }
                    if (i == 3)
                    {
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L3,
                            ParameterName = "L3_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L5,
                            ParameterName = "L5_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L7,
                            ParameterName = "L7_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L9,
                            ParameterName = "L9_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L12,
                            ParameterName = "L12_" + i
                        });
                    }
                    if (i == 4)
                    {
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L3,
                            ParameterName = "L3_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L5,
                            ParameterName = "L5_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L7,
                            ParameterName = "L7_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L12,
                            ParameterName = "L12_" + i
                        });
                    }
                    if (i == 5)
                    {
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L3,
                            ParameterName = "L3_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L12,
                            ParameterName = "L12_" + i
                        });
                    }
                    if (i == 6)
                    {
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L2,
                            ParameterName = "L2_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L4,
                            ParameterName = "L4_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L6,
                            ParameterName = "L6_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L8,
                            ParameterName = "L8_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L10,
                            ParameterName = "L10_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L12,
                            ParameterName = "L12_" + i
                        });
                    }
                    // The same skip applies here: 7 becomes 8, the row-8 block runs in this pass,
                    // and the next pass handles row 9, so row 7 sends nothing.
                    if (i == 7)
                    {
                        i++;
                    }
                    if (i == 8)
                    {
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L11,
                            ParameterName = "L11_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L12,
                            ParameterName = "L12_" + i
                        });

                    }
                    if (i == 9)
                    {
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L11,
                            ParameterName = "L11_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L12,
                            ParameterName = "L12_" + i
                        });

                    }
                    if (i == 10)
                    {
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L2,
                            ParameterName = "L2_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L4,
                            ParameterName = "L4_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L6,
                            ParameterName = "L6_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L8,
                            ParameterName = "L8_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L10,
                            ParameterName = "L10_" + i
                        });
                        listCells.Add(new CellEntity()
                        {
                            CellDataType = DataType.String,
                            CellValue = rdg[i].L12,
                            ParameterName = "L12_" + i
                        });
                    }
                }

                // The typed table goes in as DataSet1 as created; this method adds no rows to it,
                // and the cell values reach the layout through the parameters above.
                DataSet dataSource = new DataSet();
                dataSource.Tables.Add(dt);

                listCells.Add(new CellEntity()
                {
                    CellDataType = DataType.Parameter,
                    CellValue = dataSource.Tables[0],
                    ParameterName = "DataSet1"
                });

                string ReportPath = System.AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RP_CWBB_NMZY_CYQYBDB.rdlc";
                AddRdlcToMemoryStream(ReportPath);
                // Registered under 成员权益变动表 with the same path used to cache its layout, so
                // ReportPrintWindow can match the entry to its stream in dReportStream.
                listReport.Add("成员权益变动表", new PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = listCells, ReportName = "成员权益变动表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
