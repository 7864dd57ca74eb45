/*
 * Builds and shows a consumption-tax report window from report data passed in by the caller. Each
 * constructor stores that data, loads the report templates of category "ConsumptionTax" into a
 * dictionary keyed by template name, and calls ReportShow with an empty parameter dictionary. It
 * then merges cells in the two sedan grids whose tabs are visible. The title-bar handlers
 * minimize, close or toggle maximize and swap the button style to match. A title double-click is
 * detected with a click counter and a 300 ms timer. Printing calls PrintLoading and records
 * whether it succeeded through Common.ExecuteDataWriteBack.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using System.Windows.Threading;
using System.IO;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.MultiLanguage;

namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
    /// <summary>
    /// ConsumptionShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {
        /// <summary>
        /// Report data handed in by the caller; both constructors also assign this same dictionary
        /// object to _Dictionary.
        /// </summary>
        private Dictionary<string,object>  dicReportData = new  Dictionary<string,object>();
      
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();

        /// <summary>
        /// The empty initial dictionary is replaced by the constructor argument, so the field holds
        /// whatever object the caller passed, including null.
        /// </summary>
        private Dictionary<string, ZSPMXX> dZSPMXX = new Dictionary<string, ZSPMXX>();

        /// <summary>
        /// Filled by ReportFormLoading and keyed by template name (MBMC); Dictionary.Add throws on
        /// a repeated name, so a duplicate template name aborts loading.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();

        public ConsumptionShowWindow(Dictionary<string,object> dicReportData, Dictionary<string, ZSPMXX> _dZSPMXX)
        {
            try
            {
                // Must run first, because ReportFormLoading and MergeCells read named controls
                // such as tiSedanSmokeFB1 and rdgSedanSmokeFB1.
                InitializeComponent();

                _Dictionary = dicReportData;

                this.dicReportData = dicReportData;

                this.dZSPMXX = _dZSPMXX;

                // Loading must come before MergeCells, so cells are merged in grids that already
                // hold the report content.
                ReportFormLoading();

                MergeCells();

                Common.IconUri();

            }
            catch(System.Exception ex)
            {
                // Any failure skips the remaining steps and shows an error box, but the window
                // object is still created.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

         public ConsumptionShowWindow(Dictionary<string,object> dicReportData, Dictionary<string, ZSPMXX> _dZSPMXX,DateTime appEndDate)
        {
            try
            {
                InitializeComponent();

                // Set before ReportFormLoading runs, so anything ReportShow reads from _appEndDate
                // already has the caller's date; unlike the first constructor, this one does not
                // call Common.IconUri.
                _appEndDate = appEndDate;
                _Dictionary = dicReportData;

                this.dicReportData = dicReportData;

                this.dZSPMXX = _dZSPMXX;

                ReportFormLoading();

                MergeCells();


            }
            catch(System.Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
		
		#region 判断双击实践
        /// <summary>
        /// 窗口标识坐标双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The counter is odd after a first click and even after a second; a 300 ms timer
                // resets it to 0. Example: click 1 gives 1, so nothing toggles; click 2 at 200 ms
                // gives 2, so the window toggles; a second click at 400 ms finds 0 after the
                // reset, gives 1 and does not toggle.
                IntervalTime++;
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                // Each click creates its own timer; an earlier click's timer still fires and
                // resets the counter.
                timer.Tick += (s, e1) =>
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;
                if (IntervalTime % 2 == 0)
                {
                    // Stops only the timer created by this click, so it does not later reset the
                    // counter.
                    timer.IsEnabled = false;//计时器停止

                    IntervalTime = 0;
                    if (WindowState != WindowState.Maximized)
                    {
                        WindowState = WindowState.Maximized;
                        // Keeps the button's look in step with the new window state, the same as
                        // MaxOrNormalWindow_Click.
                        this.btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;

                    }
                    else
                    {
                        WindowState = WindowState.Normal;
                        this.btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;

                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion


        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintLoading();
                // Logged as a success ("true") only after PrintLoading returns without throwing.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", Commons.App.SelectedQYXX.QYSH, "true", null);

            }
            catch (System.Exception ex)
            {
                // The failure record carries the exception message and is written before the error
                // box appears.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", Commons.App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region 关闭状态行  最大化 最小化

        private  void MinWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Shares the error-box pattern of the other title-bar handlers.
                this.WindowState = WindowState.Minimized;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void CloseWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Closing raises the normal window close sequence; an exception from it is shown,
                // not rethrown.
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
                // Toggles between Maximized and Normal; a Minimized window is treated as not
                // maximized and becomes Maximized.
                if (WindowState != WindowState.Maximized)
                {
                    WindowState = WindowState.Maximized;
                    this.btnMaxNormalWindow.Style = this.FindResource("MaxWindowButtonStyle") as Style;

                }
                else
                {
                    WindowState = WindowState.Normal;
                    this.btnMaxNormalWindow.Style = this.FindResource("NomarlWindowButtonStyle") as Style;

                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #endregion


        /// <summary>
        /// 合并单元格
        /// </summary>
        private void MergeCells()
        {
            try
            {
                // Merges are applied only when the tab holding the grid is visible; in this grid,
                // columns 1 and 2 are joined in rows 0, 5 and 10.
                if( tiSedanSmokeFB1.Visibility == Visibility.Visible)
                {
                        rdgSedanSmokeFB1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 },
                                                        new GridPointEntity() { ColumnPoint = 2, RowPoint = 0},true);

                        rdgSedanSmokeFB1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 5 },
                                                        new GridPointEntity() { ColumnPoint = 2, RowPoint = 5},true);

                        rdgSedanSmokeFB1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 10 },
                                                        new GridPointEntity() { ColumnPoint = 2, RowPoint = 10},true);
                 }


                // In the second grid, columns 1 and 2 are joined in each of rows 0 through 5.
                if( tiSedanSmokeFB2.Visibility == Visibility.Visible)
                {
                        rdgSedanSmokeFB2.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 },
                                                      new GridPointEntity() { ColumnPoint = 2, RowPoint = 0},true);


                        rdgSedanSmokeFB2.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 1 },
                                                        new GridPointEntity() { ColumnPoint = 2, RowPoint = 1},true);

                        rdgSedanSmokeFB2.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 2 },
                                                        new GridPointEntity() { ColumnPoint = 2, RowPoint = 2},true);

                        rdgSedanSmokeFB2.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 3 },
                                                        new GridPointEntity() { ColumnPoint = 2, RowPoint = 3},true);

                        rdgSedanSmokeFB2.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 4 },
                                                        new GridPointEntity() { ColumnPoint = 2, RowPoint = 4},true);

                        rdgSedanSmokeFB2.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 5 },
                                                        new GridPointEntity() { ColumnPoint = 2, RowPoint = 5},true);
                   }
            }
            catch (Exception ex)
            {
                // Errors go back to the calling constructor, which shows them in its message box.
                throw ex;
            }
        }

        /// <summary>
        /// 报表填值
        /// </summary>
        private void ReportFormLoading()
        {
            try
            {
                // Fetches only the templates whose category field MBLB equals "ConsumptionTax".
                List<UC_SB_BBMBEntity> lstTemplate = new UC_SB_XFSBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "ConsumptionTax" });

                // When the query returns null, no templates are stored and ReportShow is never
                // called, so the report stays empty.
                if( lstTemplate != null)
                {
                    foreach( var item in lstTemplate)
                    {
                        dTemplate.Add(item.MBMC, item);
                    }
                
                    // The parameter dictionary passed to ReportShow is always empty here.
                    Dictionary<string, object> dParas=new  Dictionary<string, object>();


                    ReportShow(dParas);
                }
             
               
            }
            catch (Exception ex)
            {
                // Rethrown to the constructor, which then skips MergeCells and shows the error.
                throw ex;
            }
        }
    }
}
