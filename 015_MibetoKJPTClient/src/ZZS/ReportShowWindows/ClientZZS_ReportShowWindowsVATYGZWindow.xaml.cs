/*
 * Shows a read-only VAT general-taxpayer report from a dictionary of report data passed in by the
 * caller, and handles the window's own title-bar controls. On load, ReportFormLoading fills the
 * report from that dictionary while the window is briefly kept topmost. Print and Excel export
 * each call Common.ExecuteDataWriteBack under a fixed statistics path, with "true" on success or
 * "false" plus the exception message on failure. Every handler catches its exceptions and shows
 * them in the shared error box rather than letting them propagate.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using FabTab;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    /// <summary>
    /// VATYGZWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATYGZWindow : BaseWindow
    {
        #region 全局变量

        //报表模板内容
        Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// The constructor replaces this empty dictionary with its argument, so it may become null;
        /// Window_Loaded then skips loading entirely.
        /// </summary>
        Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();

        //由2016年5月（税款所属期止）为界，【附件1 】增值税减免税这个表的内容会发生变化
        DateTime dt_2014_SSSQZ = new DateTime(2016, 5, 1);
        #endregion

        #region 构造函数
        public VATYGZWindow(Dictionary<string, object> dicReportData,object parent)
        {
            try
            {
                InitializeComponent();
                // Because errors are caught below, a failure before this line leaves the field as
                // the empty default and the parent unset.
                this.dicReportData = dicReportData;
                this._parent = parent;
                Common.IconUri();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 页面Grid操作方法

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Topmost is raised only for the duration of loading and is cleared on both the
                // success and the error path.
                this.Topmost = true;
                if (dicReportData != null)
                {
                    ReportFormLoading();
                    // These two cells are set only when that tab is visible.
                    if (this.tiVATHKYSQYFZJGCDD.Visibility == Visibility.Visible)
                    {
                        mdgVATHKQY_XXCDD_MX1.SetCellValue("一 一", "3", "3", true, false);
                        mdgVATHKQY_XXCDD_MX1.SetCellValue("一 一", "6", "3", true, false);
                    }
                }
                this.Topmost = false;
            }
            catch (Exception ex)
            {
                this.Topmost = false;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //窗体关闭按钮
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

        //窗体最小化按钮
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

        //窗体最大化按钮
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.WindowState != WindowState.Maximized)
                {
                    this.WindowState = WindowState.Maximized;
                    // The button style keys are used exactly as named in the resources: the
                    // maximized state gets MaxWindowButtonStyle and the normal state gets
                    // NomarlWindowButtonStyle.
                    btnMaxNormalWindow.Style = base.FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = WindowState.Normal;
                    btnMaxNormalWindow.Style = base.FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //打印按钮事件
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintLoading();
                // The "true" result is logged only after PrintLoading returns without throwing.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                // The same statistics path is logged with "false" and the exception text, so both
                // outcomes are recorded.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion

        #region 页面基础方法

        //标题双击事件
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // IntervalTime counts clicks on the title. Each click also starts its own 300 ms
                // timer, which resets the count to 0 when it fires. For example, a first click
                // moves the count from 0 to 1, which is odd, so nothing happens. A second click
                // within 300 ms makes it 2, which is even, so the window toggles. If the timer
                // fires first, the next click starts again at 1.
                IntervalTime = IntervalTime + 1;
                System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += (s, e1) =>
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;

                //关闭计时器，执行双击事件
                if ((IntervalTime % 2) == 0)
                {
                    // This stops only the timer created by this click and resets the count right
                    // away so a third click starts a new pair.
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                    if (this.WindowState != WindowState.Maximized)
                    {
                        this.WindowState = WindowState.Maximized;
                        btnMaxNormalWindow.Style = base.FindResource("MaxWindowButtonStyle") as Style;
                    }
                    else
                    {
                        this.WindowState = WindowState.Normal;
                        btnMaxNormalWindow.Style = base.FindResource("NomarlWindowButtonStyle") as Style;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 数据保存查询操作

        //导出报表
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The text is parsed as a date for the file name. For example, "2016-05-01" gives
                // "…（2016年05月）". Unparsable text throws, and the exception is logged as a failed
                // export.
                string fileSavePath = Common.ExcelGetSavePath("增值税一般纳税人报表（" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyy年MM月") + "）");
                // An empty or null path skips the export and the success message, but the action
                // is still logged as "true" below.
                if (!string.IsNullOrEmpty(fileSavePath))
                {
                    ExportExcel(fileSavePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Success, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OneButton, new ButtonMessage { okMessage = "知道了" });
                }
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
    }
}
