/*
 * Shows a set of declared financial reports in tabbed grids and lets the user export them into an
 * Excel template or open them in a print preview. The constructor's dictionary supplies an SBXX
 * header object plus one entity list per report. ReportFormLoading fetches the report templates,
 * then ReportShow fills the header labels and builds one ReportDataGrid per report through
 * SetReportPanel. A gap of 11 between the end month and the start month marks an annual period,
 * and that choice decides which grid fields are filled, which Excel template and sheets are used
 * and which RDLC files are printed. ExportExcel and the Fill methods read only the grids'
 * DataSource and the header labels, so both rely on ReportShow having completed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Data;
using System.IO;
using System.Windows.Controls;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using Mibeto.KJPT.Client.Commons;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Server.CWBBService;
namespace Mibeto.KJPT.Client.CWBB.ReportShowWindows
{
    /// <summary>
    /// YYKJ_CWBBShowWindow.xaml 的交互逻辑
    /// TabsDictionary 被弹出窗体传过来的包含众多必要信息（单位信息、报表数据等等）
    /// </summary>
    public partial class YYKJ_CWBBShowWindow : BaseWindow
    {
        private LoadlingWindow ldwindow = new LoadlingWindow();//加载信息窗体，仅仅用作动态载入数据时显示的信息
        /// <summary>
        /// Set by ReportShow from SKSSQQ. Until then it holds DateTime.MinValue, so the export file
        /// name and every annual-period test depend on ReportShow having run first.
        /// </summary>
        private DateTime dtSSKSRQ;//声明实收开始日期
        /// <summary>
        /// Set by ReportShow from SKSSQZ. Its month, minus the start month, is the value tested
        /// against 11 throughout the class to choose between the annual and the monthly layouts.
        /// </summary>
        private DateTime dtSSJSRQ;//声明实收结束日期
        /// <summary>
        /// Filled by ReportFormLoading and keyed by each template's MBMC. ReportShow looks up keys
        /// such as "YYKJ_ZCFZB" through the indexer, so a missing name throws KeyNotFoundException
        /// while the grids are being built.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();//定义一个基础数据字典
        private string CWBBLBDM = "ZL1001027";//财务报表类别代码
        /// <summary>
        /// Keyed by full RDLC path. AddRdlcToMemoryStream fills it during printing, and the whole
        /// dictionary is handed to ReportPrintWindow. Entries are replaced on each print rather
        /// than cleared, so the dictionary only grows with new paths.
        /// </summary>
        Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();//public变量 存储所有报表的Rdlc

        /// <summary>
        /// After the parameterized constructor this refers to the same dictionary object as
        /// _Dictionary. ReportShow reads the per-report entity lists from it through its
        /// reportDictionary parameter.
        /// </summary>
        private Dictionary<string, object> dicReportData = new Dictionary<string, object>();//报表数据

        /// <summary>
        /// Shares its instance with dicReportData. ReportShow reads only the "SBXX" entry through
        /// this field.
        /// </summary>
        private Dictionary<string, object> _Dictionary;//传递过来的数据集合，包含税票数据所需的所有信息 
        /// <summary>
        /// Built in both the annual and the monthly case. ExportExcel and Fill_Ea_Yykj_Zcfzb read
        /// its DataSource.
        /// </summary>
        private ReportDataGrid<YYKJ_ZCFZBEntity> rdgYYKJ_ZCFZB = null;//资产负债表
        /// <summary>
        /// Built only when the period is not annual. In the annual case it stays null and the NB
        /// field below is used instead.
        /// </summary>
        private ReportDataGrid<YYKJ_SRFYZBEntity> rdgYYKJ_SRFYZB = null;//收入费用总表
        /// <summary>
        /// Built only for an annual period. ExportExcel and the print Fill method pick between this
        /// field and its monthly counterpart with the same month test, so the two always agree on
        /// which one is non-null.
        /// </summary>
        private ReportDataGrid<YYKJ_SRFYZBEntity> rdgYYKJ_SRFYZBNB = null;//收入费用总表-年报
        /// <summary>
        /// Built only when the period is not annual, the counterpart of rdgYYKJ_YLSRFYMXBNB.
        /// </summary>
        private ReportDataGrid<YYKJ_YLSRFYMXBEntity> rdgYYKJ_YLSRFYMXB = null;//医疗收入费用明细表
        /// <summary>
        /// Built only for an annual period. ReportShow gives it four column titles instead of two.
        /// </summary>
        private ReportDataGrid<YYKJ_YLSRFYMXBEntity> rdgYYKJ_YLSRFYMXBNB = null;//医疗收入费用明细表-年报
        private ReportDataGrid<YYKJ_XJLLBEntity> rdgYYKJ_XJLLB = null;//现金流量表
        /// <summary>
        /// The first of three grids that share one tab. They are placed in rows 4, 5 and 6 of
        /// Grid_Header_Yykj_Czbzszqkb and are exported and printed together.
        /// </summary>
        private ReportDataGrid<YYKJ_CZBZSZQKB_1Entity> rdgYYKJ_CZBZSZQKB_1 = null;//财政补助收支情况表1
        private ReportDataGrid<YYKJ_CZBZSZQKB_2Entity> rdgYYKJ_CZBZSZQKB_2 = null;//财政补助收支情况表2
        private ReportDataGrid<YYKJ_CZBZSZQKB_3Entity> rdgYYKJ_CZBZSZQKB_3 = null;//财政补助收支情况表3

        private UserManagementEntity userEntity = new UserManagementEntity();//获取当前登录用户信息


        /// <summary>
        /// 默认构造函数
        /// </summary>
        public YYKJ_CWBBShowWindow()
        {
            // The parameterless path loads no data. Every report grid stays null and the dates
            // keep their defaults, so export or print on such a window has nothing to read.
            InitializeComponent();
        }

        /// <summary>
        /// 重载构造函数
        /// </summary>
        /// <param name="TabsDictionary">传递过来的报表数据</param>
        public YYKJ_CWBBShowWindow(Dictionary<string, object> TabsDictionary)
        {
            // InitializeComponent has to run first because ReportShow writes into the named XAML
            // labels and grids. Loading then runs synchronously inside the constructor, so any
            // failure is thrown out of the new expression to the caller.
            InitializeComponent();
            // Both fields take the caller's dictionary by reference. No copy is made, so later
            // changes the caller makes to that dictionary are visible here.
            dicReportData = TabsDictionary;
            _Dictionary = TabsDictionary;

            //数据绑定
            ReportFormLoading();

        }
        /// <summary>
        /// 定时器使用的参数
        /// </summary>
        private int IntervalTime = 0;

        /// <summary>
        /// 双击最大化或还原窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gTitle_MouseDoubleDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // Counts presses on the title bar. Two presses within the 300 ms window bring the
                // count to 2 and toggle the window state. For example, press one gives 1, which is
                // odd, so nothing happens; press two, arriving before the timer ticks, gives 2,
                // which is even, so the state toggles.
                IntervalTime++;
                // A new timer is created on every press. Each timer, when it ticks, resets the
                // count to 0, so a second press arriving after 0.3 s starts again from 1 instead
                // of toggling.
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);//0.3秒
                timer.Tick += delegate
                {
                    // Stopping the timer inside Tick makes it fire only once. The reset to zero
                    // starts a fresh pair of presses.
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;
                // An even count means a second press came within the window. The count and the
                // current timer are cleared immediately so that a third quick press starts a new
                // pair.
                if (IntervalTime % 2 == 0)
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    if (this.WindowState != WindowState.Maximized)
                    {
                        this.WindowState = WindowState.Maximized;
                        // The button style is swapped together with WindowState so that the
                        // max/restore button matches the state. The same pair of resource keys is
                        // used by MaxOrNormalWindow_Click.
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
        /// 最大化或正常窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This is the same toggle as the double-click path, triggered directly by the
                // button without any counting.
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
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name embeds the period, with both dates formatted as
                // yyyy年MM月dd日 and joined by 至. It therefore depends on dtSSKSRQ and dtSSJSRQ
                // having been set by ReportShow.
                string strPath = Common.ExcelGetSavePath("医院会计财务报表报送与信息采集（" + this.dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + this.dtSSJSRQ.ToString("yyyy年MM月dd日") + "）");
                // An empty or null path writes nothing and shows no success message.
                if (!string.IsNullOrEmpty(strPath))
                {
                    ExportExcel(strPath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.Ok, new ButtonMessage { okMessage = "知道了" });
                }
                // This sits after the if, so the export is recorded with "true" whether or not a
                // path was returned. The record carries the category text, the menu path label and
                // App.SelectedQYXX.QYSH.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            { 
                // On failure the same record is written with "false" and the exception message
                // before the message box appears. This ordering keeps the record from waiting on
                // the user.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false",ex.Message);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// 报表打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
               // PrintLoading opens the preview with ShowDialog, so the success record below is
               // written only after the preview window closes. An exception from any Fill method
               // skips the record and goes to the catch block.
               PrintLoading();
               Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            { 
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// 表单加载加载-数据绑定
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {

                //从服务器获取报表模板。
                UC_SB_BBMBEntity tempUC_SB_BBMBEntity = new UC_SB_BBMBEntity();
                // Only templates whose MBLB is "EA_YYKJ" are requested. Every report key used in
                // ReportShow must exist among their MBMC values.
                tempUC_SB_BBMBEntity.MBLB = "EA_YYKJ";
                List<UC_SB_BBMBEntity> listTemplete = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(tempUC_SB_BBMBEntity);

                // If the service returns null, ReportShow is skipped. The window then opens with
                // empty labels, null grids and default dates.
                if (listTemplete != null)
                {
                    foreach (var item in listTemplete)
                    {
                        // Dictionary.Add throws ArgumentException when two templates share an
                        // MBMC. That exception propagates out of the constructor.
                        this.dTemplate.Add(item.MBMC, item);
                    }
                    // ReportShow runs only after dTemplate is complete, because every GenerateForm
                    // call reads a template body from it.
                    ReportShow(dicReportData);
                }
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// 加载数据-显示报表
        /// </summary>
        /// <param name="reportDictionary">报表数据</param>
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            try
            {
                #region 获取报表头信息

                // A missing "SBXX" key throws KeyNotFoundException. A value of another type
                // becomes null through as, and the first property access after that throws.
                CWBB_GY_SBXX tempCWBB_GY_SBXX = this._Dictionary["SBXX"] as CWBB_GY_SBXX;

                // Convert.ToDateTime turns a null value into DateTime.MinValue instead of
                // throwing. A missing period start therefore gives month 1 rather than an error.
                this.dtSSKSRQ = Convert.ToDateTime(tempCWBB_GY_SBXX.SKSSQQ);
                this.dtSSJSRQ = Convert.ToDateTime(tempCWBB_GY_SBXX.SKSSQZ);
                // Only a start month of 1 combined with an end month of 12 produces 11, and years
                // are not compared. For example, a January to December period gives 12 - 1 = 11
                // and is treated as annual, while January to March gives 2 and keeps the monthly
                // layout.
                if ((dtSSJSRQ.Month - dtSSKSRQ.Month) == 11)
                {
                    this.TabItem_Ea_Yykj_Srfyzb.Header = "收入费用总表-年报";
                    // This exact title text is compared later in Fill_Ea_Yykj_Srfyzb to choose the
                    // annual RDLC file. Changing the wording here changes which print layout is
                    // used.
                    this.tbYYKJ_SRFYZB.Text = "收入费用总表-年报（适用执行医院会计制度的单位）";
                    this.TabItem_Ea_Yykj_Ylsrfymxb.Header = "医疗收入费用明细表-年报";
                    this.tbYYKJ_YLSRFYMXB.Text = "医疗收入费用明细表-年报（适用执行医院会计制度的单位）";
                }
                #region 封装ZCFZB，收集表头信息
                // Each tab keeps its own copy of the period, entry date, report date and unit
                // labels. Export and print read the copy belonging to the report they are writing,
                // so all five header regions must be filled.
                this.Zcfzb_Sssj.Content = Convert.ToDateTime(tempCWBB_GY_SBXX.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(tempCWBB_GY_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                // The entry date comes from BSRQ, while the report date on the next line reuses
                // the period end SKSSQZ.
                this.Zcfzb_Lrrq.Content = Convert.ToDateTime(tempCWBB_GY_SBXX.BSRQ).ToString("yyyy年MM月dd日");
                this.Zcfzb_Bbrq.Content = Convert.ToDateTime(tempCWBB_GY_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                this.Zcfzb_Bzdw.Content = tempCWBB_GY_SBXX.NSRMC;
                #endregion

                #region 封装SRFYZB，收集表头信息
                this.Srfyzb_Sssj.Content = Convert.ToDateTime(tempCWBB_GY_SBXX.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(tempCWBB_GY_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                this.Srfyzb_Lrrq.Content = Convert.ToDateTime(tempCWBB_GY_SBXX.BSRQ).ToString("yyyy年MM月dd日");
                this.Srfyzb_Bbrq.Content = Convert.ToDateTime(tempCWBB_GY_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                this.Srfyzb_Bzdw.Content = tempCWBB_GY_SBXX.NSRMC;
                #endregion

                #region 封装YLSRFYMXB，收集表头信息
                this.Ylsrfymxb_Sssj.Content = Convert.ToDateTime(tempCWBB_GY_SBXX.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(tempCWBB_GY_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                this.Ylsrfymxb_Lrrq.Content = Convert.ToDateTime(tempCWBB_GY_SBXX.BSRQ).ToString("yyyy年MM月dd日");
                this.Ylsrfymxb_Bbrq.Content = Convert.ToDateTime(tempCWBB_GY_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                this.Ylsrfymxb_Bzdw.Content = tempCWBB_GY_SBXX.NSRMC;
                #endregion

                #region 封装XJLLB，收集表头信息
                this.Xjllb_Sssj.Content = Convert.ToDateTime(tempCWBB_GY_SBXX.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(tempCWBB_GY_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                this.Xjllb_Lrrq.Content = Convert.ToDateTime(tempCWBB_GY_SBXX.BSRQ).ToString("yyyy年MM月dd日");
                this.Xjllb_Bbrq.Content = Convert.ToDateTime(tempCWBB_GY_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                this.Xjllb_Bzdw.Content = tempCWBB_GY_SBXX.NSRMC;
                #endregion

                #region 封装CZBZSZQKB，收集表头信息
                this.Czbzszqkb_Sssj.Content = Convert.ToDateTime(tempCWBB_GY_SBXX.SKSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(tempCWBB_GY_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                this.Czbzszqkb_Lrrq.Content = Convert.ToDateTime(tempCWBB_GY_SBXX.BSRQ).ToString("yyyy年MM月dd日");
                this.Czbzszqkb_Bbrq.Content = Convert.ToDateTime(tempCWBB_GY_SBXX.SKSSQZ).ToString("yyyy年MM月dd日");
                this.Czbzszqkb_Bzdw.Content = tempCWBB_GY_SBXX.NSRMC;
                #endregion

                #endregion

                // ReportHelper.dLoadingReports is emptied before any grid of this window is
                // generated. Every GenerateForm call below runs after this reset.
                ReportHelper.dLoadingReports.Clear();

                #region 将返回数据绑定至对应报表
                //资产负债表 
                this.TabItem_Ea_Yykj_Zcfzb.Visibility = Visibility.Visible;
                // The list is read through as, so an entry of a different list type arrives as
                // null. A missing key throws KeyNotFoundException.
                List<YYKJ_ZCFZBEntity> liYYKJ_ZCFZBEntity = reportDictionary["YYKJ_ZCFZB"] as List<YYKJ_ZCFZBEntity>;
                // The report key is passed twice, together with the template body MBNR, the entity
                // list and true. The returned grid is kept in the field that export and print read
                // later.
                this.rdgYYKJ_ZCFZB = ReportHelper.GenerateForm<YYKJ_ZCFZBEntity>
                    ("YYKJ_ZCFZB", "YYKJ_ZCFZB", dTemplate["YYKJ_ZCFZB"].MBNR, liYYKJ_ZCFZBEntity, true);
                // Row 4 of the tab's grid receives the report. SetReportPanel also hooks the
                // events and registers the grid's name.
                SetReportPanel(this.Grid_Ea_Yykj_Zcfzb, 4, this.rdgYYKJ_ZCFZB);

                //收入费用总表
                if ((dtSSJSRQ.Month - dtSSKSRQ.Month) == 11)
                {
                    this.TabItem_Ea_Yykj_Srfyzb.Visibility = Visibility.Visible;
                    // In the annual case the list comes from the same "YYKJ_SRFYZB" key and uses
                    // the same template as the monthly case. Only the field that stores the grid
                    // and the column titles differ.
                    List<YYKJ_SRFYZBEntity> liYYKJ_SRFYZBEntity1 = reportDictionary["YYKJ_SRFYZB"] as List<YYKJ_SRFYZBEntity>;
                    this.rdgYYKJ_SRFYZBNB = ReportHelper.GenerateForm<YYKJ_SRFYZBEntity>
                        ("YYKJ_SRFYZB", "YYKJ_SRFYZB", dTemplate["YYKJ_SRFYZB"].MBNR, liYYKJ_SRFYZBEntity1, true);
                    SetReportPanel(this.Grid_Ea_Yykj_Srfyzb, 4, this.rdgYYKJ_SRFYZBNB);
                    // Titles are set after the grid has been added to the panel. The indexes 2 and
                    // 3 are passed as given to SetTitleValue.
                    this.rdgYYKJ_SRFYZBNB.SetTitleValue("本年数", 2);
                    this.rdgYYKJ_SRFYZBNB.SetTitleValue("上年数", 3);
                }
                else
                {
                    this.TabItem_Ea_Yykj_Srfyzb.Visibility = Visibility.Visible;
                    List<YYKJ_SRFYZBEntity> liYYKJ_SRFYZBEntity = reportDictionary["YYKJ_SRFYZB"] as List<YYKJ_SRFYZBEntity>;
                    // In the monthly case the grid goes into rdgYYKJ_SRFYZB and the NB field stays
                    // null. The Fill and export code check the same month test before choosing
                    // which field to read.
                    this.rdgYYKJ_SRFYZB = ReportHelper.GenerateForm<YYKJ_SRFYZBEntity>
                        ("YYKJ_SRFYZB", "YYKJ_SRFYZB", dTemplate["YYKJ_SRFYZB"].MBNR, liYYKJ_SRFYZBEntity, true);
                    SetReportPanel(this.Grid_Ea_Yykj_Srfyzb, 4, this.rdgYYKJ_SRFYZB);
                }
              
                //医疗收入费用明细表
                if ((dtSSJSRQ.Month - dtSSKSRQ.Month) == 11)
                {
                    this.TabItem_Ea_Yykj_Ylsrfymxb.Visibility = Visibility.Visible;
                    List<YYKJ_YLSRFYMXBEntity> liYYKJ_YLSRFYMXBEntity = reportDictionary["YYKJ_YLSRFYMXB"] as List<YYKJ_YLSRFYMXBEntity>;
                    this.rdgYYKJ_YLSRFYMXBNB = ReportHelper.GenerateForm<YYKJ_YLSRFYMXBEntity>
                        ("YYKJ_YLSRFYMXB", "YYKJ_YLSRFYMXB", dTemplate["YYKJ_YLSRFYMXB"].MBNR, liYYKJ_YLSRFYMXBEntity, true);
                    SetReportPanel(this.Grid_Ea_Yykj_Ylsrfymxb, 4, this.rdgYYKJ_YLSRFYMXBNB);
                    this.rdgYYKJ_YLSRFYMXBNB.SetTitleValue("本年数", 2);
                    this.rdgYYKJ_YLSRFYMXBNB.SetTitleValue("上年数", 3);
                    // The annual detail report receives four titles at indexes 2, 3, 5 and 6, with
                    // the two title texts repeated for each pair.
                    this.rdgYYKJ_YLSRFYMXBNB.SetTitleValue("本年数", 5);
                    this.rdgYYKJ_YLSRFYMXBNB.SetTitleValue("上年数", 6);
                }
                else
                {
                    this.TabItem_Ea_Yykj_Ylsrfymxb.Visibility = Visibility.Visible;
                    List<YYKJ_YLSRFYMXBEntity> liYYKJ_YLSRFYMXBEntity = reportDictionary["YYKJ_YLSRFYMXB"] as List<YYKJ_YLSRFYMXBEntity>;
                    this.rdgYYKJ_YLSRFYMXB = ReportHelper.GenerateForm<YYKJ_YLSRFYMXBEntity>
                        ("YYKJ_YLSRFYMXB", "YYKJ_YLSRFYMXB", dTemplate["YYKJ_YLSRFYMXB"].MBNR, liYYKJ_YLSRFYMXBEntity, true);
                    SetReportPanel(this.Grid_Ea_Yykj_Ylsrfymxb, 4, this.rdgYYKJ_YLSRFYMXB);
                }

                //现金流量表
                this.TabItem_Ea_Yykj_Xjllb.Visibility = Visibility.Visible;
                List<YYKJ_XJLLBEntity> liYYKJ_XJLLBEntity = reportDictionary["YYKJ_XJLLB"] as List<YYKJ_XJLLBEntity>;
                this.rdgYYKJ_XJLLB = ReportHelper.GenerateForm<YYKJ_XJLLBEntity>
                    ("YYKJ_XJLLB", "YYKJ_XJLLB", dTemplate["YYKJ_XJLLB"].MBNR, liYYKJ_XJLLBEntity, true);
                SetReportPanel(this.Grid_Ea_Yykj_Xjllb, 4, this.rdgYYKJ_XJLLB);

                //财政补助收支情况表
                this.TabItem_Ea_Yykj_Czbzszqkb.Visibility = Visibility.Visible;
                // The first of the three parts of this tab. All three are added to the same
                // Grid_Header_Yykj_Czbzszqkb panel, in rows 4, 5 and 6.
                List<YYKJ_CZBZSZQKB_1Entity> liYYKJ_CZBZSZQKB_1Entity = reportDictionary["YYKJ_CZBZSZQKB_1"] as List<YYKJ_CZBZSZQKB_1Entity>;
                this.rdgYYKJ_CZBZSZQKB_1 = ReportHelper.GenerateForm<YYKJ_CZBZSZQKB_1Entity>
                    ("YYKJ_CZBZSZQKB_1", "YYKJ_CZBZSZQKB_1", dTemplate["YYKJ_CZBZSZQKB_1"].MBNR, liYYKJ_CZBZSZQKB_1Entity, true);
                SetReportPanel(this.Grid_Header_Yykj_Czbzszqkb, 4, this.rdgYYKJ_CZBZSZQKB_1);
                //收入项目明细表
                List<YYKJ_CZBZSZQKB_2Entity> liYYKJ_CZBZSZQKB_2Entity = reportDictionary["YYKJ_CZBZSZQKB_2"] as List<YYKJ_CZBZSZQKB_2Entity>;
                this.rdgYYKJ_CZBZSZQKB_2 = ReportHelper.GenerateForm<YYKJ_CZBZSZQKB_2Entity>
                    ("YYKJ_CZBZSZQKB_2", "YYKJ_CZBZSZQKB_2", dTemplate["YYKJ_CZBZSZQKB_2"].MBNR, liYYKJ_CZBZSZQKB_2Entity, true);
                // The second part uses row 5 of the shared panel, directly under the first part.
                SetReportPanel(this.Grid_Header_Yykj_Czbzszqkb, 5, this.rdgYYKJ_CZBZSZQKB_2);
                //支出项目明细表
                List<YYKJ_CZBZSZQKB_3Entity> liYYKJ_CZBZSZQKB_3Entity = reportDictionary["YYKJ_CZBZSZQKB_3"] as List<YYKJ_CZBZSZQKB_3Entity>;
                this.rdgYYKJ_CZBZSZQKB_3 = ReportHelper.GenerateForm<YYKJ_CZBZSZQKB_3Entity>
                    ("YYKJ_CZBZSZQKB_3", "YYKJ_CZBZSZQKB_3", dTemplate["YYKJ_CZBZSZQKB_3"].MBNR, liYYKJ_CZBZSZQKB_3Entity, true);
                // The third part uses row 6 of the shared panel.
                SetReportPanel(this.Grid_Header_Yykj_Czbzszqkb, 6, this.rdgYYKJ_CZBZSZQKB_3);
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //设置ReportPanel
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {

                // Grid.Row is an attached property. It is set before the control is added, and the
                // panel applies it when it lays out its children.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);

                //接收个性事件
                reportDataGrid.CellValueChange += CellValueChange;
                reportDataGrid.DataBindingFinish += DataBindingFinish;
                reportDataGrid.FormTheInitialization = false;

                // RegisterName throws ArgumentException if the name already exists in the window's
                // namescope, so any earlier registration is removed first. Afterwards, FindName
                // with this name returns the grid placed most recently.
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
        #region 处理控件事件
        //TextBox文本指发生改变
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                TextBox txtbx = (sender as TextBox);
                ComboBox cbx = (sender as ComboBox);
                CheckBox chk = (sender as CheckBox);

               
                // The handler returns null on every path, including after an error message has
                // been shown.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        /// <summary>
        /// 数据绑定进行完后执行的方法
        /// </summary>
        /// <param name="uc"></param>
        /// <returns></returns>
        private bool? DataBindingFinish(UserControl uc)
        {
            try
            {
                // DataBindingFinish also returns null on every path, for any control it receives.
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
        /// 把报表Rdlc添加 到内存流结合
        /// </summary>
        /// <param name="ReportPath"></param>
        private void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // The stream is loaded anew on every call, whether or not the path is already
                // present. Printing twice therefore replaces the stored MemoryStream for each
                // report instead of reusing it.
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

        private void ExportExcel(string savePath)
        {
            try
            {
                // This status text is applied to the workbook's sheets just before protection is
                // set.
                string sheetStat = "已申报";
                string ExcelEx = Path.GetExtension(savePath);
                HSSFWorkbook hssfworkbook = null;
                XSSFWorkbook _xssfworkbook = null;
                ISheet sheet = null;

                string filePath = "";
                // The annual test chooses between the 年报 and 月报 template files under
                // ExcelTemplate\FinanceReports in the application base directory. Both are opened
                // as 97-2003 .xls workbooks into hssfworkbook.
                if ((dtSSJSRQ.Month - dtSSKSRQ.Month) == 11)
                {
                    filePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\企业会计准则（医院会计）财务报表报送与信息采集(年报).xls";
                    hssfworkbook = Common.ExcelOpen_97_2003(filePath);
                }
                else
                {
                    filePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\企业会计准则（医院会计）财务报表报送与信息采集(月报).xls";
                    hssfworkbook = Common.ExcelOpen_97_2003(filePath);
                }
                if ((dtSSJSRQ.Month - dtSSKSRQ.Month) == 11)
                {
                    // Each lookup clears sheet and then takes it from whichever workbook is
                    // non-null. If the sheet name is missing from the template, sheet stays null.
                    sheet = null; if (null != hssfworkbook) { sheet = hssfworkbook.GetSheet("资产负债表"); }
                if(null != _xssfworkbook){sheet = _xssfworkbook.GetSheet("资产负债表");}
                if (this.TabItem_Ea_Yykj_Zcfzb.Visibility == Visibility.Visible)
                {
                    // Header text goes into rows 2 to 4 of the template. The taxpayer number sits
                    // in column 2 on this sheet but in column 1 on several others, which follows
                    // each sheet's layout. GetRow and GetCell return null when the template has no
                    // such row or cell.
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Zcfzb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.Zcfzb_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.Zcfzb_Bzdw.Content.ToString());

                    // Entry 0 is skipped, so the first written row is 7 (i = 1 gives row 1 + 6).
                    // Six values per entry go into columns 0 to 5.
                    for (int i = 0; i < this.rdgYYKJ_ZCFZB.DataSource.Count; i++)
                    {
                        if (i > 0)
                        {
                            sheet.GetRow(i + 6).GetCell(0).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L1);
                            sheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L2);
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L3);
                            sheet.GetRow(i + 6).GetCell(3).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L4);
                            sheet.GetRow(i + 6).GetCell(4).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L5);
                            sheet.GetRow(i + 6).GetCell(5).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L6);
                        }
                    }
                }
                else
                {   //如果没有点击下载，则移除该sheet页
                    // When the tab is hidden, the sheet is removed rather than left with template
                    // content.
                    Common.ExcelRemoveSheet(hssfworkbook, _xssfworkbook, sheet);
                }



                // In the annual case the monthly sheet is removed first, and the annual sheet is
                // then looked up and filled. This leaves only one version of this report in the
                // file.
                sheet = null; if (null != hssfworkbook) { sheet = hssfworkbook.GetSheet("收入费用总表"); }
                if (null != _xssfworkbook) { sheet = _xssfworkbook.GetSheet("收入费用总表"); }
                Common.ExcelRemoveSheet(hssfworkbook, _xssfworkbook, sheet);
                if (null != hssfworkbook) { sheet = hssfworkbook.GetSheet("收入费用总表-年报"); }
                if (null != _xssfworkbook) { sheet = _xssfworkbook.GetSheet("收入费用总表-年报"); }
                if (this.TabItem_Ea_Yykj_Srfyzb.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Srfyzb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.Srfyzb_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.Srfyzb_Bzdw.Content.ToString());

                    // Here no entry is skipped: i = 0 goes to row 6, and three values per entry
                    // fill columns 0 to 2.
                    for (int i = 0; i < this.rdgYYKJ_SRFYZBNB.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(0).SetCellValue(this.rdgYYKJ_SRFYZBNB.DataSource[i].L1);
                        sheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgYYKJ_SRFYZBNB.DataSource[i].L2);
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgYYKJ_SRFYZBNB.DataSource[i].L3);
                    }
                }
                else
                {   //如果没有点击下载，则移除该sheet页
                    Common.ExcelRemoveSheet(hssfworkbook, _xssfworkbook, sheet);
                }

                sheet = null; if (null != hssfworkbook) { sheet = hssfworkbook.GetSheet("医疗收入费用明细表"); }
                if (null != _xssfworkbook) { sheet = _xssfworkbook.GetSheet("医疗收入费用明细表"); }
                // As above, the monthly detail sheet is dropped before the annual one is located.
                Common.ExcelRemoveSheet(hssfworkbook, _xssfworkbook, sheet);
                if (null != hssfworkbook) { sheet = hssfworkbook.GetSheet("医疗收入费用明细表-年报"); }
                if (null != _xssfworkbook) { sheet = _xssfworkbook.GetSheet("医疗收入费用明细表-年报"); }
                if (this.TabItem_Ea_Yykj_Ylsrfymxb.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Ylsrfymxb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.Ylsrfymxb_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.Ylsrfymxb_Bzdw.Content.ToString());

                    // This sheet starts one row lower. Entry 0 goes to row 7, and all six values
                    // per entry are written with no entry skipped.
                    for (int i = 0; i < this.rdgYYKJ_YLSRFYMXBNB.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 7).GetCell(0).SetCellValue(this.rdgYYKJ_YLSRFYMXBNB.DataSource[i].L1);
                        sheet.GetRow(i + 7).GetCell(1).SetCellValue(this.rdgYYKJ_YLSRFYMXBNB.DataSource[i].L2);
                        sheet.GetRow(i + 7).GetCell(2).SetCellValue(this.rdgYYKJ_YLSRFYMXBNB.DataSource[i].L3);
                        sheet.GetRow(i + 7).GetCell(3).SetCellValue(this.rdgYYKJ_YLSRFYMXBNB.DataSource[i].L4);
                        sheet.GetRow(i + 7).GetCell(4).SetCellValue(this.rdgYYKJ_YLSRFYMXBNB.DataSource[i].L5);
                        sheet.GetRow(i + 7).GetCell(5).SetCellValue(this.rdgYYKJ_YLSRFYMXBNB.DataSource[i].L6);
                    }
                }
                else
                {   //如果没有点击下载，则移除该sheet页
                    Common.ExcelRemoveSheet(hssfworkbook, _xssfworkbook, sheet);
                }

                sheet = null; if (null != hssfworkbook) { sheet = hssfworkbook.GetSheet("现金流量表"); }
                if (null != _xssfworkbook) { sheet = _xssfworkbook.GetSheet("现金流量表"); }
                if (this.TabItem_Ea_Yykj_Xjllb.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Xjllb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.Xjllb_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.Xjllb_Bzdw.Content.ToString());

                    // Entry 0 is skipped here too, so row 7 holds entry 1.
                    for (int i = 0; i < this.rdgYYKJ_XJLLB.DataSource.Count; i++)
                    {
                        if (i > 0)
                        {
                            sheet.GetRow(i + 6).GetCell(0).SetCellValue(this.rdgYYKJ_XJLLB.DataSource[i].L1);
                            sheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgYYKJ_XJLLB.DataSource[i].L2);
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgYYKJ_XJLLB.DataSource[i].L3);
                        }
                    }
                }
                else
                {   //如果没有点击下载，则移除该sheet页
                    Common.ExcelRemoveSheet(hssfworkbook, _xssfworkbook, sheet);
                }


                sheet = null; if (null != hssfworkbook) { sheet = hssfworkbook.GetSheet("财政补助收支情况表"); }
                if (null != _xssfworkbook) { sheet = _xssfworkbook.GetSheet("财政补助收支情况表"); }
                if (this.TabItem_Ea_Yykj_Czbzszqkb.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Czbzszqkb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.Czbzszqkb_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.Czbzszqkb_Bzdw.Content.ToString());

                    // The three parts share one sheet at fixed offsets: part 1 starts at row 6,
                    // part 2 at row 15 and part 3 at row 31. To stay above the next block, part 1
                    // must have at most 9 entries (rows 6 to 14) and part 2 at most 16 entries
                    // (rows 15 to 30).
                    for (int i = 0; i < this.rdgYYKJ_CZBZSZQKB_1.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(0).SetCellValue(this.rdgYYKJ_CZBZSZQKB_1.DataSource[i].L1);
                        sheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgYYKJ_CZBZSZQKB_1.DataSource[i].L2);
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgYYKJ_CZBZSZQKB_1.DataSource[i].L3);
                    }
                    for (int i = 0; i < this.rdgYYKJ_CZBZSZQKB_2.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 15).GetCell(0).SetCellValue(this.rdgYYKJ_CZBZSZQKB_2.DataSource[i].L1);
                        sheet.GetRow(i + 15).GetCell(1).SetCellValue(this.rdgYYKJ_CZBZSZQKB_2.DataSource[i].L2);
                        sheet.GetRow(i + 15).GetCell(2).SetCellValue(this.rdgYYKJ_CZBZSZQKB_2.DataSource[i].L3);
                    }
                    for (int i = 0; i < this.rdgYYKJ_CZBZSZQKB_3.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 31).GetCell(0).SetCellValue(this.rdgYYKJ_CZBZSZQKB_3.DataSource[i].L1);
                        sheet.GetRow(i + 31).GetCell(1).SetCellValue(this.rdgYYKJ_CZBZSZQKB_3.DataSource[i].L2);
                        sheet.GetRow(i + 31).GetCell(2).SetCellValue(this.rdgYYKJ_CZBZSZQKB_3.DataSource[i].L3);
                    }
                }
                else
                {   //如果没有点击下载，则移除该sheet页
                    Common.ExcelRemoveSheet(hssfworkbook, _xssfworkbook, sheet);
                }
            }
            else
            {
                // The monthly branch fills the same balance-sheet layout as the annual branch,
                // skipping entry 0.
                sheet = null; if (null != hssfworkbook) { sheet = hssfworkbook.GetSheet("资产负债表"); }
                if (null != _xssfworkbook) { sheet = _xssfworkbook.GetSheet("资产负债表"); }
                if (this.TabItem_Ea_Yykj_Zcfzb.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Zcfzb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.Zcfzb_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.Zcfzb_Bzdw.Content.ToString());

                    for (int i = 0; i < this.rdgYYKJ_ZCFZB.DataSource.Count; i++)
                    {
                        if (i > 0)
                        {
                            sheet.GetRow(i + 6).GetCell(0).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L1);
                            sheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L2);
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L3);
                            sheet.GetRow(i + 6).GetCell(3).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L4);
                            sheet.GetRow(i + 6).GetCell(4).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L5);
                            sheet.GetRow(i + 6).GetCell(5).SetCellValue(this.rdgYYKJ_ZCFZB.DataSource[i].L6);
                        }
                    }
                }
                else
                {   //如果没有点击下载，则移除该sheet页
                    Common.ExcelRemoveSheet(hssfworkbook, _xssfworkbook, sheet);
                }

                // In the monthly case it is the annual sheet that is removed, before the monthly
                // sheet is looked up and filled.
                sheet = null; if (null != hssfworkbook) { sheet = hssfworkbook.GetSheet("收入费用总表-年报"); }
                if (null != _xssfworkbook) { sheet = _xssfworkbook.GetSheet("收入费用总表-年报"); }
                Common.ExcelRemoveSheet(hssfworkbook, _xssfworkbook, sheet);
                if (null != hssfworkbook) { sheet = hssfworkbook.GetSheet("收入费用总表"); }
                if (null != _xssfworkbook) { sheet = _xssfworkbook.GetSheet("收入费用总表"); }
                if (this.TabItem_Ea_Yykj_Srfyzb.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Srfyzb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.Srfyzb_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.Srfyzb_Bzdw.Content.ToString());

                    for (int i = 0; i < this.rdgYYKJ_SRFYZB.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(0).SetCellValue(this.rdgYYKJ_SRFYZB.DataSource[i].L1);
                        sheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgYYKJ_SRFYZB.DataSource[i].L2);
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgYYKJ_SRFYZB.DataSource[i].L3);
                    }
                }
                else
                {   //如果没有点击下载，则移除该sheet页
                    Common.ExcelRemoveSheet(hssfworkbook, _xssfworkbook, sheet);
                }
                sheet = null; if (null != hssfworkbook) { sheet = hssfworkbook.GetSheet("医疗收入费用明细表-年报"); }
                if (null != _xssfworkbook) { sheet = _xssfworkbook.GetSheet("医疗收入费用明细表-年报"); }
                // Removing the annual detail sheet first leaves only the monthly version in the
                // file.
                Common.ExcelRemoveSheet(hssfworkbook, _xssfworkbook, sheet);
                if (null != hssfworkbook) { sheet = hssfworkbook.GetSheet("医疗收入费用明细表"); }
                if (null != _xssfworkbook) { sheet = _xssfworkbook.GetSheet("医疗收入费用明细表"); }
                if (this.TabItem_Ea_Yykj_Ylsrfymxb.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Ylsrfymxb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.Ylsrfymxb_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.Ylsrfymxb_Bzdw.Content.ToString());

                    // Unlike the annual detail sheet, entry 0 is skipped here, so entry 1 lands on
                    // row 8 (1 + 7).
                    for (int i = 0; i < this.rdgYYKJ_YLSRFYMXB.DataSource.Count; i++)
                    {
                        if (i > 0)
                        {
                            sheet.GetRow(i + 7).GetCell(0).SetCellValue(this.rdgYYKJ_YLSRFYMXB.DataSource[i].L1);
                            sheet.GetRow(i + 7).GetCell(1).SetCellValue(this.rdgYYKJ_YLSRFYMXB.DataSource[i].L2);
                            sheet.GetRow(i + 7).GetCell(2).SetCellValue(this.rdgYYKJ_YLSRFYMXB.DataSource[i].L3);
                            sheet.GetRow(i + 7).GetCell(3).SetCellValue(this.rdgYYKJ_YLSRFYMXB.DataSource[i].L4);
                            sheet.GetRow(i + 7).GetCell(4).SetCellValue(this.rdgYYKJ_YLSRFYMXB.DataSource[i].L5);
                            sheet.GetRow(i + 7).GetCell(5).SetCellValue(this.rdgYYKJ_YLSRFYMXB.DataSource[i].L6);
                        }
                    }
                }
                else
                {   //如果没有点击下载，则移除该sheet页
                    Common.ExcelRemoveSheet(hssfworkbook, _xssfworkbook, sheet);
                }

                sheet = null; if (null != hssfworkbook) { sheet = hssfworkbook.GetSheet("现金流量表"); }
                if (null != _xssfworkbook) { sheet = _xssfworkbook.GetSheet("现金流量表"); }
                if (this.TabItem_Ea_Yykj_Xjllb.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Xjllb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.Xjllb_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.Xjllb_Bzdw.Content.ToString());

                    for (int i = 0; i < this.rdgYYKJ_XJLLB.DataSource.Count; i++)
                    {
                        if (i > 0)
                        {
                            sheet.GetRow(i + 6).GetCell(0).SetCellValue(this.rdgYYKJ_XJLLB.DataSource[i].L1);
                            sheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgYYKJ_XJLLB.DataSource[i].L2);
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgYYKJ_XJLLB.DataSource[i].L3);
                        }
                    }
                }
                else
                {   //如果没有点击下载，则移除该sheet页
                    Common.ExcelRemoveSheet(hssfworkbook, _xssfworkbook, sheet);
                }


                // The fiscal-subsidy sheet is filled exactly as in the annual branch, with the
                // same offsets of 6, 15 and 31.
                sheet = null; if (null != hssfworkbook) { sheet = hssfworkbook.GetSheet("财政补助收支情况表"); }
                if (null != _xssfworkbook) { sheet = _xssfworkbook.GetSheet("财政补助收支情况表"); }
                if (this.TabItem_Ea_Yykj_Czbzszqkb.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + this.Czbzszqkb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("录入日期：" + this.Czbzszqkb_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("编制单位：" + this.Czbzszqkb_Bzdw.Content.ToString());

                    for (int i = 0; i < this.rdgYYKJ_CZBZSZQKB_1.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(0).SetCellValue(this.rdgYYKJ_CZBZSZQKB_1.DataSource[i].L1);
                        sheet.GetRow(i + 6).GetCell(1).SetCellValue(this.rdgYYKJ_CZBZSZQKB_1.DataSource[i].L2);
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(this.rdgYYKJ_CZBZSZQKB_1.DataSource[i].L3);
                    }
                    for (int i = 0; i < this.rdgYYKJ_CZBZSZQKB_2.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 15).GetCell(0).SetCellValue(this.rdgYYKJ_CZBZSZQKB_2.DataSource[i].L1);
                        sheet.GetRow(i + 15).GetCell(1).SetCellValue(this.rdgYYKJ_CZBZSZQKB_2.DataSource[i].L2);
                        sheet.GetRow(i + 15).GetCell(2).SetCellValue(this.rdgYYKJ_CZBZSZQKB_2.DataSource[i].L3);
                    }
                    for (int i = 0; i < this.rdgYYKJ_CZBZSZQKB_3.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 31).GetCell(0).SetCellValue(this.rdgYYKJ_CZBZSZQKB_3.DataSource[i].L1);
                        sheet.GetRow(i + 31).GetCell(1).SetCellValue(this.rdgYYKJ_CZBZSZQKB_3.DataSource[i].L2);
                        sheet.GetRow(i + 31).GetCell(2).SetCellValue(this.rdgYYKJ_CZBZSZQKB_3.DataSource[i].L3);
                    }
                }
                else
                {   //如果没有点击下载，则移除该sheet页
                    Common.ExcelRemoveSheet(hssfworkbook, _xssfworkbook, sheet);
                }
            }

            // The final steps run in this order: the status text, then the first sheet made
            // active, then protection, then the save. Saving comes last so that the written file
            // carries all the earlier settings.
            Common.ExcelSetSheetStat(hssfworkbook, _xssfworkbook, sheetStat);//设置sheet页状态
            Common.ExcelSetSelectedSheetIndex(hssfworkbook, _xssfworkbook, 0);//设置第一个sheet页激活
            Common.ExcelSetProtect(hssfworkbook, _xssfworkbook);//保护sheet页
            Common.ExcelSave(hssfworkbook, _xssfworkbook, savePath);//保存并关闭excel
        }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 报表打印
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // The dictionary is keyed by report display name. Each Fill method adds exactly
                // one entry and returns the same instance.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();

                // Every Fill method also loads its RDLC into dReportStream, so all of them must
                // run before ReportPrintWindow receives that dictionary. Each Fill reads a grid
                // field, and a null grid throws here.
                listReport = Fill_Ea_Yykj_Zcfzb(listReport);
                listReport = Fill_Ea_Yykj_Xjllb(listReport);
                listReport = Fill_Ea_Yykj_Czbzszqkb(listReport);
                listReport = Fill_Ea_Yykj_Srfyzb(listReport);
                listReport = Fill_Ea_Yykj_Ylsrfymxb(listReport);
                string sheetStat = "已申报";
                // The status text "已申报" is applied to every collected report before the preview is
                // shown.
                listReport = Common.PrintAddSBZT(listReport, sheetStat);
                ReportPrintWindow dialog = new ReportPrintWindow(listReport, dReportStream);
                // ShowDialog blocks until the preview closes, and PrintLoading returns only then.
                dialog.ShowDialog();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 资产负债表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> Fill_Ea_Yykj_Zcfzb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The rows are taken from the grid's DataSource at print time, which is the same
                // list that ExportExcel reads.
                List<YYKJ_ZCFZBEntity> TYKJ_ZCFZBList = this.rdgYYKJ_ZCFZB.DataSource;

                List<CellEntity> lstCell = new List<CellEntity>();
                Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_YYKJ_ZCFZBDataTable Dt_Success_ZCFZB = new Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_YYKJ_ZCFZBDataTable();

                
                // Four string parameters, Sssj, Lrrq, Nsrsbh and Bzdw, carry the header values
                // taken from this tab's labels and from App.SelectedQYXX.QYSH.
                CellEntity ce_Sssj = new CellEntity();
                CellEntity ce_Lrrq = new CellEntity();
                CellEntity ce_Nsrsbh = new CellEntity();
                CellEntity ce_Bzdw = new CellEntity();

                ce_Sssj.ParameterName = "Sssj";
                ce_Lrrq.ParameterName = "Lrrq";
                ce_Nsrsbh.ParameterName = "Nsrsbh";
                ce_Bzdw.ParameterName = "Bzdw";

                ce_Sssj.CellDataType = DataType.String;
                ce_Lrrq.CellDataType = DataType.String;
                ce_Nsrsbh.CellDataType = DataType.String;
                ce_Bzdw.CellDataType = DataType.String;

                ce_Sssj.CellValue = this.Zcfzb_Sssj.Content;
                ce_Lrrq.CellValue = this.Zcfzb_Lrrq.Content.ToString();
                ce_Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                ce_Bzdw.CellValue = this.Zcfzb_Bzdw.Content.ToString();
                lstCell.Add(ce_Sssj);
                lstCell.Add(ce_Lrrq);
                lstCell.Add(ce_Nsrsbh);
                lstCell.Add(ce_Bzdw);


                // Unlike the export, printing copies every entry, including entry 0, into the
                // typed table.
                for (int i = 0; i < TYKJ_ZCFZBList.Count; i++)
                {
                    System.Data.DataRow dr_Result = Dt_Success_ZCFZB.NewRow();
                    dr_Result["L1"] = TYKJ_ZCFZBList[i].L1;
                    dr_Result["L2"] = TYKJ_ZCFZBList[i].L2;
                    dr_Result["L3"] = TYKJ_ZCFZBList[i].L3;
                    // When L6 is null or empty, column L5 is written as an empty string. For
                    // example, an entry with L5 "100" and an empty L6 produces a row whose L5 is
                    // blank, while L4 is still copied.
                    if (!string.IsNullOrEmpty(TYKJ_ZCFZBList[i].L6))
                    {
                        dr_Result["L4"] = TYKJ_ZCFZBList[i].L4;
                        dr_Result["L5"] = TYKJ_ZCFZBList[i].L5;
                        dr_Result["L6"] = TYKJ_ZCFZBList[i].L6;
                    }
                    else
                    {
                        dr_Result["L4"] = TYKJ_ZCFZBList[i].L4;
                        dr_Result["L5"] = "";
                        dr_Result["L6"] = "";
                    }

                    dr_Result["L6"] = TYKJ_ZCFZBList[i].L6;

                    Dt_Success_ZCFZB.Rows.Add(dr_Result);
                }

                // Adding the table to a DataSet does not copy it. Tables[0] is the same instance,
                // and it is passed to the report under the name DataSet1.
                DataSet DsResult = new DataSet();
                DsResult.Tables.Add(Dt_Success_ZCFZB);
                lstCell.Add(new CellEntity
                {
                    CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable,
                    CellValue = DsResult.Tables[0],
                    ParameterName = "DataSet1"
                });


                // The RDLC is resolved under PrintWindow in the application base directory and is
                // loaded into dReportStream under this full path. The same path is stored in the
                // entry, so both can be matched by it.
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_YYKJ_ZCFZB.rdlc";
                this.AddRdlcToMemoryStream(path);
                // Dictionary.Add throws on a duplicate key. listReport is created fresh for each
                // print, and each Fill method uses a different name.
                listReport.Add("资产负债表", new PrintPreviewEntity
                {
                    ReportPath = path,
                    CellEntities = lstCell,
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
        /// 收入费用总表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> Fill_Ea_Yykj_Srfyzb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {

                List<CellEntity> lstCell = new List<CellEntity>();

                Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_YYKJ_SRFYZBDataTable Dt_Success_SRFYZB = new Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_YYKJ_SRFYZBDataTable();

                // The grid is chosen with the same month test that ReportShow used to build it.
                // This keeps the test from reaching the null field of the pair.
                if ((dtSSJSRQ.Month - dtSSKSRQ.Month) == 11)
                {
                    List<YYKJ_SRFYZBEntity> TYKJ_SRFYZBList = this.rdgYYKJ_SRFYZBNB.DataSource;
                    for (int i = 0; i < TYKJ_SRFYZBList.Count; i++)
                    {
                        DataRow dr_Result = Dt_Success_SRFYZB.NewRow();
                        dr_Result["L1"] = TYKJ_SRFYZBList[i].L1;
                        dr_Result["L2"] = TYKJ_SRFYZBList[i].L2;
                        dr_Result["L3"] = TYKJ_SRFYZBList[i].L3;
                        Dt_Success_SRFYZB.Rows.Add(dr_Result);
                    }
                    DataSet DsResult = new DataSet();
                    DsResult.Tables.Add(Dt_Success_SRFYZB);
                    lstCell.Add(new CellEntity
                    {
                        CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable,
                        CellValue = DsResult.Tables[0],
                        ParameterName = "DataSet1"
                    });
                }
                else
                {
                    List<YYKJ_SRFYZBEntity> TYKJ_SRFYZBList = this.rdgYYKJ_SRFYZB.DataSource;
                    for (int i = 0; i < TYKJ_SRFYZBList.Count; i++)
                    {
                        DataRow dr_Result = Dt_Success_SRFYZB.NewRow();
                        dr_Result["L1"] = TYKJ_SRFYZBList[i].L1;
                        dr_Result["L2"] = TYKJ_SRFYZBList[i].L2;
                        dr_Result["L3"] = TYKJ_SRFYZBList[i].L3;
                        Dt_Success_SRFYZB.Rows.Add(dr_Result);
                    }
                    DataSet DsResult = new DataSet();
                    DsResult.Tables.Add(Dt_Success_SRFYZB);
                    lstCell.Add(new CellEntity
                    {
                        CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable,
                        CellValue = DsResult.Tables[0],
                        ParameterName = "DataSet1"
                    });
                }


                CellEntity ce_Sssj = new CellEntity();
                CellEntity ce_Lrrq = new CellEntity();
                CellEntity ce_Nsrsbh = new CellEntity();
                CellEntity ce_Bzdw = new CellEntity();

                ce_Sssj.ParameterName = "Sssj";
                ce_Lrrq.ParameterName = "Lrrq";
                ce_Nsrsbh.ParameterName = "Nsrsbh";
                ce_Bzdw.ParameterName = "Bzdw";

                ce_Sssj.CellDataType = DataType.String;
                ce_Lrrq.CellDataType = DataType.String;
                ce_Nsrsbh.CellDataType = DataType.String;
                ce_Bzdw.CellDataType = DataType.String;

                ce_Sssj.CellValue = this.Srfyzb_Sssj.Content;
                ce_Lrrq.CellValue = this.Srfyzb_Lrrq.Content.ToString();
                ce_Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                ce_Bzdw.CellValue = this.Srfyzb_Bzdw.Content.ToString();
                lstCell.Add(ce_Sssj);
                lstCell.Add(ce_Lrrq);
                lstCell.Add(ce_Nsrsbh);
                lstCell.Add(ce_Bzdw);


                // The RDLC file is chosen by the title text rather than by the month test. The two
                // agree because ReportShow sets this text only for an annual period.
                if (this.tbYYKJ_SRFYZB.Text == "收入费用总表-年报（适用执行医院会计制度的单位）")
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_YYKJ_SRFYZB_NB.rdlc";
                    this.AddRdlcToMemoryStream(path);
                    listReport.Add("收入费用总表-年报", new PrintPreviewEntity
                    {
                        ReportPath = path,
                        CellEntities = lstCell,
                        ReportName = "收入费用总表-年报"
                    });
                }
                else
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_YYKJ_SRFYZB.rdlc";
                    this.AddRdlcToMemoryStream(path);
                    listReport.Add("收入费用总表", new PrintPreviewEntity
                    {
                        ReportPath = path,
                        CellEntities = lstCell,
                        ReportName = "收入费用总表"
                    });
                }

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 医疗收入费用明细表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> Fill_Ea_Yykj_Ylsrfymxb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> lstCell = new List<CellEntity>();
                Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_YYKJ_YLSRFYMXBDataTable Dt_Success_YLSRFYMXB = new Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_YYKJ_YLSRFYMXBDataTable();

                CellEntity ce_Sssj = new CellEntity();
                CellEntity ce_Lrrq = new CellEntity();
                CellEntity ce_Nsrsbh = new CellEntity();
                CellEntity ce_Bzdw = new CellEntity();

                ce_Sssj.ParameterName = "Sssj";
                ce_Lrrq.ParameterName = "Lrrq";
                ce_Nsrsbh.ParameterName = "Nsrsbh";
                ce_Bzdw.ParameterName = "Bzdw";

                ce_Sssj.CellDataType = DataType.String;
                ce_Lrrq.CellDataType = DataType.String;
                ce_Nsrsbh.CellDataType = DataType.String;
                ce_Bzdw.CellDataType = DataType.String;

                ce_Sssj.CellValue = this.Ylsrfymxb_Sssj.Content;
                ce_Lrrq.CellValue = this.Ylsrfymxb_Lrrq.Content.ToString();
                ce_Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                ce_Bzdw.CellValue = this.Ylsrfymxb_Bzdw.Content.ToString();
                lstCell.Add(ce_Sssj);
                lstCell.Add(ce_Lrrq);
                lstCell.Add(ce_Nsrsbh);
                lstCell.Add(ce_Bzdw);


                // Both branches build the rows the same way, blanking L5 when L6 is empty. They
                // differ only in which grid supplies the entities.
                if ((dtSSJSRQ.Month - dtSSKSRQ.Month) == 11)
                {
                    List<YYKJ_YLSRFYMXBEntity> TYKJ_YLSRFYMXBList = this.rdgYYKJ_YLSRFYMXBNB.DataSource;
                    for (int i = 0; i < TYKJ_YLSRFYMXBList.Count; i++)
                    {
                            DataRow dr_Result = Dt_Success_YLSRFYMXB.NewRow();
                            dr_Result["L1"] = TYKJ_YLSRFYMXBList[i].L1;
                            dr_Result["L2"] = TYKJ_YLSRFYMXBList[i].L2;
                            dr_Result["L3"] = TYKJ_YLSRFYMXBList[i].L3;
                            if (!string.IsNullOrEmpty(TYKJ_YLSRFYMXBList[i].L6))
                            {
                                dr_Result["L4"] = TYKJ_YLSRFYMXBList[i].L4;
                                dr_Result["L5"] = TYKJ_YLSRFYMXBList[i].L5;
                                dr_Result["L6"] = TYKJ_YLSRFYMXBList[i].L6;
                            }
                            else
                            {
                                dr_Result["L4"] = TYKJ_YLSRFYMXBList[i].L4;
                                dr_Result["L5"] = "";
                                dr_Result["L6"] = "";
                            }
                            dr_Result["L6"] = TYKJ_YLSRFYMXBList[i].L6;
                            Dt_Success_YLSRFYMXB.Rows.Add(dr_Result);
                    }
                    DataSet DsResult = new DataSet();
                    DsResult.Tables.Add(Dt_Success_YLSRFYMXB);
                    lstCell.Add(new CellEntity
                    {
                        CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable,
                        CellValue = DsResult.Tables[0],
                        ParameterName = "DataSet1"
                    });
                }
                else
                {
                    List<YYKJ_YLSRFYMXBEntity> TYKJ_YLSRFYMXBList = this.rdgYYKJ_YLSRFYMXB.DataSource;
                    for (int i = 0; i < TYKJ_YLSRFYMXBList.Count; i++)
                    {
                        DataRow dr_Result = Dt_Success_YLSRFYMXB.NewRow();
                        dr_Result["L1"] = TYKJ_YLSRFYMXBList[i].L1;
                        dr_Result["L2"] = TYKJ_YLSRFYMXBList[i].L2;
                        dr_Result["L3"] = TYKJ_YLSRFYMXBList[i].L3;
                            if (!string.IsNullOrEmpty(TYKJ_YLSRFYMXBList[i].L6))
                            {
                                dr_Result["L4"] = TYKJ_YLSRFYMXBList[i].L4;
                                dr_Result["L5"] = TYKJ_YLSRFYMXBList[i].L5;
                                dr_Result["L6"] = TYKJ_YLSRFYMXBList[i].L6;
                            }
                            else
                            {
                                dr_Result["L4"] = TYKJ_YLSRFYMXBList[i].L4;
                                dr_Result["L5"] = "";
                                dr_Result["L6"] = "";
                            }
                        dr_Result["L6"] = TYKJ_YLSRFYMXBList[i].L6;
                        Dt_Success_YLSRFYMXB.Rows.Add(dr_Result);
                    }
                    DataSet DsResult = new DataSet();
                    DsResult.Tables.Add(Dt_Success_YLSRFYMXB);
                    lstCell.Add(new CellEntity
                    {
                        CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable,
                        CellValue = DsResult.Tables[0],
                        ParameterName = "DataSet1"
                    });
                }


                // The annual period prints with the _NB RDLC file under the 年报 name, and any other
                // period uses the monthly file.
                if ((dtSSJSRQ.Month - dtSSKSRQ.Month) == 11)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_YYKJ_YLSRFYMXB_NB.rdlc";
                    this.AddRdlcToMemoryStream(path);
                    listReport.Add("医疗收入费用明细表-年报", new PrintPreviewEntity
                    {
                        ReportPath = path,
                        CellEntities = lstCell,
                        ReportName = "医疗收入费用明细表-年报"
                    });
                }
                else
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_YYKJ_YLSRFYMXB.rdlc";
                    this.AddRdlcToMemoryStream(path);
                    listReport.Add("医疗收入费用明细表", new PrintPreviewEntity
                    {
                        ReportPath = path,
                        CellEntities = lstCell,
                        ReportName = "医疗收入费用明细表"
                    });
                }

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 现金流量表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> Fill_Ea_Yykj_Xjllb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Every entry of the cash-flow grid is copied, and three values per row fill the
                // typed table.
                List<YYKJ_XJLLBEntity> TYKJ_XJLLBList = this.rdgYYKJ_XJLLB.DataSource;
                List<CellEntity> lstCell = new List<CellEntity>();
                Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_YYKJ_XJLLBDataTable Dt_Success_XJLLB = new Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_YYKJ_XJLLBDataTable();

                CellEntity ce_Sssj = new CellEntity();
                CellEntity ce_Lrrq = new CellEntity();
                CellEntity ce_Nsrsbh = new CellEntity();
                CellEntity ce_Bzdw = new CellEntity();

                ce_Sssj.ParameterName = "Sssj";
                ce_Lrrq.ParameterName = "Lrrq";
                ce_Nsrsbh.ParameterName = "Nsrsbh";
                ce_Bzdw.ParameterName = "Bzdw";

                ce_Sssj.CellDataType = DataType.String;
                ce_Lrrq.CellDataType = DataType.String;
                ce_Nsrsbh.CellDataType = DataType.String;
                ce_Bzdw.CellDataType = DataType.String;

                ce_Sssj.CellValue = this.Xjllb_Sssj.Content;
                ce_Lrrq.CellValue = this.Xjllb_Lrrq.Content.ToString();
                ce_Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                ce_Bzdw.CellValue = this.Xjllb_Bzdw.Content.ToString();
                lstCell.Add(ce_Sssj);
                lstCell.Add(ce_Lrrq);
                lstCell.Add(ce_Nsrsbh);
                lstCell.Add(ce_Bzdw);


                for (int i = 0; i < TYKJ_XJLLBList.Count; i++)
                {
                    DataRow dr_Result = Dt_Success_XJLLB.NewRow();
                    dr_Result["L1"] = TYKJ_XJLLBList[i].L1;
                    dr_Result["L2"] = TYKJ_XJLLBList[i].L2;
                    dr_Result["L3"] = TYKJ_XJLLBList[i].L3;

                    Dt_Success_XJLLB.Rows.Add(dr_Result);
                }

                DataSet DsResult = new DataSet();
                DsResult.Tables.Add(Dt_Success_XJLLB);
                lstCell.Add(new CellEntity
                {
                    CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable,
                    CellValue = DsResult.Tables[0],
                    ParameterName = "DataSet1"
                });


                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_YYKJ_XJLLB.rdlc";
                this.AddRdlcToMemoryStream(path);
                listReport.Add("现金流量表", new PrintPreviewEntity
                {
                    ReportPath = path,
                    CellEntities = lstCell,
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
        /// 财政补助收支情况表
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> Fill_Ea_Yykj_Czbzszqkb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // All three part grids are read. They are built in both the annual and the monthly
                // case, so none of them is null after a normal load.
                List<YYKJ_CZBZSZQKB_1Entity> TYKJ_CZBZSZQKB_1List = this.rdgYYKJ_CZBZSZQKB_1.DataSource;
                List<YYKJ_CZBZSZQKB_2Entity> TYKJ_CZBZSZQKB_2List = this.rdgYYKJ_CZBZSZQKB_2.DataSource;
                List<YYKJ_CZBZSZQKB_3Entity> TYKJ_CZBZSZQKB_3List = this.rdgYYKJ_CZBZSZQKB_3.DataSource;
                List<CellEntity> lstCell = new List<CellEntity>();
                Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_YYKJ_CZBZSZQKB_1DataTable Dt_Success_CZBZSZQKB_1 = new Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_YYKJ_CZBZSZQKB_1DataTable();
                Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_YYKJ_CZBZSZQKB_2DataTable Dt_Success_CZBZSZQKB_2 = new Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_YYKJ_CZBZSZQKB_2DataTable();
                Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_YYKJ_CZBZSZQKB_3DataTable Dt_Success_CZBZSZQKB_3 = new Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_YYKJ_CZBZSZQKB_3DataTable();

                CellEntity ce_Sssj = new CellEntity();
                CellEntity ce_Lrrq = new CellEntity();
                CellEntity ce_Nsrsbh = new CellEntity();
                CellEntity ce_Bzdw = new CellEntity();

                ce_Sssj.ParameterName = "Sssj";
                ce_Lrrq.ParameterName = "Lrrq";
                ce_Nsrsbh.ParameterName = "Nsrsbh";
                ce_Bzdw.ParameterName = "Bzdw";

                ce_Sssj.CellDataType = DataType.String;
                ce_Lrrq.CellDataType = DataType.String;
                ce_Nsrsbh.CellDataType = DataType.String;
                ce_Bzdw.CellDataType = DataType.String;

                ce_Sssj.CellValue = this.Czbzszqkb_Sssj.Content;
                ce_Lrrq.CellValue = this.Czbzszqkb_Lrrq.Content.ToString();
                ce_Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                ce_Bzdw.CellValue = this.Czbzszqkb_Bzdw.Content.ToString();
                lstCell.Add(ce_Sssj);
                lstCell.Add(ce_Lrrq);
                lstCell.Add(ce_Nsrsbh);
                lstCell.Add(ce_Bzdw);


                for (int i = 0; i < TYKJ_CZBZSZQKB_1List.Count; i++)
                {
                    DataRow dr_Result = Dt_Success_CZBZSZQKB_1.NewRow();
                    dr_Result["L1"] = TYKJ_CZBZSZQKB_1List[i].L1;
                    dr_Result["L2"] = TYKJ_CZBZSZQKB_1List[i].L2;
                    dr_Result["L3"] = TYKJ_CZBZSZQKB_1List[i].L3;
                    Dt_Success_CZBZSZQKB_1.Rows.Add(dr_Result);
                }

                DataSet DsResult = new DataSet();
                DsResult.Tables.Add(Dt_Success_CZBZSZQKB_1);
                // Part 1 is passed as DataSet1, part 2 as DataSet2 and part 3 as DataSet3. All
                // three go to one report entry.
                lstCell.Add(new CellEntity
                {
                    CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable,
                    CellValue = DsResult.Tables[0],
                    ParameterName = "DataSet1"
                });

                for (int i = 0; i < TYKJ_CZBZSZQKB_2List.Count; i++)
                {
                    DataRow dr_Result = Dt_Success_CZBZSZQKB_2.NewRow();
                    dr_Result["L1"] = TYKJ_CZBZSZQKB_2List[i].L1;
                    dr_Result["L2"] = TYKJ_CZBZSZQKB_2List[i].L2;
                    dr_Result["L3"] = TYKJ_CZBZSZQKB_2List[i].L3;
                    Dt_Success_CZBZSZQKB_2.Rows.Add(dr_Result);
                }

                DataSet DsResult2 = new DataSet();
                DsResult2.Tables.Add(Dt_Success_CZBZSZQKB_2);
                lstCell.Add(new CellEntity
                {
                    CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable,
                    CellValue = DsResult2.Tables[0],
                    ParameterName = "DataSet2"
                });

                for (int i = 0; i < TYKJ_CZBZSZQKB_3List.Count; i++)
                {
                    DataRow dr_Result = Dt_Success_CZBZSZQKB_3.NewRow();
                    dr_Result["L1"] = TYKJ_CZBZSZQKB_3List[i].L1;
                    dr_Result["L2"] = TYKJ_CZBZSZQKB_3List[i].L2;
                    dr_Result["L3"] = TYKJ_CZBZSZQKB_3List[i].L3;
                    Dt_Success_CZBZSZQKB_3.Rows.Add(dr_Result);
                }

                DataSet DsResult3 = new DataSet();
                DsResult3.Tables.Add(Dt_Success_CZBZSZQKB_3);
                lstCell.Add(new CellEntity
                {
                    CellDataType = Mibeto.KJPT.ClientEntity.DataType.DataTable,
                    CellValue = DsResult3.Tables[0],
                    ParameterName = "DataSet3"
                });

                // The three tables share the single RDLC file RP_CWBB_YYKJ_CZBZSZQKB_1.rdlc, which
                // is registered under one entry named 财政补助收支情况表.
                string path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_YYKJ_CZBZSZQKB_1.rdlc";
                this.AddRdlcToMemoryStream(path);
                listReport.Add("财政补助收支情况表", new PrintPreviewEntity
                {
                    ReportPath = path,
                    CellEntities = lstCell,
                    ReportName = "财政补助收支情况表"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
