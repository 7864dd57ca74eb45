/*
 * Displays one filed set of four commercial-bank financial statements (balance sheet, income
 * statement, cash-flow statement and statement of changes in owners' equity) and lets the user
 * export them to an Excel template or open a print preview. The dictionary constructor loads the
 * "EA_SYYH" templates into dTemplate, and ReportShow then fills the header labels from the "SBXX"
 * entry and builds one ReportDataGrid per statement in the rdg_* fields. Export and print both
 * read those grids' DataSource lists back, so they work only after ReportShow has run. Export
 * writes fixed cells of an .xls template. Print turns each list into a typed DataTable plus five
 * string parameters and passes them to ReportPrintWindow together with the RDLC streams cached in
 * dReportStream.
 */
using static Mibeto.KJPT.Client.CWBB.PrintWindow.dsFinancel;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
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
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    /// <summary>
    /// SYYH_CWBBShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class SYYH_CWBBShowWindow : BaseWindow
    {
        LoadlingWindow ldwindow = new LoadlingWindow();
        /// <summary>
        /// 申报表模板
        /// </summary>
        Dictionary<String, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// 源数据时间
        /// </summary>
        DateTime dtSSKSRQ, dtSSJSRQ;
        /// <summary>
        /// 财务报表类别代码
        /// </summary>
        private String CWBBLBDM = "ZL1001018";

        /// <summary>
        /// Set to the same dictionary instance as dicReportData by the dictionary constructor;
        /// ReportShow reads the "xfs_flag" and "SBXX" entries from it.
        /// </summary>
        private Dictionary<string, object> _Dictionary;

        /// <summary>
        /// 报表 动态GRID控件声明
        /// </summary>
        ReportDataGrid<EA_SYYHC00125Entity> rdg_EA_SYYHC00125;
        /// <summary>
        /// Assigned only in ReportShow. The Fill_* methods and ExportExcel dereference these grids,
        /// so they stay null if templates were not loaded or the parameterless constructor was
        /// used.
        /// </summary>
        ReportDataGrid<EA_SYYHC00126Entity> rdg_EA_SYYHC00126;
        ReportDataGrid<EA_SYYHC00127Entity> rdg_EA_SYYHC00127;
        ReportDataGrid<EA_SYYHA06148Entity> rdg_EA_SYYHA06148;
        /// <summary>
        /// Maps a full RDLC file path to the stream AddRdlcToMemoryStream read for it; the whole
        /// dictionary is handed to ReportPrintWindow, keyed the same way as each
        /// PrintPreviewEntity.ReportPath.
        /// </summary>
        Dictionary<String, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        /// <summary>
        /// Expected to hold "SBXX" and one entity list per statement under the keys
        /// "EA_SYYHC00125", "EA_SYYHC00126", "EA_SYYHC00127" and "EA_SYYHA06148"; a missing key
        /// makes ReportShow throw KeyNotFoundException.
        /// </summary>
        Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity = new Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity();
        #region 窗体事件

        /// <summary>
        /// Counts title-bar clicks for the manual double-click detection in gTitle_MouseDoubleDown;
        /// a 300 ms timer puts it back to 0.
        /// </summary>
        int IntervalTime = 0;

        /// <summary>
        /// Only builds the XAML tree; no template or report data is loaded, so the rdg_* grids stay
        /// unassigned on this path.
        /// </summary>
        public SYYH_CWBBShowWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both fields point at the caller's dictionary rather than a copy, so changes the caller
        /// makes later are visible here. Loading happens inside the constructor, and any exception
        /// from ReportFormLoading propagates to whoever creates the window.
        /// </summary>
        public SYYH_CWBBShowWindow(Dictionary<string, object> TabsDictionary)
        {
            InitializeComponent();
            dicReportData = TabsDictionary;
            _Dictionary = TabsDictionary;
            ReportFormLoading();
        }

        /// <summary>
        /// Detects a double click from single mouse events: each click adds 1 to IntervalTime and
        /// starts its own 300 ms timer that resets the counter. Example: a click brings the count
        /// to 1; a second click 200 ms later brings it to 2, which is even, so the window toggles
        /// between maximized and normal. If the second click comes after 300 ms, the first timer
        /// has already reset the count to 0, and the click counts as a new first click.
        /// </summary>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                IntervalTime++;
                // A new timer is created on every click, so the first click's timer still fires
                // after a fast second click. At that point it only sets IntervalTime to 0 again,
                // which is already its value.
                System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += new EventHandler((s, e1) => { timer.IsEnabled = false; IntervalTime = 0; });
                timer.IsEnabled = true;
                // Reached on every second click inside the window; this timer is stopped at once
                // so it cannot reset a count that has already been used.
                if (IntervalTime % 2 == 0)
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    if (this.WindowState != System.Windows.WindowState.Maximized)
                    {
                        this.WindowState = System.Windows.WindowState.Maximized;
                        // The button style tracks the new state, using the same resource keys as
                        // MaxOrNormalWindow_Click, so both controls keep the button icon
                        // consistent.
                        this.btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        this.WindowState = System.Windows.WindowState.Normal;
                        this.btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 最小化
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
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 关闭窗体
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
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 最大最小化窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;
                    this.btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;

                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Normal;
                    this.btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;

                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 输出（导出）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name carries the reporting period as start and end month,
                // each formatted "yyyy年MM月" from the dates ReportShow stored. An empty result
                // means the user cancelled, and nothing is written then.
                string savePath = Common.ExcelGetSavePath("企业会计准则（商业银行）财务报表报送与信息采集（" + this.dtSSKSRQ.ToString("yyyy年MM月") + "至" + this.dtSSJSRQ.ToString("yyyy年MM月") + "）");
                if (!String.IsNullOrEmpty(savePath))
                {
                    ExportExcel(savePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Normal, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                }
                // The "true" usage record is written even when the save dialog was cancelled,
                // because it sits outside the savePath check. The catch block records "false" with
                // the exception message instead.
                Common.ExecuteDataWriteBack("数据统计", @"网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", @"网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //增加打印加载的方法
                PrintLoading();
                // The success record is written only after PrintLoading returns, which happens
                // once the modal preview window is closed.
                Common.ExecuteDataWriteBack("数据统计", @"网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", @"网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion

        #region 窗体报表控件
        /// <summary>
        /// 查询时加载报表表头
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {
                // Fetches every template whose MBLB is "EA_SYYH". ReportShow later looks up four
                // of them by name: "EA_SYYHC00125", "EA_SYYHC00126", "EA_SYYHC00127" and
                // "EA_SYYHA06148".
                List<UC_SB_BBMBEntity> listTemplate = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "EA_SYYH" });
                if (listTemplate != null)
                {
                    // Dictionary.Add throws if two templates share the same MBMC, and that
                    // exception propagates out of the constructor. If this method ran a second
                    // time on the same window it would also throw, because dTemplate is never
                    // cleared.
                    foreach (UC_SB_BBMBEntity entity in listTemplate)
                    {
                        dTemplate.Add(entity.MBMC, entity); //根据模板名称索引模板实体
                    }
                    // Runs only when the template list is non-null. With a null list no grids are
                    // created and the tabs stay as the XAML defines them.
                    this.ReportShow(dicReportData);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询时报表加载
        /// </summary>
        /// <param name="reportDictionary"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            try
            {
                //隶属关系信息
                object xfs_flag = _Dictionary["xfs_flag"];
                // The "SBXX" entry supplies the period start SKSSQQ, period end SKSSQZ, filing
                // date BSRQ and taxpayer name NSRMC. If the entry is missing or not a
                // CWBB_GY_SBXX, the next line throws.
                CWBB_GY_SBXX sbxx = _Dictionary["SBXX"] as CWBB_GY_SBXX;

                // Kept as DateTime fields because btnOutPut_Click and every Fill_* method format
                // these two values again later.
                this.dtSSKSRQ = Convert.ToDateTime(sbxx.SKSSQQ);
                this.dtSSJSRQ = Convert.ToDateTime(sbxx.SKSSQZ);

                #region 资产负债表 表头信息
                // Each statement has its own set of four labels: period range, filing date (Lrrq,
                // taken from BSRQ), report date (Bbrq, taken from the period end) and taxpayer
                // name. ExportExcel and the Fill_* methods read these label contents back.
                this.Zcfzb_Sssj.Content = Convert.ToDateTime(sbxx.SKSSQQ).ToString("yyyy年MM月dd日") + @"至" + Convert.ToDateTime(sbxx.SKSSQZ).ToString("yyyy年MM月dd日");
                this.Zcfzb_Lrrq.Content = Convert.ToDateTime(sbxx.BSRQ).ToString("yyyy年MM月dd日");
                this.Zcfzb_Bbrq.Content = Convert.ToDateTime(sbxx.SKSSQZ).ToString("yyyy年MM月dd日");
                this.Zcfzb_Bzdw.Content = sbxx.NSRMC;
                #endregion

                #region 利润表 表头信息
                this.Lrb_Sssj.Content = Convert.ToDateTime(sbxx.SKSSQQ).ToString("yyyy年MM月dd日") + @"至" + Convert.ToDateTime(sbxx.SKSSQZ).ToString("yyyy年MM月dd日");
                this.Lrb_Lrrq.Content = Convert.ToDateTime(sbxx.BSRQ).ToString("yyyy年MM月dd日");
                this.Lrb_Bbrq.Content = Convert.ToDateTime(sbxx.SKSSQZ).ToString("yyyy年MM月dd日");
                this.Lrb_Bzdw.Content = sbxx.NSRMC;
                #endregion

                #region 现金流量表 表头信息
                this.Xjllb_Sssj.Content = Convert.ToDateTime(sbxx.SKSSQQ).ToString("yyyy年MM月dd日") + @"至" + Convert.ToDateTime(sbxx.SKSSQZ).ToString("yyyy年MM月dd日");
                this.Xjllb_Lrrq.Content = Convert.ToDateTime(sbxx.BSRQ).ToString("yyyy年MM月dd日");
                this.Xjllb_Bbrq.Content = Convert.ToDateTime(sbxx.SKSSQZ).ToString("yyyy年MM月dd日");
                this.Xjllb_Bzdw.Content = sbxx.NSRMC;
                #endregion

                #region 所有者权益变动表 表头信息
                this.Syzqybdb_Sssj.Content = Convert.ToDateTime(sbxx.SKSSQQ).ToString("yyyy年MM月dd日") + @"至" + Convert.ToDateTime(sbxx.SKSSQZ).ToString("yyyy年MM月dd日");
                this.Syzqybdb_Lrrq.Content = Convert.ToDateTime(sbxx.BSRQ).ToString("yyyy年MM月dd日");
                this.Syzqybdb_Bbrq.Content = Convert.ToDateTime(sbxx.SKSSQZ).ToString("yyyy年MM月dd日");
                this.Syzqybdb_Bzdw.Content = sbxx.NSRMC;
                #endregion

                // Cleared before the four GenerateForm calls below, so
                // ReportHelper.dLoadingReports holds only what this load adds.
                ReportHelper.dLoadingReports.Clear();

                #region 资产负债表 报表数据加载

                #region 显示标题页签
                TabItem_Ea_Syyh_Zcfzb.Visibility = Visibility.Visible;
                #endregion
                // Reads from dicReportData, while the other three statements read from the
                // reportDictionary parameter. ReportFormLoading passes dicReportData as that
                // parameter, so all four reads use the same dictionary.
                List<EA_SYYHC00125Entity> data_EA_SYYHC00125 = dicReportData["EA_SYYHC00125"] as List<EA_SYYHC00125Entity>;
                // The template content MBNR of the entry with the same key defines the grid
                // layout, and the list supplies its rows. The entity list is later read back
                // through the grid's DataSource.
                rdg_EA_SYYHC00125 = ReportHelper.GenerateForm<EA_SYYHC00125Entity>("EA_SYYHC00125", "EA_SYYHC00125", dTemplate["EA_SYYHC00125"].MBNR, data_EA_SYYHC00125, true);
                // Puts the grid in row 2 of the tab's Grid. The other three statements use the
                // same row.
                this.SetReportPanel<EA_SYYHC00125Entity>(Grid_Ea_Syyh_Zcfzb, 2, rdg_EA_SYYHC00125);


                #endregion

                #region 利润表 报表数据加载

                #region 显示标题页签
                TabItem_Ea_Syyh_Lrb.Visibility = Visibility.Visible;
                #endregion
                List<EA_SYYHC00126Entity> data_EA_SYYHC00126 = reportDictionary["EA_SYYHC00126"] as List<EA_SYYHC00126Entity>;
                rdg_EA_SYYHC00126 = ReportHelper.GenerateForm<EA_SYYHC00126Entity>("EA_SYYHC00126", "EA_SYYHC00126", dTemplate["EA_SYYHC00126"].MBNR, data_EA_SYYHC00126, true);
                this.SetReportPanel<EA_SYYHC00126Entity>(Grid_Ea_Syyh_Lrb, 2, rdg_EA_SYYHC00126);


                #endregion

                #region 现金流量表 报表数据加载

                #region 显示标题页签
                TabItem_Ea_Syyh_Xjllb.Visibility = Visibility.Visible;
                #endregion
                List<EA_SYYHC00127Entity> data_EA_SYYHC00127 = reportDictionary["EA_SYYHC00127"] as List<EA_SYYHC00127Entity>;
                rdg_EA_SYYHC00127 = ReportHelper.GenerateForm<EA_SYYHC00127Entity>("EA_SYYHC00127", "EA_SYYHC00127", dTemplate["EA_SYYHC00127"].MBNR, data_EA_SYYHC00127, true);
                this.SetReportPanel<EA_SYYHC00127Entity>(Grid_Ea_Syyh_Xjllb, 2, rdg_EA_SYYHC00127);


                #endregion

                #region 所有者权益变动表 报表数据加载

                #region 显示标题页签
                TabItem_Ea_Syyh_Syzqybdb.Visibility = Visibility.Visible;
                #endregion
                List<EA_SYYHA06148Entity> data_EA_SYYHA06148 = reportDictionary["EA_SYYHA06148"] as List<EA_SYYHA06148Entity>;
                rdg_EA_SYYHA06148 = ReportHelper.GenerateForm<EA_SYYHA06148Entity>("EA_SYYHA06148", "EA_SYYHA06148", dTemplate["EA_SYYHA06148"].MBNR, data_EA_SYYHA06148, true);
                this.SetReportPanel<EA_SYYHA06148Entity>(Grid_Ea_Syyh_Syzqybdb, 2, rdg_EA_SYYHA06148);


                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 页签初始化运行报表控件时使用，只用于设置报表查询预览时。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel">内容页Grid</param>
        /// <param name="rowNumber">所在行</param>
        /// <param name="reportDataGrid">报表DataGrid</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The row must be set before the grid is added to its panel, so that it is laid
                // out in the panel's row 2 straight away.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Both handlers are attached on every call. Calling this again with the same grid
                // instance would attach them a second time.
                reportDataGrid.CellValueChange += CellValueChange;  //报表单元格值改变事件
                reportDataGrid.DataBindingFinish += DataBindingFinish;  //报表数据绑定完成事件
                reportDataGrid.FormTheInitialization = false;  //设置报表窗体不为初始化
                // RegisterName throws if the name is already registered in this window's
                // namescope. The old registration is removed first so the name can point at the
                // new grid, for example when a report with the same name is generated again.
                if (this.FindName(reportDataGrid.Name) != null)
                {
                    //解决当多次初始改报表时，FindName引发的异常。
                    this.UnregisterName(reportDataGrid.Name);
                }
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 报表单元格值改变时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                TextBox txt = sender as TextBox;
                ComboBox combo = sender as ComboBox;
                CheckBox check = sender as CheckBox;
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }

        }

        /// <summary>
        /// 报表数据绑定完成事件
        /// </summary>
        /// <param name="uc"></param>
        /// <returns></returns>
        private bool? DataBindingFinish(UserControl uc)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion

        #region 窗体公共方法

        /// <summary>
        /// 动态获取报表RDLC并保存至内存流集合中
        /// </summary>
        private void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // Re-reads the RDLC on every call, even when the path is already cached. Each
                // print therefore replaces the stored stream with a fresh one instead of reusing a
                // stream another preview may already have read.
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

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcel(string savePath)
        {
            try
            {
                string sbztcfsj = "已申报";//已申报模板

                // Not used by the code below. The template is always the .xls file and is always
                // opened as an HSSF workbook, whatever extension the chosen path has.
                string savePathExtension = System.IO.Path.GetExtension(savePath);
                HSSFWorkbook workbook_Read_97_2003 = null;
                XSSFWorkbook workbook_Read_2007 = null;
                NPOI.SS.UserModel.ISheet sheet_Read = null;
                string templatePath = "";

                #region 模板路径选择
                // The template sits under the application base directory and must contain sheets
                // named exactly "资产负债表", "利润表", "现金流量表" and "所有者权益变动表". GetSheet returns null for
                // a missing name, and the cell writes would then throw.
                templatePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\企业会计准则（商业银行）财务报表报送与信息采集.xls";
                #endregion

                // workbook_Read_2007 is never assigned in this method. Every GetSheet below
                // therefore reads the .xls workbook, and the Common helpers receive null as the
                // 2007 workbook.
                workbook_Read_97_2003 = Common.ExcelOpen_97_2003(templatePath);

                #region 填充表数据

                #region 资产负债表

                sheet_Read = null;
                // The sheet is looked up before the visibility check because the else branch needs
                // it too, to remove the sheet from the workbook.
                if (workbook_Read_97_2003 != null) { sheet_Read = workbook_Read_97_2003.GetSheet("资产负债表"); }
                if (workbook_Read_2007 != null) { sheet_Read = workbook_Read_2007.GetSheet("资产负债表"); }
                // ReportShow sets all four tabs to Visible, so after a successful load each
                // statement takes the fill branch and no sheet is removed.
                if (TabItem_Ea_Syyh_Zcfzb.Visibility == Visibility.Visible)
                {
                    #region 表头
                    // The header cells sit at zero-based rows 2 to 4 of the template. Only the
                    // taxpayer-name cell column differs between sheets (3 here, 1 for the income
                    // and cash-flow sheets, 6 for the equity sheet).
                    sheet_Read.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Zcfzb_Sssj.Content);
                    sheet_Read.GetRow(3).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet_Read.GetRow(3).GetCell(3).SetCellValue("纳税人名称（公章）：" + this.Zcfzb_Bzdw.Content);
                    sheet_Read.GetRow(4).GetCell(0).SetCellValue("填表日期：" + this.Zcfzb_Lrrq.Content.ToString());
                    #endregion

                    #region 表体
                    // Data row i goes to zero-based sheet row i + 6. For example, the first entity
                    // (i = 0) lands in row 6, which Excel shows as row 7. GetRow returns null for
                    // a row the template does not define, so the template needs at least as many
                    // rows as the list has entries.
                    for (int i = 0; i < rdg_EA_SYYHC00125.DataSource.Count; i++)
                    {
                        // Entity fields L3, L4, L6 and L7 go to sheet columns 1, 2, 4 and 5. L2
                        // and L5 are not written, so the template's own cells in columns 0 and 3
                        // stay unchanged.
                        sheet_Read.GetRow(i + 6).GetCell(1).SetCellValue(rdg_EA_SYYHC00125.DataSource[i].L3);   //列1 期末余额
                        sheet_Read.GetRow(i + 6).GetCell(2).SetCellValue(rdg_EA_SYYHC00125.DataSource[i].L4);   //列2 年初余额
                        sheet_Read.GetRow(i + 6).GetCell(4).SetCellValue(rdg_EA_SYYHC00125.DataSource[i].L6);
                        sheet_Read.GetRow(i + 6).GetCell(5).SetCellValue(rdg_EA_SYYHC00125.DataSource[i].L7);
                    }
                    #endregion
                }
                else
                {
                    // Removes the statement's sheet from the output when its tab is hidden, so the
                    // exported file only contains statements that are shown.
                    Common.ExcelRemoveSheet(workbook_Read_97_2003, workbook_Read_2007, sheet_Read);
                }
                #endregion

                #region 利润表

                sheet_Read = null;
                if (workbook_Read_97_2003 != null) { sheet_Read = workbook_Read_97_2003.GetSheet("利润表"); }
                if (workbook_Read_2007 != null) { sheet_Read = workbook_Read_2007.GetSheet("利润表"); }
                if (TabItem_Ea_Syyh_Lrb.Visibility == Visibility.Visible)
                {
                    #region 表头
                    sheet_Read.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Lrb_Sssj.Content);
                    sheet_Read.GetRow(3).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet_Read.GetRow(3).GetCell(1).SetCellValue("纳税人名称（公章）：" + this.Lrb_Bzdw.Content);
                    sheet_Read.GetRow(4).GetCell(0).SetCellValue("填表日期：" + this.Lrb_Lrrq.Content.ToString());
                    #endregion

                    #region 表体
                    // Same row offset as the balance sheet (i + 6). L3 and L4 go to columns 1 and
                    // 2.
                    for (int i = 0; i < rdg_EA_SYYHC00126.DataSource.Count; i++)
                    {
                        sheet_Read.GetRow(i + 6).GetCell(1).SetCellValue(rdg_EA_SYYHC00126.DataSource[i].L3);   //列1 本期金额
                        sheet_Read.GetRow(i + 6).GetCell(2).SetCellValue(rdg_EA_SYYHC00126.DataSource[i].L4);   //列2 上期金额
                    }
                    #endregion
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook_Read_97_2003, workbook_Read_2007, sheet_Read);
                }
                #endregion

                #region 现金流量表

                sheet_Read = null;
                if (workbook_Read_97_2003 != null) { sheet_Read = workbook_Read_97_2003.GetSheet("现金流量表"); }
                if (workbook_Read_2007 != null) { sheet_Read = workbook_Read_2007.GetSheet("现金流量表"); }
                if (TabItem_Ea_Syyh_Xjllb.Visibility == Visibility.Visible)
                {
                    #region 表头
                    sheet_Read.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Xjllb_Sssj.Content);
                    sheet_Read.GetRow(3).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet_Read.GetRow(3).GetCell(1).SetCellValue("纳税人名称（公章）：" + this.Xjllb_Bzdw.Content);
                    sheet_Read.GetRow(4).GetCell(0).SetCellValue("填表日期：" + this.Xjllb_Lrrq.Content.ToString());
                    #endregion

                    #region 表体
                    // Columns shift one place to the right here: L3 and L4 go to columns 2 and 3,
                    // and columns 0 and 1 keep the template's text.
                    for (int i = 0; i < rdg_EA_SYYHC00127.DataSource.Count; i++)
                    {
                        sheet_Read.GetRow(i + 6).GetCell(2).SetCellValue(rdg_EA_SYYHC00127.DataSource[i].L3);   //列2 本期金额
                        sheet_Read.GetRow(i + 6).GetCell(3).SetCellValue(rdg_EA_SYYHC00127.DataSource[i].L4);   //列3  上年，上期金额
                    }
                    #endregion
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook_Read_97_2003, workbook_Read_2007, sheet_Read);
                }
                #endregion

                #region 所有者权益变动表

                sheet_Read = null;
                if (workbook_Read_97_2003 != null) { sheet_Read = workbook_Read_97_2003.GetSheet("所有者权益变动表"); }
                if (workbook_Read_2007 != null) { sheet_Read = workbook_Read_2007.GetSheet("所有者权益变动表"); }
                if (TabItem_Ea_Syyh_Syzqybdb.Visibility == Visibility.Visible)
                {
                    #region 表头
                    // The values for this sheet's header come from the Lrb_* income-statement
                    // labels.
                    sheet_Read.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Lrb_Sssj.Content);
                    sheet_Read.GetRow(3).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet_Read.GetRow(3).GetCell(6).SetCellValue("纳税人名称（公章）：" + this.Lrb_Bzdw.Content);
                    sheet_Read.GetRow(4).GetCell(0).SetCellValue("填表日期：" + this.Lrb_Lrrq.Content.ToString());
                    #endregion

                    #region 表体
                    // This sheet's data starts one row lower than the others, at i + 7, so the
                    // first entity lands in zero-based row 7.
                    for (int i = 0; i < rdg_EA_SYYHA06148.DataSource.Count; i++)
                    {
                        // Fourteen entity fields go to consecutive columns 1 to 14: L3 to L9 fill
                        // columns 1 to 7, and L11 to L17 fill columns 8 to 14. Field L10 is not
                        // written.
                        sheet_Read.GetRow(i + 7).GetCell(1).SetCellValue(rdg_EA_SYYHA06148.DataSource[i].L3);   //列3  行次
                        sheet_Read.GetRow(i + 7).GetCell(2).SetCellValue(rdg_EA_SYYHA06148.DataSource[i].L4);   //列4  本年金额_实收资本（或股本）
                        sheet_Read.GetRow(i + 7).GetCell(3).SetCellValue(rdg_EA_SYYHA06148.DataSource[i].L5);   //列5  本年金额_其他权益工具优先股
                        sheet_Read.GetRow(i + 7).GetCell(4).SetCellValue(rdg_EA_SYYHA06148.DataSource[i].L6);   //列6  本年金额_其他权益工具永续债
                        sheet_Read.GetRow(i + 7).GetCell(5).SetCellValue(rdg_EA_SYYHA06148.DataSource[i].L7);   //列7  本年金额_其他权益工具其他
                        sheet_Read.GetRow(i + 7).GetCell(6).SetCellValue(rdg_EA_SYYHA06148.DataSource[i].L8);   //列8  本年金额_资本公积
                        sheet_Read.GetRow(i + 7).GetCell(7).SetCellValue(rdg_EA_SYYHA06148.DataSource[i].L9);   //列9  本年金额_减：库存股
                        sheet_Read.GetRow(i + 7).GetCell(8).SetCellValue(rdg_EA_SYYHA06148.DataSource[i].L11);   //列11  本年金额_其它综合收益
                        sheet_Read.GetRow(i + 7).GetCell(9).SetCellValue(rdg_EA_SYYHA06148.DataSource[i].L12);   //列12  本年金额_专项储备
                        sheet_Read.GetRow(i + 7).GetCell(10).SetCellValue(rdg_EA_SYYHA06148.DataSource[i].L13);   //列13  本年金额_盈余公积
                        sheet_Read.GetRow(i + 7).GetCell(11).SetCellValue(rdg_EA_SYYHA06148.DataSource[i].L14);   //列14  本年金额_一般风险准备
                        sheet_Read.GetRow(i + 7).GetCell(12).SetCellValue(rdg_EA_SYYHA06148.DataSource[i].L15);   //列15  本年金额_未分配利润
                        sheet_Read.GetRow(i + 7).GetCell(13).SetCellValue(rdg_EA_SYYHA06148.DataSource[i].L16);   //列16  本年金额_其他
                        sheet_Read.GetRow(i + 7).GetCell(14).SetCellValue(rdg_EA_SYYHA06148.DataSource[i].L17);   //列17  合计
                    }
                    #endregion
                }
                else
                {
                    Common.ExcelRemoveSheet(workbook_Read_97_2003, workbook_Read_2007, sheet_Read);
                }
                #endregion

                #endregion

                // Runs after all sheets are filled or removed, and marks the workbook with the
                // "已申报" status text.
                Common.ExcelSetSheetStat(workbook_Read_97_2003, workbook_Read_2007, sbztcfsj);
                // Sheet index 0 is whichever sheet comes first after any removals above.
                Common.ExcelSetSelectedSheetIndex(workbook_Read_97_2003, workbook_Read_2007, 0);
                // Protection is applied last before saving, after all cell writes are done.
                Common.ExcelSetProtect(workbook_Read_97_2003, workbook_Read_2007);
                // Save receives both workbook references and the user's path; here the 2007
                // reference is null.
                Common.ExcelSave(workbook_Read_97_2003, workbook_Read_2007, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 打印加载
        /// </summary>
        private void PrintLoading()
        {
            try
            {

                //填充报表
                Dictionary<String, PrintPreviewEntity> PrintPreviewDictionary = new Dictionary<string, PrintPreviewEntity>();
                // Each Fill_* method adds one entry to the same dictionary and returns it. The
                // call order sets the insertion order of the four statements, and a fresh
                // dictionary per print avoids duplicate-key errors from Add.
                PrintPreviewDictionary = Fill_Ea_Syyh_Zcfzb(PrintPreviewDictionary);   //填充资产负债表
                PrintPreviewDictionary = Fill_Ea_Syyh_Lrb(PrintPreviewDictionary);   //填充利润表
                PrintPreviewDictionary = Fill_Ea_Syyh_Xjllb(PrintPreviewDictionary);   //填充现金流量表
                PrintPreviewDictionary = Fill_Ea_Syyh_Syzqybdb(PrintPreviewDictionary);   //填充所有者权益变动表

                //增加报表状态
                string sbztcfsj = "已申报";//已申报模板
                // The "已申报" status goes into every preview entry through Common.PrintAddSBZT, and
                // the dictionary it returns replaces the local one.
                PrintPreviewDictionary = Common.PrintAddSBZT(PrintPreviewDictionary, sbztcfsj);

                // ShowDialog blocks until the preview is closed. The cached streams in
                // dReportStream are matched to each entry through its ReportPath.
                ReportPrintWindow printwindow = new ReportPrintWindow(PrintPreviewDictionary, dReportStream);
                printwindow.ShowDialog();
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
        private Dictionary<String, PrintPreviewEntity> Fill_Ea_Syyh_Zcfzb(Dictionary<String, PrintPreviewEntity> listReport)
        {
            try
            {
                #region 获取TabItemPanel窗体
                // Uses the list bound to the grid created in ReportShow, so the preview shows the
                // same rows the window displays.
                List<EA_SYYHC00125Entity> list = rdg_EA_SYYHC00125.DataSource;
                #endregion

                #region 写入参数
                // The five string parameters use the names Nsrsbh, Nsrmc, Bsrq, Ssqq and Ssqz. The
                // taxpayer id and name come from App.SelectedQYXX, not from the SBXX entry. The
                // filing date comes from this statement's label, and both period dates use the
                // "yyyy年MM月dd日" format.
                List<Mibeto.KJPT.ClientEntity.CellEntity> cellEntities = new List<CellEntity>();
                DataTableUC_SB_GY_6LDataTable table = new DataTableUC_SB_GY_6LDataTable();
                CellEntity nsrsbh = new CellEntity();
                CellEntity nsrmc = new CellEntity();
                CellEntity bsrq = new CellEntity();
                CellEntity ssqq = new CellEntity();
                CellEntity ssqz = new CellEntity();

                nsrsbh.ParameterName = "Nsrsbh";
                nsrmc.ParameterName = "Nsrmc";
                bsrq.ParameterName = "Bsrq";
                ssqq.ParameterName = "Ssqq";
                ssqz.ParameterName = "Ssqz";

                nsrsbh.CellDataType = DataType.String;
                nsrmc.CellDataType = DataType.String;
                bsrq.CellDataType = DataType.String;
                ssqq.CellDataType = DataType.String;
                ssqz.CellDataType = DataType.String;

                nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                nsrmc.CellValue = App.SelectedQYXX.QYMC;
                bsrq.CellValue = this.Zcfzb_Lrrq.Content.ToString();
                ssqq.CellValue = this.dtSSKSRQ.ToString("yyyy年MM月dd日");
                ssqz.CellValue = this.dtSSJSRQ.ToString("yyyy年MM月dd日");

                cellEntities.Add(nsrsbh);
                cellEntities.Add(nsrmc);
                cellEntities.Add(bsrq);
                cellEntities.Add(ssqq);
                cellEntities.Add(ssqz);

                // Every entity adds exactly one table row, so the table keeps the list's order and
                // count. Entity columns shift one place left: entity L2 goes to table L1, L3 to
                // L2, and so on up to L7 to L6.
                for (int i = 0; i < list.Count; i++)
                {
                    // The list index decides which columns are filled. At i = 0 only ID, L1 and L4
                    // are set. At i = 16 L1 to L4 are set. At i = 18 to 23 only L4 to L6 are set:
                    // for example, i = 20 fills only the right half of the row and leaves L1 to L3
                    // as DBNull. Every other index, including 17, fills all six columns.
                    if(i == 0)
                    {
                        DataRow row_1 = table.NewRow();
                        row_1["Zj"] = list[i].ID;
                        row_1["L1"] = list[i].L2;
                        row_1["L4"] = list[i].L5;
                        table.Rows.Add(row_1);
                    }
                    else if (i == 16)
                    {
                        DataRow row_1 = table.NewRow();
                        row_1["Zj"] = list[i].ID;
                        row_1["L1"] = list[i].L2;
                        row_1["L2"] = list[i].L3;
                        row_1["L3"] = list[i].L4;
                        row_1["L4"] = list[i].L5;
                        table.Rows.Add(row_1);
                    }
                    else if (i > 17 && i < 24)
                    {
                        DataRow row_1 = table.NewRow();
                        row_1["Zj"] = list[i].ID;
                        row_1["L4"] = list[i].L5;
                        row_1["L5"] = list[i].L6;
                        row_1["L6"] = list[i].L7;
                        table.Rows.Add(row_1);
                    }
                    else
                    {
                        DataRow row_1 = table.NewRow();
                        row_1["Zj"] = list[i].ID;
                        row_1["L1"] = list[i].L2;
                        row_1["L2"] = list[i].L3;
                        row_1["L3"] = list[i].L4;
                        row_1["L4"] = list[i].L5;
                        row_1["L5"] = list[i].L6;
                        row_1["L6"] = list[i].L7;
                        table.Rows.Add(row_1);
                    }                   
                }

                // The table is wrapped in a DataSet and then passed as Tables[0] under the
                // parameter name "DataSet1". This is the name the RDLC data source is bound to, so
                // the other three statements use it as well.
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(table);
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dataSet.Tables[0], ParameterName = "DataSet1" });
                #endregion

                #region  资产负债表
               
                // The layout file is resolved from the application base directory and cached
                // before the entry is added, so the preview can find a stream for this ReportPath.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\Rp_C00125.rdlc";
                this.AddRdlcToMemoryStream(reportPath);
                // The dictionary key and ReportName are the same statement title. A second Add
                // with that key on the same dictionary throws ArgumentException.
                listReport.Add("资产负债表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = "资产负债表" });
                #endregion

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 填充利润表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<String, PrintPreviewEntity> Fill_Ea_Syyh_Lrb(Dictionary<String, PrintPreviewEntity> listReport)
        {
            try
            {
                #region 获取TabItemPanel窗体
                // The income statement's rows go into a three-column table, with no index-based
                // special cases.
                List<EA_SYYHC00126Entity> list = rdg_EA_SYYHC00126.DataSource;
                #endregion

                #region 写入参数
                List<Mibeto.KJPT.ClientEntity.CellEntity> cellEntities = new List<CellEntity>();
                DataTableUC_SB_GY_3LDataTable table = new DataTableUC_SB_GY_3LDataTable();
                CellEntity nsrsbh = new CellEntity();
                CellEntity nsrmc = new CellEntity();
                CellEntity bsrq = new CellEntity();
                CellEntity ssqq = new CellEntity();
                CellEntity ssqz = new CellEntity();

                nsrsbh.ParameterName = "Nsrsbh";
                nsrmc.ParameterName = "Nsrmc";
                bsrq.ParameterName = "Bsrq";
                ssqq.ParameterName = "Ssqq";
                ssqz.ParameterName = "Ssqz";

                nsrsbh.CellDataType = DataType.String;
                nsrmc.CellDataType = DataType.String;
                bsrq.CellDataType = DataType.String;
                ssqq.CellDataType = DataType.String;
                ssqz.CellDataType = DataType.String;

                nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                nsrmc.CellValue = App.SelectedQYXX.QYMC;
                bsrq.CellValue = this.Lrb_Lrrq.Content.ToString();
                ssqq.CellValue = this.dtSSKSRQ.ToString("yyyy年MM月dd日");
                ssqz.CellValue = this.dtSSJSRQ.ToString("yyyy年MM月dd日");

                cellEntities.Add(nsrsbh);
                cellEntities.Add(nsrmc);
                cellEntities.Add(bsrq);
                cellEntities.Add(ssqq);
                cellEntities.Add(ssqz);

                // Each entity becomes one row with the same one-place shift: L2, L3 and L4 go to
                // table L1, L2 and L3.
                for (int i = 0; i < list.Count; i++)
                {
                    DataRow row_1 = table.NewRow();
                    row_1["Zj"] = list[i].ID;
                    row_1["L1"] = list[i].L2;
                    row_1["L2"] = list[i].L3;
                    row_1["L3"] = list[i].L4;
                    table.Rows.Add(row_1);
                }

                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(table);
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dataSet.Tables[0], ParameterName = "DataSet1" });
                #endregion


                #region 利润表

                // Same steps as the balance sheet, with the Rp_C00126 layout and the "利润表" key.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\Rp_C00126.rdlc";
                this.AddRdlcToMemoryStream(reportPath);
                listReport.Add("利润表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = "利润表" });
                #endregion

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 填充现金流量表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<String, PrintPreviewEntity> Fill_Ea_Syyh_Xjllb(Dictionary<String, PrintPreviewEntity> listReport)
        {
            try
            {
                #region 获取TabItemPanel窗体
                List<EA_SYYHC00127Entity> list = rdg_EA_SYYHC00127.DataSource;
                #endregion

                #region 写入参数
                List<Mibeto.KJPT.ClientEntity.CellEntity> cellEntities = new List<CellEntity>();
                DataTableUC_SB_GY_3LDataTable table = new DataTableUC_SB_GY_3LDataTable();
                CellEntity nsrsbh = new CellEntity();
                CellEntity nsrmc = new CellEntity();
                CellEntity bsrq = new CellEntity();
                CellEntity ssqq = new CellEntity();
                CellEntity ssqz = new CellEntity();

                nsrsbh.ParameterName = "Nsrsbh";
                nsrmc.ParameterName = "Nsrmc";
                bsrq.ParameterName = "Bsrq";
                ssqq.ParameterName = "Ssqq";
                ssqz.ParameterName = "Ssqz";

                nsrsbh.CellDataType = DataType.String;
                nsrmc.CellDataType = DataType.String;
                bsrq.CellDataType = DataType.String;
                ssqq.CellDataType = DataType.String;
                ssqz.CellDataType = DataType.String;

                nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                nsrmc.CellValue = App.SelectedQYXX.QYMC;
                bsrq.CellValue = this.Xjllb_Lrrq.Content.ToString();
                ssqq.CellValue = this.dtSSKSRQ.ToString("yyyy年MM月dd日");
                ssqz.CellValue = this.dtSSJSRQ.ToString("yyyy年MM月dd日");

                cellEntities.Add(nsrsbh);
                cellEntities.Add(nsrmc);
                cellEntities.Add(bsrq);
                cellEntities.Add(ssqq);
                cellEntities.Add(ssqz);

                for (int i = 0; i < list.Count; i++)
                {
                    // Indexes 0, 15 and 25 carry only ID and the row text L2, so their amount
                    // columns stay DBNull. Every other index copies L2 to L4 into L1 to L3. For
                    // example, i = 15 produces a row with text only, while i = 16 also carries
                    // both amounts.
                    switch (i)
                    {
                        case 0:
                        case 15:
                        case 25:
                            DataRow row0 = table.NewRow();
                            row0["Zj"] = list[i].ID;
                            row0["L1"] = list[i].L2;
                            table.Rows.Add(row0);
                            break;
                        default:
                            DataRow row_1 = table.NewRow();
                            row_1["Zj"] = list[i].ID;
                            row_1["L1"] = list[i].L2;
                            row_1["L2"] = list[i].L3;
                            row_1["L3"] = list[i].L4;
                            table.Rows.Add(row_1);
                            break;
                    }
                }

                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(table);
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dataSet.Tables[0], ParameterName = "DataSet1" });
                #endregion

                #region 现金流量表

                // Uses the Rp_C00127 layout, cached under its full path like the others.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\Rp_C00127.rdlc";
                this.AddRdlcToMemoryStream(reportPath);
                listReport.Add("现金流量表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = "现金流量表" });
                #endregion

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 填充所有者权益变动表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<String, PrintPreviewEntity> Fill_Ea_Syyh_Syzqybdb(Dictionary<String, PrintPreviewEntity> listReport)
        {
            try
            {
                #region 获取TabItemPanel窗体
                // Fills a fifteen-column table. Unlike the other three statements, the first table
                // column takes entity L1 directly instead of L2.
                List<EA_SYYHA06148Entity> list = rdg_EA_SYYHA06148.DataSource;
                #endregion

                #region 写入参数
                List<Mibeto.KJPT.ClientEntity.CellEntity> cellEntities = new List<CellEntity>();
                DataTableUC_SB_GY_15LDataTable table = new DataTableUC_SB_GY_15LDataTable();
                CellEntity nsrsbh = new CellEntity();
                CellEntity nsrmc = new CellEntity();
                CellEntity bsrq = new CellEntity();
                CellEntity ssqq = new CellEntity();
                CellEntity ssqz = new CellEntity();

                nsrsbh.ParameterName = "Nsrsbh";
                nsrmc.ParameterName = "Nsrmc";
                bsrq.ParameterName = "Bsrq";
                ssqq.ParameterName = "Ssqq";
                ssqz.ParameterName = "Ssqz";

                nsrsbh.CellDataType = DataType.String;
                nsrmc.CellDataType = DataType.String;
                bsrq.CellDataType = DataType.String;
                ssqq.CellDataType = DataType.String;
                ssqz.CellDataType = DataType.String;

                nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                nsrmc.CellValue = App.SelectedQYXX.QYMC;
                bsrq.CellValue = this.Syzqybdb_Lrrq.Content.ToString();
                ssqq.CellValue = this.dtSSKSRQ.ToString("yyyy年MM月dd日");
                ssqz.CellValue = this.dtSSJSRQ.ToString("yyyy年MM月dd日");

                cellEntities.Add(nsrsbh);
                cellEntities.Add(nsrmc);
                cellEntities.Add(bsrq);
                cellEntities.Add(ssqq);
                cellEntities.Add(ssqz);

                // Every entity fills all fifteen columns, with no index-based special cases.
                for (int i = 0; i < list.Count; i++)
                {
                    DataRow row_1 = table.NewRow();
                    row_1["Zj"] = list[i].ID;
                    // After L1, table columns L2 to L8 take entity L3 to L9, and table L9 to L15
                    // take entity L11 to L17. Entity L2 and L10 are not used, which matches the
                    // fields written to Excel in ExportExcel.
                    row_1["L1"] = list[i].L1;
                    row_1["L2"] = list[i].L3;
                    row_1["L3"] = list[i].L4;
                    row_1["L4"] = list[i].L5;
                    row_1["L5"] = list[i].L6;
                    row_1["L6"] = list[i].L7;
                    row_1["L7"] = list[i].L8;
                    row_1["L8"] = list[i].L9;
                    row_1["L9"] = list[i].L11;
                    row_1["L10"] = list[i].L12;
                    row_1["L11"] = list[i].L13;
                    row_1["L12"] = list[i].L14;
                    row_1["L13"] = list[i].L15;
                    row_1["L14"] = list[i].L16;
                    row_1["L15"] = list[i].L17;

                    table.Rows.Add(row_1);
                }

                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(table);
                cellEntities.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dataSet.Tables[0], ParameterName = "DataSet1" });
                #endregion

                #region 所有者权益变动表
               
                // Uses the Rp_A06148 layout. This entry is added last, so it is the fourth
                // statement in the preview dictionary's insertion order.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\Rp_A06148.rdlc";
                this.AddRdlcToMemoryStream(reportPath);
                listReport.Add("所有者权益变动表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = "所有者权益变动表" });
                #endregion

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
