/*
 * Shows a set of already-filed school-accounting financial reports in a custom-framed window and
 * lets the user export them to Excel or print them. The constructor receives a dictionary that
 * holds the filing record under "SBXX" and one entity list per table key. It loads the layout
 * templates of category "EA_ZXXX", builds a ReportDataGrid for the balance sheet, one income table
 * and the subsidy table, and places each grid in its tab. The month gap between period start and
 * end decides whether the annual or the monthly income table is used. Export and print repeat that
 * test and read the tab visibilities and each grid's DataSource. Export fills a bundled .xls
 * template through NPOI, while print builds parameter lists and in-memory report definitions for a
 * modal preview window.
 */
namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    using Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.Client.Server.CWBBService;
    using Mibeto.KJPT.ClientBLL;
    using Mibeto.KJPT.ClientEntity;
    using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
    using NPOI.HSSF.UserModel;
    using NPOI.SS.UserModel;
    using NPOI.XSSF.UserModel;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Windows.Threading;
    using System.Xml;
    /// <summary>
    /// 中小学会计制度财务报表查看窗口的交互逻辑
    /// </summary>
    public partial class ZXXX_CWBBShowWindow : BaseWindow
    {
        /// <summary>
        /// 加载窗口
        /// </summary>
        LoadlingWindow ldwindow = new LoadlingWindow();

        public ZXXX_CWBBShowWindow()
        {
            // Builds only the XAML parts. No template or report data is loaded, so the four grid
            // fields stay null and the period fields keep DateTime.MinValue.
            InitializeComponent();
        }

        public ZXXX_CWBBShowWindow(Dictionary<string, object> TabsDictionary)
        {
            InitializeComponent();
            // Both fields receive the same dictionary instance. ReportShow reads the filing record
            // under "SBXX" through _Dictionary and reads the per-table entity lists through its
            // parameter, which is dicReportData.
            this.dicReportData = TabsDictionary;
            this._Dictionary = TabsDictionary;
            // Has to run after InitializeComponent because it fills XAML labels, tabs and panels.
            // Any exception it rethrows leaves the constructor, so the window object is never
            // handed back to the caller.
            ReportFormLoading();
        }

        /// <summary>
        /// 存储申报表Excel模板
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();

        /// <summary>
        /// 存储打印rdlc流
        /// </summary>
        private Dictionary<string, System.IO.MemoryStream> dReportStream = new Dictionary<string, System.IO.MemoryStream>();

        /// <summary>
        /// 报表生成数据
        /// </summary>
        private Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        /// <summary>
        /// 所属时间开始日期
        /// </summary>
        private DateTime dtSSKSRQ;
        /// <summary>
        /// 所属时间截止日期
        /// </summary>
        private DateTime dtSSJSRQ;
        /// <summary>
        /// 用户实体类
        /// </summary>
        private UserManagementEntity userEntity = new UserManagementEntity();
        /// <summary>
        /// 传进的界面字典
        /// </summary>
        private Dictionary<string, object> _Dictionary;
        /// <summary>
        /// 资产负债表报表控件
        /// </summary>
        private ReportDataGrid<ZXXXKJ_ZCFZBEntity> rdgZXXXKJ_ZCFZB;
        /// <summary>
        /// 收入支出表（月报）报表控件
        /// </summary>
        private ReportDataGrid<ZXXXKJ_SRZCB_YBEntity> rdgZXXXKJ_SRZCB_YB;
        /// <summary>
        /// 收入支出表（年报）报表控件
        /// </summary>
        private ReportDataGrid<ZXXXKJ_SRZCB_NBEntity> rdgZXXXKJ_SRZCB_NB;
        /// <summary>
        /// 财政补助收入支出表报表控件
        /// </summary>
        private ReportDataGrid<ZXXXKJ_CZBZSRZCBEntity> rdgZXXXKJ_CZBZSRZCB;
        /// <summary>
        /// 标题栏点击次数
        /// </summary>
        private int IntervalTime;

        #region 最大化、还原和关闭窗体事件

        /// <summary>
        /// 标题栏双击事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            // Detects a double click by counting. Each MouseDown raises IntervalTime and starts a
            // new 300 ms timer whose first tick stops that timer and resets the count to 0. A
            // first click leaves the count at 1, which is odd, so nothing happens. A second click
            // within 300 ms brings it to 2, which is even, and toggles the window state. If the
            // gap is longer, the first timer has already reset the count, so the next click counts
            // as 1 again.
            try
            {
                IntervalTime++;
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += (s, e1) =>
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;

                // Disabling here stops only the timer created in this call. The timer from the
                // earlier click can still tick, but it only sets the count to 0, which is where
                // this branch leaves it anyway.
                if (IntervalTime % 2 == 0)
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;

                    // Switches between maximized and normal and swaps the button style by resource
                    // key so the button matches the new state. If a key is not found, FindResource
                    // throws and the catch below reports it.
                    if (this.WindowState != WindowState.Maximized)
                    {
                        this.WindowState = WindowState.Maximized;
                        btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        this.WindowState = WindowState.Normal;
                        btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the window buttons are shown in the common system error box and are
                // not passed on to the caller.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 最小化窗口点击事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only the window state changes. The grids and report data stay as they are.
                this.WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }


        }
        /// <summary>
        /// 关闭窗口点击事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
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
        /// 最大化和还原窗口点击事件
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Performs the same toggle as the title-bar double-click, triggered here by the
                // button instead of the click counter.
                if (this.WindowState != WindowState.Maximized)
                {
                    this.WindowState = WindowState.Maximized;
                    btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = WindowState.Normal;
                    btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 导出Excel

        /// <summary>
        /// 导出Excel
        /// </summary>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name shows the year and month of the period start and end,
                // taken from dtSSKSRQ and dtSSJSRQ as set by ReportShow.
                string excelName = "中小学会计制度财务报表（" + dtSSKSRQ.ToString("yyyy年MM月") + "至" + dtSSJSRQ.ToString("yyyy年MM月") + "）";
                // An empty or null path skips both the export and the success message.
                string path = Common.ExcelGetSavePath(excelName);

                if (!string.IsNullOrEmpty(path))
                {
                    ExportExcel(path);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.sucessful, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.ok, new ButtonMessage { okMessage = "知道了" });
                }
                // The usage record is sent with "true" after the if, so it is also sent when no
                // path was chosen. Only an exception from the export or the message box sends
                // "false" together with the exception text.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true", null);//状态统计
            }
            catch (Exception ex)
            {
                // The same usage path string as the success record is used, so both outcomes are
                // recorded under one entry.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);//状态统计

                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion

        #region 打印
        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // PrintLoading opens the preview with ShowDialog, so the usage record below is
                // sent only after the preview window has closed.
                PrintLoading();//打印界面报表填充

                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true", null);//状态统计

            }
            catch (Exception ex)
            {
                // Any failure while building the print data lands here. It is recorded with
                // "false" and its message, then shown as a plain error box.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);//状态统计

                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }

        }
        #endregion

        #region 录入界面

        /// <summary>
        /// Excel模板与类型的映射关系----中小学会计制度财务报表加载
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {
                // Asks the business layer for every layout template of category "EA_ZXXX".
                // ReportShow then takes the MBNR content of the entry whose MBMC equals each table
                // key.
                UC_SB_CWBBBBMBBLL bll = new UC_SB_CWBBBBMBBLL();

                UC_SB_BBMBEntity qeuryEntity = new UC_SB_BBMBEntity();
                qeuryEntity.MBLB = "EA_ZXXX";
                // If the result is null, both the indexing and ReportShow are skipped, so the
                // window opens with no grid built.
                List<UC_SB_BBMBEntity> listTemplate = bll.ScreenUC_SB_BBMB(qeuryEntity);

                //将数据放入字典中
                if (listTemplate != null)
                {
                    foreach (UC_SB_BBMBEntity item in listTemplate)
                    {
                        // Dictionary.Add throws on a repeated MBMC. That aborts loading and,
                        // through the rethrow, the constructor as well.
                        dTemplate.Add(item.MBMC, item);
                    }
                    //将字典传入报表数据中
                    ReportShow(dicReportData);
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 中小学会计制度财务报表录入界面的加载
        /// </summary>
        /// <param name="reportDictionary">获取数据字典</param>
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            try
            {
                // SKSSQQ and SKSSQZ become the period start and end fields used by every later
                // month test. Convert.ToDateTime throws if either value cannot be converted, which
                // stops the load.
                CWBB_GY_SBXX entity = _Dictionary["SBXX"] as CWBB_GY_SBXX;
                dtSSKSRQ = Convert.ToDateTime(entity.SKSSQQ);
                dtSSJSRQ = Convert.ToDateTime(entity.SKSSQZ);

                // All four tabs show the same period text, formatted "yyyy年MM月dd日至yyyy年MM月dd日".
                // Because the strings are identical, the print methods can read them from the
                // balance-sheet labels for every report.
                Zcfzb_Sssj.Content = Convert.ToDateTime(entity.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(entity.SKSSQZ).ToString("yyyy年MM月dd日");
                Srzcb_YB_Sssj.Content = Convert.ToDateTime(entity.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(entity.SKSSQZ).ToString("yyyy年MM月dd日");
                Srzcb_NB_Sssj.Content = Convert.ToDateTime(entity.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(entity.SKSSQZ).ToString("yyyy年MM月dd日");
                Czbzsrzcb_Sssj.Content = Convert.ToDateTime(entity.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(entity.SKSSQZ).ToString("yyyy年MM月dd日");

                // On every tab, the report date shown is the period end. The entry-date label
                // comes from BSRQ, and the unit label comes from NSRMC.
                Zcfzb_Bbrq.Content = Convert.ToDateTime(entity.SKSSQZ).ToString("yyyy年MM月dd日");
                Zcfzb_Lrrq.Content = Convert.ToDateTime(entity.BSRQ).ToString("yyyy年MM月dd日");
                Zcfzb_Bzdw.Content = entity.NSRMC;

                Srzcb_YB_Bbrq.Content = Convert.ToDateTime(entity.SKSSQZ).ToString("yyyy年MM月dd日");
                Srzcb_YB_Lrrq.Content = Convert.ToDateTime(entity.BSRQ).ToString("yyyy年MM月dd日");
                Srzcb_YB_Bzdw.Content = entity.NSRMC;

                Srzcb_NB_Bbrq.Content = Convert.ToDateTime(entity.SKSSQZ).ToString("yyyy年MM月dd日");
                Srzcb_NB_Lrrq.Content = Convert.ToDateTime(entity.BSRQ).ToString("yyyy年MM月dd日");
                Srzcb_NB_Bzdw.Content = entity.NSRMC;

                Czbzsrzcb_Bbrq.Content = Convert.ToDateTime(entity.SKSSQZ).ToString("yyyy年MM月dd日");
                Czbzsrzcb_Lrrq.Content = Convert.ToDateTime(entity.BSRQ).ToString("yyyy年MM月dd日");
                Czbzsrzcb_Bzdw.Content = entity.NSRMC;

                // ReportHelper.dLoadingReports is reached through the type name rather than
                // through this window. It is emptied before the first GenerateForm call below.
                ReportHelper.dLoadingReports.Clear();

                #region 表一

                // The tab is made visible before its grid is built. The table key is passed twice
                // to GenerateForm and also serves as the template key and the data key. A missing
                // template throws KeyNotFoundException, while missing or wrongly typed data yields
                // a null list from the as cast.
                TabItem_Ea_Zxxx_Zcfzb.Visibility = Visibility.Visible;
                List<ZXXXKJ_ZCFZBEntity> listZCFZB = reportDictionary["ZXXXKJ_ZCFZB"] as List<ZXXXKJ_ZCFZBEntity>;
                rdgZXXXKJ_ZCFZB = ReportHelper.GenerateForm<ZXXXKJ_ZCFZBEntity>("ZXXXKJ_ZCFZB", "ZXXXKJ_ZCFZB", dTemplate["ZXXXKJ_ZCFZB"].MBNR, listZCFZB, true);
                // Places the grid in row 2 of the tab's Grid, attaches its handlers and registers
                // its name in the window.
                this.SetReportPanel<ZXXXKJ_ZCFZBEntity>(Grid_Ea_Zxxx_Zcfzb, 2, rdgZXXXKJ_ZCFZB);
                #endregion

                #region 表二
                // Only the month numbers are compared; the year is ignored. A gap of exactly 11,
                // e.g. January to December (12 - 1 = 11), builds the annual income grid. Every
                // other gap builds the monthly grid.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month != 11)
                {
                    // Only one of the two income grids gets built; the other field stays null.
                    // That is why export and print apply the same month test before reading either
                    // one.
                    TabItem_Ea_Zxxx_Srzcb_YB.Visibility = Visibility.Visible;
                    List<ZXXXKJ_SRZCB_YBEntity> listSRZCB_YB = reportDictionary["ZXXXKJ_SRZCB_YB"] as List<ZXXXKJ_SRZCB_YBEntity>;
                    rdgZXXXKJ_SRZCB_YB = ReportHelper.GenerateForm<ZXXXKJ_SRZCB_YBEntity>("ZXXXKJ_SRZCB_YB", "ZXXXKJ_SRZCB_YB", dTemplate["ZXXXKJ_SRZCB_YB"].MBNR, listSRZCB_YB, true);
                    this.SetReportPanel<ZXXXKJ_SRZCB_YBEntity>(Grid_Ea_Zxxx_Srzcb_YB, 2, rdgZXXXKJ_SRZCB_YB);
                }
                else
                {
                    TabItem_Ea_Zxxx_Srzcb_NB.Visibility = Visibility.Visible;
                    List<ZXXXKJ_SRZCB_NBEntity> listSRZCB_NB = reportDictionary["ZXXXKJ_SRZCB_NB"] as List<ZXXXKJ_SRZCB_NBEntity>;
                    // This is the annual counterpart, chosen when the month gap is exactly 11. It
                    // uses its own key "ZXXXKJ_SRZCB_NB" for template, data and grid.
                    rdgZXXXKJ_SRZCB_NB = ReportHelper.GenerateForm<ZXXXKJ_SRZCB_NBEntity>("ZXXXKJ_SRZCB_NB", "ZXXXKJ_SRZCB_NB", dTemplate["ZXXXKJ_SRZCB_NB"].MBNR, listSRZCB_NB, true);
                    this.SetReportPanel<ZXXXKJ_SRZCB_NBEntity>(Grid_Ea_Zxxx_Srzcb_NB, 2, rdgZXXXKJ_SRZCB_NB);
                }
                #endregion

                #region 表三
                TabItem_Ea_Zxxx_Czbzsrzcb.Visibility = Visibility.Visible;
                List<ZXXXKJ_CZBZSRZCBEntity> listCZBZSRZCB = reportDictionary["ZXXXKJ_CZBZSRZCB"] as List<ZXXXKJ_CZBZSRZCBEntity>;
                // The subsidy table is built for every period, just like the balance sheet.
                rdgZXXXKJ_CZBZSRZCB = ReportHelper.GenerateForm<ZXXXKJ_CZBZSRZCBEntity>("ZXXXKJ_CZBZSRZCB", "ZXXXKJ_CZBZSRZCB", dTemplate["ZXXXKJ_CZBZSRZCB"].MBNR, listCZBZSRZCB, true);
                this.SetReportPanel<ZXXXKJ_CZBZSRZCBEntity>(Grid_Ea_Zxxx_Czbzsrzcb, 2, rdgZXXXKJ_CZBZSRZCB);

                // Applies right alignment through SetCellAlignment, with "3" as the first argument
                // and each index from 14 through 39 as the second. That makes 26 calls, all on the
                // subsidy grid after it has been placed.
                for (int i = 14; i < 40; i++)
                {
                    rdgZXXXKJ_CZBZSRZCB.SetCellAlignment("3", i.ToString(), TextAlignment.Right);
                }

                #endregion

                #region 显示月报，年报界面

                // Hides the income tab that received no grid, using the same month test as above.
                // ExportExcel later checks these visibilities to decide whether to fill a sheet or
                // remove it.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    TabItem_Ea_Zxxx_Srzcb_YB.Visibility = Visibility.Collapsed;
                }
                else
                {
                    TabItem_Ea_Zxxx_Srzcb_NB.Visibility = Visibility.Collapsed;
                }
                #endregion
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 设置报表面板
        /// </summary>
        /// <typeparam name="T"> 实体类</typeparam>
        /// <param name="panel">要添加至该面板</param>
        /// <param name="rowNumber">行数</param>
        /// <param name="reportDataGrid">报表实体</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The attached row is set before the grid joins the panel's children. Every caller
                // in this window passes row 2.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);

                #region 添加文本框改变的事件和DG绑定数据结束后的事件

                // Both handlers in this window return null for every input, so attaching them adds
                // no change to cell values or binding results.
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.DataBindingFinish += DataBindingFinish;
                reportDataGrid.FormTheInitialization = false;//表示报表的初始化结束

                #endregion
                // WPF's RegisterName throws if the name is already registered in the window's name
                // scope, so any existing registration is removed first. Afterwards FindName can
                // locate the grid by its Name.
                if (this.FindName(reportDataGrid.Name) != null)
                {
                    this.UnregisterName(reportDataGrid.Name);
                }
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        #region 文本框值改变时
        /// <summary>
        /// 文本框值改变时触发
        /// </summary>
        /// <param name="sender">触发改变的单元格或者单元格控件</param>
        /// <param name="e">参数类型</param>
        /// <returns>是否改变成功</returns>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // The sender is cast to TextBox, ComboBox and CheckBox, but the method returns
                // null whichever control raised the change.
                var btn = sender as TextBox;
                var com = sender as ComboBox;
                var chk = sender as CheckBox;

                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion

        #region DataGrid绑定数据结束后触发
        /// <summary>
        /// DataGrid绑定数据结束后触发
        /// </summary>
        /// <param name="uc">回调函数的</param>
        /// <returns>成功</returns>
        private bool? DataBindingFinish(System.Windows.Controls.UserControl uc)
        {
            try
            {
                // Returns null after every binding pass; nothing in the grid is adjusted here.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion
        #endregion

        #region 导出Excel

        /// <summary>
        /// Excel导出
        /// </summary>
        /// <param name="savePath">保存的路径</param>
        private void ExportExcel(string savePath)
        {
            try
            {
                // This fixed state string is passed to ExcelSetSheetStat before saving.
                // PrintLoading passes the same value to PrintAddSBZT.
                string state = "已申报";
                string extension = Path.GetExtension(savePath);
                // Only the .xls workbook xs gets opened below. xbook stays null, so every xbook !=
                // null branch is skipped and each sheet comes from xs.
                HSSFWorkbook xs = null;
                XSSFWorkbook xbook = null;

                ISheet isheet = null;

                #region 第一步：打开模板

                string fileName = "";
                // Uses the same month test as ReportShow: a gap of 11 picks the annual workbook,
                // and any other gap picks the monthly-quarterly one. For example, months 1 to 3
                // give a gap of 2, which selects the monthly-quarterly template.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    fileName = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\中小学校会计制度财务报表报送与信息采集（年报）.xls";
                }
                else
                {
                    fileName = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\中小学校会计制度财务报表报送与信息采集（月季报）.xls";
                }
                // ExcelOpen_97_2003 returns an HSSFWorkbook, which is NPOI's class for the legacy
                // .xls format. The template path is built from the application base directory.
                xs = Common.ExcelOpen_97_2003(fileName);
                #endregion

                #region 第二部：写入数据

                #region 表一
                // Both branches for this table write the same cells; only the workbook opened
                // above differs.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    isheet = null;
                    if (xs != null)
                    {
                        isheet = xs.GetSheet("资产负债表");
                    }
                    if (xbook != null)
                    {
                        isheet = xbook.GetSheet("资产负债表");
                    }
                    // A visible tab means its grid was built, so its rows are written. Otherwise
                    // Common.ExcelRemoveSheet drops the sheet from the workbook.
                    if (TabItem_Ea_Zxxx_Zcfzb.Visibility == Visibility.Visible)
                    {
                        // Header texts go to fixed 0-based cells in rows 2 to 4. The template must
                        // already contain these rows and cells, because NPOI's GetRow and GetCell
                        // return null for missing ones and the next call would then fail.
                        isheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Zcfzb_Sssj.Content);
                        isheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Zcfzb_Lrrq.Content.ToString());
                        isheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        isheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Zcfzb_Bzdw.Content);
                        // Entity i goes to 0-based sheet row i + 6, so the first entity lands in
                        // row 6, the seventh Excel row. L2, L3, L5 and L6 fill columns 1, 2, 4 and
                        // 5, and columns 0 and 3 are left as the template has them.
                        for (int i = 0; i < rdgZXXXKJ_ZCFZB.DataSource.Count; i++)
                        {
                            isheet.GetRow(i + 6).GetCell(1).SetCellValue(rdgZXXXKJ_ZCFZB.DataSource[i].L2);
                            isheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgZXXXKJ_ZCFZB.DataSource[i].L3);
                            isheet.GetRow(i + 6).GetCell(4).SetCellValue(rdgZXXXKJ_ZCFZB.DataSource[i].L5);
                            isheet.GetRow(i + 6).GetCell(5).SetCellValue(rdgZXXXKJ_ZCFZB.DataSource[i].L6);
                        }
                    }
                    else
                    {//如果没有该表
                        Common.ExcelRemoveSheet(xs, xbook, isheet);
                    }
                }
                else
                {
                    isheet = null;
                    if (xs != null)
                    {
                        isheet = xs.GetSheet("资产负债表");
                    }
                    if (xbook != null)
                    {
                        isheet = xbook.GetSheet("资产负债表");
                    }
                    if (TabItem_Ea_Zxxx_Zcfzb.Visibility == Visibility.Visible)
                    {
                        isheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Zcfzb_Sssj.Content);
                        isheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Zcfzb_Lrrq.Content.ToString());
                        isheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        isheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Zcfzb_Bzdw.Content);
                        for (int i = 0; i < rdgZXXXKJ_ZCFZB.DataSource.Count; i++)
                        {
                            isheet.GetRow(i + 6).GetCell(1).SetCellValue(rdgZXXXKJ_ZCFZB.DataSource[i].L2);
                            isheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgZXXXKJ_ZCFZB.DataSource[i].L3);
                            isheet.GetRow(i + 6).GetCell(4).SetCellValue(rdgZXXXKJ_ZCFZB.DataSource[i].L5);
                            isheet.GetRow(i + 6).GetCell(5).SetCellValue(rdgZXXXKJ_ZCFZB.DataSource[i].L6);
                        }
                    }
                    else
                    {//如果没有该表
                        Common.ExcelRemoveSheet(xs, xbook, isheet);
                    }
                }
                #endregion

                #region 表二
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    isheet = null;
                    if (xs != null)
                    {
                        isheet = xs.GetSheet("收入支出表（年报）");
                    }
                    if (xbook != null)
                    {
                        isheet = xbook.GetSheet("收入支出表（年报）");
                    }
                    // Income sheets put the taxpayer number in column 5 of row 3 and start their
                    // data one row lower, at i + 7, so entity 0 lands in row 7. L8 and L9 add
                    // columns 7 and 8.
                    if (TabItem_Ea_Zxxx_Srzcb_NB.Visibility == Visibility.Visible)
                    {
                        isheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Srzcb_NB_Sssj.Content);
                        isheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Srzcb_NB_Lrrq.Content.ToString());
                        isheet.GetRow(3).GetCell(5).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        isheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Srzcb_NB_Bzdw.Content);
                        for (int i = 0; i < rdgZXXXKJ_SRZCB_NB.DataSource.Count; i++)
                        {
                            isheet.GetRow(i + 7).GetCell(1).SetCellValue(rdgZXXXKJ_SRZCB_NB.DataSource[i].L2);
                            isheet.GetRow(i + 7).GetCell(2).SetCellValue(rdgZXXXKJ_SRZCB_NB.DataSource[i].L3);
                            isheet.GetRow(i + 7).GetCell(4).SetCellValue(rdgZXXXKJ_SRZCB_NB.DataSource[i].L5);
                            isheet.GetRow(i + 7).GetCell(5).SetCellValue(rdgZXXXKJ_SRZCB_NB.DataSource[i].L6);
                            isheet.GetRow(i + 7).GetCell(7).SetCellValue(rdgZXXXKJ_SRZCB_NB.DataSource[i].L8);
                            isheet.GetRow(i + 7).GetCell(8).SetCellValue(rdgZXXXKJ_SRZCB_NB.DataSource[i].L9);
                        }
                    }
                    else
                    {//如果没有该表
                        Common.ExcelRemoveSheet(xs, xbook, isheet);
                    }
                }
                else
                {
                    #region 月报
                    isheet = null;
                    if (xs != null)
                    {
                        isheet = xs.GetSheet("收入支出表（月报）");
                    }
                    if (xbook != null)
                    {
                        isheet = xbook.GetSheet("收入支出表（月报）");
                    }
                    if (TabItem_Ea_Zxxx_Srzcb_YB.Visibility == Visibility.Visible)
                    {
                        // The monthly income sheet is written with the same cell layout as the
                        // annual one; only the sheet name and the grid read differ.
                        isheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Srzcb_YB_Sssj.Content);
                        isheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Srzcb_YB_Lrrq.Content.ToString());
                        isheet.GetRow(3).GetCell(5).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        isheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Srzcb_YB_Bzdw.Content);
                        for (int i = 0; i < rdgZXXXKJ_SRZCB_YB.DataSource.Count; i++)
                        {
                            isheet.GetRow(i + 7).GetCell(1).SetCellValue(rdgZXXXKJ_SRZCB_YB.DataSource[i].L2);
                            isheet.GetRow(i + 7).GetCell(2).SetCellValue(rdgZXXXKJ_SRZCB_YB.DataSource[i].L3);
                            isheet.GetRow(i + 7).GetCell(4).SetCellValue(rdgZXXXKJ_SRZCB_YB.DataSource[i].L5);
                            isheet.GetRow(i + 7).GetCell(5).SetCellValue(rdgZXXXKJ_SRZCB_YB.DataSource[i].L6);
                            isheet.GetRow(i + 7).GetCell(7).SetCellValue(rdgZXXXKJ_SRZCB_YB.DataSource[i].L8);
                            isheet.GetRow(i + 7).GetCell(8).SetCellValue(rdgZXXXKJ_SRZCB_YB.DataSource[i].L9);
                        }
                    }
                    else
                    {//如果没有该表
                        Common.ExcelRemoveSheet(xs, xbook, isheet);
                    }
                    #endregion
                }
                #endregion

                #region 表三
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    isheet = null;
                    if (xs != null)
                    {
                        isheet = xs.GetSheet("财政补助收入支出表");
                    }
                    if (xbook != null)
                    {
                        isheet = xbook.GetSheet("财政补助收入支出表");
                    }
                    if (TabItem_Ea_Zxxx_Czbzsrzcb.Visibility == Visibility.Visible)
                    {
                        // The subsidy sheet puts the taxpayer number in column 1 of row 3. It
                        // writes only L2 and L3, to columns 1 and 2, starting at row 6.
                        isheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Czbzsrzcb_Sssj.Content);
                        isheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Czbzsrzcb_Lrrq.Content.ToString());
                        isheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        isheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Czbzsrzcb_Bzdw.Content);
                        for (int i = 0; i < rdgZXXXKJ_CZBZSRZCB.DataSource.Count; i++)
                        {
                            isheet.GetRow(i + 6).GetCell(1).SetCellValue(rdgZXXXKJ_CZBZSRZCB.DataSource[i].L2);
                            isheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgZXXXKJ_CZBZSRZCB.DataSource[i].L3);
                        }
                    }
                    else
                    {//如果没有该表
                        Common.ExcelRemoveSheet(xs, xbook, isheet);
                    }
                }
                else
                {
                    isheet = null;
                    if (xs != null)
                    {
                        isheet = xs.GetSheet("财政补助收入支出表");
                    }
                    if (xbook != null)
                    {
                        isheet = xbook.GetSheet("财政补助收入支出表");
                    }
                    if (TabItem_Ea_Zxxx_Czbzsrzcb.Visibility == Visibility.Visible)
                    {
                        isheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Czbzsrzcb_Sssj.Content);
                        isheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Czbzsrzcb_Lrrq.Content.ToString());
                        isheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        isheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Czbzsrzcb_Bzdw.Content);
                        for (int i = 0; i < rdgZXXXKJ_CZBZSRZCB.DataSource.Count; i++)
                        {
                            isheet.GetRow(i + 6).GetCell(1).SetCellValue(rdgZXXXKJ_CZBZSRZCB.DataSource[i].L2);
                            isheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgZXXXKJ_CZBZSRZCB.DataSource[i].L3);
                        }
                    }
                    else
                    {//如果没有该表
                        Common.ExcelRemoveSheet(xs, xbook, isheet);
                    }
                }
                #endregion
                #endregion

                #region 第三部：保存
                // The state, the selected sheet and the protection are all applied before
                // ExcelSave so that the saved file carries them. Index 0 refers to the first sheet
                // left after any removals above.
                Common.ExcelSetSheetStat(xs, xbook, state);
                Common.ExcelSetSelectedSheetIndex(xs, xbook, 0);//导出设置默认选中的表格
                Common.ExcelSetProtect(xs, xbook);
                Common.ExcelSave(xs, xbook, savePath);
                #endregion
            }
            catch (Exception ex)
            {


                throw ex;
            }
        }
        #endregion

        #region 打印预览
        /// <summary>
        /// 打印界面报表加载
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // Reports are added in display order: the balance sheet, then the one income table
                // matching the period, then the subsidy table. Each Fill method adds its own entry
                // and also refreshes dReportStream for its .rdlc path.
                Dictionary<string, PrintPreviewEntity> reportSource = new Dictionary<string, PrintPreviewEntity>();
                reportSource = Fill_Ea_Zxxx_Zcfzb(reportSource);
                // The same month test as ReportShow decides which income grid is read, because
                // only that grid field was assigned.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    reportSource = Fill_Ea_Zxxx_Srzcb_NB(reportSource);
                }
                else
                {
                    reportSource = Fill_Ea_Zxxx_Srzcb_YB(reportSource);
                }
                reportSource = Fill_Ea_Zxxx_Czbzsrzcb(reportSource);
                string state = "已申报";
                // PrintAddSBZT receives the complete dictionary together with the state string,
                // after all reports have been added.
                reportSource = Common.PrintAddSBZT(reportSource, state);
                // The preview window receives both the parameter lists and the in-memory report
                // definitions collected in dReportStream. ShowDialog blocks until the preview
                // closes.
                ReportPrintWindow reportPrintWindow = new ReportPrintWindow(reportSource, dReportStream);
                reportPrintWindow.ShowDialog();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 中小学会计制度财务报表----资产负债表打印预览数据
        /// </summary>
        /// <param name="listReport">打印界面的报表集合</param>
        /// <returns>打印界面的报表集合</returns>
        private Dictionary<string, PrintPreviewEntity> Fill_Ea_Zxxx_Zcfzb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Reads the rows currently held in the grid's DataSource, so values shown in the
                // tab are the ones sent to print.
                List<ZXXXKJ_ZCFZBEntity> data = this.rdgZXXXKJ_ZCFZB.DataSource;

                List<CellEntity> list = new List<CellEntity>();
                PrintWindow.DS_CWBB.DT_ZXXX_CWBB_ZCFZBDataTable tb = new PrintWindow.DS_CWBB.DT_ZXXX_CWBB_ZCFZBDataTable();

                CellEntity cell_Sssq = new CellEntity();
                CellEntity cell_Lsrq = new CellEntity();
                CellEntity cell_Nsrsbh = new CellEntity();
                CellEntity cell_Nsrmc = new CellEntity();

                // Every report in this window gets the same four header parameters: Sssq, Lsrq,
                // Nsrsbh and Nsrmc.
                cell_Sssq.ParameterName = "Sssq";
                cell_Lsrq.ParameterName = "Lsrq";
                cell_Nsrsbh.ParameterName = "Nsrsbh";
                cell_Nsrmc.ParameterName = "Nsrmc";

                cell_Sssq.CellDataType = DataType.String;
                cell_Lsrq.CellDataType = DataType.String;
                cell_Nsrsbh.CellDataType = DataType.String;
                cell_Nsrmc.CellDataType = DataType.String;

                // The texts come from the balance-sheet labels set in ReportShow. The taxpayer
                // number comes from App.SelectedQYXX.QYSH rather than from the filing record.
                cell_Sssq.CellValue = this.Zcfzb_Sssj.Content.ToString();
                cell_Lsrq.CellValue = this.Zcfzb_Lrrq.Content.ToString();
                cell_Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                cell_Nsrmc.CellValue = this.Zcfzb_Bzdw.Content.ToString();

                list.Add(cell_Sssq);
                list.Add(cell_Lsrq);
                list.Add(cell_Nsrsbh);
                list.Add(cell_Nsrmc);

                int i;
                // Each entity becomes one row of the typed table, with L1 through L6 copied, so
                // the table has as many rows as the grid.
                for (i = 0; i < data.Count; i++)
                {
                    System.Data.DataRow tbr = tb.NewRow();
                    tbr["L1"] = data[i].L1;
                    tbr["L2"] = data[i].L2;
                    tbr["L3"] = data[i].L3;
                    tbr["L4"] = data[i].L4;
                    tbr["L5"] = data[i].L5;
                    tbr["L6"] = data[i].L6;
                    tb.Rows.Add(tbr);
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(tb);
                // The filled table is passed with type Table under the name DataSet1, alongside
                // the string parameters.
                list.Add(new CellEntity { CellDataType = DataType.Table, CellValue = ds.Tables[0], ParameterName = "DataSet1" });


                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\" + "RP_CWBB_ZXXX_ZCFZB.rdlc";
                // Adds or replaces the stream for this .rdlc path in dReportStream before the
                // report entry is registered with the same path.
                AddRdlcToMemoryStream(path);

                // Uses Dictionary.Add with a fixed key. PrintLoading creates a fresh dictionary on
                // each print, so each key is added only once.
                listReport.Add("资产负债表", new PrintPreviewEntity { ReportPath = path, CellEntities = list, ReportName = "资产负债表" });

                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 中小学会计制度财务报表----收入支出表（月报）打印预览数据
        /// </summary>
        /// <param name="listReport">打印界面的报表集合</param>
        /// <returns>打印界面的报表集合</returns>
        private Dictionary<string, PrintPreviewEntity> Fill_Ea_Zxxx_Srzcb_YB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<ZXXXKJ_SRZCB_YBEntity> data = this.rdgZXXXKJ_SRZCB_YB.DataSource;

                List<CellEntity> list = new List<CellEntity>();
                PrintWindow.DS_CWBB.DT_ZXXX_CWBB_SRZCB_YBDataTable tb = new PrintWindow.DS_CWBB.DT_ZXXX_CWBB_SRZCB_YBDataTable();

                CellEntity cell_Sssq = new CellEntity();
                CellEntity cell_Lsrq = new CellEntity();
                CellEntity cell_Nsrsbh = new CellEntity();
                CellEntity cell_Nsrmc = new CellEntity();

                cell_Sssq.ParameterName = "Sssq";
                cell_Lsrq.ParameterName = "Lsrq";
                cell_Nsrsbh.ParameterName = "Nsrsbh";
                cell_Nsrmc.ParameterName = "Nsrmc";

                cell_Sssq.CellDataType = DataType.String;
                cell_Lsrq.CellDataType = DataType.String;
                cell_Nsrsbh.CellDataType = DataType.String;
                cell_Nsrmc.CellDataType = DataType.String;

                // Like the other reports, this one reads its header texts from the balance-sheet
                // labels; ReportShow gave all tabs identical strings.
                cell_Sssq.CellValue = this.Zcfzb_Sssj.Content.ToString();
                cell_Lsrq.CellValue = this.Zcfzb_Lrrq.Content.ToString();
                cell_Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                cell_Nsrmc.CellValue = this.Zcfzb_Bzdw.Content.ToString();

                list.Add(cell_Sssq);
                list.Add(cell_Lsrq);
                list.Add(cell_Nsrsbh);
                list.Add(cell_Nsrmc);

                // Each cell becomes a string parameter named after its column, an underscore and
                // the row index. Row 4 sends nothing, rows 1 and 2 send only L2 and L3, and rows 5
                // to 8 also send L5 and L6. All other rows send all six values. For example, i = 3
                // gives L2_3, L3_3, L5_3, L6_3, L8_3 and L9_3, while i = 6 stops at L6_6.
                for (int i = 0; i < data.Count; i++)
                {
                    if (i != 4)
                    {
                        list.Add(new CellEntity { CellDataType = DataType.String, CellValue = data[i].L2, ParameterName = "L2_" + i });
                        list.Add(new CellEntity { CellDataType = DataType.String, CellValue = data[i].L3, ParameterName = "L3_" + i });
                        if (i != 1 && i != 2)
                        {
                            list.Add(new CellEntity { CellDataType = DataType.String, CellValue = data[i].L5, ParameterName = "L5_" + i });
                            list.Add(new CellEntity { CellDataType = DataType.String, CellValue = data[i].L6, ParameterName = "L6_" + i });
                            if (i != 5 && i != 6 && i != 7 && i != 8)
                            {
                                list.Add(new CellEntity { CellDataType = DataType.String, CellValue = data[i].L8, ParameterName = "L8_" + i });
                                list.Add(new CellEntity { CellDataType = DataType.String, CellValue = data[i].L9, ParameterName = "L9_" + i });
                            }
                        }
                    }
                }

                // DataSet1 is still supplied, as an empty DataTable. This report's values travel
                // in the parameters added above.
                list.Add(new CellEntity { CellDataType = DataType.Table, CellValue = new DataTable(), ParameterName = "DataSet1" });

                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\" + "RP_CWBB_ZXXX_SRZCB_YB.rdlc";
                AddRdlcToMemoryStream(path);

                listReport.Add("收入支出表（月报）", new PrintPreviewEntity { ReportPath = path, CellEntities = list, ReportName = "收入支出表（月报）" });

                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 中小学会计制度财务报表----收入支出表（年报）打印预览数据
        /// </summary>
        /// <param name="listReport">打印界面的报表集合</param>
        /// <returns>打印界面的报表集合</returns>
        private Dictionary<string, PrintPreviewEntity> Fill_Ea_Zxxx_Srzcb_NB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<ZXXXKJ_SRZCB_NBEntity> data = this.rdgZXXXKJ_SRZCB_NB.DataSource;

                List<CellEntity> list = new List<CellEntity>();
                PrintWindow.DS_CWBB.DT_ZXXX_CWBB_SRZCB_NBDataTable tb = new PrintWindow.DS_CWBB.DT_ZXXX_CWBB_SRZCB_NBDataTable();

                CellEntity cell_Sssq = new CellEntity();
                CellEntity cell_Lsrq = new CellEntity();
                CellEntity cell_Nsrsbh = new CellEntity();
                CellEntity cell_Nsrmc = new CellEntity();

                cell_Sssq.ParameterName = "Sssq";
                cell_Lsrq.ParameterName = "Lsrq";
                cell_Nsrsbh.ParameterName = "Nsrsbh";
                cell_Nsrmc.ParameterName = "Nsrmc";

                cell_Sssq.CellDataType = DataType.String;
                cell_Lsrq.CellDataType = DataType.String;
                cell_Nsrsbh.CellDataType = DataType.String;
                cell_Nsrmc.CellDataType = DataType.String;

                cell_Sssq.CellValue = this.Zcfzb_Sssj.Content.ToString();
                cell_Lsrq.CellValue = this.Zcfzb_Lrrq.Content.ToString();
                cell_Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                cell_Nsrmc.CellValue = this.Zcfzb_Bzdw.Content.ToString();

                list.Add(cell_Sssq);
                list.Add(cell_Lsrq);
                list.Add(cell_Nsrsbh);
                list.Add(cell_Nsrmc);

                // Each row goes through two independent tests. The first sends L2 and L3 for every
                // row except 4, 11, 12 and 14 to 17, and also sends L5 and L6 unless the row is 1,
                // 2 or 8. The second sends L8 and L9 for every row except 4, 5, 7 and 9. For
                // example, i = 12 sends only L8_12 and L9_12, i = 8 sends L2_8, L3_8, L8_8 and
                // L9_8, and i = 4 sends nothing.
                for (int i = 0; i < data.Count; i++)
                {
                    if (i != 4 && i != 11 && i != 12 && i != 14 && i != 15 && i != 16 && i != 17)
                    {
                        list.Add(new CellEntity { CellDataType = DataType.String, CellValue = data[i].L2, ParameterName = "L2_" + i });
                        list.Add(new CellEntity { CellDataType = DataType.String, CellValue = data[i].L3, ParameterName = "L3_" + i });
                        if (i != 1 && i != 2 && i != 8)
                        {
                            list.Add(new CellEntity { CellDataType = DataType.String, CellValue = data[i].L5, ParameterName = "L5_" + i });
                            list.Add(new CellEntity { CellDataType = DataType.String, CellValue = data[i].L6, ParameterName = "L6_" + i });

                        }
                    }

                    if (i != 4 && i != 5 && i != 7 && i != 9)
                    {
                        list.Add(new CellEntity { CellDataType = DataType.String, CellValue = data[i].L8, ParameterName = "L8_" + i });
                        list.Add(new CellEntity { CellDataType = DataType.String, CellValue = data[i].L9, ParameterName = "L9_" + i });
                    }
                }

                // As in the monthly report, DataSet1 gets an empty DataTable and the values travel
                // as parameters.
                list.Add(new CellEntity { CellDataType = DataType.Table, CellValue = new DataTable(), ParameterName = "DataSet1" });

                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\" + "RP_CWBB_ZXXX_SRZCB_NB.rdlc";
                AddRdlcToMemoryStream(path);

                listReport.Add("收入支出表（年报）", new PrintPreviewEntity { ReportPath = path, CellEntities = list, ReportName = "收入支出表（年报）" });

                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 中小学会计制度财务报表----财政补助收入支出表打印预览数据
        /// </summary>
        /// <param name="listReport">打印界面的报表集合</param>
        /// <returns>打印界面的报表集合</returns>
        private Dictionary<string, PrintPreviewEntity> Fill_Ea_Zxxx_Czbzsrzcb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<ZXXXKJ_CZBZSRZCBEntity> data = this.rdgZXXXKJ_CZBZSRZCB.DataSource;

                List<CellEntity> list = new List<CellEntity>();
                PrintWindow.DS_CWBB.DT_ZXXX_CWBB_ZCBZSRZCBDataTable tb = new PrintWindow.DS_CWBB.DT_ZXXX_CWBB_ZCBZSRZCBDataTable();

                CellEntity cell_Sssq = new CellEntity();
                CellEntity cell_Lsrq = new CellEntity();
                CellEntity cell_Nsrsbh = new CellEntity();
                CellEntity cell_Nsrmc = new CellEntity();

                cell_Sssq.ParameterName = "Sssq";
                cell_Lsrq.ParameterName = "Lsrq";
                cell_Nsrsbh.ParameterName = "Nsrsbh";
                cell_Nsrmc.ParameterName = "Nsrmc";

                cell_Sssq.CellDataType = DataType.String;
                cell_Lsrq.CellDataType = DataType.String;
                cell_Nsrsbh.CellDataType = DataType.String;
                cell_Nsrmc.CellDataType = DataType.String;

                cell_Sssq.CellValue = this.Zcfzb_Sssj.Content.ToString();
                cell_Lsrq.CellValue = this.Zcfzb_Lrrq.Content.ToString();
                cell_Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                cell_Nsrmc.CellValue = this.Zcfzb_Bzdw.Content.ToString();

                list.Add(cell_Sssq);
                list.Add(cell_Lsrq);
                list.Add(cell_Nsrsbh);
                list.Add(cell_Nsrmc);

                int i;
                // Copies L1 to L3 of each row into the typed table. Like the balance sheet, and
                // unlike the income tables, this report takes its rows from DataSet1.
                for (i = 0; i < data.Count; i++)
                {
                    System.Data.DataRow tbr = tb.NewRow();
                    tbr["L1"] = data[i].L1;
                    tbr["L2"] = data[i].L2;
                    tbr["L3"] = data[i].L3;
                    tb.Rows.Add(tbr);
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(tb);
                list.Add(new CellEntity { CellDataType = DataType.Table, CellValue = ds.Tables[0], ParameterName = "DataSet1" });


                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\" + "RP_CWBB_ZXXX_CZBZSRZCB.rdlc";
                AddRdlcToMemoryStream(path);

                // The dictionary key and the ReportName are the same string, matching the subsidy
                // sheet name used in the Excel export.
                listReport.Add("财政补助收入支出表", new PrintPreviewEntity { ReportPath = path, CellEntities = list, ReportName = "财政补助收入支出表" });

                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 读取报表模板
        /// </summary>
        /// <param name="reportName">模板名称</param>
        /// <returns>打印控件流</returns>
        private System.IO.MemoryStream GetRdlc(string reportName)
        {
            try
            {
                // Reads a resource embedded in this assembly by its manifest name, parses it as
                // XML and returns its InnerXml as UTF-8 bytes in a new MemoryStream positioned at
                // 0. An unknown name yields a null stream, and XmlDocument.Load then throws.
                Assembly a = Assembly.GetExecutingAssembly();
                Stream fs = a.GetManifestResourceStream(reportName);
                XmlDocument xml = new XmlDocument();
                xml.Load(fs);
                return new MemoryStream(Encoding.UTF8.GetBytes(xml.InnerXml));
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 添加报表到内存流中
        /// </summary>
        /// <param name="ReportPath">模板路径</param>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // Keeps one stream per .rdlc path. The first call adds it, and later calls replace
                // it with a newly loaded one from Commons.PrintCommon.GetRdlc, so a repeated print
                // does not reuse the earlier stream.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, Commons.PrintCommon.GetRdlc(ReportPath));
                }
                else
                {//如果有报表就进行更新
                    dReportStream[ReportPath] = Commons.PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {

                throw;
            }

        }
        #endregion
    }
}
