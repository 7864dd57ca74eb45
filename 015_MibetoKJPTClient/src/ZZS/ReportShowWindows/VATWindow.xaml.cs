/*
 * Shows a VAT report window built from a dictionary of report data and a parent reference given to
 * the constructor. On load, ReportFormLoading runs only when that dictionary is non-null, and the
 * window stays topmost while it runs. The print and export buttons hand off to PrintLoading and
 * ExportExcel, then log a success or failure record through Common.ExecuteDataWriteBack, keyed by
 * the selected company's QYSH. The title-bar buttons and the title double-click handler switch
 * between the maximized and normal states and swap the max/normal button style to match. Each
 * handler catches its exceptions and shows them through Common.ShowSystemErrorMesssgeBoxMibeto, so
 * none of them propagate.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.ZZS.ReportShowWindows;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    /// <summary>
    /// VATWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATWindow : BaseWindow
    {
        // 2: FixedAssets固定资产

        ReportDataGrid<VATFixedAssetsEntity> mdgVATFixedAssets;

        //1.: RefinedOilSalesToSave成品油销售及库存信息采集表
        ReportDataGrid<VATRefinedOilSalesToSaveEntity> mdgVATRefinedOilSalesToSave;

        //3: Schedule1附列资料一
        ReportDataGrid<VATSchedule1Entity> mdgVATSchedule1;

        //4-1: Schedule2_MX1附列资料二货物及劳务
        ReportDataGrid<VATSchedule2_MX1Entity> mdgVATSchedule2_MX1;

        //4-2: Schedule2_MX2附列资料二服务，不动产和无形资
        ReportDataGrid<VATSchedule2_MX2Entity> mdgVATSchedule2_MX2;

        //4-3: Schedule2_MX3附列资料二服务，不动产和无形资
        ReportDataGrid<VATSchedule2_MX3Entity> mdgVATSchedule2_MX3;

        //4-4: Schedule2_MX4附列资料二服务，不动产和无形资
        ReportDataGrid<VATSchedule2_MX4Entity> mdgVATSchedule2_MX4;

        //5: Schedule3附列资料三
        ReportDataGrid<VATSchedule3Entity> mdgVATSchedule3;

        //6: Schedule4附列资料四
        ReportDataGrid<VATSchedule4Entity> mdgVATSchedule4;

        //7: ScheduleMaster主表
        ReportDataGrid<VATScheduleMasterEntity> mdgVATScheduleMaster;

        //8-1: TaxableDeduction_MX1准予抵扣的进项税额
        ReportDataGrid<VATTaxableDeduction_MX1Entity> mdgVATTaxableDeduction_MX1;

        //8-2:  TaxableDeduction_MX2准予抵扣的进项税额
        ReportDataGrid<VATTaxableDeduction_MX2Entity> mdgVATTaxableDeduction_MX2;

        //8-3:  TaxableDeduction_MX3准予抵扣的进项税额
        ReportDataGrid<VATTaxableDeduction_MX3Entity> mdgVATTaxableDeduction_MX3;

        //9: TheCustomsDutyOn海关进口增值税缴款书抵扣
        ReportDataGrid<VATTheCustomsDutyOnEntity> mdgVATTheCustomsDutyOn;

        //10: TransportInvoiceDeduction运输发票抵扣
        ReportDataGrid<VATTransportInvoiceDeductionEntity> mdgVATTransportInvoiceDeduction;

        //11: VATProductSalesStatistics产品销售统计表
        ReportDataGrid<VATProductSalesStatisticsEntity> mdgVATProductSalesStatistics;

        //12-1: 减免税明细一
        ReportDataGrid<VATJSMSSBB_MX1Entity> ReliefDetailGrid1;

        //12-2: 减免税明细二
        ReportDataGrid<VATJSMSSBB_MX2Entity> ReliefDetailGrid2;

        //12-3: 减免税明细三
        ReportDataGrid<VATJSMSSBB_MX3_MBEntity> ReliefDetailGrid3;

        //13-1: 分支机构明细二
        ReportDataGrid<VATDXQYFZJG_MX2Entity> BranchDetailGrid2;

        //13: 分支机构明细一
        ReportDataGrid<VATDXQYFZJG_MX1Entity> BranchDetailGrid1;

        //14: VATHZNSQY_FZJGXX汇总纳税企业分支机构信息
        ReportDataGrid<VATHZNSQY_FZJGXXEntity> mdgVATHZNSQY_FZJGXX;


        //       附表5：现有固定资产进项税额抵扣情况表
        ReportDataGrid<VATFB5Entity> mdgVATFB5;

        //15: VATTLJSJJNSSBB
        ReportDataGrid<VATTLJSJJNSSBBEntity> mdgVATTLJSJJNSSBB;

        /// <summary>
        /// 记录点击最大化最小化还原的时间
        /// </summary>
        int IntervalTime;

        /// <summary>
        /// 父窗体
        /// </summary>
        private object _parent;

        /// <summary>
        /// 模板
        /// </summary>
        Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();

        /// <summary>
        /// 报表数据
        /// </summary>
        Dictionary<string, object> dicReportData = new Dictionary<string, object>();

        /// <summary>
        /// 记录报表数据类型
        /// </summary>
        private string _flag;

        /// <summary>
        /// 保存文件上传流字典（文件名称，输入流）
        /// </summary>
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public VATWindow(Dictionary<string, object> dicReportData, object parent)
        {
            try
            {

                // Components are created first, and then the passed dictionary replaces the empty
                // one set at the field. A null argument therefore leaves dicReportData null, and
                // Window_Loaded checks for that.
                InitializeComponent();
                this.dicReportData = dicReportData;
                this._parent = parent;
                Common.IconUri();
            }
            catch (Exception err)
            {

                // Any failure here is shown and swallowed, so the window can still be created with
                // parts of this setup not done.
                Common.ShowSystemErrorMesssgeBoxMibeto(err);
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {

                // Topmost is set only for the duration of ReportFormLoading and is cleared after
                // it, so the window does not stay pinned above other windows once loading ends.
                this.Topmost = true;
                if (this.dicReportData != null)
                {
                    // This is skipped entirely when the dictionary is null, and the window opens
                    // without running the report loading.
                    ReportFormLoading();
                }
                this.Topmost = false;
            }
            catch (Exception err)
            {

                // Topmost is cleared here as well, so a failed load does not leave the window
                // pinned above others.
                this.Topmost = false;
                Common.ShowSystemErrorMesssgeBoxMibeto(err);
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closing goes through the normal WPF Close path, so any Closing handlers attached
                // to this window still run.
                this.Close();
            }
            catch (Exception err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(err);
            }
        }

        /// <summary>
        /// 最小化窗体
        /// </summary>
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.WindowState = System.Windows.WindowState.Minimized;
            }
            catch (Exception err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(err);
            }

        }

        /// <summary>
        /// 最大最小化窗体的switch
        /// </summary>
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any state other than Maximized, including Minimized, goes to Maximized. Only an
                // already maximized window returns to Normal.
                if (this.WindowState != WindowState.Maximized)
                {
                    this.WindowState = WindowState.Maximized;
                    // FindResource throws if the key is missing, and that exception lands in the
                    // catch below. The key "NomarlWindowButtonStyle" must match the resource name
                    // exactly as spelled.
                    btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = WindowState.Normal;
                    btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(err);
            }

        }


        /// <summary>
        /// 打印文件
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                PrintLoading();
                // The success record is written only after PrintLoading returns without throwing.
                // A failure logs "false" together with the exception message instead.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true", null);

            }
            catch (Exception err)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", err.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(err);
            }

        }


        /// <summary>
        /// 双击最大化窗体
        /// </summary>
        private void gTitle_MouseDoubleDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            try
            {
                // A counter pairs up calls that arrive within 300 ms. Example: the first call sets
                // IntervalTime to 1, which is odd, so nothing happens. If a second call comes
                // before any timer tick, the count becomes 2, which is even, so the state toggles
                // and the count resets. If more than 300 ms pass between calls, the first timer's
                // tick resets the count to 0, and the next call counts as 1 again.
                IntervalTime++;
                // Every call creates its own timer, and each tick handler disables its own timer
                // after firing once.
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += delegate
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;

                //两次双击执行
                if (IntervalTime % 2 == 0)
                {
                    // This stops only the timer created by this call. The timer from the earlier
                    // call still ticks later and sets the count to 0 again, which does no harm.
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    // This repeats the toggle from MaxOrNormalWindow_Click, so both paths keep the
                    // button style in step with the window state.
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
            catch (Exception err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(err);
            }

        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {

            try
            {
                // The file name embeds the tax period's year and month, parsed from
                // TaxPeriodStartBlock.Text. Text that Convert.ToDateTime cannot parse throws
                // before any dialog result is used, and that error is logged below as a failed
                // export.
                string path = Common.ExcelGetSavePath("增值税一般纳税人报表（" + Convert.ToDateTime(TaxPeriodStartBlock.Text).ToString("yyyy年MM月") + "）");
                // When no path comes back from ExcelGetSavePath, nothing is exported, no message
                // is shown and no statistics record is written.
                if (!string.IsNullOrEmpty(path))
                {
                    ExportExcel(path);
                    // The success message appears only after ExportExcel returns, and the success
                    // record is logged after the message.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Infomation, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true", null);
                }

            }
            catch (Exception err)
            {
                // Export failures are logged as "false" with the exception text before the error
                // box is shown, mirroring how printing is logged.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", err.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(err);
            }
        }


    }
}
