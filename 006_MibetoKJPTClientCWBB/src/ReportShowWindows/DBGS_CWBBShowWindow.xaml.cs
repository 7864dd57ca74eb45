/*
 * Shows a guarantee company's already-filed financial statements in a read-only window, with Excel
 * export and print preview. The dictionary passed to the constructor feeds ReportFormLoading,
 * which loads the layout templates into dTemplate and then calls ReportShow. ReportShow fills the
 * header labels and builds up to four ReportDataGrid controls, each one only when its flag in the
 * dictionary is set. ExportExcel and the Fill* methods later read those labels, the NSRSBH and
 * NSRMC fields and the grids' DataSource lists. Export fills an .xls template and drops the sheets
 * of hidden tabs, while print builds RDLC parameter sets and opens ReportPrintWindow.
 */
using Mibeto.KJPT.Client.Commons;
using static Mibeto.KJPT.Client.CWBB.PrintWindow.dsFinancel;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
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
    /// DBGS_CWBBShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class DBGS_CWBBShowWindow : BaseWindow
    {
        private LoadlingWindow ldwindow = new LoadlingWindow();
        /// <summary>
        /// Holds the same dictionary reference as dicReportData. ReportShow reads the "xfs_flag"
        /// and "SBXX" header entries through this field and the table bodies through its parameter.
        /// </summary>
        private Dictionary<string, object> _Dictionary = null;
        /// <summary>
        /// Report layout templates keyed by MBMC, filled once in ReportFormLoading. ReportShow
        /// looks up "TableBodyZCFZB" and the three other table keys here, so a missing template
        /// throws KeyNotFoundException when its table's flag is set.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();//子表单模板
        private string CWBBLBDM = "ZL1001022";
        /// <summary>
        /// Set to "0" by CellValueChange whenever a grid cell raises a change.
        /// </summary>
        private string _CZWDBH;
        private string _TBZT;
        private DateTime dtSSKSRQ;
        private DateTime dtSSJSRQ;
        private DateTime serverDate;

        //报表SB01相关
        private string NSRSBH;
        /// <summary>
        /// Set in ReportShow from the SBXX header. The Excel export and all four print methods read
        /// these together with NSRSBH.
        /// </summary>
        private string NSRMC;
        /// <summary>
        /// RDLC layout streams keyed by the full .rdlc path, refreshed by AddRdlcToMemoryStream and
        /// handed to ReportPrintWindow together with the parameter dictionary.
        /// </summary>
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();//用于打印报表的数据流
        private Dictionary<string, object> dicReportData = new Dictionary<string, object>();

        /// <summary>
        /// Each grid stays null unless ReportShow created it because its flag was true.
        /// PrintLoading uses that null check to decide which reports to include.
        /// </summary>
        private ReportDataGrid<UC_TableBodyZCFZBEntity> rdgZCFZB;
        private ReportDataGrid<UC_TableBodyZCFZBBWXMEntity> rdgZCFZBBWXM;
        private ReportDataGrid<UC_TableBodyLRJLRFPBEntity> rdgLRJLRFPB;
        private ReportDataGrid<UC_TableBodySYZQYBDBEntity> rdgSYZQYBDB;

        private UserManagementEntity userEntity = new UserManagementEntity();
        private string SBZTBM;
        /// <summary>
        /// Press counter for the title bar double-click detection in gTitle_MouseDoubleDown. A
        /// timer started on each press resets it to 0.
        /// </summary>
        private int IntervalTime;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DBGS_CWBBShowWindow()
        {
            // Builds only the XAML. No report is loaded, because the dictionary fields and grids
            // are filled only by the other constructor.
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="TabsDictionary">数据字典</param>
        public DBGS_CWBBShowWindow(Dictionary<string, object> TabsDictionary)
        {
            // InitializeComponent has to run first, because ReportShow writes to the named labels,
            // tabs and grids declared in the XAML.
            InitializeComponent();
            this.dicReportData = TabsDictionary;
            _Dictionary = TabsDictionary;
            // Any exception from template loading or report building propagates out of the
            // constructor, so the window is never returned to the caller.
            ReportFormLoading();
        }

        #region 窗口上按钮   最大化，最小化，还原，退出按钮等
        /// <summary>
        /// 双击Title（最大化、还原窗口事件）
        /// </summary>
        /// <param name="sender">主体</param>
        /// <param name="e">鼠标按下</param>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Counts presses on the title bar. Each press also starts its own 300 ms timer
                // that sets the count back to 0 when it ticks, so only presses close together can
                // reach an even count.
                IntervalTime++;
                //time以第一次点击为总计时，在指定的时间只够响应一次事件
                DispatcherTimer timer = new DispatcherTimer();
                // 300 ms is the double-click window. For example, a press at 0 ms gives count 1,
                // and a second at 200 ms gives count 2, which toggles the state. If the second
                // press comes at 400 ms, the first timer has already reset the count, so it gives
                // 1 and nothing happens.
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += (s, e1) =>
                {
                    // A timer disables itself after one tick, so each timer resets the counter at
                    // most once.
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;
                // An even count means a second press within the window. The counter is cleared
                // right away so a third press starts a new pair.
                if (IntervalTime % 2 == 0)
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    if (WindowState != WindowState.Maximized)
                    {
                        this.WindowState = WindowState.Maximized;
                        // The button style is swapped together with the state so the max/restore
                        // glyph matches. MaxOrNormalWindow_Click applies the same pairing.
                        this.btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        this.WindowState = WindowState.Normal;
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
        /// 最小化、还原窗口事件
        /// </summary>
        /// <param name="sender">主体</param>
        /// <param name="e">事件</param>
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only minimizes. Restoring is left to the window system.
                this.WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 关闭窗口事件
        /// </summary>
        /// <param name="sender">主体</param>
        /// <param name="e">事件</param>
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
        /// 最大化、还原窗口事件
        /// </summary>
        /// <param name="sender">主体</param>
        /// <param name="e">事件</param>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same toggle and style pairing as the title bar double-click, triggered directly
                // by the button.
                if (this.WindowState != WindowState.Maximized)
                {
                    this.WindowState = WindowState.Maximized;
                    this.btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = WindowState.Normal;
                    this.btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 导出EXCEL
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name uses the year and month of the balance sheet's period
                // start and end labels. ReportShow fills these labels whatever the flags are, so
                // they are set even when that tab is hidden.
                string Path = Common.ExcelGetSavePath("企业会计准则（担保企业会计核算办法）财务报表报送与信息采集（" + Convert.ToDateTime(lbSSQQ_ZCFZB.Content).ToString("yyyy年MM月") + "至" + Convert.ToDateTime(lbSSQZ_ZCFZB.Content).ToString("yyyy年MM月") + "）");
                // An empty path skips both the export and the success message. The usage record
                // below is still written with "true".
                if (!string.IsNullOrEmpty(Path))
                {
                    ExportExcel(Path);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }
                // Writes a statistics record for the export action with the company tax number
                // from App.SelectedQYXX and a success flag. The catch block writes the same record
                // with "false" and the exception message.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion

        #region 打印方法
        /// <summary>
        /// 打印方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Builds the print data and opens the print preview modally, so the success record
                // below is written only after the preview window closes.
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

        #region 还原报表数据
        /// <summary>
        /// 还原报表数据
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {
                // Fetches only the templates whose MBLB category is "FinancialStatement_DBQY".
                List<UC_SB_BBMBEntity> listTemplate = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "FinancialStatement_DBQY" });
                if (listTemplate != null)
                {
                    foreach (UC_SB_BBMBEntity tempat in listTemplate)
                    {
                        // Dictionary.Add throws ArgumentException if two templates share an MBMC.
                        dTemplate.Add(tempat.MBMC, tempat);
                    }
                    // Runs only when a template list came back. A null list leaves every grid
                    // unbuilt and every tab at its XAML visibility.
                    ReportShow(dicReportData);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 还原报表赋值
        /// </summary>
        /// <param name="reportDictionary">数据字典</param>
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            try
            {
                // A missing "xfs_flag" or "SBXX" key throws KeyNotFoundException. An entry of
                // another type becomes null through "as" and fails on first use.
                SYYH_CWBB_FLAG ClsFlag = _Dictionary["xfs_flag"] as SYYH_CWBB_FLAG;

                //表头信息
                CWBB_GY_SBXX Dict_SB = _Dictionary["SBXX"] as CWBB_GY_SBXX;
                NSRMC = Dict_SB.NSRMC; //纳税人名称
                NSRSBH = Dict_SB.NSRSBH; //纳税人识别码

                // SKSSQZ, the period end, feeds both the report-date labels and the period-end
                // labels of all four tabs, and SKSSQQ feeds the period-start labels.
                // DateTime.Parse throws FormatException on a value it cannot read, so every date
                // in the header must parse.
                this.lbBBRQ_ZCFZB.Content = System.DateTime.Parse(Dict_SB.SKSSQZ).ToString("yyyy年MM月dd日");
                this.lbBBRQ_ZCFZBBWXM.Content = System.DateTime.Parse(Dict_SB.SKSSQZ).ToString("yyyy年MM月dd日");
                this.lbBBRQ_LRJLRFPB.Content = System.DateTime.Parse(Dict_SB.SKSSQZ).ToString("yyyy年MM月dd日");
                this.lbBBRQ_SYZQYBDB.Content = System.DateTime.Parse(Dict_SB.SKSSQZ).ToString("yyyy年MM月dd日");
                this.lbSSQQ_ZCFZB.Content = System.DateTime.Parse(Dict_SB.SKSSQQ).ToString("yyyy年MM月dd日");
                this.lbSSQQ_ZCFZBBWXM.Content = System.DateTime.Parse(Dict_SB.SKSSQQ).ToString("yyyy年MM月dd日");
                this.lbSSQQ_LRJLRFPB.Content = System.DateTime.Parse(Dict_SB.SKSSQQ).ToString("yyyy年MM月dd日");
                this.lbSSQQ_SYZQYBDB.Content = System.DateTime.Parse(Dict_SB.SKSSQQ).ToString("yyyy年MM月dd日");
                this.lbSSQZ_ZCFZB.Content = System.DateTime.Parse(Dict_SB.SKSSQZ).ToString("yyyy年MM月dd日");
                this.lbSSQZ_ZCFZBBWXM.Content = System.DateTime.Parse(Dict_SB.SKSSQZ).ToString("yyyy年MM月dd日");
                this.lbSSQZ_LRJLRFPB.Content = System.DateTime.Parse(Dict_SB.SKSSQZ).ToString("yyyy年MM月dd日");
                this.lbSSQZ_SYZQYBDB.Content = System.DateTime.Parse(Dict_SB.SKSSQZ).ToString("yyyy年MM月dd日");
                this.lbBZDW_ZCFZB.Content = Dict_SB.NSRMC;
                this.lbBZDW_ZCFZBBWXM.Content = Dict_SB.NSRMC;
                this.lbBZDW_LRJLRFPB.Content = Dict_SB.NSRMC;
                this.lbBZDW_SYZQYBDB.Content = Dict_SB.NSRMC;


                // BSRQ is parsed the same way for the entry-date labels.
                this.lbLRSJ_ZCFZB.Content = System.DateTime.Parse(Dict_SB.BSRQ).ToString("yyyy年MM月dd日");
                this.lbLRSJ_ZCFZBBWXM.Content = System.DateTime.Parse(Dict_SB.BSRQ).ToString("yyyy年MM月dd日");
                this.lbLRSJ_LRJLRFPB.Content = System.DateTime.Parse(Dict_SB.BSRQ).ToString("yyyy年MM月dd日");
                this.lbLRSJ_SYZQYBDB.Content = System.DateTime.Parse(Dict_SB.BSRQ).ToString("yyyy年MM月dd日");

                // ReportHelper.dLoadingReports is static helper state accessed through the type.
                // It is emptied here before the GenerateForm calls below.
                ReportHelper.dLoadingReports.Clear();
                // Each table is built only when its flag is true. Otherwise its grid field stays
                // null and its tab keeps its XAML visibility, which the export and print code
                // later test.
                if (ClsFlag.HBCWBB_ZCFZB == true)
                {
                    tiZCFZB.Visibility = System.Windows.Visibility.Visible;
                    List<UC_TableBodyZCFZBEntity> ZCFZBList = reportDictionary["TableBodyZCFZB"] as List<UC_TableBodyZCFZBEntity>;
                    // GenerateForm receives the grid name, the data key, the template content MBNR
                    // from dTemplate and the row list taken from the dictionary under the same
                    // key.
                    rdgZCFZB = ReportHelper.GenerateForm<UC_TableBodyZCFZBEntity>("TableBodyZCFZB", "TableBodyZCFZB", dTemplate["TableBodyZCFZB"].MBNR, ZCFZBList, true);
                    this.SetReportPanel<UC_TableBodyZCFZBEntity>(this.gFinancialStatementZCFZB, 4, rdgZCFZB);
                }
                // As written, the HBCWBB_LRB flag controls the off-balance-sheet items tab.
                if (ClsFlag.HBCWBB_LRB == true)
                {
                    tiZCFZBBWXM.Visibility = System.Windows.Visibility.Visible;
                    List<UC_TableBodyZCFZBBWXMEntity> ZCFZBBWXMList = reportDictionary["TableBodyZCFZBBWXM"] as List<UC_TableBodyZCFZBBWXMEntity>;
                    rdgZCFZBBWXM = ReportHelper.GenerateForm<UC_TableBodyZCFZBBWXMEntity>("TableBodyZCFZBBWXM", "TableBodyZCFZBBWXM", dTemplate["TableBodyZCFZBBWXM"].MBNR, ZCFZBBWXMList, true);
                    this.SetReportPanel<UC_TableBodyZCFZBBWXMEntity>(this.gFinancialStatementZCFZBBWXM, 4, rdgZCFZBBWXM);
                }
                // As written, the HBCWBB_XJLLB flag controls the profit and profit distribution
                // tab.
                if (ClsFlag.HBCWBB_XJLLB == true)
                {
                    tiLRJLRFPB.Visibility = System.Windows.Visibility.Visible;
                    List<UC_TableBodyLRJLRFPBEntity> LRJLRFPBList = reportDictionary["TableBodyLRJLRFPB"] as List<UC_TableBodyLRJLRFPBEntity>;
                    rdgLRJLRFPB = ReportHelper.GenerateForm<UC_TableBodyLRJLRFPBEntity>("TableBodyLRJLRFPB", "TableBodyLRJLRFPB", dTemplate["TableBodyLRJLRFPB"].MBNR, LRJLRFPBList, true);
                    this.SetReportPanel<UC_TableBodyLRJLRFPBEntity>(this.gFinancialStatementLRJLRFPB, 4, rdgLRJLRFPB);
                }
                if (ClsFlag.HBCWBB_SYZQYBDB == true)
                {
                    tiSYZQYBDB.Visibility = System.Windows.Visibility.Visible;
                    List<UC_TableBodySYZQYBDBEntity> SYZQYBDBList = reportDictionary["TableBodySYZQYBDB"] as List<UC_TableBodySYZQYBDBEntity>;
                    rdgSYZQYBDB = ReportHelper.GenerateForm<UC_TableBodySYZQYBDBEntity>("TableBodySYZQYBDB", "TableBodySYZQYBDB", dTemplate["TableBodySYZQYBDB"].MBNR, SYZQYBDBList, true);
                    this.SetReportPanel<UC_TableBodySYZQYBDBEntity>(this.gFinancialStatementSYZQYBDB, 4, rdgSYZQYBDB);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 在容器加载ReportDataGrid 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Every grid goes into row 4 of its tab's Grid panel.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Both handlers are attached here. In the code shown, CellValueChange only marks
                // _TBZT and DataBindingFinish returns null.
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.DataBindingFinish += DataBindingFinish;//数据绑定之后执行此方法
                reportDataGrid.FormTheInitialization = false;
                // RegisterName throws ArgumentException if the name already exists in this
                // window's name scope, so any earlier registration under the grid's name is
                // removed first.
                if (FindName(reportDataGrid.Name) != null)
                {
                    UnregisterName(reportDataGrid.Name);
                }

                // Registering the name lets FindName locate the grid later under its generated
                // name.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 数据发生改变时记录下来
        /// <summary>
        /// 发生改变记录值
        /// </summary>
        /// <param name="sender">接受传过来的值</param>
        /// <param name="e">事件传过来的值</param>
        /// <returns>始终返回null</returns>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Any change event from a grid marks _TBZT as "0". The result is always null,
                // including when an exception is caught.
                _TBZT = "0";
                TextBox textbox = sender as TextBox;
                ComboBox comboBox = sender as ComboBox;
                CheckBox checkBox = sender as CheckBox;
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        /// <summary>
        /// 数据绑定操作结束
        /// </summary>
        private bool? DataBindingFinish(UserControl uc)
        {
            try
            {

                // Returns null. No post-binding work is done for this read-only view.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcel(string savePath)
        {
            try
            {
                string KJJZDJSFDQY = "";
                string tempPath = Path.GetExtension(savePath);
                HSSFWorkbook hssfworkbook = null;
                XSSFWorkbook xssfworkbook = null;
                ISheet sheet = null;
                string filePath = "";
                // Export always starts from this fixed .xls template in the
                // ExcelTemplate\FinanceReports folder under the application base directory.
                // Whatever extension the chosen save path has, the workbook written is this
                // template, filled in.
                filePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\《（适用执行企业会计准则的担保公司）》.xls";


                // Opened as an HSSF (97-2003) workbook, and each table's sheet is then looked up
                // by its sheet name.
                hssfworkbook = Common.ExcelOpen_97_2003(filePath);


                sheet = null;
                if (hssfworkbook != null)
                {//如果是97-2003的版本
                    sheet = hssfworkbook.GetSheet("资产负债表");
                }
                if (xssfworkbook != null)
                {//如果是2007及以后的版本
                    sheet = xssfworkbook.GetSheet("资产负债表");
                }
                // A visible tab fills its sheet, and a hidden tab has its sheet removed, so the
                // saved file contains only the tables this filing includes.
                if (this.tiZCFZB.Visibility == System.Windows.Visibility.Visible)
                {
                    // The template layout puts the period in row 2 column 0, the report date in
                    // row 3 column 0, the taxpayer ID in row 3 column 3 and the name in row 4
                    // column 0, all zero-based. NPOI's GetRow returns null for a row the template
                    // does not define, so these cells must exist.
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时期：" + this.lbSSQQ_ZCFZB.Content + "至" + this.lbSSQZ_ZCFZB.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + this.lbBBRQ_ZCFZB.Content);
                    sheet.GetRow(3).GetCell(3).SetCellValue("纳税人识别号：" + this.NSRSBH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + this.NSRMC);



                    // Data rows start at sheet row 6, so DataSource[0] goes to row 6 and
                    // DataSource[10] to row 16. The template needs one prepared row per list
                    // entry.
                    for (int i = 0; i < this.rdgZCFZB.DataSource.Count; i++)
                    {
                        // Columns 2 and 3 hold the left half's start and end amounts, and columns
                        // 6 and 7 the right half's.
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgZCFZB.DataSource[i].YearStart1);
                        sheet.GetRow(i + 6).GetCell(3).SetCellValue(this.rdgZCFZB.DataSource[i].YearEnd1);
                        sheet.GetRow(i + 6).GetCell(6).SetCellValue(this.rdgZCFZB.DataSource[i].YearStart2);
                        sheet.GetRow(i + 6).GetCell(7).SetCellValue(this.rdgZCFZB.DataSource[i].YearEnd2);
                    }

                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }

                sheet = null;
                if (hssfworkbook != null)
                {//如果是97-2003的版本
                    sheet = hssfworkbook.GetSheet("资产负债表表外项目");
                }
                if (xssfworkbook != null)
                {//如果是2007及以后的版本
                    sheet = xssfworkbook.GetSheet("资产负债表表外项目");
                }
                if (this.tiZCFZBBWXM.Visibility == System.Windows.Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时期：" + this.lbSSQQ_ZCFZBBWXM.Content + "至" + this.lbSSQZ_ZCFZBBWXM.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + this.lbBBRQ_ZCFZBBWXM.Content);
                    // On this sheet the taxpayer ID sits in column 1, not column 3.
                    sheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + this.NSRSBH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + this.NSRMC);
                    for (int i = 0; i < this.rdgZCFZBBWXM.DataSource.Count; i++)
                    {
                        // Only two value columns here: current term end in column 1 and previous
                        // term end in column 2.
                        sheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgZCFZBBWXM.DataSource[i].CurrentTermEnd);
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgZCFZBBWXM.DataSource[i].PreviousTermEnd);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }

                sheet = null;
                if (hssfworkbook != null)
                {//如果是97-2003的版本
                    sheet = hssfworkbook.GetSheet("利润及利润分配表");
                }
                if (xssfworkbook != null)
                {//如果是2007及以后的版本
                    sheet = xssfworkbook.GetSheet("利润及利润分配表");
                }
                if (this.tiLRJLRFPB.Visibility == System.Windows.Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时期：" + this.lbSSQQ_LRJLRFPB.Content + "至" + this.lbSSQZ_LRJLRFPB.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + this.lbBBRQ_LRJLRFPB.Content);
                    sheet.GetRow(3).GetCell(3).SetCellValue("纳税人识别号：" + this.NSRSBH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + this.NSRMC);
                    for (int i = 0; i < this.rdgLRJLRFPB.DataSource.Count; i++)
                    {
                        // All rows except the last write both halves. The last row writes only
                        // columns 2 and 3. For example, with 27 entries, i = 26 fills sheet row 32
                        // with the left half only.
                        if (i < this.rdgLRJLRFPB.DataSource.Count - 1)
                        {
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgLRJLRFPB.DataSource[i].PreviousTermSum1);
                            sheet.GetRow(i + 6).GetCell(3).SetCellValue(this.rdgLRJLRFPB.DataSource[i].CurrentTermSum1);
                            sheet.GetRow(i + 6).GetCell(6).SetCellValue(this.rdgLRJLRFPB.DataSource[i].PreviousTermSum2);
                            sheet.GetRow(i + 6).GetCell(7).SetCellValue(this.rdgLRJLRFPB.DataSource[i].CurrentTermSum2);
                        }
                        else
                        {
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgLRJLRFPB.DataSource[i].PreviousTermSum1);
                            sheet.GetRow(i + 6).GetCell(3).SetCellValue(this.rdgLRJLRFPB.DataSource[i].CurrentTermSum1);
                        }
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }

                sheet = null;
                if (hssfworkbook != null)
                {//如果是97-2003的版本
                    sheet = hssfworkbook.GetSheet("所有者权益（或股东权益）增减变动表");
                }
                if (xssfworkbook != null)
                {//如果是2007及以后的版本
                    sheet = xssfworkbook.GetSheet("所有者权益（或股东权益）增减变动表");
                }
                if (this.tiSYZQYBDB.Visibility == System.Windows.Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时期：" + this.lbSSQQ_SYZQYBDB.Content + "至" + this.lbSSQZ_SYZQYBDB.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + this.lbBBRQ_SYZQYBDB.Content);
                    // The taxpayer ID is in column 2 on this sheet.
                    sheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + this.NSRSBH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + this.NSRMC);
                    for (int i = 0; i < this.rdgSYZQYBDB.DataSource.Count; i++)
                    {
                        // Same last-row rule as the profit table: the final entry writes only Sum1
                        // in column 2, and the other rows also write Sum2 in column 5.
                        if (i < this.rdgSYZQYBDB.DataSource.Count - 1)
                        {
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgSYZQYBDB.DataSource[i].Sum1);
                            sheet.GetRow(i + 6).GetCell(5).SetCellValue(this.rdgSYZQYBDB.DataSource[i].Sum2);
                        }
                        else
                        {
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgSYZQYBDB.DataSource[i].Sum1);
                        }
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }

                // The status text "已申报" (filed) is passed to ExcelSetSheetStat for the sheets that
                // remain.
                KJJZDJSFDQY = "已申报";
                Common.ExcelSetSheetStat(hssfworkbook, xssfworkbook, KJJZDJSFDQY);//设定Excel Sheet状态
                // After removals, the first remaining sheet becomes the selected one, then
                // protection is applied and the file is saved to the chosen path.
                Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);
                Common.ExcelSetProtect(hssfworkbook, xssfworkbook);//设置保护
                Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 打印load
        /// </summary>
        #region 打印方法
        private void PrintLoading()
        {
            try
            {
                // Keyed by report name. Each Fill method adds its report and returns the same
                // dictionary, so the insertion order follows the order of the calls below.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();

                // A non-null grid means ReportShow built that table, so only flagged tables are
                // printed. Each Fill method runs at most once, which keeps Dictionary.Add free of
                // duplicate keys.
                if (rdgZCFZB != null)
                {
                    listReport = FilltiZCFZB(listReport);
                }
                if (rdgZCFZBBWXM != null)
                {
                    listReport = FilltiZCFZBBWXM(listReport);
                }
                if (rdgLRJLRFPB != null)
                {
                    listReport = FilltiLRJLRFPB(listReport);
                }
                if (rdgSYZQYBDB != null)
                {
                    listReport = FilltiSYZQYBDB(listReport);
                }

                // This local is a separate variable from the SBZTBM field. It passes the "已申报"
                // status to PrintAddSBZT for all entries.
                string SBZTBM = "已申报";
                listReport = Common.PrintAddSBZT(listReport, SBZTBM);

                // The preview receives the parameter sets and the RDLC streams that the Fill
                // methods loaded, keyed by report path. ShowDialog blocks until the preview
                // closes.
                ReportPrintWindow ReportPrintWindow = new ReportPrintWindow(listReport, this.dReportStream);
                ReportPrintWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        #endregion
        #region 资产负债表数据组合
        /// <summary>
        /// 资产负债表数据组合
        /// </summary>
        /// <param name="listReport"></param>
        private Dictionary<string, PrintPreviewEntity> FilltiZCFZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<UC_TableBodyZCFZBEntity> ZCFZBList = rdgZCFZB.DataSource;//资产负债表主表 
                // Collects the report parameters: four strings (Nsrsbh, Nsrmc, Bsrq, Sssq)
                // followed by one "DataSet" entry carrying the row table.
                List<CellEntity> ZCFZBPrintTable = new List<CellEntity>();//打印参数
                #region 组合参数
                DataTable_RP_CWBB_DBGS_ZCFZBDataTable ZCFZBTable = new DataTable_RP_CWBB_DBGS_ZCFZBDataTable();//打印数据表
                CellEntity Nsrsbh = new CellEntity();
                CellEntity Nsrmc = new CellEntity();
                CellEntity bsrq = new CellEntity();
                CellEntity sssq = new CellEntity();
                Nsrsbh.ParameterName = "Nsrsbh";
                Nsrmc.ParameterName = "Nsrmc";
                bsrq.ParameterName = "Bsrq";
                sssq.ParameterName = "Sssq";
                Nsrsbh.CellDataType = DataType.System_String;
                Nsrmc.CellDataType = DataType.System_String;
                bsrq.CellDataType = DataType.System_String;
                sssq.CellDataType = DataType.System_String;
                Nsrsbh.CellValue = NSRSBH;
                Nsrmc.CellValue = NSRMC;
                // The report date comes from the label text that ReportShow formatted, not from
                // the raw header value.
                bsrq.CellValue = this.lbBBRQ_ZCFZB.Content;
                // The period is built as "start至end" from the two period labels.
                sssq.CellValue = this.lbSSQQ_ZCFZB.Content + "至" + this.lbSSQZ_ZCFZB.Content;
                ZCFZBPrintTable.Add(Nsrsbh);
                ZCFZBPrintTable.Add(Nsrmc);
                ZCFZBPrintTable.Add(bsrq);
                ZCFZBPrintTable.Add(sssq);
                for (int i = 0; i < ZCFZBList.Count; i++)
                {
                    DataRow Row = ZCFZBTable.NewRow();
                    Row["Zj"] = ZCFZBList[i].ZJ;
                    Row["Id"] = ZCFZBList[i].ID;
                    // Rows are filled by fixed list index, so the template's row order has to
                    // match. Row 0 carries only the two item captions.
                    if (i == 0)
                    {
                        Row["Item1"] = ZCFZBList[i].Item1;
                        Row["Item2"] = ZCFZBList[i].Item2;
                    }
                    else if (i == 17 || i == 27)
                    {
                        Row["Item1"] = ZCFZBList[i].Item1;
                        Row["RowIndex1"] = ZCFZBList[i].RowIndex1;
                        Row["YearStart1"] = ZCFZBList[i].YearStart1;
                        Row["YearEnd1"] = ZCFZBList[i].YearEnd1;
                        Row["Item2"] = ZCFZBList[i].Item2;
                    }
                    else if (i == 23 || i == 29 || i == 39)
                    {
                        Row["Item1"] = ZCFZBList[i].Item1;
                        Row["Item2"] = ZCFZBList[i].Item2;
                        Row["RowIndex2"] = ZCFZBList[i].RowIndex2;
                        Row["YearStart2"] = ZCFZBList[i].YearStart2;
                        Row["YearEnd2"] = ZCFZBList[i].YearEnd2;
                    }
                    else if (i > 42 && i < 47)
                    {
                        Row["Item1"] = ZCFZBList[i].Item1;
                        Row["RowIndex1"] = ZCFZBList[i].RowIndex1;
                        Row["YearStart1"] = ZCFZBList[i].YearStart1;
                        Row["YearEnd1"] = ZCFZBList[i].YearEnd1;
                    }
                    else
                    {
                        Row["Item1"] = ZCFZBList[i].Item1;
                        Row["RowIndex1"] = ZCFZBList[i].RowIndex1;
                        Row["YearStart1"] = ZCFZBList[i].YearStart1;
                        Row["YearEnd1"] = ZCFZBList[i].YearEnd1;
                        Row["Item2"] = ZCFZBList[i].Item2;
                        Row["RowIndex2"] = ZCFZBList[i].RowIndex2;
                        Row["YearStart2"] = ZCFZBList[i].YearStart2;
                        Row["YearEnd2"] = ZCFZBList[i].YearEnd2;
                    }
                    ZCFZBTable.Rows.Add(Row);
                }
                // The table is wrapped in a new DataSet. The value passed on is Tables[0], which
                // is the same ZCFZBTable object.
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(ZCFZBTable);
                ZCFZBPrintTable.Add(new CellEntity()
                {
                    CellDataType = DataType.System_DataSet,
                    CellValue = dataSet.Tables[0],
                    ParameterName = "DataSet"
                });
                #endregion
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_DBGS_ZCFZB.rdlc";
                // Loads the layout stream for this path into dReportStream before the entry is
                // added, so the preview finds it under ReportPath.
                AddRdlcToMemoryStream(path);
                // The key "资产负债表" doubles as ReportName. A second Add with this key on the same
                // dictionary would throw.
                listReport.Add("资产负债表", new PrintPreviewEntity() { ReportPath = path, CellEntities = ZCFZBPrintTable, ReportName = "资产负债表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 资产负债表表外项目打印数据组合
        /// <summary>
        /// 资产负债表表外项目打印数据组合
        /// </summary>
        /// <param name="listReport"></param>
        private Dictionary<string, PrintPreviewEntity> FilltiZCFZBBWXM(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<UC_TableBodyZCFZBBWXMEntity> ZCFZBBWXMList = rdgZCFZBBWXM.DataSource;//资产负债表表外项目
                List<CellEntity> ZCFZBBWXMPrintTable = new List<CellEntity>();//打印参数
                #region 组合参数
                DataTable_RP_CWBB_DBGS_ZCFZBBWXMDataTable ZCFZBBWXMTable = new DataTable_RP_CWBB_DBGS_ZCFZBBWXMDataTable();//打印数据表
                CellEntity Nsrsbh = new CellEntity();
                CellEntity Nsrmc = new CellEntity();
                CellEntity bsrq = new CellEntity();
                CellEntity sssq = new CellEntity();
                Nsrsbh.ParameterName = "Nsrsbh";
                Nsrmc.ParameterName = "Nsrmc";
                bsrq.ParameterName = "Bsrq";
                sssq.ParameterName = "Sssq";
                Nsrsbh.CellDataType = DataType.System_String;
                Nsrmc.CellDataType = DataType.System_String;
                bsrq.CellDataType = DataType.System_String;
                sssq.CellDataType = DataType.System_String;
                Nsrsbh.CellValue = NSRSBH;
                Nsrmc.CellValue = NSRMC;
                bsrq.CellValue = this.lbBBRQ_ZCFZBBWXM.Content;
                sssq.CellValue = this.lbSSQQ_ZCFZBBWXM.Content + "至" + this.lbSSQZ_ZCFZBBWXM.Content;
                ZCFZBBWXMPrintTable.Add(Nsrsbh);
                ZCFZBBWXMPrintTable.Add(Nsrmc);
                ZCFZBBWXMPrintTable.Add(bsrq);
                ZCFZBBWXMPrintTable.Add(sssq);
                // Every row of the off-balance-sheet table has the same five columns, so no index
                // cases are needed.
                for (int i = 0; i < ZCFZBBWXMList.Count; i++)
                {
                    DataRow Row = ZCFZBBWXMTable.NewRow();
                    Row["Zj"] = ZCFZBBWXMList[i].ZJ;
                    Row["Id"] = ZCFZBBWXMList[i].ID;
                    Row["Item"] = ZCFZBBWXMList[i].Item;
                    Row["CurrentTermEnd"] = ZCFZBBWXMList[i].CurrentTermEnd;
                    Row["PreviousTermEnd"] = ZCFZBBWXMList[i].PreviousTermEnd;
                    ZCFZBBWXMTable.Rows.Add(Row);
                }
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(ZCFZBBWXMTable);
                ZCFZBBWXMPrintTable.Add(new CellEntity()
                {
                    CellDataType = DataType.System_DataSet,
                    CellValue = dataSet.Tables[0],
                    ParameterName = "DataSet"
                });

                #endregion
                // Same pattern as the balance sheet: load the layout stream, then add the entry
                // under "资产负债表表外项目".
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_DBGS_ZCFZBBWXM.rdlc";
                AddRdlcToMemoryStream(path);
                listReport.Add("资产负债表表外项目", new PrintPreviewEntity() { ReportPath = path, CellEntities = ZCFZBBWXMPrintTable, ReportName = "资产负债表表外项目" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 利润及利润分配表打印数据组合
        /// <summary>
        /// 利润及利润分配表打印数据组合
        /// </summary>
        /// <param name="listReport"></param>
        private Dictionary<string, PrintPreviewEntity> FilltiLRJLRFPB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<UC_TableBodyLRJLRFPBEntity> LRJLRFPBList = rdgLRJLRFPB.DataSource;//利润及利润分配表
                List<CellEntity> LRJLRFPBPrintTable = new List<CellEntity>();//打印参数
                #region 组合参数
                DataTable_RP_CWBB_DBGS_LRJLRFPBDataTable LRJLRFPBTable = new DataTable_RP_CWBB_DBGS_LRJLRFPBDataTable();//打印数据表
                CellEntity Nsrsbh = new CellEntity();
                CellEntity Nsrmc = new CellEntity();
                CellEntity bsrq = new CellEntity();
                CellEntity sssq = new CellEntity();
                Nsrsbh.ParameterName = "Nsrsbh";
                Nsrmc.ParameterName = "Nsrmc";
                bsrq.ParameterName = "Bsrq";
                sssq.ParameterName = "Sssq";
                Nsrsbh.CellDataType = DataType.System_String;
                Nsrmc.CellDataType = DataType.System_String;
                bsrq.CellDataType = DataType.System_String;
                sssq.CellDataType = DataType.System_String;
                Nsrsbh.CellValue = NSRSBH;
                Nsrmc.CellValue = NSRMC;
                bsrq.CellValue = this.lbBBRQ_LRJLRFPB.Content;
                sssq.CellValue = this.lbSSQQ_LRJLRFPB.Content + "至" + this.lbSSQZ_LRJLRFPB.Content;
                LRJLRFPBPrintTable.Add(Nsrsbh);
                LRJLRFPBPrintTable.Add(Nsrmc);
                LRJLRFPBPrintTable.Add(bsrq);
                LRJLRFPBPrintTable.Add(sssq);
                for (int i = 0; i < LRJLRFPBList.Count; i++)
                {
                    // Row 26 gets only the left-hand columns. The Excel export likewise writes
                    // only the left half for the last row of this table.
                    if (i == 26)
                    {
                        DataRow Row = LRJLRFPBTable.NewRow();
                        Row["Zj"] = LRJLRFPBList[i].ZJ;
                        Row["Id"] = LRJLRFPBList[i].ID;
                        Row["Item1"] = LRJLRFPBList[i].Item1;
                        Row["RowIndex1"] = LRJLRFPBList[i].RowIndex1;
                        Row["PreviousTermSum1"] = LRJLRFPBList[i].PreviousTermSum1;
                        Row["CurrentTermSum1"] = LRJLRFPBList[i].CurrentTermSum1;
                        LRJLRFPBTable.Rows.Add(Row);
                    }
                    else
                    {
                        DataRow Row = LRJLRFPBTable.NewRow();
                        Row["Zj"] = LRJLRFPBList[i].ZJ;
                        Row["Id"] = LRJLRFPBList[i].ID;
                        Row["Item1"] = LRJLRFPBList[i].Item1;
                        Row["RowIndex1"] = LRJLRFPBList[i].RowIndex1;
                        Row["PreviousTermSum1"] = LRJLRFPBList[i].PreviousTermSum1;
                        Row["CurrentTermSum1"] = LRJLRFPBList[i].CurrentTermSum1;
                        Row["Item2"] = LRJLRFPBList[i].Item2;
                        Row["RowIndex2"] = LRJLRFPBList[i].RowIndex2;
                        Row["PreviousTermSum2"] = LRJLRFPBList[i].PreviousTermSum2;
                        Row["CurrentTermSum2"] = LRJLRFPBList[i].CurrentTermSum2;
                        LRJLRFPBTable.Rows.Add(Row);
                    }
                }
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(LRJLRFPBTable);
                LRJLRFPBPrintTable.Add(new CellEntity()
                {
                    CellDataType = DataType.System_DataSet,
                    CellValue = dataSet.Tables[0],
                    ParameterName = "DataSet"
                });

                #endregion
                // Entry key and report name are both "利润及利润分配表".
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_DBGS_LRJLRFPB.rdlc";
                AddRdlcToMemoryStream(path);
                listReport.Add("利润及利润分配表", new PrintPreviewEntity() { ReportPath = path, CellEntities = LRJLRFPBPrintTable, ReportName = "利润及利润分配表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 所有者权益（或股东权益）增减变动表打印数据组合
        /// <summary>
        /// 所有者权益（或股东权益）增减变动表打印数据组合
        /// </summary>
        /// <param name="listReport"></param>
        private Dictionary<string, PrintPreviewEntity> FilltiSYZQYBDB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<UC_TableBodySYZQYBDBEntity> SYZQYBDBList = rdgSYZQYBDB.DataSource;//所有者权益（或股东权益）增减变动表
                List<CellEntity> SYZQYBDBPrintTable = new List<CellEntity>();//打印参数
                #region 组合参数
                DataTable_RP_CWBB_DBGS_SYZQYBDBDataTable SYZQYBDBTable = new DataTable_RP_CWBB_DBGS_SYZQYBDBDataTable();//打印数据表
                CellEntity Nsrsbh = new CellEntity();
                CellEntity Nsrmc = new CellEntity();
                CellEntity bsrq = new CellEntity();
                CellEntity sssq = new CellEntity();
                Nsrsbh.ParameterName = "Nsrsbh";
                Nsrmc.ParameterName = "Nsrmc";
                bsrq.ParameterName = "Bsrq";
                sssq.ParameterName = "Sssq";
                Nsrsbh.CellDataType = DataType.System_String;
                Nsrmc.CellDataType = DataType.System_String;
                bsrq.CellDataType = DataType.System_String;
                sssq.CellDataType = DataType.System_String;
                Nsrsbh.CellValue = NSRSBH;
                Nsrmc.CellValue = NSRMC;
                bsrq.CellValue =this.lbBBRQ_SYZQYBDB.Content;
                sssq.CellValue =this.lbSSQQ_SYZQYBDB.Content + "至" + this.lbSSQZ_SYZQYBDB.Content;
                SYZQYBDBPrintTable.Add(Nsrsbh);
                SYZQYBDBPrintTable.Add(Nsrmc);
                SYZQYBDBPrintTable.Add(bsrq);
                SYZQYBDBPrintTable.Add(sssq);
                for (int i = 0; i < SYZQYBDBList.Count; i++)
                {
                    // Row 31 gets only the left-hand Item1, RowIndex1 and Sum1. The Excel export
                    // writes only Sum1 for this table's last row.
                    if (i == 31)
                    {
                        DataRow Row = SYZQYBDBTable.NewRow();
                        Row["Zj"] = SYZQYBDBList[i].ZJ;
                        Row["Id"] = SYZQYBDBList[i].ID;
                        Row["Item1"] = SYZQYBDBList[i].Item1;
                        Row["RowIndex1"] = SYZQYBDBList[i].RowIndex1;
                        Row["Sum1"] = SYZQYBDBList[i].Sum1;
                        SYZQYBDBTable.Rows.Add(Row);
                    }
                    else
                    {
                        DataRow Row = SYZQYBDBTable.NewRow();
                        Row["Zj"] = SYZQYBDBList[i].ZJ;
                        Row["Id"] = SYZQYBDBList[i].ID;
                        Row["Item1"] = SYZQYBDBList[i].Item1;
                        Row["RowIndex1"] = SYZQYBDBList[i].RowIndex1;
                        Row["Sum1"] = SYZQYBDBList[i].Sum1;
                        Row["Item2"] = SYZQYBDBList[i].Item2;
                        Row["RowIndex2"] = SYZQYBDBList[i].RowIndex2;
                        Row["Sum2"] = SYZQYBDBList[i].Sum2;
                        SYZQYBDBTable.Rows.Add(Row);
                    }
                }
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(SYZQYBDBTable);
                SYZQYBDBPrintTable.Add(new CellEntity()
                {
                    CellDataType = DataType.System_DataSet,
                    CellValue = dataSet.Tables[0],
                    ParameterName = "DataSet"
                });

                #endregion
                // Entry key and report name are both the full equity change table title.
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_DBGS_SYZQYBDB.rdlc";
                AddRdlcToMemoryStream(path);
                listReport.Add("所有者权益（或股东权益）增减变动表", new PrintPreviewEntity() { ReportPath = path, CellEntities = SYZQYBDBPrintTable, ReportName = "所有者权益（或股东权益）增减变动表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// 添加打印报表流信息
        /// </summary>
        /// <param name="ReportPath">打印报表路径</param>
        private void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // Each call reads the file again through PrintCommon.GetRdlc. A second print
                // therefore replaces the stream stored under the same path rather than reusing the
                // earlier one.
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
                // A bare rethrow, so the caller sees the original exception from GetRdlc with its
                // stack trace.
                throw;
            }
        }

    }
}
