/*
 * Shows a filed financial report set in a borderless window. The constructor takes a dictionary
 * holding a filing record under "SBXX" and three row lists. It loads the report templates whose
 * MBLB is CWBB_QYKJZD_BXZJGS and builds one balance-sheet grid and two income-statement grids from
 * them. ReportShow also fills the header labels and the dtSSKSRQ/dtSSJSRQ period fields. Export
 * writes the grid rows into a fixed .xls template through NPOI. Printing turns the same rows into
 * DataTables plus string parameters and hands them, with .rdlc streams cached in dReportStream, to
 * ReportPrintWindow.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Windows.Markup;
using System.Data;

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.CWBB.PrintWindow;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Windows.Threading;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using System.Windows.Input;
using NPOI.SS.UserModel;

namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    /// <summary>
    /// BXZJGS_CWBBShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class BXZJGS_CWBBShowWindow : BaseWindow
    {
        /// <summary>
        /// 启用会计制度开始时间
        /// </summary>
        private DateTime dtSSKSRQ;
        /// <summary>
        /// 启用会计制度结束时间
        /// </summary>
        private DateTime dtSSJSRQ;
        /// <summary>
        /// 财务报表类别代码
        /// </summary>
        private string CWBBLBDM = "ZL1001017";
        /// <summary>
        /// Same dictionary object as dicReportData once the data constructor runs; ReportShow reads
        /// the filing record from it under the key "SBXX".
        /// </summary>
        private Dictionary<string, object> _Dictionary = null;
        /// <summary>
        /// Template records keyed by MBMC, filled by ReportFormLoading; ReportShow looks up the
        /// three report names here and passes each MBNR to ReportHelper.GenerateForm, so a missing
        /// name throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// Cache of .rdlc streams keyed by full file path, refreshed on every print and handed
        /// whole to ReportPrintWindow.
        /// </summary>
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        /// <summary>
        /// Row lists per report name; the data constructor replaces this empty dictionary with its
        /// argument.
        /// </summary>
        private Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        /// <summary>
        /// Built in ReportShow; export and print read these grids' DataSource lists, so both
        /// buttons need ReportShow to have run first.
        /// </summary>
        private ReportDataGrid<CWBB_QYKJZD_BXZJGS_ZCFZBEntity> rdg_zcfzb = null;
        private ReportDataGrid<CWBB_QYKJZD_BXZJGS_LRBEntity> rdg_lrb = null;
        private ReportDataGrid<CWBB_QYKJZD_BXZJGS_LRB2Entity> rdg_lrb2 = null;
        /// <summary>
        /// Loading窗口
        /// </summary>
        private LoadlingWindow ldwindow = new LoadlingWindow();

        /// <summary>
        /// Counts title-bar mouse events for double-click detection; a 300 ms timer puts it back to
        /// zero.
        /// </summary>
        private int IntervalTime;

        private UserManagementEntity userEntity = new UserManagementEntity();

        /// <summary>
        /// Only builds the XAML; no report is loaded, so the grids stay null and the period fields
        /// keep DateTime's default value.
        /// </summary>
        public BXZJGS_CWBBShowWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="TabsDictionary"></param>
        public BXZJGS_CWBBShowWindow(Dictionary<string, object> TabsDictionary)
        {
            // TabsDictionary must hold "SBXX" as a CWBB_GY_SBXX and the lists under
            // CWBB_QYKJZD_BXZJGS_ZCFZB, _LRB and _LRB2; a missing key or a failed template load
            // throws out of the constructor.
            InitializeComponent();

            // Both fields point to one dictionary, so ReportShow can read the filing record and
            // the row lists through either name.
            this.dicReportData = TabsDictionary;
            this._Dictionary = TabsDictionary;

            // Must come after InitializeComponent because loading writes into the XAML labels and
            // grid panels.
            ReportFormLoading();
        }

        #region 自定义窗体大小调整按钮

        /// <summary>
        /// Treats two mouse-button events within 300 ms as a double click and toggles between
        /// maximized and normal, swapping the button style to match.
        /// </summary>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Example: a first click makes the count 1, which is odd, so it only starts a
                // timer; a second click within 300 ms makes it 2, which is even, so the window
                // toggles and the count resets. If the timer fires first, the count is back to 0
                // and the next click counts as a first click again.
                IntervalTime += 1;
                // Each click creates its own timer, and the tick handler disables it, so each
                // timer fires at most once.
                DispatcherTimer Thetimer = new DispatcherTimer();
                Thetimer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                Thetimer.Tick += ((s, e1) =>
                {
                    Thetimer.IsEnabled = false;
                    IntervalTime = 0;
                });
                Thetimer.IsEnabled = true;
                if (IntervalTime % 2 == 0)
                {
                    // Stops this click's timer at once, since the toggle has already cleared the
                    // count.
                    Thetimer.IsEnabled = false;
                    IntervalTime = 0;
                    if (WindowState != WindowState.Maximized)
                    {
                        WindowState = WindowState.Maximized;
                        // FindResource throws when the key is not in the window's resources; the
                        // catch then shows it as a system error.
                        btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        WindowState = WindowState.Normal;
                        btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(err);
            }
        }

        /// <summary>
        /// 窗体最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.WindowState = WindowState.Minimized;
            }
            catch (Exception err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(err);
            }
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(err);
            }
        }

        /// <summary>
        /// 窗体最大化 或 窗体还原
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (WindowState != WindowState.Maximized)
                {
                    WindowState = WindowState.Maximized;
                    btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    WindowState = WindowState.Normal;
                    btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(err);
            }
        }
        #endregion

        /// <summary>
        /// Excel导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name ends with the reporting period from dtSSKSRQ to dtSSJSRQ
                // in year-month form.
                string savePath = Common.ExcelGetSavePath("企业会计制度（保险中介公司会计核算办法）财务报表报送与信息采集（" + dtSSKSRQ.ToString("yyyy年MM月") + "至" + dtSSJSRQ.ToString("yyyy年MM月") + "）");
                // An empty or null path skips both the export and the success message.
                if (!string.IsNullOrEmpty(savePath))
                {
                    ExportExcel(savePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.MessageBoxY, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.Ok, new ButtonMessage() { okMessage = "知道了" });
                }

                // Runs after the if, so it records "true" even when no path was chosen; any
                // exception from the export goes to the catch, which records "false" with the
                // message.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception err)
            {
                // The failure record carries the exception message, which the error dialog then
                // shows.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", err.Message);
                Common.ShowErrorMesssgeBoxMibeto(err.Message);
            }
        }

        /// <summary>
        /// 窗体的打印处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // PrintLoading shows the print window modally, so the success record is written
                // only after that window closes.
                PrintLoading();
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception err)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", err.Message);
                Common.ShowErrorMesssgeBoxMibeto(err.Message);
            }
        }

        /// <summary>
        /// 报表框架显示，主要是界面报表的加载
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {
                // Fetches every template whose MBLB is CWBB_QYKJZD_BXZJGS; a null result skips
                // ReportShow and leaves the tabs without grids.
                List<UC_SB_BBMBEntity> BBMBEntityList = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "CWBB_QYKJZD_BXZJGS" });
                if (BBMBEntityList != null)
                {
                    foreach (var item in BBMBEntityList)
                    {
                        // Dictionary.Add throws on a repeated MBMC, which aborts loading.
                        dTemplate.Add(item.MBMC, item);
                    }
                    // Runs only after all templates are in dTemplate, because ReportShow looks
                    // them up by name.
                    ReportShow(dicReportData);
                }
            }
            catch (Exception err)
            {
                // Errors go back to the constructor, so a failed load stops the window from being
                // created.
                throw err;
            }
        }

        /// <summary>
        /// 报表联动显示
        /// </summary>
        /// <param name="reportDictionary"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            try
            {
                // The as-cast gives null if "SBXX" holds another type, and the next line then
                // throws; SKSSQQ, SKSSQZ and BSRQ must be convertible by Convert.ToDateTime.
                CWBB_GY_SBXX entity = _Dictionary["SBXX"] as CWBB_GY_SBXX;
                // These two fields are the reporting period later used in the export file name and
                // in the print parameters.
                dtSSKSRQ = Convert.ToDateTime(entity.SKSSQQ);
                dtSSJSRQ = Convert.ToDateTime(entity.SKSSQZ);
                // Both tabs get the same header values: the period start to end as full dates,
                // BSRQ as the filled-in date, the period end as the report date and NSRMC as the
                // unit name.
                Zcfzb_Sssj.Content = Convert.ToDateTime(entity.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(entity.SKSSQZ).ToString("yyyy年MM月dd日");
                Zcfzb_Lrrq.Content = Convert.ToDateTime(entity.BSRQ).ToString("yyyy年MM月dd日");
                Zcfzb_Bbrq.Content = Convert.ToDateTime(entity.SKSSQZ).ToString("yyyy年MM月dd日");
                Zcfzb_Bzdw.Content = entity.NSRMC;

                Lrb_Sssj.Content = Convert.ToDateTime(entity.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(entity.SKSSQZ).ToString("yyyy年MM月dd日");
                Lrb_Lrrq.Content = Convert.ToDateTime(entity.BSRQ).ToString("yyyy年MM月dd日");
                Lrb_Bbrq.Content = Convert.ToDateTime(entity.SKSSQZ).ToString("yyyy年MM月dd日");
                Lrb_Bzdw.Content = entity.NSRMC;

                //清空Dictionary
                ReportHelper.dLoadingReports.Clear();
                
                #region 资产负债表
                // ExportExcel checks this visibility to decide between filling a sheet and
                // removing it.
                TabItem_QYKJZD_BXZJGS_Zcfzb.Visibility = Visibility.Visible;

                // Reads through dicReportData while the income lists below use reportDictionary;
                // both are the dictionary passed to the constructor.
                List<CWBB_QYKJZD_BXZJGS_ZCFZBEntity> list = dicReportData["CWBB_QYKJZD_BXZJGS_ZCFZB"] as List<CWBB_QYKJZD_BXZJGS_ZCFZBEntity>;
                // The report name serves as the grid name and the template key; the final argument
                // is passed as true for all three grids.
                rdg_zcfzb = ReportHelper.GenerateForm<CWBB_QYKJZD_BXZJGS_ZCFZBEntity>("CWBB_QYKJZD_BXZJGS_ZCFZB", "CWBB_QYKJZD_BXZJGS_ZCFZB", dTemplate["CWBB_QYKJZD_BXZJGS_ZCFZB"].MBNR, list, true);
                this.SetReportPanel<CWBB_QYKJZD_BXZJGS_ZCFZBEntity>(Grid_QYKJZD_BXZJGS_Zcfzb, 2, rdg_zcfzb);

                #endregion

                #region 利润表
                TabItem_QYKJZD_BXZJGS_Lrb.Visibility = Visibility.Visible;

                List<CWBB_QYKJZD_BXZJGS_LRBEntity> list2 = reportDictionary["CWBB_QYKJZD_BXZJGS_LRB"] as List<CWBB_QYKJZD_BXZJGS_LRBEntity>;
                rdg_lrb = ReportHelper.GenerateForm<CWBB_QYKJZD_BXZJGS_LRBEntity>("CWBB_QYKJZD_BXZJGS_LRB", "CWBB_QYKJZD_BXZJGS_LRB", dTemplate["CWBB_QYKJZD_BXZJGS_LRB"].MBNR, list2, true);
                // The first income-statement grid goes to row 1, and its second table below goes
                // to row 2 of the same panel.
                this.SetReportPanel<CWBB_QYKJZD_BXZJGS_LRBEntity>(Grid_QYKJZD_BXZJGS_Lrb, 1, rdg_lrb);

                List<CWBB_QYKJZD_BXZJGS_LRB2Entity> list12 = reportDictionary["CWBB_QYKJZD_BXZJGS_LRB2"] as List<CWBB_QYKJZD_BXZJGS_LRB2Entity>;
                rdg_lrb2 = ReportHelper.GenerateForm<CWBB_QYKJZD_BXZJGS_LRB2Entity>("CWBB_QYKJZD_BXZJGS_LRB2", "CWBB_QYKJZD_BXZJGS_LRB2", dTemplate["CWBB_QYKJZD_BXZJGS_LRB2"].MBNR, list12, true);
                // The top margin of -2 pulls the second table up by two pixels, and the left
                // margin of 2 shifts it right by two.
                rdg_lrb2.Margin = new Thickness(2, -2, 0, 0);
                this.SetReportPanel<CWBB_QYKJZD_BXZJGS_LRB2Entity>(Grid_QYKJZD_BXZJGS_Lrb, 2, rdg_lrb2);
                #endregion

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 添加列报表到主界面
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Sets the attached row before adding, so the grid lands in the requested row of
                // panel.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Every grid added here is wired to the same two handlers of this window.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                reportDataGrid.FormTheInitialization = false;
                //对根节点的名称作出修改后，一定要先解绑原先绑定的名称之后再进行绑定，不然会出错。
                if (FindName(reportDataGrid.Name) != null)
                {
                    UnregisterName(reportDataGrid.Name);
                }
                // RegisterName throws if the name is already in the window's name scope, so any
                // earlier registration is removed first; afterwards FindName returns this grid.
                RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 报表单元格修改联动事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            // Whatever control raised the event, the handler returns null; each cast leaves its
            // variable null when sender is a different control type.
            try
            {
                TextBox textBox = sender as TextBox;
                ComboBox comBox = sender as ComboBox;
                CheckBox checkBox = sender as CheckBox;

                return null;
            }
            catch (Exception err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(err);
                return null;
            }
        }

        /// <summary>
        /// 数据条目绑定结束后的事件处理
        /// </summary>
        /// <param name="uc"></param>
        /// <returns></returns>
        private bool? DataBindingFinish(UserControl uc)
        {
            // Returns null for every control passed in.
            try
            {
                return null;
            }
            catch (Exception err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(err);
                return null;
            }
        }

        /// <summary>
        /// 添加打印组件流，用于其它窗体的打印
        /// </summary>
        /// <param name="ReportPath"></param>
        private void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // Adds the stream on first use and replaces it on later calls, so repeated prints
                // hit no duplicate-key error and reload the file each time.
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
                // A bare throw passes the exception on with its original stack trace.
                throw;
            }
        }

        /// <summary>
        /// 获取申报信息，输出模板后保存
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcel(string savePath)
        {
            try
            {
                string ShengBaoZhuangTai = "";

                #region Excel

                string strExcelExtendName = Path.GetExtension(savePath);
                HSSFWorkbook excel_2003 = null;
                XSSFWorkbook excel_2007 = null;
                ISheet osheet = null;

                string sExcelTemplateName = "";
                // The template is a fixed .xls file under the application's base directory.
                sExcelTemplateName = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\企业会计制度（保险中介公司会计核算办法）财务报表报送与信息采集.xls";

                #region excel文件打开
                // Only the 97-2003 workbook is opened, so excel_2007 stays null and each sheet
                // lookup below goes through excel_2003.
                excel_2003 = Common.ExcelOpen_97_2003(sExcelTemplateName);

                osheet = null;

                if (excel_2003 != null)
                    osheet = excel_2003.GetSheet("资产负债表");
                if (excel_2007 != null)
                    osheet = excel_2007.GetSheet("资产负债表");
                #endregion
                #region 资产负债表
                // Header text goes into column A of zero-based rows 2 to 4 and the unit name into
                // column D of row 3; the template must already contain these rows and cells, since
                // NPOI's GetRow and GetCell return null for missing ones.
                if (TabItem_QYKJZD_BXZJGS_Zcfzb.Visibility == Visibility.Visible)
                {
                    osheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Zcfzb_Sssj.Content);
                    osheet.GetRow(3).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    osheet.GetRow(3).GetCell(3).SetCellValue("纳税人名称（公章）：" + Zcfzb_Bzdw.Content);
                    osheet.GetRow(4).GetCell(0).SetCellValue("填表日期：" + Zcfzb_Lrrq.Content.ToString());

                    
                    // Grid item i goes to zero-based sheet row i + 6, so item 0 lands on
                    // spreadsheet row 7; columns C, D, G and H take L3, L4, L7 and L8.
                    for (int i = 0; i < rdg_zcfzb.DataSource.Count; i++)
                    {
                        osheet.GetRow(i + 6).GetCell(2).SetCellValue(rdg_zcfzb.DataSource[i].L3);
                        osheet.GetRow(i + 6).GetCell(3).SetCellValue(rdg_zcfzb.DataSource[i].L4);
                        osheet.GetRow(i + 6).GetCell(6).SetCellValue(rdg_zcfzb.DataSource[i].L7);
                        osheet.GetRow(i + 6).GetCell(7).SetCellValue(rdg_zcfzb.DataSource[i].L8);
                    }
                }
                else
                {
                    //删除“资产负债表”
                    Common.ExcelRemoveSheet(excel_2003, excel_2007, osheet);
                }
                #endregion

                #region "利润表"
                // Cleared so the lookup below starts from no sheet rather than the balance sheet.
                osheet = null;

                if (excel_2003 != null)
                    osheet = excel_2003.GetSheet("利润表");
                if (excel_2007 != null)
                    osheet = excel_2007.GetSheet("利润表");

                if (TabItem_QYKJZD_BXZJGS_Lrb.Visibility == Visibility.Visible)
                {
                    osheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Lrb_Sssj.Content);
                    osheet.GetRow(3).GetCell(0).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    // On this sheet the unit name is in column B rather than D.
                    osheet.GetRow(3).GetCell(1).SetCellValue("纳税人名称（公章）：" + Lrb_Bzdw.Content);
                    osheet.GetRow(4).GetCell(0).SetCellValue("填表日期：" + Lrb_Lrrq.Content.ToString());

                    
                    // Same offset as the balance sheet: item i goes to row i + 6, with L3 and L4
                    // in columns C and D.
                    for (int i = 0; i < rdg_lrb.DataSource.Count; i++)
                    {
                        osheet.GetRow(i + 6).GetCell(2).SetCellValue(rdg_lrb.DataSource[i].L3);
                        osheet.GetRow(i + 6).GetCell(3).SetCellValue(rdg_lrb.DataSource[i].L4);
                    }

                    // The second table starts at zero-based row 28, so item 0 lands on spreadsheet
                    // row 29; L2 goes to column B and L3 to column D, and L1 keeps the template's
                    // text.
                    for (int i = 0; i < rdg_lrb2.DataSource.Count; i++)
                    {
                        osheet.GetRow(i + 28).GetCell(1).SetCellValue(rdg_lrb2.DataSource[i].L2);
                        osheet.GetRow(i + 28).GetCell(3).SetCellValue(rdg_lrb2.DataSource[i].L3);
                    }
                }
                else
                {
                    //删除“利润表”
                    Common.ExcelRemoveSheet(excel_2003, excel_2007, osheet);
                }

                #endregion
                #region 申报状态
                //获取申报状态
                ShengBaoZhuangTai = "已申报";
                // The status text is fixed and passed along with both workbook references.
                Common.ExcelSetSheetStat(excel_2003, excel_2007, ShengBaoZhuangTai);
                #endregion

                #region Excel收尾
                // Selects the first sheet, then protects and saves to savePath; saving comes last,
                // so the written file includes the protection step.
                Common.ExcelSetSelectedSheetIndex(excel_2003, excel_2007, 0);

                //保护文件
                Common.ExcelSetProtect(excel_2003, excel_2007);

                //保存文件
                Common.ExcelSave(excel_2003, excel_2007, savePath);

                #endregion
                #endregion
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 打印界面的添加
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // 报表集合
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();

                #region 对报表集合赋值
                // Each Fill method adds one entry keyed by sheet name and also refreshes that
                // report's .rdlc stream in dReportStream.
                listReport = Fill_QYKJZD_BXZJGS_Zcfzb(listReport);
                listReport = Fill_QYKJZD_BXZJGS_Lrb(listReport);
                #endregion

                string ShengBaoZhuangTai = "已申报";
                // Passes the fixed status to Common.PrintAddSBZT, whose result replaces
                // listReport.
                listReport = Common.PrintAddSBZT(listReport, ShengBaoZhuangTai);
                //弹出打印窗口
                ReportPrintWindow printWindow = new ReportPrintWindow(listReport, dReportStream);
                // Modal, so this call returns only when the print window closes.
                printWindow.ShowDialog();
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        #region 报表填充

        /// <summary>
        /// 填充资产负债表信息
        /// </summary>
        /// <param name="listReport">报表集合</param>
        private Dictionary<string, PrintPreviewEntity> Fill_QYKJZD_BXZJGS_Zcfzb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Prints the rows currently held in the grid's DataSource.
                List<CWBB_QYKJZD_BXZJGS_ZCFZBEntity> list = rdg_zcfzb.DataSource;
                List<CellEntity> lCell = new List<CellEntity>();

                dsFinancel.DataTableUC_SB_GY_8LDataTable td = new dsFinancel.DataTableUC_SB_GY_8LDataTable();

                CellEntity Nsrsbh = new CellEntity();
                CellEntity Nsrmc = new CellEntity();
                CellEntity Bsrq = new CellEntity();
                CellEntity Ssqq = new CellEntity();
                CellEntity Ssqz = new CellEntity();

                Nsrsbh.ParameterName = "Nsrsbh";
                Nsrmc.ParameterName = "Nsrmc";
                Bsrq.ParameterName = "Bsrq";
                Ssqq.ParameterName = "Ssqq";
                Ssqz.ParameterName = "Ssqz";

                Nsrsbh.CellDataType = DataType.String;
                Nsrmc.CellDataType = DataType.String;
                Bsrq.CellDataType = DataType.String;
                Ssqq.CellDataType = DataType.String;
                Ssqz.CellDataType = DataType.String;

                // The taxpayer number and name come from App.SelectedQYXX rather than the filing
                // record; the filled-in date is the label text that ReportShow wrote, and the
                // period uses full dates.
                Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                Nsrmc.CellValue = App.SelectedQYXX.QYMC;
                Bsrq.CellValue = Zcfzb_Lrrq.Content.ToString();
                Ssqq.CellValue = dtSSKSRQ.ToString("yyyy年MM月dd日");
                Ssqz.CellValue = dtSSJSRQ.ToString("yyyy年MM月dd日");

                lCell.Add(Nsrsbh);
                lCell.Add(Nsrmc);
                lCell.Add(Bsrq);
                lCell.Add(Ssqq);
                lCell.Add(Ssqz);

                // One DataTable row per grid item, with ID in Zj and L1 to L8 copied column for
                // column; an empty list gives an empty table.
                for (int i = 0; i < list.Count; i++)
                {
                    DataRow dr = td.NewRow();
                    dr["Zj"] = list[i].ID;
                    dr["L1"] = list[i].L1;
                    dr["L2"] = list[i].L2;
                    dr["L3"] = list[i].L3;
                    dr["L4"] = list[i].L4;
                    dr["L5"] = list[i].L5;
                    dr["L6"] = list[i].L6;
                    dr["L7"] = list[i].L7;
                    dr["L8"] = list[i].L8;
                    td.Rows.Add(dr);
                }

                // The table goes into a DataSet and is passed as Tables[0] under the name
                // DataSet1.
                DataSet npDs = new DataSet();
                npDs.Tables.Add(td);


                lCell.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = npDs.Tables[0], ParameterName = "DataSet1" });




                // AddRdlcToMemoryStream caches the layout under this same path, which is also
                // stored in ReportPath.
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\RP_CWBB_BXZJGS_ZCFZB.rdlc";
                AddRdlcToMemoryStream(path);
                // Dictionary.Add would throw if this key were already present; PrintLoading starts
                // from a new dictionary each time.
                listReport.Add("资产负债表", new PrintPreviewEntity() { ReportPath = path, CellEntities = lCell, ReportName = "资产负债表" });

                return listReport;
            }
            catch (Exception err)
            {

                throw err;
            }
        }

        /// <summary>
        /// 填充利润表信息
        /// </summary>
        /// <param name="listReport">报表集合</param>
        private Dictionary<string, PrintPreviewEntity> Fill_QYKJZD_BXZJGS_Lrb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Both income-statement grids feed this single print entry.
                List<CWBB_QYKJZD_BXZJGS_LRBEntity> list = rdg_lrb.DataSource;
                List<CWBB_QYKJZD_BXZJGS_LRB2Entity> list2 = rdg_lrb2.DataSource;
                List<CellEntity> lCell = new List<CellEntity>();

                // The four-column table takes the first grid's rows, and the three-column one
                // takes the second grid's rows.
                dsFinancel.DataTableUC_SB_GY_4LDataTable td = new dsFinancel.DataTableUC_SB_GY_4LDataTable();
                dsFinancel.DataTableUC_SB_GY_3LDataTable td2 = new dsFinancel.DataTableUC_SB_GY_3LDataTable();

                CellEntity Nsrsbh = new CellEntity();
                CellEntity Nsrmc = new CellEntity();
                CellEntity Bsrq = new CellEntity();
                CellEntity Ssqq = new CellEntity();
                CellEntity Ssqz = new CellEntity();

                Nsrsbh.ParameterName = "Nsrsbh";
                Nsrmc.ParameterName = "Nsrmc";
                Bsrq.ParameterName = "Bsrq";
                Ssqq.ParameterName = "Ssqq";
                Ssqz.ParameterName = "Ssqz";

                Nsrsbh.CellDataType = DataType.String;
                Nsrmc.CellDataType = DataType.String;
                Bsrq.CellDataType = DataType.String;
                Ssqq.CellDataType = DataType.String;
                Ssqz.CellDataType = DataType.String;

                Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                Nsrmc.CellValue = App.SelectedQYXX.QYMC;
                Bsrq.CellValue = Lrb_Lrrq.Content.ToString();
                Ssqq.CellValue = dtSSKSRQ.ToString("yyyy年MM月dd日");
                Ssqz.CellValue = dtSSJSRQ.ToString("yyyy年MM月dd日");

                lCell.Add(Nsrsbh);
                lCell.Add(Nsrmc);
                lCell.Add(Bsrq);
                lCell.Add(Ssqq);
                lCell.Add(Ssqz);

                // Zj gets ID and L1 to L4 are copied for each first-table item; the next loop
                // copies L1 to L3 for the second table.
                for (int i = 0; i < list.Count; i++)
                {
                    DataRow dr = td.NewRow();
                    dr["Zj"] = list[i].ID;
                    dr["L1"] = list[i].L1;
                    dr["L2"] = list[i].L2;
                    dr["L3"] = list[i].L3;
                    dr["L4"] = list[i].L4;
                    td.Rows.Add(dr);
                }
                for (int i = 0; i < list2.Count; i++)
                {
                    DataRow dr = td2.NewRow();
                    dr["Zj"] = list2[i].ID;
                    dr["L1"] = list2[i].L1;
                    dr["L2"] = list2[i].L2;
                    dr["L3"] = list2[i].L3;
                    td2.Rows.Add(dr);
                }

                DataSet npDs = new DataSet();
                npDs.Tables.Add(td);
                npDs.Tables.Add(td2);

                // Table order fixes the names: the first table is passed as DataSet1 and the
                // second as DataSet2.
                lCell.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = npDs.Tables[0], ParameterName = "DataSet1" });
                lCell.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = npDs.Tables[1], ParameterName = "DataSet2" });


                // Cached under its path, which the entry also carries as ReportPath.
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\FinanceReports\\RP_CWBB_BXZJGS_LRB.rdlc";
                AddRdlcToMemoryStream(path);
                listReport.Add("利润表", new PrintPreviewEntity() { ReportPath = path, CellEntities = lCell, ReportName = "利润表" });

                return listReport;
            }
            catch (Exception err)
            {

                throw err;
            }
        }

        #endregion
    }
}
