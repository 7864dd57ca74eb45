/*
 * Shows one filer's already-filed financial statements in a borderless window that has its own
 * title-bar controls, and lets the user print them or export them to Excel. Each constructor
 * stores the report data dictionary, the report type code, the filer name and the period dates in
 * fields. It then calls ReportFormLoading and SetTabItemVisibility. The Excel handler later reads
 * the stored type code and the dates to build the suggested file name. The print and export
 * handlers each log a success or failure record through Common.ExecuteDataWriteBack.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System.ServiceModel;


namespace Mibeto.KJPT.Client.JRQY.Windows
{
    /// <summary>
    /// FinancialEnterpriseReportShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class FinancialEnterpriseReportShowWindow : BaseWindow
    {
        /// <summary>
        /// One typed grid per statement kind. The SRZCYB and SRZCNB grids below share the
        /// BussinessUnitSRZCYBEntity row type.
        /// </summary>
        private ReportDataGrid<InsuranceZCFZBEntity> mdgFinIZCFZBEntity;
        private ReportDataGrid<InsuranceLRBEntity> mdgFinILRBEntity;
        private ReportDataGrid<InsuranceXJLLBEntity> mdgFinIXJLLBEntity;
        private ReportDataGrid<InsuranceSYZQYBDBEntity> mdgFinISYZQYBDBEntity;
        private ReportDataGrid<GuaranteeZCFZBEntity> mdgFinGZCFZBEntity;
        private ReportDataGrid<GuaranteeLRJLRFPBEntity> mdgFinGLRJLRFPBEntity;
        private ReportDataGrid<GuaranteeSYZQYZJBDBEntity> mdgFinGSYZQYZJBDBEntity;
        private ReportDataGrid<BankZCFZBEntity> mdgFinBZCFZBEntity;
        private ReportDataGrid<BankLRBEntity> mdgFinBLRBEntity;
        private ReportDataGrid<BankXJLLBEntity> mdgFinBXJLLBEntity;
        private ReportDataGrid<BankSYZQYBDBEntity> mdgFinBSYZQYBDBEntity;
        private ReportDataGrid<SecurityZCFZBEntity> mdgFinSZCFZBEntity;
        private ReportDataGrid<SecurityLRBEntity> mdgFinSLRBEntity;
        private ReportDataGrid<SecurityXJLLBEntity> mdgFinSXJLLBEntity;
        private ReportDataGrid<SecuritySYZQYBDBEntity> mdgFinSSYZQYBDBEntity;
        private ReportDataGrid<SmallEnterprisesZCFZBEntity> mdgSmallEnterprisesZCFZBEntity;
        private ReportDataGrid<SmallEnterprisesLRBYBEntity> mdgSmallEnterprisesLRBYBEntity;
        private ReportDataGrid<SmallEnterprisesXJLLBYBEntity> mdgSmallEnterprisesXJLLBYBEntity;
        private ReportDataGrid<GeneralCorporateLRBEntity> mdgGeneralCorporateLRBEntity;
        private ReportDataGrid<GeneralCorporateSYZQYBDBEntity> mdgGeneralCorporateSYZQYBDBEntity;
        private ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity> mdgGeneralCorporateSYZQYBDBNBEntity;
        private ReportDataGrid<GeneralCorporateXJLLBEntity> mdgGeneralCorporateXJLLBEntity;
        private ReportDataGrid<GeneralCorporateZCFZBEntity> mdgGeneralCorporateZCFZBEntity;
        private ReportDataGrid<FinancialStatement2005XJLLBEntity> mdgFinancialStatement2005XJLLBEntity;
        private ReportDataGrid<FinancialStatement2005SYBEntity> mdgFinancialStatement2005SYBEntity;
        private ReportDataGrid<FinancialStatement2005ZCFZBEntity> mdgFinancialStatement2005ZCFZBEntity;
        private ReportDataGrid<FinancialStatement2005SYZQYBEntity> mdgFinancial2005SYZQYB;
        private ReportDataGrid<BussinessUnitSRZCCZBZEntity> mdgBussinessUnitSRZCCZBZ;
        private ReportDataGrid<BussinessUnitSRZCYBEntity> mdgBussinessUnitSRZCYB;
        private ReportDataGrid<BussinessUnitSRZCYBEntity> mdgBussinessUnitSRZCNB;
        private ReportDataGrid<BussinessUnitZCFZBEntity> mdgBussinessUnitZCFZB;

        /// <summary>
        /// Constructor arguments copied into fields for later use. _SSKSSJ and _ZZRQ are the start
        /// and end of the date range in the export file name.
        /// </summary>
        private string _nsrmc;
        private DateTime _bbsq;
        private DateTime _lrrq;
        private DateTime _ZZRQ;
        private DateTime _SSKSSJ;
        /// <summary>
        /// Set only by the eight-argument constructor. The seven-argument one leaves it at its
        /// default of false.
        /// </summary>
        private bool IsNew;

        //模板数据变量
        Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();

        /// <summary>
        /// Report streams kept in memory, keyed by string.
        /// </summary>
        Dictionary<string, System.IO.MemoryStream> dReportStream = new Dictionary<string, System.IO.MemoryStream>();

        /// <summary>
        /// Caller's report data, assigned by reference in the constructor rather than copied.
        /// </summary>
        Dictionary<string, object> dicReportData = new Dictionary<string, object>();

        /// <summary>
        /// Report type code. btnExcel_Click switches on it to pick the export title. It stays empty
        /// if never assigned, which matches no case.
        /// </summary>
        string _reportType = "";

        /// <summary>
        /// 金融企业
        /// </summary>
        /// <param name="dicReportData"></param>
        /// <param name="reportType"></param>
        /// <param name="nsrmc"></param>
        /// <param name="bbsq"></param>
        /// <param name="lrrq"></param>
        /// <param name="JZRQ">截止日期</param>
        /// <param name="SSKSSJ">实属开始时间</param>
        public FinancialEnterpriseReportShowWindow(Dictionary<string, object> dicReportData, string reportType, string nsrmc, DateTime bbsq, DateTime lrrq, DateTime JZRQ, DateTime SSKSSJ)
        {
            // Any exception during setup is shown in a message box and not rethrown, so the window
            // is still created even if loading failed.
            try
            {
                InitializeComponent();
                this.dicReportData = dicReportData;

                _nsrmc = nsrmc;
                _bbsq = bbsq;
                _lrrq = lrrq;
                _ZZRQ = JZRQ;
                _SSKSSJ = SSKSSJ;

                _reportType = reportType;

                // Runs after every field is assigned, so the loading and tab-visibility steps can
                // read the dates and the type code.
                ReportFormLoading();

                SetTabItemVisibility();

                Common.IconUri();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 金融公司
        /// </summary>
        /// <param name="dicReportData"></param>
        /// <param name="reportType"></param>
        /// <param name="nsrmc"></param>
        /// <param name="bbsq"></param>
        /// <param name="lrrq"></param>
        /// <param name="JZRQ">截止日期</param>
        /// <param name="SSKSSJ">实属开始时间</param>
        /// <param name="isNew">是否实时生成</param>
        public FinancialEnterpriseReportShowWindow(Dictionary<string, object> dicReportData, string reportType, string nsrmc, DateTime bbsq, DateTime lrrq, DateTime JZRQ, DateTime SSKSSJ, bool isNew)
        {
            // Same setup as the seven-argument constructor, except that it also stores isNew
            // before loading starts.
            try
            {
                InitializeComponent();
                this.dicReportData = dicReportData;
                this.IsNew = isNew;
                _nsrmc = nsrmc;
                _bbsq = bbsq;
                _lrrq = lrrq;
                _ZZRQ = JZRQ;
                _SSKSSJ = SSKSSJ;

                _reportType = reportType;

                ReportFormLoading();

                SetTabItemVisibility();

                Common.IconUri();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Setting Topmost to true and then false brings the window to the front once
                // without leaving it pinned above other windows.
                this.Topmost = true;

                this.Topmost = false;
            }
            catch (Exception ex)
            {
                // Clears Topmost on failure too, so the window is never left always-on-top.
                this.Topmost = false;

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region 窗体操作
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
        /// 窗口最大化，正常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Toggles between maximized and normal, and swaps the button style so its icon
                // matches the new state. gTitle_MouseDoubleDown repeats this same toggle.
                if (this.WindowState != System.Windows.WindowState.Maximized)
                {
                    this.WindowState = System.Windows.WindowState.Maximized;
                    btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = System.Windows.WindowState.Normal;
                    btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //打印功能
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Logs success only if PrintLoading returns without throwing. Otherwise the catch
                // logs false together with the exception message.
                PrintLoading();

                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true"); ;

            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Counts title-bar clicks. A 300 ms timer sets it back to zero, and an even count triggers
        /// the maximize toggle.
        /// </summary>
        private int IntervalTime = 0;
        /// <summary>
        /// 判断双击最大化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Example: the first click makes the count 1, which is odd, so nothing happens. A
                // second click within 300 ms makes it 2, which toggles the window and resets the
                // count to 0. If 300 ms pass first, the timer from the first click resets the
                // count, so the next click counts as a first click again.
                IntervalTime++;

                // Each click creates its own timer, so a tick from an earlier click can still
                // reset the count after a toggle. The result is the same zero.
                DispatcherTimer timer = new DispatcherTimer();//新建一个时间控件
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);//设置控件的间隔时间为0.3秒
                //每0.3秒将count变量置为0。防止双击事件失效
                timer.Tick += (s, e1) =>
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;

                // Even means two clicks landed close enough together to count as a double click.
                if (IntervalTime % 2 == 0)
                {
                    // Stops this click's timer and clears the count, so a third click starts a new
                    // pair.
                    timer.IsEnabled = false;
                    IntervalTime = 0;

                    if (this.WindowState != System.Windows.WindowState.Maximized)
                    {
                        this.WindowState = System.Windows.WindowState.Maximized;
                        btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        this.WindowState = System.Windows.WindowState.Normal;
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
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string excelName = "";

                // Maps the report type code to a title, then passes it to Common.ExcelGetSavePath.
                // Example: for ZL1001001 with _SSKSSJ 2013-01-01 and _ZZRQ 2013-12-31, the title
                // is 2013一般企业财务报表（2013年01月01日至2013年12月31日）. An unmatched code leaves excelName
                // empty.
                switch (_reportType)
                {
                    case "ZL1001003":

                        excelName = Common.ExcelGetSavePath("2013小企业会计准则类报表（" + _SSKSSJ.ToString("yyyy年MM月dd日") + "至" + _ZZRQ.ToString("yyyy年MM月dd日") + "）");
                        break;
                    case "ZL1001001":
                        excelName = Common.ExcelGetSavePath("2013一般企业财务报表（" + _SSKSSJ.ToString("yyyy年MM月dd日") + "至" + _ZZRQ.ToString("yyyy年MM月dd日") + "）");
                        break;
                    case "ZL1001036":
                        excelName = Common.ExcelGetSavePath("金融企业财务报表（银行类）（" + _SSKSSJ.ToString("yyyy年MM月dd日") + "至" + _ZZRQ.ToString("yyyy年MM月dd日") + "）");
                        break;
                    case "ZL1001038":
                        excelName = Common.ExcelGetSavePath("金融企业财务报表（保险类）（" + _SSKSSJ.ToString("yyyy年MM月dd日") + "至" + _ZZRQ.ToString("yyyy年MM月dd日") + "）");
                        break;
                    case "ZL1001037":
                        excelName = Common.ExcelGetSavePath("金融企业财务报表（证券类）（" + _SSKSSJ.ToString("yyyy年MM月dd日") + "至" + _ZZRQ.ToString("yyyy年MM月dd日") + "）");
                        break;
                    case "ZL1001039":
                        excelName = Common.ExcelGetSavePath("金融企业财务报表（担保类）（" + _SSKSSJ.ToString("yyyy年MM月dd日") + "至" + _ZZRQ.ToString("yyyy年MM月dd日") + "）");
                        break;
                    case "ZL1001002":
                        excelName = Common.ExcelGetSavePath("【2005】版财务报表（" + _SSKSSJ.ToString("yyyy年MM月dd日") + "至" + _ZZRQ.ToString("yyyy年MM月dd日") + "）");
                        break;
                    case "ZL1001024":
                        // This type takes its period text from the lbSSQZ1 label instead of the
                        // stored dates.
                        excelName = Common.ExcelGetSavePath("事业单位财务报表（" + this.lbSSQZ1.Content.ToString() + "）");
                        break;
                }
                // When the path is empty, nothing is exported and no success message is shown. The
                // write-back below still records true in that case.
                if (!string.IsNullOrEmpty(excelName))
                {
                    ExportExcel(excelName);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.One, new ButtonMessage { okMessage = "知道了" });
                }
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true");
            }
            catch (Exception ex)
            {
                // Failures from path selection or ExportExcel are logged as false with the
                // exception message, then shown to the user.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报财务报表查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
    }
}
