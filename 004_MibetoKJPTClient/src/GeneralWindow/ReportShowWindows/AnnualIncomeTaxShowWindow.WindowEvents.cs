/*
 * Event handlers for the window that shows, prints and exports the annual A-class enterprise
 * income tax return. The constructor takes the report dictionary and reads the tax-period start
 * and end dates from its "ListSKXX" entry. The Loaded handler then fills the company name and
 * legal representative from App.SelectedQYXX and calls ReportShow. The title-bar, minimize,
 * maximize and close handlers manage the window, and the print and Excel buttons hand off to
 * PrintLoading and ExportExcelSDSNB. Every handler catches its own exceptions and shows them in a
 * message box.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Effects;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using Mibeto.KJPT.Client.Class;
using NPOI.HSSF.Util;
using System.Windows.Interop;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.InterfaceModel;
using Mibeto.KJPT.Client.Helper;
using Mibeto.KJPT.ClientEntity.ModelHelper;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.GeneralWindow.ReportShowWindows
{
    /// <summary>
    /// 企业所得税年度纳税申报表（A类） 显示和打印界面
    /// </summary>
    public partial class AnnualIncomeTaxShowWindow : BaseWindow
    {
        #region 属性
        DateTime dt_2014_SSSQZ = new DateTime(2014, 12, 31);
        private Dictionary<string, object> dicReportData = new Dictionary<string, object>(); 
        #endregion

        #region 打印查询界面
        /// <summary>
        /// 打印
        /// </summary>
        public AnnualIncomeTaxShowWindow(Dictionary<string, object> _dicReportData)
        {
            // The dictionary is stored before InitializeComponent, so it is already set when the
            // Loaded handler checks it.
            dicReportData = _dicReportData;
            InitializeComponent();

            _ListSKXX = new Dictionary<string, string>();
            // The "as" cast gives null if the entry is not a Dictionary<string, string>, and the
            // indexing below then throws. A missing "ListSKXX", "SKSSQQ" or "SKSSQZ" key throws
            // KeyNotFoundException.
            _ListSKXX = dicReportData["ListSKXX"] as Dictionary<string, string>;
            
            // The start date stays at DateTime's default (0001-01-01) when the period-start text
            // is null or empty.
            _SSKSRQ = new DateTime();
            if (_ListSKXX["SKSSQQ"] != null && !string.IsNullOrEmpty(_ListSKXX["SKSSQQ"]))
            {
                // Convert.ToDateTime throws FormatException on text it cannot parse, and this
                // aborts construction.
                _SSKSRQ = Convert.ToDateTime(_ListSKXX["SKSSQQ"]);
            }
            _SSJSRQ = new DateTime();
            if (_ListSKXX["SKSSQZ"] != null && !string.IsNullOrEmpty(_ListSKXX["SKSSQZ"]))
            {
                // The end date is used later to name the exported Excel file.
                _SSJSRQ = Convert.ToDateTime(_ListSKXX["SKSSQZ"]);
            }
        }

        /// <summary>
        /// 窗体加载时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Topmost is set for the length of the load, which holds the window above others
                // while the report is filled, and is cleared afterwards.
                this.Topmost = true;
                if (this.dicReportData != null)
                {
                    Dictionary<string, object> _dicReportData = new Dictionary<string, object>();

                    txtQYSDS_A109010_NSRMC.Text = App.SelectedQYXX.QYMC;
                    FDDBR = App.SelectedQYXX.QYFRDB;
                    this.tbfddbr.Text = FDDBR;

                    // ReportShow receives the newly created empty dictionary, not dicReportData.
                    ReportShow(_dicReportData);
                }
                this.Topmost = false;
            }
            catch (Exception ex)
            {
                // Topmost is also reset on failure, so an exception does not leave the window
                // pinned on top.
                this.Topmost = false;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 标题双击最大化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // IntervalTime counts presses. Each press starts a 300 ms timer whose tick resets
                // the count to 0. For example, the first press makes it 1 (odd, nothing happens),
                // and a second press within 300 ms makes it 2 (even), which toggles the window.
                this.IntervalTime++;
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += (s, e1) =>
                {
                    timer.IsEnabled = false;
                    this.IntervalTime = 0;
                };

                timer.IsEnabled = true;
                if (this.IntervalTime % 2 == 0)
                {
                    // The count is reset here so that the third press starts a new pair.
                    timer.IsEnabled = false;
                    this.IntervalTime = 0;
                    if (this.WindowState != System.Windows.WindowState.Maximized)
                    {
                        this.WindowState = System.Windows.WindowState.Maximized;
                        // The button style is swapped so the max/restore button matches the new
                        // window state. The same logic appears in MaxOrNormalWindow_Click.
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

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any exception from printing is shown in the system error message box.
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 最小化按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.WindowState = System.Windows.WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 关闭窗口按钮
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
        /// 最大化或还原窗口按钮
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

        /// <summary>
        /// 导出excel按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The end date goes into the suggested file name. With no period end it shows as
                // 0001年01月01日.
                string ssjsrq_ = _SSJSRQ.ToString("yyyy年MM月dd日");
                string filePath = Common.ExcelGetSavePath("企业所得税年报纳税申报表（A类，截止" + ssjsrq_ + "）");
                // A null or empty path skips both the export and the success message.
                if (!string.IsNullOrEmpty(filePath))
                {
                    this.ExportExcelSDSNB(filePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, only the exception message text is shown here.
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion
    }
}
