/*
 * Shows an already-filed set of securities-company financial reports in a window with four tabs
 * (balance sheet, profit, cash flow, changes in owner's equity), and lets the user export them to
 * Excel or print them. The data constructor takes a dictionary that holds the filing record under
 * "SBXX" and each report's rows under its report key. It loads the layout templates, and
 * ReportShow then fills the header labels, builds a ReportDataGrid for each key present and makes
 * that tab visible. Export and print both read back from this state: ExportExcel fills or removes
 * workbook sheets according to tab visibility, and PrintLoading turns each non-null grid into
 * parameters plus a DataTable for an RDLC print window. ReportShow must therefore run before
 * either of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.CWBB.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using MyClasses = Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    /// <summary>
    /// ZQGS_CWBBShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ZQGS_CWBBShowWindow : BaseWindow
    {
        private string _CZWDBH;
        private string _TBZT;  //审核状态
        /// <summary>
        /// Start and end of the filing period, read in ReportFormLoading from the application's
        /// status list for the selected enterprise and CWBBLBDM; within this class they only feed
        /// the suggested Excel file name in btnOutPut_Click.
        /// </summary>
        private DateTime dtSSKSRQ;
        private DateTime dtSSJSRQ;
        private DateTime dtTBRQ;
        private DateTime serverDate;
        private string SBZTBM;   //申报状态
        /// <summary>
        /// The data constructor assigns the same dictionary to both _Dictionary and dicReportData,
        /// so ReportShow reads SBXX through one field and the report lists through the other from a
        /// single object.
        /// </summary>
        private Dictionary<string, object> _Dictionary;

        private LoadlingWindow ldwindow = new LoadlingWindow();
        /// <summary>
        /// Layout templates keyed by template name (MBMC). ReportShow looks them up by report key,
        /// such as "FirmAccountantBalance", so a loaded report with no template of that exact name
        /// throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// Each grid stays null until ReportShow finds its report key in the data. PrintLoading
        /// prints only the non-null grids, and ExportExcel reads their DataSource rows whenever the
        /// matching tab is visible.
        /// </summary>
        private ReportDataGrid<FirmAccountantBalanceEntity> rdg_ZQGS_ZCFZB;
        private ReportDataGrid<FirmAccountantProfitEntity> rdg_ZQGS_LRB;
        private ReportDataGrid<FirmAccountantCFSEntity> rdg_ZQGS_XJLLB;
        private ReportDataGrid<FirmAccountantSOCIEEntity> rdg_ZQGS_SYZQYBDB;
        /// <summary>
        /// Category key into App.EnterpriseReportStatusList for the selected enterprise; it selects
        /// the filing period that ReportFormLoading reads.
        /// </summary>
        private string CWBBLBDM = "ZL1001019";   // 报表类别代码

        /// <summary>
        /// RDLC template streams keyed by full file path. AddRdlcToMemoryStream fills it, and the
        /// whole dictionary is handed to the print window together with the report list.
        /// </summary>
        private Dictionary<string, System.IO.MemoryStream> dReportStream = new Dictionary<string, System.IO.MemoryStream>();
        private Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        private UserManagementEntity userEntity = new UserManagementEntity();

        /// <summary>
        /// Counts title-bar presses within the 300 ms double-click window used by
        /// gTitle_MouseDoubleDown. It is reset to 0 when a pair of presses toggles the window or
        /// when a press's timer elapses.
        /// </summary>
        private int IntervalTime;

        /// <summary>
        /// Builds the window without data. ReportFormLoading is not called, so this code makes no
        /// tab visible and all four grids stay null.
        /// </summary>
        public ZQGS_CWBBShowWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 报表显示弹出框
        /// </summary>
        /// <param name="TabsDictionary"></param>
        public ZQGS_CWBBShowWindow(Dictionary<string, object> TabsDictionary)
        {
            // Loading runs inside the constructor and is not caught here, so any exception from
            // ReportFormLoading propagates to the caller and no window instance is returned.
            InitializeComponent();
            dicReportData = TabsDictionary;
            _Dictionary = TabsDictionary;
            ReportFormLoading();
        }

        #region 界面基本操作
        /// <summary>
        /// Turns two title-bar presses within 300 ms into a maximize/restore toggle, using
        /// IntervalTime as a press counter and a per-press DispatcherTimer that clears it.
        /// </summary>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                IntervalTime++;
                // A new timer is created for every press. When it ticks after 300 ms it disables
                // itself and resets the counter, so a press that arrives later starts again from
                // 1.
                DispatcherTimer timer = new DispatcherTimer();
                //间隔时间300ms，用来盘判双击单击
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += (s, e1) =>
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;
                //判断WindowsState状态
                if (IntervalTime % 2 == 0)
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    // This uses the same toggle as MaxOrNormalWindow_Click, and the button style
                    // is swapped so it matches the new state.
                    if (WindowState != System.Windows.WindowState.Maximized)
                    {
                        WindowState = System.Windows.WindowState.Maximized;
                        btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        WindowState = System.Windows.WindowState.Normal;
                        btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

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
        /// Toggles between maximized and normal and swaps btnMaxNormalWindow's style to the
        /// matching resource; FindResource throws if the named style is not defined.
        /// </summary>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (WindowState != System.Windows.WindowState.Maximized)
                {
                    WindowState = System.Windows.WindowState.Maximized;
                    btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    WindowState = System.Windows.WindowState.Normal;
                    btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Excel导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name embeds the filing period as the year and month of
                // dtSSKSRQ and dtSSJSRQ, which ReportFormLoading set when the window was built.
                string xmName = "企业会计准则（证券公司）财务报表报送与信息采集（" + dtSSKSRQ.ToString("yyyy年MM月") + "至" + dtSSJSRQ.ToString("yyyy年MM月") + "）";
                string saveAs = Common.ExcelGetSavePath(xmName);
                // A null or empty path skips both the export and the success message.
                if (!string.IsNullOrEmpty(saveAs))
                {
                    ExportExcel(saveAs);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                }
                // This usage record runs after the if, so it is logged as "true" even when no path
                // was chosen. Exceptions from ExportExcel go to the catch and are logged as
                // "false" with their message.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);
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
                // PrintLoading opens the print window with ShowDialog, which blocks, so the
                // success record below is written only after that window is closed.
                PrintLoading();
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion

        #region 报表加载
        /// <summary>
        /// 执行初始化操作
        /// </summary>
        private void ReportFormLoading()
        {
            // Order matters here: the period dates and the templates are loaded before ReportShow,
            // which needs a dTemplate entry for every report it builds.
            try
            {
                // Both indexers throw KeyNotFoundException when the selected enterprise or
                // CWBBLBDM has no entry, and Convert.ToDateTime throws on a period string it
                // cannot parse.
                dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQQ); // 申报属期起；
                dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ); // 申报属期止；

                UC_SB_BBMBEntity _UC_SB = new UC_SB_BBMBEntity();
                // Only templates of category "FirmAccountantMent" are requested, and the results
                // are indexed by MBMC below.
                _UC_SB.MBLB = "FirmAccountantMent";
                List<UC_SB_BBMBEntity> UC_SB_CWBBBBMBList = new Mibeto.KJPT.ClientBLL.UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(_UC_SB);
                // A null list skips ReportShow entirely: this code makes no tab visible and every
                // grid stays null, so PrintLoading adds no report.
                if (UC_SB_CWBBBBMBList != null)
                {
                    foreach (UC_SB_BBMBEntity uc in UC_SB_CWBBBBMBList)
                    {
                        // Dictionary.Add throws on a repeated MBMC, so the returned template names
                        // must be unique.
                        dTemplate.Add(uc.MBMC, uc);
                    }
                    ReportShow(dicReportData);
                }
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表显示
        /// </summary>
        /// <param name="reportDictionary"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            try
            {
                // The dictionary must contain both "xfs_flag" and "SBXX", because the indexer
                // throws KeyNotFoundException for a missing key. If SBXX is not a CWBB_GY_SBXX,
                // the as cast gives null and the header lines below throw.
                object xfs_flag = _Dictionary["xfs_flag"];

                MyClasses.CWBB_GY_SBXX _SBXX = _Dictionary["SBXX"] as MyClasses.CWBB_GY_SBXX;
                // Every tab's header gets the same values: the period SKSSQQ to SKSSQZ, the entry
                // date BSRQ, the report date SKSSQZ and the name NSRMC, with each date formatted
                // as yyyy年MM月dd日. Print and export later read these labels back as text.
                Zcfzb_Sssj.Content = Convert.ToDateTime(_SBXX.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                Zcfzb_Lrrq.Content = Convert.ToDateTime(_SBXX.BSRQ).ToString("yyyy年MM月dd日");
                Zcfzb_Bbrq.Content = Convert.ToDateTime(_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                Zcfzb_Bzdw.Content = _SBXX.NSRMC;
                Lrb_Sssj.Content = Convert.ToDateTime(_SBXX.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                Lrb_Lrrq.Content = Convert.ToDateTime(_SBXX.BSRQ).ToString("yyyy年MM月dd日");
                Lrb_Bbrq.Content = Convert.ToDateTime(_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                Lrb_Bzdw.Content = _SBXX.NSRMC;
                Xjllb_Sssj.Content = Convert.ToDateTime(_SBXX.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                Xjllb_Lrrq.Content = Convert.ToDateTime(_SBXX.BSRQ).ToString("yyyy年MM月dd日");
                Xjllb_Bbrq.Content = Convert.ToDateTime(_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                Xjllb_Bzdw.Content = _SBXX.NSRMC;
                Syzqyb_Sssj.Content = Convert.ToDateTime(_SBXX.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                Syzqyb_Lrrq.Content = Convert.ToDateTime(_SBXX.BSRQ).ToString("yyyy年MM月dd日");
                Syzqyb_Bbrq.Content = Convert.ToDateTime(_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                Syzqyb_Bzdw.Content = _SBXX.NSRMC;

                // Clears the shared ReportHelper.dLoadingReports collection before any
                // GenerateForm call in this method.
                ReportHelper.dLoadingReports.Clear();

                // A report is built only when its key is present. The tab made visible here is
                // what ExportExcel later checks to decide whether to fill the matching sheet or
                // remove it.
                if (dicReportData.ContainsKey("FirmAccountantBalance"))
                {
                    TabItem_Ea_Zqgs_Zcfzb.Visibility = System.Windows.Visibility.Visible;
                    // The as cast yields null when the value is not a List of the expected entity
                    // type.
                    List<FirmAccountantBalanceEntity> dataSourceList1 = dicReportData["FirmAccountantBalance"] as List<FirmAccountantBalanceEntity>;
                    // The report key is passed as the first two arguments and also selects the
                    // template content MBNR. The resulting grid is kept in a field for export and
                    // print.
                    rdg_ZQGS_ZCFZB = ReportHelper.GenerateForm<FirmAccountantBalanceEntity>("FirmAccountantBalance",
                                                    "FirmAccountantBalance",
                                                    dTemplate["FirmAccountantBalance"].MBNR,
                                                    dataSourceList1,
                                                    true);
                    SetReportPanel(Grid_Ea_Zqgs_Zcfzb, 4, rdg_ZQGS_ZCFZB);
                }

                // This follows the same pattern for the profit report. The list is read through
                // reportDictionary, which is the same dictionary as dicReportData when called from
                // ReportFormLoading.
                if (dicReportData.ContainsKey("FirmAccountantProfit"))
                {
                    TabItem_Ea_Zqgs_Lrb.Visibility = System.Windows.Visibility.Visible;
                    List<FirmAccountantProfitEntity> dataSourceList1 = reportDictionary["FirmAccountantProfit"] as List<FirmAccountantProfitEntity>;
                    rdg_ZQGS_LRB = ReportHelper.GenerateForm<FirmAccountantProfitEntity>("FirmAccountantProfit",
                                                    "FirmAccountantProfit",
                                                    dTemplate["FirmAccountantProfit"].MBNR,
                                                    dataSourceList1,
                                                    true);
                    SetReportPanel(Grid_Ea_Zqgs_Lrb, 4, rdg_ZQGS_LRB);
                }

                // Cash-flow report, built the same way with its own template and tab.
                if (dicReportData.ContainsKey("FirmAccountantCFS"))
                {
                    TabItem_Ea_Zqgs_Xjll.Visibility = System.Windows.Visibility.Visible;
                    List<FirmAccountantCFSEntity> dataSourceList1 = reportDictionary["FirmAccountantCFS"] as List<FirmAccountantCFSEntity>;
                    rdg_ZQGS_XJLLB = ReportHelper.GenerateForm<FirmAccountantCFSEntity>("FirmAccountantCFS",
                                                    "FirmAccountantCFS",
                                                    dTemplate["FirmAccountantCFS"].MBNR,
                                                    dataSourceList1,
                                                    true);
                    SetReportPanel(Grid_Ea_Zqgs_Xjll, 4, rdg_ZQGS_XJLLB);
                }

                // Owner's-equity report, built the same way; its entity carries the widest set of
                // fields, L1 to L17.
                if (dicReportData.ContainsKey("FirmAccountantSOCIE"))
                {
                    TabItem_Ea_Zqgs_Syzqy.Visibility = System.Windows.Visibility.Visible;
                    List<FirmAccountantSOCIEEntity> dataSourceList1 = reportDictionary["FirmAccountantSOCIE"] as List<FirmAccountantSOCIEEntity>;
                    rdg_ZQGS_SYZQYBDB = ReportHelper.GenerateForm<FirmAccountantSOCIEEntity>("FirmAccountantSOCIE",
                                                    "FirmAccountantSOCIE",
                                                    dTemplate["FirmAccountantSOCIE"].MBNR,
                                                    dataSourceList1,
                                                    true);
                    SetReportPanel(Grid_Ea_Zqgs_Syzqy, 4, rdg_ZQGS_SYZQYBDB);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 动态创建Grid
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Places the grid in the given row of the tab's Grid (every caller passes row 4),
                // subscribes both grid events and clears FormTheInitialization.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                reportDataGrid.CellValueChange += CellValueChange;        //注册输入框数据变化事件
                reportDataGrid.DataBindingFinish += DataBindingFinish;
                reportDataGrid.FormTheInitialization = false;

                // RegisterName throws ArgumentException for a name already registered in this
                // window's name scope, so any earlier registration under the grid's Name is
                // removed first.
                if (this.FindName(reportDataGrid.Name) != null) { this.UnregisterName(reportDataGrid.Name); } //因为下次生成form时会出先同名（InitializeForm()）
                    this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 输入框数据变化前事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            // Returns null for every change. Each cast gives null for other control types, so any
            // handling added here has to check which one succeeded.
            TextBox ctl_tb = sender as TextBox;
            ComboBox ctl_com = sender as ComboBox;
            CheckBox ctl_che = sender as CheckBox;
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

        /// <summary>
        /// 读取数据库数据成功后事件
        /// </summary>
        /// <param name="uc"></param>
        /// <returns></returns>
        private bool? DataBindingFinish(UserControl uc)
        {
            // Returns null after each data binding; the method only satisfies the signature of the
            // grid's DataBindingFinish event.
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

        #region 文件操作
        /// <summary>
        /// 将模板文件读取到MemoryStream
        /// </summary>
        /// <param name="ReportPath"></param>
        private void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // A new path adds a stream. A path already present gets a freshly read stream in
                // place of the earlier one, so every print uses a newly read stream for each
                // template.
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
        #endregion

        #region 文件导出
        /// <summary>
        /// 导出excel
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcel(string savePath)
        {
            try
            {
                string destStat = "";
                // The extension of the chosen path selects the template format: ".xls" opens the
                // 97-2003 workbook into wb and ".xlsx" opens the 2007 one into wb07, so only one
                // of them is assigned.
                string suffix = System.IO.Path.GetExtension(savePath);
                NPOI.HSSF.UserModel.HSSFWorkbook wb = null;
                NPOI.XSSF.UserModel.XSSFWorkbook wb07 = null;
                NPOI.SS.UserModel.ISheet sheet = null;
                string excelTemplatePath = "";
                //根据文件后缀创建对应的工作簿及sheet
                switch (suffix)
                {
                    case ".xls":
                        excelTemplatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\" + "企业会计准则（证券公司）财务报表报送与信息采集.xls";
                        wb = Common.ExcelOpen_97_2003(excelTemplatePath);
                        break;
                    case ".xlsx":
                        excelTemplatePath = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\" + "企业会计准则（证券公司）财务报表报送与信息采集.xlsx";
                        wb07 = Common.ExcelOpen_2007(excelTemplatePath);
                        break;
                }

                // Each of the four sheets is found by its Chinese name in whichever workbook was
                // opened; sheet is cleared before each lookup.
                sheet = null;

                if (wb != null)
                {
                    sheet = wb.GetSheet("资产负债表");
                }
                if (wb07 != null)
                {
                    sheet = wb07.GetSheet("资产负债表");
                }
                // NPOI row and cell indexes are zero-based, and GetRow and GetCell return null for
                // rows or cells the template never defined, so the template must already contain
                // every header cell and data row written here.
                if (TabItem_Ea_Zqgs_Zcfzb.Visibility == System.Windows.Visibility.Visible)
                {
                    sheet.GetRow(3).GetCell(2).SetCellValue("所属时间：" + Zcfzb_Sssj.Content.ToString());
                    sheet.GetRow(4).GetCell(0).SetCellValue("录入时间：" + Zcfzb_Lrrq.Content.ToString());
                    sheet.GetRow(4).GetCell(3).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(5).GetCell(0).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                    // Entry i goes to row i + 7, so the first balance-sheet entry fills row 7 and
                    // the tenth fills row 16. L2, L3, L5 and L6 go to columns 1, 2, 4 and 5, while
                    // L1 and L4 are not written and those template columns keep their contents.
                    for (int i = 0; i < rdg_ZQGS_ZCFZB.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 7).GetCell(1).SetCellValue(rdg_ZQGS_ZCFZB.DataSource[i].L2);
                        sheet.GetRow(i + 7).GetCell(2).SetCellValue(rdg_ZQGS_ZCFZB.DataSource[i].L3);
                        sheet.GetRow(i + 7).GetCell(4).SetCellValue(rdg_ZQGS_ZCFZB.DataSource[i].L5);
                        sheet.GetRow(i + 7).GetCell(5).SetCellValue(rdg_ZQGS_ZCFZB.DataSource[i].L6);
                    }
                }
                else
                {
                    // A hidden tab means this report was not in the data, so its sheet is dropped
                    // from the saved file.
                    Common.ExcelRemoveSheet(wb, wb07, sheet);
                }

                sheet = null;

                if (wb != null)
                {
                    sheet = wb.GetSheet("利润表");
                }
                if (wb07 != null)
                {
                    sheet = wb07.GetSheet("利润表");
                }
                if (TabItem_Ea_Zqgs_Lrb.Visibility == System.Windows.Visibility.Visible)
                {
                    // The profit sheet's header sits one row higher than the balance sheet's, and
                    // data starts at row 6: entry i writes L2 to column 2 and L3 to column 3 of
                    // row i + 6.
                    sheet.GetRow(2).GetCell(2).SetCellValue("所属时间：" + Lrb_Sssj.Content.ToString());
                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Lrb_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                    for (int i = 0; i < rdg_ZQGS_LRB.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdg_ZQGS_LRB.DataSource[i].L2);
                        sheet.GetRow(i + 6).GetCell(3).SetCellValue(rdg_ZQGS_LRB.DataSource[i].L3);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(wb, wb07, sheet);
                }

                sheet = null;

                if (wb != null)
                {
                    sheet = wb.GetSheet("现金流量表");
                }
                if (wb07 != null)
                {
                    sheet = wb07.GetSheet("现金流量表");
                }
                if (TabItem_Ea_Zqgs_Xjll.Visibility == System.Windows.Visibility.Visible)
                {
                    // The cash-flow sheet uses the same row layout as the profit sheet, except
                    // that the period label goes in column 1.
                    sheet.GetRow(2).GetCell(1).SetCellValue("所属时间：" + Xjllb_Sssj.Content.ToString());
                    sheet.GetRow(3).GetCell(0).SetCellValue("录入时间：" + Xjllb_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                    for (int i = 0; i < rdg_ZQGS_XJLLB.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdg_ZQGS_XJLLB.DataSource[i].L2);
                        sheet.GetRow(i + 6).GetCell(3).SetCellValue(rdg_ZQGS_XJLLB.DataSource[i].L3);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(wb, wb07, sheet);
                }

                sheet = null;

                if (wb != null)
                {
                    sheet = wb.GetSheet("所有者权益变动表");
                }
                if (wb07 != null)
                {
                    sheet = wb07.GetSheet("所有者权益变动表");
                }
                if (TabItem_Ea_Zqgs_Syzqy.Visibility == System.Windows.Visibility.Visible)
                {
                    // Headers sit further right on this wider sheet. Data rows start at row 7, and
                    // each field Lk for k from 2 to 17 goes to column k - 1; for example, L10 goes
                    // to column 9 and L1 is not written.
                    sheet.GetRow(2).GetCell(8).SetCellValue("所属时间：" + Syzqyb_Sssj.Content.ToString());
                    sheet.GetRow(3).GetCell(4).SetCellValue("录入时间：" + Syzqyb_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(10).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(4).SetCellValue("纳税人名称：" + App.SelectedQYXX.QYMC);
                    for (int i = 0; i < rdg_ZQGS_SYZQYBDB.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 7).GetCell(1).SetCellValue(rdg_ZQGS_SYZQYBDB.DataSource[i].L2);
                        sheet.GetRow(i + 7).GetCell(2).SetCellValue(rdg_ZQGS_SYZQYBDB.DataSource[i].L3);
                        sheet.GetRow(i + 7).GetCell(3).SetCellValue(rdg_ZQGS_SYZQYBDB.DataSource[i].L4);
                        sheet.GetRow(i + 7).GetCell(4).SetCellValue(rdg_ZQGS_SYZQYBDB.DataSource[i].L5);
                        sheet.GetRow(i + 7).GetCell(5).SetCellValue(rdg_ZQGS_SYZQYBDB.DataSource[i].L6);
                        sheet.GetRow(i + 7).GetCell(6).SetCellValue(rdg_ZQGS_SYZQYBDB.DataSource[i].L7);
                        sheet.GetRow(i + 7).GetCell(7).SetCellValue(rdg_ZQGS_SYZQYBDB.DataSource[i].L8);
                        sheet.GetRow(i + 7).GetCell(8).SetCellValue(rdg_ZQGS_SYZQYBDB.DataSource[i].L9);
                        sheet.GetRow(i + 7).GetCell(9).SetCellValue(rdg_ZQGS_SYZQYBDB.DataSource[i].L10);
                        sheet.GetRow(i + 7).GetCell(10).SetCellValue(rdg_ZQGS_SYZQYBDB.DataSource[i].L11);
                        sheet.GetRow(i + 7).GetCell(11).SetCellValue(rdg_ZQGS_SYZQYBDB.DataSource[i].L12);
                        sheet.GetRow(i + 7).GetCell(12).SetCellValue(rdg_ZQGS_SYZQYBDB.DataSource[i].L13);
                        sheet.GetRow(i + 7).GetCell(13).SetCellValue(rdg_ZQGS_SYZQYBDB.DataSource[i].L14);
                        sheet.GetRow(i + 7).GetCell(14).SetCellValue(rdg_ZQGS_SYZQYBDB.DataSource[i].L15);
                        sheet.GetRow(i + 7).GetCell(15).SetCellValue(rdg_ZQGS_SYZQYBDB.DataSource[i].L16);
                        sheet.GetRow(i + 7).GetCell(16).SetCellValue(rdg_ZQGS_SYZQYBDB.DataSource[i].L17);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(wb, wb07, sheet);
                }

                // This runs after all removals, so sheet index 0 selected below is the first
                // remaining sheet. The workbook is then stamped with the filed status, protected
                // and saved to savePath, in that order.
                destStat = "已申报";
                Common.ExcelSetSheetStat(wb, wb07, destStat);
                Common.ExcelSetSelectedSheetIndex(wb, wb07, 0);
                Common.ExcelSetProtect(wb, wb07);
                Common.ExcelSave(wb, wb07, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 报表打印
        /// <summary>
        /// 打印加载
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // The reports that were loaded are added in a fixed order under their Chinese names.
                // Dictionary.Add throws if a key repeats.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();

                // A null grid means its report key was absent from the data, so that report is
                // left out of the preview.
                if (rdg_ZQGS_ZCFZB != null)
                {
                    listReport = FilltiZCFZB(listReport);
                }
                if (rdg_ZQGS_LRB != null)
                {
                    listReport = FilltiLRB(listReport);
                }
                if (rdg_ZQGS_XJLLB != null)
                {
                    listReport = FilltiXJLLB(listReport);
                }
                if (rdg_ZQGS_SYZQYBDB != null)
                {
                    listReport = FilltiSYZQYBDB(listReport);
                }

                string destStat = "已申报";
                // PrintAddSBZT returns the list that is used from here on, so its result replaces
                // listReport before the window opens.
                listReport = Common.PrintAddSBZT(listReport, destStat);


                // dReportStream holds a stream for every path added by the fill methods during
                // this call, and also any from earlier prints.
                ReportPrintWindow Print = new ReportPrintWindow(listReport, dReportStream);
                Print.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Converts the balance-sheet grid into print input: four string parameters (taxpayer ID,
        /// name, entry date and period) plus the rows as a DataTable parameter named "DataSet1". It
        /// then loads the RDLC stream and adds the entry under 资产负债表.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiZCFZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<FirmAccountantBalanceEntity> dataSourceList = rdg_ZQGS_ZCFZB.DataSource;

                List<CellEntity> cellEntities = new List<CellEntity>();
                dsFinancel.DT_CWBB_QYKJZZ_ZQGS_ZCFZDataTable table = new dsFinancel.DT_CWBB_QYKJZZ_ZQGS_ZCFZDataTable();
                CellEntity Nsrsbh = new CellEntity();
                CellEntity Nsrmc = new CellEntity();
                CellEntity Bsrq = new CellEntity();
                CellEntity Sssj = new CellEntity();
                Nsrsbh.ParameterName = "Nsrsbh";
                Nsrmc.ParameterName = "Nsrmc";
                Bsrq.ParameterName = "Bsrq";
                Sssj.ParameterName = "Sssj";
                Nsrsbh.CellDataType = DataType.String; ;
                Nsrmc.CellDataType = DataType.String; ;
                Bsrq.CellDataType = DataType.String; ;
                Sssj.CellDataType = DataType.String;

                // The ID and name come from the enterprise selected in App, not from the SBXX
                // record that filled the on-screen headers.
                Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                Nsrmc.CellValue = App.SelectedQYXX.QYMC;
                Bsrq.CellValue = Zcfzb_Lrrq.Content.ToString(); ;
                // Syzqyb_Sssj holds the same text as Zcfzb_Sssj, because ReportShow writes one
                // period string to all four tabs.
                Sssj.CellValue = Syzqyb_Sssj.Content.ToString();
                cellEntities.Add(Nsrsbh);
                cellEntities.Add(Nsrmc);
                cellEntities.Add(Bsrq);
                cellEntities.Add(Sssj);

                // This loop starts at index 0, so every balance-sheet data row is copied
                // into the print table, as in the other three print methods.
                for (int i = 0; i < dataSourceList.Count; i++)
                {
                    DataRow row = table.NewRow();
                    // All six fields, L1 to L6, are copied for print, whereas the Excel export
                    // writes only four of them.
                    row["L1"] = dataSourceList[i].L1;
                    row["L2"] = dataSourceList[i].L2;
                    row["L3"] = dataSourceList[i].L3;
                    row["L4"] = dataSourceList[i].L4;
                    row["L5"] = dataSourceList[i].L5;
                    row["L6"] = dataSourceList[i].L6;

                    table.Rows.Add(row);
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(table);

                // The table reaches the print window through a DataSet as the one DataTable-typed
                // parameter, alongside the four string parameters.
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "DataSet1" });

                // The RDLC file is resolved under the application's base directory, and the same
                // path string serves as both the dReportStream key and the entry's ReportPath.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\CWBB\" + "Rp_CWBB_QYKJZZ_ZQGS_ZCFZ.rdlc";
                AddRdlcToMemoryStream(reportPath);

                // Each fill method runs at most once per PrintLoading call on a dictionary created
                // there, so this key is not already present.
                listReport.Add("资产负债表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = cellEntities,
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
        /// This has the same structure as the balance-sheet method, but uses the profit grid: the
        /// header parameters come from the Lrb labels, and only L1 to L3 are copied per row.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiLRB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<FirmAccountantProfitEntity> dataSourceList = rdg_ZQGS_LRB.DataSource;

                List<CellEntity> cellEntities = new List<CellEntity>();
                dsFinancel.DT_CWBB_QYKJZZ_ZQGS_LRBDataTable table = new dsFinancel.DT_CWBB_QYKJZZ_ZQGS_LRBDataTable();
                CellEntity Nsrsbh = new CellEntity();
                CellEntity Nsrmc = new CellEntity();
                CellEntity Bsrq = new CellEntity();
                CellEntity Sssj = new CellEntity();
                Nsrsbh.ParameterName = "Nsrsbh";
                Nsrmc.ParameterName = "Nsrmc";
                Bsrq.ParameterName = "Bsrq";
                Sssj.ParameterName = "Sssj";
                Nsrsbh.CellDataType = DataType.String; ;
                Nsrmc.CellDataType = DataType.String; ;
                Bsrq.CellDataType = DataType.String; ;
                Sssj.CellDataType = DataType.String;

                Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                Nsrmc.CellValue = App.SelectedQYXX.QYMC;
                // Bsrq and Sssj are read from this tab's own labels, which hold BSRQ and the
                // SKSSQQ–SKSSQZ period text.
                Bsrq.CellValue = Lrb_Lrrq.Content.ToString();
                Sssj.CellValue = Lrb_Sssj.Content.ToString();
                cellEntities.Add(Nsrsbh);
                cellEntities.Add(Nsrmc);
                cellEntities.Add(Bsrq);
                cellEntities.Add(Sssj);

                for (int i = 0; i < dataSourceList.Count; i++)
                {
                    DataRow row = table.NewRow();
                    row["L1"] = dataSourceList[i].L1;
                    row["L2"] = dataSourceList[i].L2;
                    row["L3"] = dataSourceList[i].L3;

                    table.Rows.Add(row);
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(table);

                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "DataSet1" });

                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\CWBB\" + "Rp_CWBB_QYKJZZ_ZQGS_LRB.rdlc";
                AddRdlcToMemoryStream(reportPath);

                listReport.Add("利润表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = cellEntities,
                    ReportName = "利润表"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Cash-flow version: the parameters come from the Xjllb labels, rows copy L1 to L3, and
        /// the DataTable type and RDLC file are the cash-flow ones.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiXJLLB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<FirmAccountantCFSEntity> dataSourceList = rdg_ZQGS_XJLLB.DataSource;

                List<CellEntity> cellEntities = new List<CellEntity>();
                dsFinancel.DT_CWBB_QYKJZZ_ZQGB_XJLLDataTable table = new dsFinancel.DT_CWBB_QYKJZZ_ZQGB_XJLLDataTable();
                CellEntity Nsrsbh = new CellEntity();
                CellEntity Nsrmc = new CellEntity();
                CellEntity Bsrq = new CellEntity();
                CellEntity Sssj = new CellEntity();
                Nsrsbh.ParameterName = "Nsrsbh";
                Nsrmc.ParameterName = "Nsrmc";
                Bsrq.ParameterName = "Bsrq";
                Sssj.ParameterName = "Sssj";
                Nsrsbh.CellDataType = DataType.String; ;
                Nsrmc.CellDataType = DataType.String; ;
                Bsrq.CellDataType = DataType.String; ;
                Sssj.CellDataType = DataType.String;

                Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                Nsrmc.CellValue = App.SelectedQYXX.QYMC;
                Bsrq.CellValue = Xjllb_Lrrq.Content.ToString();
                Sssj.CellValue = Xjllb_Sssj.Content.ToString();
                cellEntities.Add(Nsrsbh);
                cellEntities.Add(Nsrmc);
                cellEntities.Add(Bsrq);
                cellEntities.Add(Sssj);

                for (int i = 0; i < dataSourceList.Count; i++)
                {
                    DataRow row = table.NewRow();
                    row["L1"] = dataSourceList[i].L1;
                    row["L2"] = dataSourceList[i].L2;
                    row["L3"] = dataSourceList[i].L3;

                    table.Rows.Add(row);
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(table);

                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "DataSet1" });

                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\CWBB\" + "Rp_CWBB_QYKJZZ_ZQGS_XJLL.rdlc";
                AddRdlcToMemoryStream(reportPath);

                listReport.Add("现金流量表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = cellEntities,
                    ReportName = "现金流量表"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Owner's-equity version: each row copies L1 through L17 into the like-named columns of
        /// the print table, so the typed table must define all seventeen.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiSYZQYBDB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<FirmAccountantSOCIEEntity> dataSourceList = rdg_ZQGS_SYZQYBDB.DataSource;

                List<CellEntity> cellEntities = new List<CellEntity>();
                dsFinancel.DT_CWBB_QYKJZZ_ZQGB_SYZQYDataTable table = new dsFinancel.DT_CWBB_QYKJZZ_ZQGB_SYZQYDataTable();
                CellEntity Nsrsbh = new CellEntity();
                CellEntity Nsrmc = new CellEntity();
                CellEntity Bsrq = new CellEntity();
                CellEntity Sssj = new CellEntity();
                Nsrsbh.ParameterName = "Nsrsbh";
                Nsrmc.ParameterName = "Nsrmc";
                Bsrq.ParameterName = "Bsrq";
                Sssj.ParameterName = "Sssj";
                Nsrsbh.CellDataType = DataType.String; ;
                Nsrmc.CellDataType = DataType.String; ;
                Bsrq.CellDataType = DataType.String; ;
                Sssj.CellDataType = DataType.String;

                Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                Nsrmc.CellValue = App.SelectedQYXX.QYMC;
                Bsrq.CellValue = Syzqyb_Lrrq.Content.ToString();
                Sssj.CellValue = Syzqyb_Sssj.Content.ToString();
                cellEntities.Add(Nsrsbh);
                cellEntities.Add(Nsrmc);
                cellEntities.Add(Bsrq);
                cellEntities.Add(Sssj);

                for (int i = 0; i < dataSourceList.Count; i++)
                {
                    DataRow row = table.NewRow();
                    row["L1"] = dataSourceList[i].L1;
                    row["L2"] = dataSourceList[i].L2;
                    row["L3"] = dataSourceList[i].L3;
                    row["L4"] = dataSourceList[i].L4;
                    row["L5"] = dataSourceList[i].L5;
                    row["L6"] = dataSourceList[i].L6;
                    row["L7"] = dataSourceList[i].L7;
                    row["L8"] = dataSourceList[i].L8;
                    row["L9"] = dataSourceList[i].L9;
                    row["L10"] = dataSourceList[i].L10;
                    row["L11"] = dataSourceList[i].L11;
                    row["L12"] = dataSourceList[i].L12;
                    row["L13"] = dataSourceList[i].L13;
                    row["L14"] = dataSourceList[i].L14;
                    row["L15"] = dataSourceList[i].L15;
                    row["L16"] = dataSourceList[i].L16;
                    row["L17"] = dataSourceList[i].L17;

                    table.Rows.Add(row);
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(table);

                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "DataSet1" });

                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\CWBB\" + "Rp_CWBB_QYKJZZ_ZQGS_SYZQY.rdlc";
                AddRdlcToMemoryStream(reportPath);

                // The entry is keyed by the Chinese report name, which is also its ReportName, so
                // this key identifies the report in the print list.
                listReport.Add("所有者权益变动表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = cellEntities,
                    ReportName = "所有者权益变动表"
                });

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
