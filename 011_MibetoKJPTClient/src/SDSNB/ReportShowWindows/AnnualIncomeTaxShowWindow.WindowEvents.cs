/*
 * Shows the window frame and event handlers for a filed annual income tax report. The constructor
 * stores the caller's data dictionary and reads the tax period start and end dates from its
 * "ListSKXX" entry. On Loaded, the handler fills the taxpayer header from App.SelectedQYXX and
 * calls ReportShow. It then adjusts the R&D grid and rewrites column 6 of the A106000 grid, but
 * only if their tabs are visible. The title double-click and the max/normal button toggle the
 * window state the same way. Print and Excel export log success or failure through
 * Common.ExecuteDataWriteBack.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.AnnualIncomeTax.Windows;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    public partial class AnnualIncomeTaxShowWindow : BaseWindow
    {
        AnnualTaxOperationWindow restructuringWindow = new AnnualTaxOperationWindow();
        List<CzSaveReportEntity> listCzSaveReport = new List<CzSaveReportEntity>();
        Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        DateTime reformCutoffDate = new DateTime(2014, 12, 31);

        /// <summary>
        /// 年所得申报
        /// </summary>
        /// <param name="_dicReportData">数据字典</param>
        public AnnualIncomeTaxShowWindow(Dictionary<string, Object> _dicReportData)
        {
            // Keeps a reference to the caller's dictionary in place of the empty one from the
            // field initializer, so the caller must supply a "ListSKXX" entry.
            dicReportData = _dicReportData;
            InitializeComponent();
            _ListSKXX = new Dictionary<string, string>();
            // If the entry is not a Dictionary<string, string>, the as-cast gives null. A missing
            // "SKSSQQ" or "SKSSQZ" key makes the constructor throw.
            _ListSKXX = dicReportData["ListSKXX"] as Dictionary<string, string>;
            // An empty period start leaves DateTime.MinValue, so the header later shows year 1.
            // Otherwise Convert.ToDateTime parses the text with the current culture.
            periodStartDate = new DateTime();
            if (!string.IsNullOrEmpty(_ListSKXX["SKSSQQ"]))
            {
                periodStartDate = Convert.ToDateTime(_ListSKXX["SKSSQQ"]);
            }
            periodEndDate = new DateTime();
            if (!string.IsNullOrEmpty(_ListSKXX["SKSSQZ"]))
            {
                periodEndDate = Convert.ToDateTime(_ListSKXX["SKSSQZ"]);
            }
            BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
            // The completion handler does nothing but set IsLoadingOver.
            ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
            Common.IconUri();
        }

        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Topmost stays on while the report is filled and is cleared on both the normal
                // path and the catch path, so the window does not stay above others after an
                // error.
                this.Topmost = true;
                if (dicReportData != null)
                {
                    Dictionary<string, object> dicShenBaoData = new Dictionary<string, object>();
                    txtQYSDS_A109010_NSRMC.Text = App.SelectedQYXX.QYMC;
                    FDDBR = App.SelectedQYXX.QYFRDB;
                    tbfddbr.Text = FDDBR;
                    txtQYSDS_YFXMKJKCYJKFFYQKGJB_NSRSBH.Content = App.SelectedQYXX.QYSH;//纳税人识别号
                    txtQYSDS_YFXMKJKCYJKFFYQKGJB_NSRMC.Content = App.SelectedQYXX.QYMC;//纳税人名称
                    // The fiscal year shown comes from the period start. For example, a period of
                    // 2015-01-01 to 2015-12-31 shows 2015.
                    txtQYSDS_YFXMKJKCYJKFFYQKGJB_SYND.Content = periodStartDate.Year;
                    reportStartDate = periodStartDate;
                    reportEndDate = periodEndDate;
                    // ReportShow gets a new, empty dictionary, not dicReportData.
                    ReportShow(dicShenBaoData);

                    #region 研发加计扣除小额填报界面赋值
                    if (AnnualIncomeTab.Visibility == System.Windows.Visibility.Visible)
                    {
                        // Sets two title cells on the R&D grid and marks cells "4,28" read-only,
                        // then calls Getjs.
                        annualIncomeGrid.SetTitleValue("6", 0, 0);
                        annualIncomeGrid.SetTitleValue("六、其他相关费用小计", 1, 0);
                        annualIncomeGrid.SetCellIsReadOnly("4,28", true);
                        Getjs();
                    }
                    #endregion

                    #region 自动填充第6列数值
                    if (tiM_SB_SDSNBA106000.Visibility == System.Windows.Visibility.Visible)
                    {
                        // The loop starts at index 1, so row 0 of the data source is skipped. Each
                        // column "6" cell is read and written back with the extra flags. With five
                        // rows, rows 1 to 4 are rewritten.
                        for (int i = 1; i < mdgM_SB_SDSNBA106000.DataSource.Count; i++)
                        {
                            mdgM_SB_SDSNBA106000.SetCellValue(mdgM_SB_SDSNBA106000.GetCellValue("6", i.ToString(), true), "6", i.ToString(), true, true);
                        }
                    }
                    #endregion
                }
                this.Topmost = false;
            }
            catch (Exception ex)
            {
                this.Topmost = false;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Any exception here goes to the shared error box, as in every other handler.
                IsLoadingOver = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Double-click detection: each press raises IntervalTime and starts its own 300 ms
                // timer that resets the count. If a second press comes within 300 ms, the count
                // goes from 1 to 2.
                this.IntervalTime++;
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += new EventHandler((s, e1) =>
                {
                    timer.IsEnabled = false;
                    this.IntervalTime = 0;
                });
                timer.IsEnabled = true;
                // An even count means a double press, so the timer is stopped, the count is reset
                // and the window state toggles.
                if (this.IntervalTime % 2 == 0)
                {
                    timer.IsEnabled = false;
                    this.IntervalTime = 0;
                    if (WindowState != System.Windows.WindowState.Maximized)
                    {
                        WindowState = System.Windows.WindowState.Maximized;
                        // FindResource throws if the style key is missing. The catch below then
                        // reports it, and the window state has already changed.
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
                PrintLoading();
                // Logs "true" only after PrintLoading returns. If it throws, the catch logs
                // "false" with the exception message.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Minimizing is wrapped like the other chrome handlers, so any failure shows the
                // standard error box.
                WindowState = System.Windows.WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 关闭事件处理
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

        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same toggle as the double-click path: maximize and show the max style, or
                // restore and show the "NomarlWindowButtonStyle" style.
                if (WindowState != System.Windows.WindowState.Maximized)
                {
                    WindowState = System.Windows.WindowState.Maximized;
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

        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                #region 报表导出到excel
                // Puts the period end date into the suggested file name in Chinese date format,
                // for example 2015年12月31日.
                string year = periodEndDate.ToString("yyyy年MM月dd日");
                string ExcelPath = Common.ExcelGetSavePath("企业所得税年报纳税申报表（A类，截止" + year + "）");
                // An empty path skips both the export and the confirmation. The usage record below
                // still logs "true".
                if (!string.IsNullOrEmpty(ExcelPath))
                {
                    ExportExcelSDSNB(ExcelPath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.完成, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.确定,
                        new ButtonMessage
                        {
                            okMessage = "知道了"
                        });
                }
                #endregion
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);
                // Unlike the other handlers, this catch shows only ex.Message through
                // ShowMesssgeBoxMibeto, not the system error box.
                Common.ShowMesssgeBoxMibeto(ex.Message);
            }
        }

    }
}
