/*
 * Shows a filed set of private non-profit organization financial statements in tabs and lets the
 * user export them into an Excel template or print them. The statements are a balance sheet, a
 * business activity statement and, for a twelve-month span, an annual cash flow statement. The
 * dictionary constructor drives loading: ReportFormLoading reads the EA_MJFYL templates into
 * dTemplate, then ReportShow fills the header labels, builds one ReportDataGrid per statement and
 * places each in its tab through SetReportPanel. ReportShow stores the period dates and grids in
 * fields, and ExportExcel and the Fillti print builders read them later, so export and print
 * depend on loading having finished. The month difference between period end and start decides
 * whether the cash flow tab, sheet and print page appear.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.CWBB.PrintWindow;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    /// <summary>
    /// MJFYL_CWBBShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MJFYL_CWBBShowWindow : BaseWindow
    {

        #region 字段
        LoadlingWindow ldwindow = new LoadlingWindow();
        /// <summary>
        /// Templates keyed by their MBMC name, filled by ReportFormLoading; ReportShow looks up the
        /// MBNR content of each statement by its report key, such as "MJFYL_ZCFZB".
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// Report definition streams keyed by the .rdlc path, filled by AddRdlcToMemoryStream while
        /// the print builders run, and handed to the print window together with the pages that name
        /// the same paths.
        /// </summary>
        private Dictionary<string, System.IO.MemoryStream> dReportStream = new Dictionary<string, System.IO.MemoryStream>();
        /// <summary>
        /// Holds the per-statement entity lists under keys such as "MJFYL_ZCFZB"; the dictionary
        /// constructor assigns the same instance to this field and to _Dictionary.
        /// </summary>
        private Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        Server.CWBBService.UserManagementEntity userEntity = new Server.CWBBService.UserManagementEntity();
        /// <summary>
        /// Period start and end, set in ReportShow; their month difference selects tabs, the Excel
        /// template and the print pages, and they default to DateTime.MinValue until ReportShow
        /// runs.
        /// </summary>
        DateTime dtSSKSRQ; DateTime dtSSJSRQ;

        /// <summary>
        /// Same dictionary as dicReportData; ReportShow reads the filing header object from its
        /// "SBXX" entry.
        /// </summary>
        private Dictionary<string, object> _Dictionary = null;

        /// <summary>
        /// Grids created by ReportShow and read afterwards by ExportExcel and the Fillti builders
        /// through their DataSource lists; the cash flow grid is created only for an annual span
        /// and stays null otherwise.
        /// </summary>
        private ReportDataGrid<MJFYL_ZCFZBEntity> rdgMJFYL_ZCFZB = null;
        private ReportDataGrid<MJFYL_XJLLB_NBEntity> rdgMJFYL_XJLLB_NB = null;
        private ReportDataGrid<MJFYL_YWHDBEntity> rdgMJFYL_YWHDB = null;
        private ReportDataGrid<MJFYL_SYMJZCBEntity> rdgMJFYL_SYMJZCB = null;
        #endregion
        #region 构造
        /// <summary>
        /// Builds the window without any report data: no templates, grids or period dates are
        /// loaded, so export and print have nothing to work with.
        /// </summary>
        public MJFYL_CWBBShowWindow()
        {
            InitializeComponent();
        }

        public MJFYL_CWBBShowWindow(Dictionary<string, object> TabsDictionary)
        {
            InitializeComponent();
            // Both fields reference the caller's dictionary; nothing is copied, so later changes
            // by the caller are visible here.
            dicReportData = TabsDictionary;
            _Dictionary = TabsDictionary;
            // Must follow InitializeComponent, because ReportShow writes to the labels, tabs and
            // grids declared in XAML.
            ReportFormLoading(); 
        }
        #endregion

        #region 代码设计窗体
        //双击放大窗体
        private int IntervalTime = 0;

        /// <summary>
        /// 双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                //双击一下
                IntervalTime += 1;
                // Each press creates its own 300 ms timer whose tick resets the press counter, so
                // a press counts as the second of a double click only if it lands before the first
                // press's timer fires.
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += (s, e1) =>
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                // Starting the timer after incrementing means a single press leaves IntervalTime
                // at 1 until the tick sets it back to 0.
                timer.IsEnabled = true;
                //双击2下
                if (IntervalTime % 2 == 0)
                {
                    // Reached when the count is even, for example 2 after two presses within 300
                    // ms; only this press's timer is stopped, and the first press's timer still
                    // fires later and resets an already zeroed counter.
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    if (this.WindowState != System.Windows.WindowState.Maximized)
                    {
                        this.WindowState = System.Windows.WindowState.Maximized;
                        // The button style is swapped to match the new state;
                        // MaxOrNormalWindow_Click uses the same two resource keys, so both paths
                        // keep the button consistent.
                        this.btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        this.WindowState = System.Windows.WindowState.Normal;
                        this.btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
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
                this.WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 关闭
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
        /// 最大化或普通窗体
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
                    this.btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Normal;
                    this.btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 下载Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name carries the period as the year and month of dtSSKSRQ and
                // dtSSJSRQ, which are only meaningful after ReportShow has run.
                string savePath = Common.ExcelGetSavePath("民间非营利组织会计制度财务报表报送与信息采集（" + dtSSKSRQ.ToString("yyyy年MM月") + "至" + dtSSJSRQ.ToString("yyyy年MM月") + "）");
                // An empty or null path skips the export and the success message, and no exception
                // is raised.
                if (!string.IsNullOrEmpty(savePath))
                {
                    this.ExportExcel(savePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.Sure, new ButtonMessage() { okMessage = "知道了" });
                }
                // The statistics write-back records "true" whenever no exception occurred,
                // including when no save path came back and nothing was written.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true");
            }
            catch (Exception ex)
            {
                // On failure the write-back records "false" with the exception message before the
                // error box is shown.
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
                // PrintLoading opens the print window modally, so the write-back below runs only
                // after that window closes.
                PrintLoading();
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true");
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
           
        }
        #endregion

        #region 报表窗体相关
        /// <summary>
        /// 报表窗体开始集中加载
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {
                // Only templates whose MBLB category is "EA_MJFYL" are requested.
                List<UC_SB_BBMBEntity> list = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "EA_MJFYL" });
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        // Dictionary.Add throws on a repeated MBMC name, so two templates sharing
                        // a name, or a second call on the same window, would fail here.
                        this.dTemplate.Add(item.MBMC, item);
                    }
                    // ReportShow runs only when the template list is not null; a null list leaves
                    // the tabs empty and the period dates at their defaults.
                    ReportShow(dicReportData);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 报表加载
        /// </summary>
        /// <param name="reportDictionary">报表数据源</param>
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            try
            {
                // The "SBXX" entry is required: a missing key throws KeyNotFoundException, and an
                // entry of another type becomes null and fails on the next line.
                CWBB_GY_SBXX CWBB_GY_SBXX = _Dictionary["SBXX"] as CWBB_GY_SBXX;
                dtSSKSRQ = Convert.ToDateTime(CWBB_GY_SBXX.SKSSQQ);
                dtSSJSRQ = Convert.ToDateTime(CWBB_GY_SBXX.SKSSQZ);
                #region 申报头部
                // Each "所属时间" label shows the full start and end dates in yyyy年MM月dd日 form;
                // ExportExcel and the print builders copy these label texts rather than
                // reformatting the dates.
                Zcfzb_Sssj.Content = Convert.ToDateTime(CWBB_GY_SBXX.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(CWBB_GY_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                Xjllb_NB_Sssj.Content = Convert.ToDateTime(CWBB_GY_SBXX.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(CWBB_GY_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                Ywhdb_Sssj.Content = Convert.ToDateTime(CWBB_GY_SBXX.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(CWBB_GY_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");

                // The report date label is the period end (SKSSQZ), while the entry date label
                // comes from BSRQ.
                Zcfzb_Bbrq.Content = Convert.ToDateTime(CWBB_GY_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                Zcfzb_Lrrq.Content = Convert.ToDateTime(CWBB_GY_SBXX.BSRQ).ToString("yyyy年MM月dd日");
                Zcfzb_Bzdw.Content = CWBB_GY_SBXX.NSRMC;

                Xjllb_NB_Bbrq.Content = Convert.ToDateTime(CWBB_GY_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                Xjllb_NB_Lrrq.Content = Convert.ToDateTime(CWBB_GY_SBXX.BSRQ).ToString("yyyy年MM月dd日");
                Xjllb_NB_Bzdw.Content = CWBB_GY_SBXX.NSRMC;

                Ywhdb_Bbrq.Content = Convert.ToDateTime(CWBB_GY_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                Ywhdb_Lrrq.Content = Convert.ToDateTime(CWBB_GY_SBXX.BSRQ).ToString("yyyy年MM月dd日");
                Ywhdb_Bzdw.Content = CWBB_GY_SBXX.NSRMC;
                #endregion

                // ReportHelper.dLoadingReports is emptied before the GenerateForm calls below
                // create this window's grids.
                ReportHelper.dLoadingReports.Clear();

                TabItem_Ea_Mjfyl_Zcfzb.Visibility = Visibility.Visible;
                List<MJFYL_ZCFZBEntity> list0001 = reportDictionary["MJFYL_ZCFZB"] as List<MJFYL_ZCFZBEntity>; 
                // GenerateForm needs the template content for the same key, so dTemplate must
                // contain "MJFYL_ZCFZB"; a missing template throws KeyNotFoundException.
                rdgMJFYL_ZCFZB = ReportHelper.GenerateForm<MJFYL_ZCFZBEntity>("MJFYL_ZCFZB", "MJFYL_ZCFZB", dTemplate["MJFYL_ZCFZB"].MBNR, list0001, true);
                // Every grid goes into row 2 of its tab's Grid, below the header rows laid out in
                // XAML.
                SetReportPanel<MJFYL_ZCFZBEntity>(Grid_Ea_Mjfyl_Zcfzb, 2, rdgMJFYL_ZCFZB);

                TabItem_Ea_Mjfyl_Ywhdb.Visibility = Visibility.Visible;
                List<MJFYL_YWHDBEntity> list0003 = reportDictionary["MJFYL_YWHDB"] as List<MJFYL_YWHDBEntity>;
                rdgMJFYL_YWHDB = ReportHelper.GenerateForm<MJFYL_YWHDBEntity>("MJFYL_YWHDB", "MJFYL_YWHDB", dTemplate["MJFYL_YWHDB"].MBNR, list0003, true);
                SetReportPanel<MJFYL_YWHDBEntity>(Grid_Ea_Mjfyl_Ywhdb, 2, rdgMJFYL_YWHDB);

                // After the business activity grid is placed, its cells from column 1 row 0
                // through column 2 row 1 are merged into one block.
                ReportDataGrid<MJFYL_YWHDBEntity> mjfyl_ywhdb = rdgMJFYL_YWHDB; mjfyl_ywhdb.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 1 }, false);
                
                // Only months are compared and years are ignored. January to March gives 2 and
                // hides the cash flow tab, January to December gives 11 and builds it, and
                // December to February gives 2 − 12 = −10 and falls to the last branch.
                if ((dtSSJSRQ.Month - dtSSKSRQ.Month) == 2)
                {
                    TabItem_Ea_Mjfyl_Xjllb_NB.Visibility = Visibility.Collapsed;
                }
                else if ((dtSSJSRQ.Month - dtSSKSRQ.Month) == 11)
                {
                    TabItem_Ea_Mjfyl_Xjllb_NB.Visibility = Visibility.Visible;
                    // This branch is the only place rdgMJFYL_XJLLB_NB is assigned, which is why
                    // ExportExcel and PrintLoading repeat the "== 11" check before using it.
                    List<MJFYL_XJLLB_NBEntity> list0015 = reportDictionary["MJFYL_XJLLB_NB"] as List<MJFYL_XJLLB_NBEntity>;
                    rdgMJFYL_XJLLB_NB = ReportHelper.GenerateForm<MJFYL_XJLLB_NBEntity>("MJFYL_XJLLB_NB", "MJFYL_XJLLB_NB", dTemplate["MJFYL_XJLLB_NB"].MBNR, list0015, true);
                    SetReportPanel<MJFYL_XJLLB_NBEntity>(Grid_Ea_Mjfyl_Xjllb_NB, 2, rdgMJFYL_XJLLB_NB);
                }
                else
                {
                    TabItem_Ea_Mjfyl_Xjllb_NB.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 设置窗体中的报表
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel">报表放置的页面</param>
        /// <param name="rowNumber">放置报表的行数</param>
        /// <param name="reportDataGrid">报表</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Setting the row before adding the grid to the panel places it in that row as
                // soon as it is added.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Both handlers are attached to every grid this window shows.
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.DataBindingFinish += DataBindingFinish;
                reportDataGrid.FormTheInitialization = false;
                // RegisterName throws ArgumentException if the name is already registered in this
                // namescope, so any earlier registration is removed first; afterwards FindName
                // with the grid's name returns this grid.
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
        /// <summary>
        /// 报表值发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                TextBox tb = sender as TextBox;
                ComboBox cb = sender as ComboBox;
                CheckBox ck = sender as CheckBox;
                // Returns null for every sender, whether it is a TextBox, ComboBox, CheckBox or
                // anything else.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }

        }
        /// <summary>
        /// 报表绑定完成
        /// </summary>
        /// <param name="uc"></param>
        private bool? DataBindingFinish(UserControl uc)
        {
            try
            {
                // Returns null for every user control passed in.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 生成Excel
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcel(string savePath)
        {
            // Status text "已申报" handed to ExcelSetSheetStat at the end.
            string sbzt = "已申报";
            var fileExt = System.IO.Path.GetExtension(savePath);
            NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = null;
            NPOI.XSSF.UserModel.XSSFWorkbook xssfworkbook = null;
            NPOI.SS.UserModel.ISheet sheet = null;
            var tpl = "";

            // A month difference of 2 picks the 月季报 template; any other difference, including 11
            // and the default 0, picks the 年报 template.
            if ((dtSSJSRQ.Month - dtSSKSRQ.Month) == 2)
            {
                tpl = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\民间非营利组织会计制度财务报表报送与信息采集（月季报）.xls";
            }
            else
            {
                tpl = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\民间非营利组织会计制度财务报表报送与信息采集（年报）.xls";
            }

            // The template is opened through the 97-2003 helper, so only hssfworkbook is set;
            // xssfworkbook stays null, and each xssf lookup below leaves sheet unchanged.
            hssfworkbook = Common.ExcelOpen_97_2003(tpl);
            sheet = null;
            if (hssfworkbook != null) { sheet = hssfworkbook.GetSheet("资产负债表"); }
            if (xssfworkbook != null) { sheet = xssfworkbook.GetSheet("资产负债表"); }
            if (TabItem_Ea_Mjfyl_Zcfzb.Visibility == Visibility.Visible)
            {
                #region 资产负债表头部
                // Header cells sit in zero-based rows 2 to 4 of the template sheet, and GetRow
                // returns null for rows the template does not define, which makes these calls
                // throw.
                sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Zcfzb_Sssj.Content);
                sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Zcfzb_Lrrq.Content.ToString());
                sheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Zcfzb_Bzdw.Content);
                #endregion
                // Entity i goes to sheet row i + 6; for example entity 0 fills row 6, the seventh
                // row in Excel, with L3, L4, L7 and L8 in zero-based columns 2, 3, 6 and 7. The
                // template needs a defined row for every entity.
                for (int i = 0; i < rdgMJFYL_ZCFZB.DataSource.Count; i++)
                {
                    sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgMJFYL_ZCFZB.DataSource[i].L3);
                    sheet.GetRow(i + 6).GetCell(3).SetCellValue(rdgMJFYL_ZCFZB.DataSource[i].L4);
                    sheet.GetRow(i + 6).GetCell(6).SetCellValue(rdgMJFYL_ZCFZB.DataSource[i].L7);
                    sheet.GetRow(i + 6).GetCell(7).SetCellValue(rdgMJFYL_ZCFZB.DataSource[i].L8);
                }
            }
            else
            {
                // The sheet is removed rather than left blank when its tab is not visible.
                Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
            }

            sheet = null;
            if (hssfworkbook != null) { sheet = hssfworkbook.GetSheet("业务活动表"); }
            if (xssfworkbook != null) { sheet = xssfworkbook.GetSheet("业务活动表"); }
            if (TabItem_Ea_Mjfyl_Ywhdb.Visibility == Visibility.Visible)
            {
                #region 业务活动表表头
                sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Ywhdb_Sssj.Content);
                // The Zcfzb_Lrrq label is reused here; ReportShow sets it and Ywhdb_Lrrq from the
                // same BSRQ value in the same format, so the text matches.
                sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Zcfzb_Lrrq.Content.ToString());
                sheet.GetRow(3).GetCell(3).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Ywhdb_Bzdw.Content);
                #endregion
                // Business activity data starts one row lower than the balance sheet: entity i
                // goes to row i + 7, with L2 in column 1 and L4 to L9 in columns 3 to 8; column 2
                // is not written.
                for (int i = 0; i < rdgMJFYL_YWHDB.DataSource.Count; i++)
                {
                    sheet.GetRow(i + 7).GetCell(1).SetCellValue(rdgMJFYL_YWHDB.DataSource[i].L2);
                    sheet.GetRow(i + 7).GetCell(3).SetCellValue(rdgMJFYL_YWHDB.DataSource[i].L4);
                    sheet.GetRow(i + 7).GetCell(4).SetCellValue(rdgMJFYL_YWHDB.DataSource[i].L5);
                    sheet.GetRow(i + 7).GetCell(5).SetCellValue(rdgMJFYL_YWHDB.DataSource[i].L6);
                    sheet.GetRow(i + 7).GetCell(6).SetCellValue(rdgMJFYL_YWHDB.DataSource[i].L7);
                    sheet.GetRow(i + 7).GetCell(7).SetCellValue(rdgMJFYL_YWHDB.DataSource[i].L8);
                    sheet.GetRow(i + 7).GetCell(8).SetCellValue(rdgMJFYL_YWHDB.DataSource[i].L9);
                }
            }
            else
            {
                Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
            }
            // The cash flow sheet is looked up only for an annual span; for other spans this
            // method neither fills it nor removes it.
            if ((dtSSJSRQ.Month - dtSSKSRQ.Month) == 11)
            {
                sheet = null;
                if (hssfworkbook != null) { sheet = hssfworkbook.GetSheet("现金流量表_年报"); }
                if (xssfworkbook != null) { sheet = xssfworkbook.GetSheet("现金流量表_年报"); }
                if (TabItem_Ea_Mjfyl_Xjllb_NB.Visibility == Visibility.Visible)
                {
                    #region 现金流量表头部
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Xjllb_NB_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Xjllb_NB_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Xjllb_NB_Bzdw.Content);
                    #endregion
                    for (int i = 0; i < rdgMJFYL_XJLLB_NB.DataSource.Count; i++)
                    {
                        // Only L3 is written, into column 2, starting at row 6 for entity 0.
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgMJFYL_XJLLB_NB.DataSource[i].L3);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }
            }
            // Status, selected sheet and protection are applied before ExcelSave, so the saved
            // file carries all three.
            Common.ExcelSetSheetStat(hssfworkbook, xssfworkbook, sbzt);
            Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);
            Common.ExcelSetProtect(hssfworkbook, xssfworkbook);
            Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);
        }

        /// <summary>
        /// 集中打印加载数据
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // A new dictionary on each print means each builder's Add cannot collide with an
                // earlier run; pages are added as balance sheet, business activity, then cash
                // flow.
                Dictionary<String, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();


                listReport = FilltiZCFZB(listReport);//填充资产负债表
                listReport = FilltiYWHDB(listReport);//填充业务活动表
                // Same month check as in ReportShow, so FilltiXJLL_NB runs only when
                // rdgMJFYL_XJLLB_NB has been created.
                if ((dtSSJSRQ.Month - dtSSKSRQ.Month) == 11)
                {
                    listReport = FilltiXJLL_NB(listReport);
                }

                string sbzt = "已申报";
                // The dictionary returned by PrintAddSBZT, carrying the "已申报" status, replaces the
                // one built above.
                listReport = Common.PrintAddSBZT(listReport, sbzt);//打印是否显示水印
                
                // dReportStream now holds a stream for every page's ReportPath, loaded by the
                // builders just before they added their page.
                ReportPrintWindow printwindow = new ReportPrintWindow(listReport, dReportStream);//调用打印window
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
        private Dictionary<string, PrintPreviewEntity> FilltiZCFZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Values come from the grid's current DataSource, so the printout reflects what
                // the grid holds now.
                List<MJFYL_ZCFZBEntity> listEntity = this.rdgMJFYL_ZCFZB.DataSource;
                List<CellEntity> lstCell = new List<CellEntity>();
                DS_CWBB.DT_MJFYL_ZCFZBDataTable tb = new DS_CWBB.DT_MJFYL_ZCFZBDataTable();


                // The same four header parameter names are used by all three builders and are read
                // from this statement's own labels.
                CellEntity Sssq = new CellEntity();
                CellEntity Lrrq = new CellEntity();
                CellEntity Nsrsbh = new CellEntity();
                CellEntity Nsrmc = new CellEntity();
                Sssq.ParameterName = "Sssq";
                Lrrq.ParameterName = "Lrrq";
                Nsrsbh.ParameterName = "Nsrsbh";
                Nsrmc.ParameterName = "Nsrmc";
                Sssq.CellDataType = DataType.String;
                Lrrq.CellDataType = DataType.String;
                Nsrsbh.CellDataType = DataType.String;
                Nsrmc.CellDataType = DataType.String;
                Sssq.CellValue = Zcfzb_Sssj.Content.ToString();
                Lrrq.CellValue = Zcfzb_Lrrq.Content.ToString();
                Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                Nsrmc.CellValue = Zcfzb_Bzdw.Content.ToString();
                lstCell.Add(Sssq);
                lstCell.Add(Lrrq);
                lstCell.Add(Nsrsbh);
                lstCell.Add(Nsrmc);

                // Row i of the table matches entity i. Rows 10, 15, 16, 27 and 28 leave L3 and L4
                // unset, so entity 15 gets L1, L2 and L5 to L8. Rows 12, 17, 18, 20, 22, 23 and 26
                // leave L7 and L8 unset. Every other row copies L1 to L8.
                for (int i = 0; i < listEntity.Count; i++)
                {
                    DataRow newRow2 = tb.NewRow();
                    switch (i)
                    {
                        case 10:
                        case 15:
                        case 16:
                        case 27:
                        case 28:
                            {
                                newRow2["L1"] = listEntity[i].L1;
                                newRow2["L2"] = listEntity[i].L2;
                                newRow2["L5"] = listEntity[i].L5;
                                newRow2["L6"] = listEntity[i].L6;
                                newRow2["L7"] = listEntity[i].L7;
                                newRow2["L8"] = listEntity[i].L8;
                                break;
                            }
                        case 12:
                        case 17:
                        case 18:
                        case 20:
                        case 22:
                        case 23:
                        case 26:
                            {
                                newRow2["L1"] = listEntity[i].L1;
                                newRow2["L2"] = listEntity[i].L2;
                                newRow2["L3"] = listEntity[i].L3;
                                newRow2["L4"] = listEntity[i].L4;
                                newRow2["L5"] = listEntity[i].L5;
                                newRow2["L6"] = listEntity[i].L6;
                                break;
                            }
                        default:
                            {
                                newRow2["L1"] = listEntity[i].L1;
                                newRow2["L2"] = listEntity[i].L2;
                                newRow2["L3"] = listEntity[i].L3;
                                newRow2["L4"] = listEntity[i].L4;
                                newRow2["L5"] = listEntity[i].L5;
                                newRow2["L6"] = listEntity[i].L6;
                                newRow2["L7"] = listEntity[i].L7;
                                newRow2["L8"] = listEntity[i].L8;
                                break;
                            }
                    }
                    tb.Rows.Add(newRow2);
                }
                DataSet ds2 = new DataSet();
                ds2.Tables.Add(tb);
                // The row data reaches the report as a table under the parameter name "DataSet1",
                // next to the four string parameters.
                lstCell.Add(new CellEntity { CellDataType = DataType.Table, CellValue = ds2.Tables[0], ParameterName = "DataSet1" });
                string RdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RP_CWBB_MJFYL_ZCFZB.rdlc";
                // The definition is loaded under the same path stored in ReportPath, which ties
                // the page to its stream in dReportStream.
                AddRdlcToMemoryStream(RdlcPath);
                // The page key and ReportName are the same sheet name; a second Add with this key
                // would throw, which cannot happen because PrintLoading starts from an empty
                // dictionary.
                listReport.Add("资产负债表", new PrintPreviewEntity() { ReportPath = RdlcPath, CellEntities = lstCell, ReportName = "资产负债表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 填充现金流量表_年报
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiXJLL_NB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Throws NullReferenceException if called when the span is not annual, because the
                // grid is then never created.
                List<MJFYL_XJLLB_NBEntity> listEntity = this.rdgMJFYL_XJLLB_NB.DataSource;
                List<CellEntity> lstCell = new List<CellEntity>();
                DS_CWBB.DT_MJFYL_XJLLB_NBDataTable tb = new DS_CWBB.DT_MJFYL_XJLLB_NBDataTable();


                CellEntity Sssq = new CellEntity();
                CellEntity Lrrq = new CellEntity();
                CellEntity Nsrsbh = new CellEntity();
                CellEntity Nsrmc = new CellEntity();
                Sssq.ParameterName = "Sssq";
                Lrrq.ParameterName = "Lrrq";
                Nsrsbh.ParameterName = "Nsrsbh";
                Nsrmc.ParameterName = "Nsrmc";
                Sssq.CellDataType = DataType.String;
                Lrrq.CellDataType = DataType.String;
                Nsrsbh.CellDataType = DataType.String;
                Nsrmc.CellDataType = DataType.String;
                Sssq.CellValue = Xjllb_NB_Sssj.Content.ToString();
                Lrrq.CellValue = Xjllb_NB_Lrrq.Content.ToString();
                Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                Nsrmc.CellValue = Xjllb_NB_Bzdw.Content.ToString();
                lstCell.Add(Sssq);
                lstCell.Add(Lrrq);
                lstCell.Add(Nsrsbh);
                lstCell.Add(Nsrmc);

                // Each cash flow row copies L1 to L3 into the typed table, one table row per
                // entity.
                for (int i = 0; i < listEntity.Count; i++)
                {
                    DataRow newRow2 = tb.NewRow();
                    newRow2["L1"] = listEntity[i].L1;
                    newRow2["L2"] = listEntity[i].L2;
                    newRow2["L3"] = listEntity[i].L3;
                    tb.Rows.Add(newRow2);
                }
                DataSet ds2 = new DataSet();
                ds2.Tables.Add(tb);
                lstCell.Add(new CellEntity { CellDataType = DataType.Table, CellValue = ds2.Tables[0], ParameterName = "DataSet1" });
                string RdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RP_CWBB_MJFYL_XJLLB_NB.rdlc";
                AddRdlcToMemoryStream(RdlcPath);
                listReport.Add("现金流量表_年报", new PrintPreviewEntity() { ReportPath = RdlcPath, CellEntities = lstCell, ReportName = "现金流量表_年报" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 填充业务活动表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiYWHDB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Unlike the other two builders, this one sends each value as its own named string
                // parameter and fills no table rows.
                List<MJFYL_YWHDBEntity> listEntity = this.rdgMJFYL_YWHDB.DataSource;
                List<CellEntity> lstCell = new List<CellEntity>();

                DS_CWBB.DT_MJFYL_YWHDBDataTable tb = new DS_CWBB.DT_MJFYL_YWHDBDataTable();

                CellEntity Sssq = new CellEntity();
                CellEntity Lrrq = new CellEntity();
                CellEntity Nsrsbh = new CellEntity();
                CellEntity Nsrmc = new CellEntity();
                Sssq.ParameterName = "Sssq";
                Lrrq.ParameterName = "Lrrq";
                Nsrsbh.ParameterName = "Nsrsbh";
                Nsrmc.ParameterName = "Nsrmc";
                Sssq.CellDataType = DataType.String;
                Lrrq.CellDataType = DataType.String;
                Nsrsbh.CellDataType = DataType.String;
                Nsrmc.CellDataType = DataType.String;
                Sssq.CellValue = Ywhdb_Sssj.Content.ToString();
                Lrrq.CellValue = Ywhdb_Lrrq.Content.ToString();
                Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                Nsrmc.CellValue = Ywhdb_Bzdw.Content.ToString();
                lstCell.Add(Sssq);
                lstCell.Add(Lrrq);
                lstCell.Add(Nsrsbh);
                lstCell.Add(Nsrmc);
                for (int i = 0; i < listEntity.Count; i++)
                {
                    // Only rows 11 to 14 add their L2 value, for example row 12 as "L2_12". Every
                    // row adds L4 to L9 under names such as "L4_0" to "L9_0", giving six
                    // parameters per row and seven for rows 11 to 14.
                    if (i == 11 || i == 12 || i == 13 || i == 14)
                    {
                        lstCell.Add(new CellEntity { CellDataType = DataType.String, CellValue = listEntity[i].L2, ParameterName = "L2_" + i});
                    }
                    lstCell.Add(new CellEntity { CellDataType = DataType.String, CellValue = listEntity[i].L4, ParameterName = "L4_"+i });
                    lstCell.Add(new CellEntity { CellDataType = DataType.String, CellValue = listEntity[i].L5, ParameterName = "L5_"+i });
                    lstCell.Add(new CellEntity { CellDataType = DataType.String, CellValue = listEntity[i].L6, ParameterName = "L6_"+i });
                    lstCell.Add(new CellEntity { CellDataType = DataType.String, CellValue = listEntity[i].L7, ParameterName = "L7_"+i });
                    lstCell.Add(new CellEntity { CellDataType = DataType.String, CellValue = listEntity[i].L8, ParameterName = "L8_"+i });
                    lstCell.Add(new CellEntity { CellDataType = DataType.String, CellValue = listEntity[i].L9, ParameterName = "L9_"+i });

                }
                // An empty DataTable still fills the "DataSet1" parameter that the other builders
                // also provide.
                lstCell.Add(new CellEntity { CellDataType = DataType.Table, CellValue = new DataTable(), ParameterName = "DataSet1" });
                string RdlcPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RP_CWBB_MJFYL_YWHDB.rdlc";
                AddRdlcToMemoryStream(RdlcPath);
                listReport.Add("业务活动表", new PrintPreviewEntity() { ReportPath = RdlcPath, CellEntities = lstCell, ReportName = "业务活动表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 将报表文件添加到内存缓冲区
        /// </summary>
        /// <param name="ReportPath">需要被打印的报表路径</param>
        public void AddRdlcToMemoryStream(String ReportPath)
        {
            try
            {
                // Keyed by report path: a new path is added, and an existing entry is replaced
                // with the result of a fresh GetRdlc call, so each print gets a newly obtained
                // stream.
                if (!this.dReportStream.ContainsKey(ReportPath))
                {
                    this.dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    this.dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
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
