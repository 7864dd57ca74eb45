/*
 * Displays up to four already filed financial reports for an insurance company, each in its own
 * tab, and lets the user print them or export them to Excel. The constructor stores the period
 * dates and a report dictionary. ReportFormLoading then loads layout templates, and ReportShow
 * builds a ReportDataGrid for each report whose member in the dictionary's "xfs_flag" object is
 * non-null, making that tab visible. The grids' DataSource lists are the shared state for both
 * outputs. ExportExcel copies them into a bundled .xls template and drops the sheets of hidden
 * tabs. PrintLoading turns each built grid into a DataTable plus string parameters for an RDLC
 * print preview.
 */
namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    using Mibeto.KJPT.Client.Commons;

    using Mibeto.KJPT.Client.CWBB.PrintWindow;

    using Mibeto.KJPT.Client.Server.CWBBService;

    using Mibeto.KJPT.ClientBLL;

    using Mibeto.KJPT.ClientEntity;

    using Mibeto.KJPT.ClientEntity.GeneralEntity;
    using MyClasses = Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

    using NPOI.SS.UserModel;

    using NPOI.XSSF.UserModel;

    using System;

    using System.Collections.Generic;

    using System.Collections.ObjectModel;

    using System.ComponentModel;

    using System.Data;

    using System.IO;

    using System.Reflection;

    using System.Windows;

    using System.Windows.Controls;


    using System.Windows.Threading;

    using System.Xml;



    /// <summary>

    /// BXGS_CWBBShowWindow

    /// </summary>

    public partial class BXGS_CWBBShowWindow : BaseWindow
    {
        #region 日期

        /// <summary>
        /// Start of the reporting period, set from appStartDate. It is formatted as yyyy年MM月dd日
        /// into the period labels and into the default export file name.
        /// </summary>
        DateTime dtSSKSRQ;

        /// <summary>
        /// End of the reporting period, set from appEndDate. It also becomes the selected date of
        /// every report date picker.
        /// </summary>
        DateTime dtSSJSRQ;

        /// <summary>
        /// Date shown in the entry-date labels, taken from the constructor's bcsj argument.
        /// </summary>
        DateTime dtTBRQ;

        private DateTime serverDate;

        #endregion



        #region String



        private String SBZTBM;

        private String _CZWDBH;

        /// <summary>
        /// Set to "0" by CellValueChange whenever a grid cell is edited.
        /// </summary>
        private String _TBZT;           //填报状态：0：未填报；1:已填报

        private bool IsRepayAKindness = false;

        #endregion



        private string selectedDatePickerName;



        /// <summary>
        /// Refers to the same dictionary object as dicReportData once the constructor has run.
        /// ReportShow reads the "xfs_flag" entry through this field.
        /// </summary>
        private Dictionary<string, object> _Dictionary;



        /// <summary>
        /// Report rows keyed by report name. Each list is cast to the entity type of its report in
        /// ReportShow.
        /// </summary>
        private Dictionary<string, object> dicReportData = new Dictionary<string, object>();



        /// <summary>
        /// Busy indicator. ReportLoadingWorker_DoWork replaces it with a new instance, and the
        /// worker handlers close it.
        /// </summary>
        LoadlingWindow ldwindow = new LoadlingWindow();



        /// <summary>

        /// 界面模板

        /// </summary>

        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();



        /// <summary>

        /// 报表对象

        /// </summary>

        private ReportDataGrid<BXGS_CWBB_ZCFZBEntity> rdgBXGS_CWBB_ZCFZB;

        /// <summary>
        /// Each report grid stays null until ReportShow builds it. PrintLoading relies on that null
        /// to skip reports that are not shown.
        /// </summary>
        private ReportDataGrid<BXGS_CWBB_LRBEntity> rdgBXGS_CWBB_LRB;

        private ReportDataGrid<BXGS_CWBB_XJLLBEntity> rdgBXGS_CWBB_XJLLB;

        private ReportDataGrid<BXGS_CWBB_SYZQYBDBEntity> rdgBXGS_CWBB_SYZQYBDB;



        /// <summary>

        /// 业务类别代码

        /// </summary>

        private string CWBBLBDM = "ZL1001020";



        ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();

        #region 构造函数

        /// <summary>
        /// RDLC streams keyed by report file path. AddRdlcToMemoryStream fills it during
        /// PrintLoading, and it is passed to ReportPrintWindow together with the report list.
        /// Printing the same path again replaces the stream instead of adding a second entry.
        /// </summary>
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();



        UserManagementEntity userEntity = new UserManagementEntity();

        /// <summary>
        /// Builds the window and renders the reports immediately. Template or data errors surface
        /// as exceptions from this constructor, so the window is never returned.
        /// </summary>
        public BXGS_CWBBShowWindow(Dictionary<string, object> dicReportData, Dictionary<string, ZSPMXX> _dZSPMXX, DateTime bcsj, DateTime appEndDate, DateTime appStartDate)

        {
            // Must run first, because ReportShow writes to the labels, date pickers and tabs
            // created from the XAML.
            InitializeComponent();

            this.dtTBRQ = bcsj;

            this.dtSSJSRQ = appEndDate;

            this.dtSSKSRQ = appStartDate;

            this.dicReportData = dicReportData;



            // Both fields point to the caller's dictionary; no copy is made. The flag lookup and
            // the per-report data lookups therefore read one object.
            this._Dictionary = dicReportData;



            // Runs synchronously on the constructing thread, so all grids exist before the window
            // is shown.
            ReportFormLoading();

        }



        /// <summary>

        ///  加载

        /// </summary>

        private void ReportFormLoading()

        {
            try
            {
                // Fetches every layout template whose MBLB is "FinancialEnterprises". ReportShow
                // later picks templates by report name from dTemplate.
                List<UC_SB_BBMBEntity> listTemplate = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "FinancialEnterprises" });

                // When the template query returns null, ReportShow is skipped entirely. The window
                // then opens with no report grids, and PrintLoading prints nothing.
                if (listTemplate != null)
                {
                    foreach (var item in listTemplate)
                    {
                        // Dictionary.Add throws ArgumentException if two templates share an MBMC.
                        // This aborts construction, unlike the worker path below, which keeps only
                        // the first template of each name.
                        dTemplate.Add(item.MBMC, item);
                    }

                    ReportShow(dicReportData);
                }
            }

            catch (Exception ex)
            {
                // Passes any failure on to the constructor's caller.
                throw ex;
            }
        }



        /// <summary>

        /// 报表展示

        /// </summary>

        /// <param name="reportDictionary"></param>

        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            try
            {
                // The dictionary must contain "xfs_flag". A missing key throws
                // KeyNotFoundException. A value of another type makes flag null, and the first
                // flag access below then throws.
                var flag = _Dictionary["xfs_flag"] as MyClasses.BXGS_CWBB_FLAG;



                // All four period labels get the same text: start date, 至, end date. Each printed
                // report later reads its period from one of these labels.
                lbSSQZ1.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");

                lbSSQZ2.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");

                lbSSQZ3.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");

                lbSSQZ4.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");



                // Each report header gets the period end as its date, dtTBRQ as its entry date,
                // and the selected company's QYMC as its unit name.
                dpZCFZB_BBRQ.SelectedDate = dtSSJSRQ;

                lbZCFZB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");

                lbZCFZB_BZDW.Content = App.SelectedQYXX.QYMC;



                dpSRZC_YB_BBRQ.SelectedDate = dtSSJSRQ;

                lbSRZC_YB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");

                lbSRZC_YB_BZDW.Content = App.SelectedQYXX.QYMC;



                // Here the dpXJLLB_CWBB2005 picker is set together with the lbCZBZSRZCB labels,
                // and the next group sets the reverse pairing. FilltiXJLLB reads its header values
                // from the lbCZBZSRZCB labels.
                dpXJLLB_CWBB2005_BBRQ.SelectedDate = dtSSJSRQ;

                lbCZBZSRZCB_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");

                lbCZBZSRZCB_BZDW.Content = App.SelectedQYXX.QYMC;



                dpCZBZSRZCB_BBRQ.SelectedDate = dtSSJSRQ;

                lbXJLLB_CWBB2005_LRRQ.Content = dtTBRQ.ToString("yyyy年MM月dd日");

                lbXJLLB_CWBB2005_BZDW.Content = App.SelectedQYXX.QYMC;



                //资产负债表

                ReportHelper.dLoadingReports.Clear();



                // ReportHelper.dLoadingReports is emptied just above, before any grid is
                // generated. A tab is made visible only when its flag member is non-null, and only
                // then is its grid field assigned.
                if (flag.CWBB_ZCFZB != null)
                {
                    tiZCFZB.Visibility = System.Windows.Visibility.Visible;

                    // The entry must exist under this exact key. If it holds a value of another
                    // type, the as cast passes null as the data source.
                    List<BXGS_CWBB_ZCFZBEntity> dSource = dicReportData["BXGS_CWBB_ZCFZB"] as List<BXGS_CWBB_ZCFZBEntity>;

                    // Builds the grid from the template content MBNR stored under the same report
                    // name. A missing template name throws KeyNotFoundException and stops all
                    // later reports from being built.
                    rdgBXGS_CWBB_ZCFZB = ReportHelper.GenerateForm<BXGS_CWBB_ZCFZBEntity>(

                          "BXGS_CWBB_ZCFZB",

                          "BXGSCWBBZCFZB",

                          dTemplate["BXGS_CWBB_ZCFZB"].MBNR,

                          dSource,

                          true);

                    // Only this report merges header cells: row 0, columns 1 through 4 of the
                    // generated grid.
                    rdgBXGS_CWBB_ZCFZB.MergeCells(new GridPointEntity { RowPoint = 0, ColumnPoint = 1 }, new GridPointEntity { RowPoint = 0, ColumnPoint = 4 }, true);



                    // Every report grid goes into row 4 of its tab's layout Grid.
                    SetReportPanel(gZCFZB, 4, rdgBXGS_CWBB_ZCFZB);

                }



                if (flag.CWBB_LRB != null)
                {
                    tiLRB.Visibility = System.Windows.Visibility.Visible;

                    // This and the following reports read from the parameter. ReportShow is only
                    // called with dicReportData, so it is the same dictionary as above.
                    List<BXGS_CWBB_LRBEntity> dSource = reportDictionary["BXGS_CWBB_LRB"] as List<BXGS_CWBB_LRBEntity>;

                    rdgBXGS_CWBB_LRB = ReportHelper.GenerateForm<BXGS_CWBB_LRBEntity>(

                          "BXGS_CWBB_LRB",

                          "BXGSCWBBLRB",

                          dTemplate["BXGS_CWBB_LRB"].MBNR,

                          dSource,

                          true);



                    SetReportPanel(gLRB, 4, rdgBXGS_CWBB_LRB);

                }



                if (flag.CWBB_LLB != null)
                {
                    tiXJLLB.Visibility = System.Windows.Visibility.Visible;

                    List<BXGS_CWBB_XJLLBEntity> dSource = reportDictionary["BXGS_CWBB_XJLLB"] as List<BXGS_CWBB_XJLLBEntity>;

                    rdgBXGS_CWBB_XJLLB = ReportHelper.GenerateForm<BXGS_CWBB_XJLLBEntity>(

                          "BXGS_CWBB_XJLLB",

                          "BXGSCWBBXJLLB",

                          dTemplate["BXGS_CWBB_XJLLB"].MBNR,

                          dSource,

                          true);



                    SetReportPanel(gXJLLB, 4, rdgBXGS_CWBB_XJLLB);

                }



                if (flag.CWBB_SYZQYBDB != null)
                {
                    tiSYZQYB.Visibility = System.Windows.Visibility.Visible;

                    List<BXGS_CWBB_SYZQYBDBEntity> dSource = reportDictionary["BXGS_CWBB_SYZQYBDB"] as List<BXGS_CWBB_SYZQYBDBEntity>;

                    rdgBXGS_CWBB_SYZQYBDB = ReportHelper.GenerateForm<BXGS_CWBB_SYZQYBDBEntity>(

                          "BXGS_CWBB_SYZQYBDB",

                          "BXGSCWBBSYZQYBDB",

                          dTemplate["BXGS_CWBB_SYZQYBDB"].MBNR,

                          dSource,

                          true);



                    SetReportPanel(gSYZQYB, 4, rdgBXGS_CWBB_SYZQYBDB);

                }
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>

        /// 设置控件显示

        /// </summary>

        /// <typeparam name="T"></typeparam>

        /// <param name="panel"></param>

        /// <param name="rowNumber"></param>

        /// <param name="reportDataGrid"></param>

        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The row must be set before the grid is added, so it appears in the intended row
                // of the panel's layout.
                Grid.SetRow(reportDataGrid, rowNumber);

                panel.Children.Add(reportDataGrid);



                // Every grid shares the same two handlers. Edits therefore set _TBZT to "0"
                // regardless of which report changed.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);

                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);

                // Cleared after the handlers are attached, once the grid is in the visual tree.
                reportDataGrid.FormTheInitialization = false;

                // RegisterName throws if the name is already registered in this window's name
                // scope. The old registration is removed first so the grid can be registered again
                // when a grid of the same name is built.
                if (this.FindName(reportDataGrid.Name) != null)
                {
                    this.UnregisterName(reportDataGrid.Name);
                }

                // Registration makes the grid reachable through FindName by its Name.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 打印

        /// <summary>

        /// 打印

        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The print preview is modal, so the success record below is written only after
                // the user closes it.
                PrintLoading();



                //数据统计

                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true", null);
            }

            catch (Exception ex)
            {
                //数据统计

                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);



                // A failure is recorded with its message before the error box is shown.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion



        #region 导出Excel

        /// <summary>

        /// 导出Excel

        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name contains the period, formatted the same way as the
                // labels. An empty result means the user cancelled.
                string savePath = Common.ExcelGetSavePath("企业会计准则（保险公司）财务报表（" + dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日") + "）");



                // A cancelled dialog skips the export and the message, but the usage record below
                // is still written as successful.
                if (!string.IsNullOrEmpty(savePath))
                {
                    ExportExcel(savePath);

                    // The success message appears only after ExportExcel has saved the file
                    // without throwing.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Infomation, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.Ok, new ButtonMessage { okMessage = "知道了" });
                }



                //数据统计

                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true", null);
            }

            catch (Exception ex)
            {
                //数据统计

                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);

                // Export failures are recorded first and then shown, as print does.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }



        /// <summary>
        /// Fills a copy of the bundled template workbook from the grids' DataSource lists and saves
        /// it to savePath. Sheets are handled in a fixed order, and a sheet is written only when
        /// its tab is visible. Any missing template row or cell throws, and the exception reaches
        /// btnExcel_Click.
        /// </summary>
        private void ExportExcel(string savePath)
        {
            try
            {
                string sheetStat = "";



                string extension = Path.GetExtension(savePath);



                NPOI.HSSF.UserModel.HSSFWorkbook workbook = null;

                NPOI.XSSF.UserModel.XSSFWorkbook workbook_xlsx = null;



                NPOI.SS.UserModel.ISheet sheet = null;



                DateTime dt = new DateTime(dtSSKSRQ.AddMonths(-2).Year, dtSSKSRQ.AddMonths(-2).Month, 1);



                // The template is read from the application's base directory. The file must exist
                // there with the four sheet names used below.
                string path = AppDomain.CurrentDomain.BaseDirectory + @"ExcelTemplate\FinanceReports\企业会计准则（保险公司）财务报表报送与信息采集.xls";



                // Only the 97-2003 workbook is opened here. The sheet lookups below take the sheet
                // from whichever workbook is non-null.
                workbook = Common.ExcelOpen_97_2003(path);

                sheet = null;

                if (workbook != null)
                {
                    sheet = workbook.GetSheet("资产负债表");
                }

                if (workbook_xlsx != null)
                {
                    sheet = workbook_xlsx.GetSheet("资产负债表");
                }



                // Visibility mirrors the flag checked in ReportShow, so a visible tab here means
                // its grid field was assigned.
                if (tiZCFZB.Visibility == Visibility.Visible)
                {
                    // Header cells use zero-based NPOI indices. GetRow returns null for a row that
                    // is not defined in the template, so each of these rows and cells must already
                    // exist.
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ1.Content);

                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + lbZCFZB_LRRQ.Content.ToString());

                    sheet.GetRow(3).GetCell(4).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);

                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + lbZCFZB_BZDW.Content.ToString());



                    // Data rows start at sheet row index 6 plus the list index. Index 0 is
                    // skipped, so the first written entry (i = 1) lands at row 7. For example,
                    // entry 3 goes to row index 9, which is the tenth row in Excel.
                    for (int i = 0; i < rdgBXGS_CWBB_ZCFZB.DataSource.Count; i++)
                    {
                        if (i > 0)
                        {
                            // Columns are not in property order: L1 goes to 0, L7 to 2, L2 to 3,
                            // L3 to 4, L4 to 5, L8 to 6, L5 to 7 and L6 to 8. Column 1 is left as
                            // the template has it.
                            sheet.GetRow(i + 6).GetCell(0).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L1);

                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L7);

                            sheet.GetRow(i + 6).GetCell(3).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L2);

                            sheet.GetRow(i + 6).GetCell(4).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L3);

                            sheet.GetRow(i + 6).GetCell(5).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L4);

                            sheet.GetRow(i + 6).GetCell(6).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L8);

                            sheet.GetRow(i + 6).GetCell(7).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L5);

                            sheet.GetRow(i + 6).GetCell(8).SetCellValue(rdgBXGS_CWBB_ZCFZB.DataSource[i].L6);
                        }
                    }

                }

                else
                {
                    // A report that is not shown has its sheet removed, so the saved file contains
                    // only the displayed reports.
                    Common.ExcelRemoveSheet(workbook, workbook_xlsx, sheet);
                }

                sheet = null;

                if (workbook != null)
                {
                    sheet = workbook.GetSheet("利润表");
                }

                if (workbook_xlsx != null)
                {
                    sheet = workbook_xlsx.GetSheet("利润表");
                }



                // The header rows reuse the first report's labels. ReportShow gives all four label
                // groups the same values, so the text matches. The taxpayer number goes to column
                // 2 here, column 4 on the first sheet and column 5 on the last.
                if (tiLRB.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ1.Content);

                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + lbZCFZB_LRRQ.Content.ToString());

                    sheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);

                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + lbZCFZB_BZDW.Content.ToString());



                    // Unlike the first sheet, every entry is written, starting with index 0 at row
                    // index 6. Only L2 to L4 go into columns 1 to 3.
                    for (int i = 0; i < rdgBXGS_CWBB_LRB.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(1).SetCellValue(rdgBXGS_CWBB_LRB.DataSource[i].L2);

                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgBXGS_CWBB_LRB.DataSource[i].L3);

                        sheet.GetRow(i + 6).GetCell(3).SetCellValue(rdgBXGS_CWBB_LRB.DataSource[i].L4);
                    }
                }

                else
                {
                    Common.ExcelRemoveSheet(workbook, workbook_xlsx, sheet);
                }



                sheet = null;

                if (workbook != null)
                {
                    sheet = workbook.GetSheet("现金流量表");
                }

                if (workbook_xlsx != null)
                {
                    sheet = workbook_xlsx.GetSheet("现金流量表");
                }



                if (tiXJLLB.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ1.Content);

                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + lbZCFZB_LRRQ.Content.ToString());

                    sheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);

                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + lbZCFZB_BZDW.Content.ToString());



                    // As on the first sheet, entry 0 is skipped, so entry i goes to row index i +
                    // 6 starting at 7.
                    for (int i = 0; i < rdgBXGS_CWBB_XJLLB.DataSource.Count; i++)
                    {
                        if (i > 0)
                        {
                            sheet.GetRow(i + 6).GetCell(1).SetCellValue(rdgBXGS_CWBB_XJLLB.DataSource[i].L2);

                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgBXGS_CWBB_XJLLB.DataSource[i].L3);

                            sheet.GetRow(i + 6).GetCell(3).SetCellValue(rdgBXGS_CWBB_XJLLB.DataSource[i].L4);
                        }
                    }
                }

                else
                {
                    Common.ExcelRemoveSheet(workbook, workbook_xlsx, sheet);
                }



                sheet = null;

                if (workbook != null)
                {
                    sheet = workbook.GetSheet("所有者权益变动表");
                }

                if (workbook_xlsx != null)
                {
                    sheet = workbook_xlsx.GetSheet("所有者权益变动表");
                }



                if (tiSYZQYB.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + lbSSQZ1.Content);

                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + lbZCFZB_LRRQ.Content.ToString());

                    sheet.GetRow(3).GetCell(5).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);

                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + lbZCFZB_BZDW.Content.ToString());



                    // This sheet's data begins one row lower: entry i goes to row index i + 7, and
                    // L2 to L16 fill columns 1 to 15 in order.
                    for (int i = 0; i < rdgBXGS_CWBB_SYZQYBDB.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 7).GetCell(1).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L2);

                        sheet.GetRow(i + 7).GetCell(2).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L3);

                        sheet.GetRow(i + 7).GetCell(3).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L4);

                        sheet.GetRow(i + 7).GetCell(4).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L5);

                        sheet.GetRow(i + 7).GetCell(5).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L6);

                        sheet.GetRow(i + 7).GetCell(6).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L7);

                        sheet.GetRow(i + 7).GetCell(7).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L8);

                        sheet.GetRow(i + 7).GetCell(8).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L9);

                        sheet.GetRow(i + 7).GetCell(9).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L10);

                        sheet.GetRow(i + 7).GetCell(10).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L11);

                        sheet.GetRow(i + 7).GetCell(11).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L12);

                        sheet.GetRow(i + 7).GetCell(12).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L13);

                        sheet.GetRow(i + 7).GetCell(13).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L14);

                        sheet.GetRow(i + 7).GetCell(14).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L15);

                        sheet.GetRow(i + 7).GetCell(15).SetCellValue(rdgBXGS_CWBB_SYZQYBDB.DataSource[i].L16);
                    }

                }

                else
                {
                    Common.ExcelRemoveSheet(workbook, workbook_xlsx, sheet);
                }



                //设置sheet页的状态

                sheetStat = "已申报";



                // The finishing steps run after all sheets are filled or removed. The file is
                // marked 已申报, sheet 0 is selected, the workbook is protected, and it is then
                // saved.
                Common.ExcelSetSheetStat(workbook, workbook_xlsx, sheetStat);

                Common.ExcelSetSelectedSheetIndex(workbook, workbook_xlsx, 0);

                Common.ExcelSetProtect(workbook, workbook_xlsx);

                Common.ExcelSave(workbook, workbook_xlsx, savePath);

            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion



        #region 

        /// <summary>
        /// Collects one print entry for each report whose grid was built, in the order of the tabs.
        /// It then adds the 已申报 status and opens the print preview modally.
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // Keys are report titles. Each Fill method adds a different title, and
                // Dictionary.Add would throw if one were added twice.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();



                // A null grid means ReportShow did not build this report, so it is left out of the
                // preview.
                if (rdgBXGS_CWBB_ZCFZB != null)
                {
                    listReport = FilltiZCFZB(listReport);
                }



                if (rdgBXGS_CWBB_LRB != null)
                {
                    listReport = FilltiLRB(listReport);
                }



                if (rdgBXGS_CWBB_XJLLB != null)
                {
                    listReport = FilltiXJLLB(listReport);
                }



                if (rdgBXGS_CWBB_SYZQYBDB != null)
                {
                    listReport = FilltiSYZQYBDB(listReport);
                }



                // Applied after all reports are collected, so the status reaches every entry
                // present.
                listReport = Common.PrintAddSBZT(listReport, "已申报");



                // The preview gets both the report entries and the RDLC streams cached by
                // AddRdlcToMemoryStream during the Fill calls.
                ReportPrintWindow printReport = new ReportPrintWindow(listReport, dReportStream);

                printReport.ShowDialog();
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Builds the print entry for the first report. It consists of four header parameters and a
        /// DataTable parameter named DS_BXGS_CWBB_ZCFZB, filled from the grid's current rows, plus
        /// the path of its RDLC file.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiZCFZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Reads the grid's live list, so edits made in the window appear in the printout.
                List<BXGS_CWBB_ZCFZBEntity> list = rdgBXGS_CWBB_ZCFZB.DataSource;



                List<CellEntity> lce = new List<CellEntity>();

                DS_CWBB.DT_BXGS_CWBB_ZCFZBDataTable dt = new DS_CWBB.DT_BXGS_CWBB_ZCFZBDataTable();



                CellEntity cell = new CellEntity();

                CellEntity cell1 = new CellEntity();

                CellEntity cell2 = new CellEntity();

                CellEntity cell3 = new CellEntity();



                cell.ParameterName = "Sssj";

                cell1.ParameterName = "Lrsj";

                cell2.ParameterName = "Bbsj";

                cell3.ParameterName = "Bzdw";



                cell.CellDataType = DataType.String;

                cell1.CellDataType = DataType.String;

                cell2.CellDataType = DataType.String;

                cell3.CellDataType = DataType.String;



                // Sssj carries the period label, Lrsj the entry date and Bzdw the unit name. Bbsj
                // carries the taxpayer number QYSH, not a date.
                cell.CellValue = lbSSQZ1.Content;

                cell1.CellValue = lbZCFZB_LRRQ.Content.ToString();

                cell2.CellValue = App.SelectedQYXX.QYSH;

                cell3.CellValue = lbZCFZB_BZDW.Content.ToString();



                lce.Add(cell);

                lce.Add(cell1);

                lce.Add(cell2);

                lce.Add(cell3);



                //循环

                for (int i = 1; i < list.Count; i++)
                {
                    // The loop starts at index 1, skipping the first entry as the Excel export
                    // does for this report.
                    System.Data.DataRow dr = dt.NewRow();

                    dr["L1"] = list[i].L1;

                    dr["L2"] = list[i].L2;

                    dr["L3"] = list[i].L3;



                    // When L8 is empty, L5 and L6 are printed blank while L4 is still copied. L7
                    // is not placed in the print table.
                    if (!string.IsNullOrEmpty(list[i].L8))
                    {
                        dr["L4"] = list[i].L4;

                        dr["L5"] = list[i].L5;

                        dr["L6"] = list[i].L6;
                    }

                    else
                    {
                        dr["L4"] = list[i].L4;

                        dr["L5"] = "";

                        dr["L6"] = "";
                    }



                    dr["L8"] = list[i].L8;

                    dt.Rows.Add(dr);

                }



                DataSet ds = new DataSet();

                ds.Tables.Add(dt);

                // The table is first added to a DataSet and then passed by reference as the
                // DataTable parameter that the RDLC dataset name expects.
                lce.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "DS_BXGS_CWBB_ZCFZB" });



                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\CWBB\Rp_BXGS_CWBB_ZCFZB.rdlc";



                // Caches the RDLC stream under the same path that goes into the entry, so the
                // print window can match them.
                AddRdlcToMemoryStream(reportPath);



                listReport.Add("资产负债表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = lce, ReportName = "资产负债表" });



                return listReport;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Builds the print entry for the second report. Besides the four header parameters it adds
        /// three fixed strings: the XM1 and XM2 column captions and the LX subtitle.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiLRB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<BXGS_CWBB_LRBEntity> list = rdgBXGS_CWBB_LRB.DataSource;



                List<CellEntity> lce = new List<CellEntity>();

                DS_CWBB.DT_BXGS_CWBB_LRBDataTable dt = new DS_CWBB.DT_BXGS_CWBB_LRBDataTable();



                CellEntity cell4 = new CellEntity();



                cell4.ParameterName = "XM1";



                cell4.CellDataType = DataType.String;



                cell4.CellValue = "本期金额";



                lce.Add(cell4);



                CellEntity cell5 = new CellEntity();



                cell5.ParameterName = "XM2";



                cell5.CellDataType = DataType.String;



                cell5.CellValue = "上期金额";



                lce.Add(cell5);



                CellEntity cell6 = new CellEntity();



                cell6.ParameterName = "LX";



                cell6.CellDataType = DataType.String;



                cell6.CellValue = "（适用执行企业会计准则的保险公司）";



                lce.Add(cell6);



                CellEntity cell = new CellEntity();

                CellEntity cell1 = new CellEntity();

                CellEntity cell2 = new CellEntity();

                CellEntity cell3 = new CellEntity();



                cell.ParameterName = "Sssj";

                cell1.ParameterName = "Lrsj";

                cell2.ParameterName = "Bbsj";

                cell3.ParameterName = "Bzdw";



                cell.CellDataType = DataType.String;

                cell1.CellDataType = DataType.String;

                cell2.CellDataType = DataType.String;

                cell3.CellDataType = DataType.String;



                // Header values come from the second label group, lbSSQZ2 and the lbSRZC_YB
                // labels.
                cell.CellValue = lbSSQZ2.Content;

                cell1.CellValue = lbSRZC_YB_LRRQ.Content.ToString();

                cell2.CellValue = App.SelectedQYXX.QYSH;

                cell3.CellValue = lbSRZC_YB_BZDW.Content.ToString();



                lce.Add(cell);

                lce.Add(cell1);

                lce.Add(cell2);

                lce.Add(cell3);



                //循环

                for (int i = 0; i < list.Count; i++)
                {
                    System.Data.DataRow dr = dt.NewRow();



                    dr["L1"] = list[i].L1;

                    dr["L2"] = list[i].L2;



                    // A row with an empty L2 prints L3 and L4 blank. For example, a heading row
                    // with L1 set and L2 empty shows only its name.
                    if (!string.IsNullOrEmpty(list[i].L2))
                    {
                        dr["L3"] = list[i].L3;

                        dr["L4"] = list[i].L4;
                    }

                    else
                    {
                        dr["L3"] = "";

                        dr["L4"] = "";
                    }



                    dt.Rows.Add(dr);

                }



                DataSet ds = new DataSet();

                ds.Tables.Add(dt);

                lce.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "DS_BXGS_CWBB_LRB" });



                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\CWBB\Rp_BXGS_CWBB_LRB.rdlc";



                AddRdlcToMemoryStream(reportPath);



                listReport.Add("利润表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = lce, ReportName = "利润表" });



                return listReport;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Builds the print entry for the third report with the same three fixed strings as the
        /// second, but takes its header values from lbSSQZ4 and the lbCZBZSRZCB labels.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiXJLLB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<BXGS_CWBB_XJLLBEntity> list = rdgBXGS_CWBB_XJLLB.DataSource;



                List<CellEntity> lce = new List<CellEntity>();

                DS_CWBB.DT_BXGS_CWBB_XJLLBDataTable dt = new DS_CWBB.DT_BXGS_CWBB_XJLLBDataTable();



                CellEntity cell4 = new CellEntity();



                cell4.ParameterName = "XM1";



                cell4.CellDataType = DataType.String;



                cell4.CellValue = "本期金额";



                lce.Add(cell4);



                CellEntity cell5 = new CellEntity();



                cell5.ParameterName = "XM2";



                cell5.CellDataType = DataType.String;



                cell5.CellValue = "上期金额";



                lce.Add(cell5);



                CellEntity cell6 = new CellEntity();



                cell6.ParameterName = "LX";



                cell6.CellDataType = DataType.String;



                cell6.CellValue = "（适用执行企业会计准则的保险公司）";



                lce.Add(cell6);



                CellEntity cell = new CellEntity();

                CellEntity cell1 = new CellEntity();

                CellEntity cell2 = new CellEntity();

                CellEntity cell3 = new CellEntity();



                cell.ParameterName = "Sssj";

                cell1.ParameterName = "Lrsj";

                cell2.ParameterName = "Bbsj";

                cell3.ParameterName = "Bzdw";



                cell.CellDataType = DataType.String;

                cell1.CellDataType = DataType.String;

                cell2.CellDataType = DataType.String;

                cell3.CellDataType = DataType.String;



                cell.CellValue = lbSSQZ4.Content;

                cell1.CellValue = lbCZBZSRZCB_LRRQ.Content.ToString();

                cell2.CellValue = App.SelectedQYXX.QYSH;

                cell3.CellValue = lbCZBZSRZCB_BZDW.Content.ToString();



                lce.Add(cell);

                lce.Add(cell1);

                lce.Add(cell2);

                lce.Add(cell3);



                //循环

                for (int i = 0; i < list.Count; i++)
                {
                    System.Data.DataRow dr = dt.NewRow();



                    dr["L1"] = list[i].L1;

                    dr["L2"] = list[i].L2;



                    // Same blanking rule as the second report: an empty L2 clears L3 and L4 in the
                    // printed row.
                    if (!string.IsNullOrEmpty(list[i].L2))
                    {
                        dr["L3"] = list[i].L3;

                        dr["L4"] = list[i].L4;
                    }

                    else
                    {
                        dr["L3"] = "";

                        dr["L4"] = "";
                    }



                    dt.Rows.Add(dr);

                }



                DataSet ds = new DataSet();

                ds.Tables.Add(dt);

                lce.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "DS_BXGS_CWBB_XJLLB" });



                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\CWBB\Rp_BXGS_CWBB_XJLLB.rdlc";



                AddRdlcToMemoryStream(reportPath);



                listReport.Add("现金流量表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = lce, ReportName = "现金流量表" });



                return listReport;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Builds the print entry for the fourth report. It takes its header values from the first
        /// label group and copies L1 to L16 unchanged for every entry.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FilltiSYZQYBDB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<BXGS_CWBB_SYZQYBDBEntity> list = rdgBXGS_CWBB_SYZQYBDB.DataSource;



                List<CellEntity> lce = new List<CellEntity>();

                DS_CWBB.DT_BXGS_CWBB_SYZQYBDBDataTable dt = new DS_CWBB.DT_BXGS_CWBB_SYZQYBDBDataTable();



                CellEntity cell = new CellEntity();

                CellEntity cell1 = new CellEntity();

                CellEntity cell2 = new CellEntity();

                CellEntity cell3 = new CellEntity();



                cell.ParameterName = "Sssj";

                cell1.ParameterName = "Lrsj";

                cell2.ParameterName = "Bbsj";

                cell3.ParameterName = "Bzdw";



                cell.CellDataType = DataType.String;

                cell1.CellDataType = DataType.String;

                cell2.CellDataType = DataType.String;

                cell3.CellDataType = DataType.String;



                cell.CellValue = lbSSQZ1.Content;

                cell1.CellValue = lbZCFZB_LRRQ.Content.ToString();

                cell2.CellValue = App.SelectedQYXX.QYSH;

                cell3.CellValue = lbZCFZB_BZDW.Content.ToString();



                lce.Add(cell);

                lce.Add(cell1);

                lce.Add(cell2);

                lce.Add(cell3);



                //循环

                for (int i = 0; i < list.Count; i++)
                {
                    System.Data.DataRow dr = dt.NewRow();



                    dr["L1"] = list[i].L1;

                    dr["L2"] = list[i].L2;

                    dr["L3"] = list[i].L3;

                    dr["L4"] = list[i].L4;

                    dr["L5"] = list[i].L5;

                    dr["L6"] = list[i].L6;

                    dr["L7"] = list[i].L7;

                    dr["L8"] = list[i].L8;

                    dr["L9"] = list[i].L9;

                    dr["L10"] = list[i].L10;

                    dr["L11"] = list[i].L11;

                    dr["L12"] = list[i].L12;

                    dr["L13"] = list[i].L13;

                    dr["L14"] = list[i].L14;

                    dr["L15"] = list[i].L15;

                    dr["L16"] = list[i].L16;



                    dt.Rows.Add(dr);

                }



                DataSet ds = new DataSet();

                ds.Tables.Add(dt);

                lce.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "DS_BXGS_CWBB_SYZQYBDB" });



                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\CWBB\Rp_BXGS_CWBB_SYZQYBDB.rdlc";



                AddRdlcToMemoryStream(reportPath);



                listReport.Add("所有者权益变动表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = lce, ReportName = "所有者权益变动表" });



                return listReport;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Reads an embedded resource of this assembly by manifest name, parses it as XML and
        /// returns its markup as a UTF-8 MemoryStream. A name with no matching resource gives a
        /// null stream, which makes doc.Load throw.
        /// </summary>
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {
                Assembly a = Assembly.GetExecutingAssembly();

                Stream str = a.GetManifestResourceStream(reportName);



                XmlDocument doc = new XmlDocument();

                // With no resolver, external references in the markup are not fetched while
                // loading.
                doc.XmlResolver = null;

                doc.Load(str);



                // InnerXml is re-encoded as UTF-8, so the stream holds the parsed markup rather
                // than the resource's original bytes.
                return new MemoryStream(System.Text.Encoding.UTF8.GetBytes(doc.InnerXml));
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>

        /// 读取报表

        /// </summary>

        /// <param name="ReportPath"></param>

        public void AddRdlcToMemoryStream(string ReportPath)
        {
            // Loads the RDLC through PrintCommon.GetRdlc on every call. A path already present has
            // its stream replaced, so each print run stores a stream created for that run.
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
            catch (Exception)
            {
                // Failures from loading the report file reach PrintLoading and then the print
                // button handler.
                throw;
            }
        }

        #endregion



        #region 界面内部效果

        /// <summary>
        /// 标题栏鼠标双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gTitle_MouseDoubleDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Detects a double click by counting clicks in IntervalTime. Each click starts a 300
            // ms timer that resets the count when it fires. For example, a first click makes the
            // count 1 (odd, so nothing happens); a second click within 300 ms makes it 2 (even),
            // which toggles the window state and resets the count.
            try
            {
                IntervalTime++;

                DispatcherTimer timer = new DispatcherTimer();

                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);

                timer.Tick += delegate (object s, EventArgs e1)
                {
                    // The tick fires once and stops its timer. A click that arrives after 300 ms
                    // therefore starts counting from 0 again.
                    timer.IsEnabled = false;

                    IntervalTime = 0;
                };

                timer.IsEnabled = true;



                // Only the second click of a pair acts. Its own timer is stopped so it cannot
                // reset a count that is already 0.
                if (IntervalTime % 2 == 0)
                {
                    timer.IsEnabled = false;

                    IntervalTime = 0;



                    if (this.WindowState != WindowState.Maximized)
                    {
                        this.WindowState = WindowState.Maximized;

                        // The button style follows the new state: MaxWindowButtonStyle after
                        // maximizing, NomarlWindowButtonStyle after restoring.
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



        #region 标题按钮事件
        /// <summary>
        /// Number of title bar clicks since the last timer reset. Only gTitle_MouseDoubleDown and
        /// its timers read and write it.
        /// </summary>
        private int IntervalTime=0;


        //最小化窗口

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



        //关闭窗口

        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closes the window; errors while closing are shown instead of being thrown.
                this.Close();
            }

            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }



        //最大化或还原窗口

        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            // Performs the same toggle as a title bar double click, so the window state and button
            // style change together.
            try
            {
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
        #endregion




        #region 所有控件事件

        /// <summary>

        /// datagrid Drop dropdownlist 数值变化时触发的事件

        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        /// <returns></returns>

        public bool? CellValueChange(object sender, EventArgs e)
        {
            // Attached to every report grid by SetReportPanel. It runs on each cell edit, sets
            // _TBZT to "0", and returns null in every case.
            try
            {
                _TBZT = "0";



                TextBox txt = sender as TextBox;

                ComboBox cb = sender as ComboBox;

                CheckBox ck = sender as CheckBox;



                return null;
            }

            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);

                return null;
            }
        }



        /// <summary>

        /// 绑定完成后触发的事件

        /// </summary>

        /// <param name="uc"></param>

        /// <returns></returns>

        private bool? DataBindingFinish(UserControl uc)
        {
            // Attached to every grid as its binding-finished handler. It returns null in every
            // case and does nothing else.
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

        #endregion

        #region 线程方式加载界面

        /// <summary>
        /// Runs on a worker thread. UI work is marshalled through Dispatcher.Invoke: showing the
        /// loading window, and on failure closing it and showing the error. The templates are
        /// loaded into a local dictionary between those UI calls.
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Action hq = null;

            try
            {
                // The loading window is created and shown on the UI thread, so it belongs to the
                // dispatcher that later closes it.
                this.Dispatcher.Invoke(hq = delegate
                {
                    try
                    {
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");

                        ldwindow.Topmost = true;

                        ldwindow.Show();
                    }

                    catch (Exception ex1)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex1);
                    }
                });



                // Read on the worker thread through the static App.SelectedQYXX.
                string qysh = App.SelectedQYXX.QYSH;



                #region 加载所有申报模板



                List<UC_SB_BBMBEntity> listTemplate = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "FinancialEnterprises" });



                Dictionary<string, UC_SB_BBMBEntity> temp = new Dictionary<string, UC_SB_BBMBEntity>();

                if (listTemplate != null)
                {
                    foreach (var item in listTemplate)
                    {
                        // Duplicate template names are skipped, so only the first template of each
                        // MBMC is kept. ReportFormLoading instead throws on a duplicate.
                        if (!temp.ContainsKey(item.MBMC))
                        {
                            temp.Add(item.MBMC, item);
                        }
                    }
                }

                #endregion



                this.Dispatcher.Invoke(hq = delegate
                {
                    return;
                });
            }

            catch (Exception ex)
            {
                // An error closes the busy window and shows the message on the UI thread, because
                // the worker thread cannot touch either window.
                this.Dispatcher.Invoke(hq = delegate
                {
                    ldwindow.Close();

                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                });
            }
        }



        /// <summary>
        /// Raised after DoWork ends, whether or not it succeeded. It closes the loading window,
        /// which DoWork's error path may already have closed.
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ldwindow.Close();



                return;
            }

            catch (Exception ex)
            {
                ldwindow.Close();

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion
    }
}
