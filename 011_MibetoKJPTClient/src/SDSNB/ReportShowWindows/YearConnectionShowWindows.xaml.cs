/*
 * A code-behind window that shows a set of report grids built from a dictionary handed in by the
 * caller, and offers print, Excel export and custom title-bar buttons. The constructor stores the
 * dictionary and builds a lookup from Common.GLLXDMMC(). When the window loads, ReportFormLoading
 * is called only if that dictionary is not null. The print and export handlers call PrintLoading
 * and ExportExcel, then record a statistics entry through Common.ExecuteDataWriteBack, marked
 * "true" on success or "false" with the exception message on failure.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace Mibeto.KJPT.Client.SDSNB.ReportShowWindows
{
    /// <summary>
    /// YearConnectionShowWindows.xaml 的交互逻辑
    /// </summary>
    public partial class YearConnectionShowWindows : BaseWindow
    {
        #region 公共变量
        //声明一个全局dictionary对象，用于存储接收上一个窗口传过来的实体数据(Dictionary--键以及其值的对象（没有顺序）)
        Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        /// <summary>
        /// Filled once in the constructor from Common.GLLXDMMC(), replacing this initial empty
        /// dictionary.
        /// </summary>
        Dictionary<string, string> InitGLLXdic = new Dictionary<string, string>();
        Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        /// <summary>
        /// Starts empty and is concatenated into the suggested export file name just before
        /// "年12月31日", so an empty value yields "截止年12月31日".
        /// </summary>
        string SSND = "";
        Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>(); 
        //报表表格
        ReportDataGrid<M_SB_NDGLYWWL001Entity> rdgM_SB_NDGLYWWL001;
        ReportDataGrid<M_SB_NDGLYWWL002MXEntity> rdgM_SB_NDGLYWWL002MX;
        ReportDataGrid<M_SB_NDGLYWWL003MX1Entity> rdgM_SB_NDGLYWWL003MX1;
        ReportDataGrid<M_SB_NDGLYWWL003MX2Entity> rdgM_SB_NDGLYWWL003MX2;
        ReportDataGrid<M_SB_NDGLYWWL003MX3Entity> rdgM_SB_NDGLYWWL003MX3;
        ReportDataGrid<M_SB_NDGLYWWL003MX4Entity> rdgM_SB_NDGLYWWL003MX4;
        ReportDataGrid<M_SB_NDGLYWWL003MX5Entity> rdgM_SB_NDGLYWWL003MX5;
        ReportDataGrid<M_SB_NDGLYWWL003MX6Entity> rdgM_SB_NDGLYWWL003MX6;
        ReportDataGrid<M_SB_NDGLYWWL004MX1Entity> rdgM_SB_NDGLYWWL004MX1;
        ReportDataGrid<M_SB_NDGLYWWL004MX2Entity> rdgM_SB_NDGLYWWL004MX2;
        ReportDataGrid<M_SB_NDGLYWWL004MX3Entity> rdgM_SB_NDGLYWWL004MX3;
        ReportDataGrid<M_SB_NDGLYWWL004MX4Entity> rdgM_SB_NDGLYWWL004MX4;
        ReportDataGrid<M_SB_NDGLYWWL004MX5Entity> rdgM_SB_NDGLYWWL004MX5;
        /// <summary>
        /// These grids use the same ReportDataGrid type as the rdg fields; only the naming differs,
        /// and each grid is typed by the entity class whose rows it displays.
        /// </summary>
        ReportDataGrid<M_SB_NDGLYWWL005Entity> Table5Grid;
        ReportDataGrid<M_SB_NDGLYWWL006Entity> Table6Grid;
        ReportDataGrid<M_SB_NDGLYWWL007MX1Entity> Table7Mx1Grid;
        ReportDataGrid<M_SB_NDGLYWWL007MX2Entity> Table7Mx2Grid;
        ReportDataGrid<M_SB_NDGLYWWL007MX3Entity> Table7Mx3Grid;
        ReportDataGrid<M_SB_NDGLYWWL007MX4Entity> Table7Mx4Grid;
        ReportDataGrid<M_SB_NDGLYWWL008GFXXEntity> rdgM_SB_NDGLYWWL008GFXX;
        ReportDataGrid<M_SB_NDGLYWWL008MX1Entity> rdgM_SB_NDGLYWWL008MX1;
        ReportDataGrid<M_SB_NDGLYWWL008MX2Entity> rdgM_SB_NDGLYWWL008MX2;
        ReportDataGrid<M_SB_NDGLYWWL008MX3Entity> rdgM_SB_NDGLYWWL008MX3;
        ReportDataGrid<M_SB_NDGLYWWL008MX4Entity> rdgM_SB_NDGLYWWL008MX4;
        ReportDataGrid<M_SB_NDGLYWWL009Entity> rdgM_SB_NDGLYWWL009;
        ReportDataGrid<M_SB_NDGLYWWL009QZEntity> rdgM_SB_NDGLYWWL009QZ;
        ReportDataGrid<M_SB_NDGLYWWL009HJEntity> rdgM_SB_NDGLYWWL009HJ;
        #endregion
        #region 窗口加载
        //带一个存放实体数据的dictionary参数的构造函数
        public YearConnectionShowWindows(Dictionary<string, object> ReturnDictionary)
        {
            // Must run before anything touches named XAML elements such as btnMaxNormalWindow.
            InitializeComponent();
            InitGLLXdic = Common.GLLXDMMC();//关联类型初始化（有区分主体文件）
            // Replaces the empty dictionary created in the field initializer with the caller's
            // instance, so a caller passing null makes BaseWindow_Loaded skip report loading
            // entirely.
            this.dicReportData = ReturnDictionary;
            Common.IconUri();
        }
        //窗口加载时，若字典中存在数据则加载报表（否则不加载报表）
        private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The window is held on top only while the reports load, and Topmost is cleared
                // right afterwards so it behaves like a normal window from then on.
                this.Topmost = true;//窗口置顶
                if (this.dicReportData != null)
                {
                    ReportFormLoading();//加载报表
                }
                this.Topmost = false;//置顶窗口不置顶
            }
            catch (Exception ex)
            {
                // Cleared here as well, so a failed load does not leave the window stuck above the
                // error message box or other windows.
                this.Topmost = false;//置顶窗口不置顶
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, ex.Message);
            }
        }
        #endregion
        #region 顶部按钮：最小化，最大化或恢复，关闭
        //最小化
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
        //最大化或恢复
        private void MaxOrNormalWindow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.WindowState != WindowState.Maximized)
                {
                    this.WindowState = WindowState.Maximized;
                    // Each state change is paired with a button style: Maximized gets
                    // MaxWindowButtonStyle and Normal gets NomarlWindowButtonStyle. The same
                    // pairing is repeated in the title-bar double-click handler, so both places
                    // must be changed together.
                    btnMaxNormalWindow.Style = FindResource("MaxWindowButtonStyle") as Style;
                }
                else
                {
                    this.WindowState = WindowState.Normal;
                    btnMaxNormalWindow.Style = FindResource("NomarlWindowButtonStyle") as Style;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        //关闭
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
        #endregion
        #region 顶部图片右键
        //打印
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The "true" statistics entry is written only after PrintLoading returns without
                // throwing. Any exception instead produces a "false" entry carrying ex.Message.
                PrintLoading();//打印

                //数据埋点
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "true");

            }
            catch (Exception ex)
            {
                //数据埋点
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-打印", App.SelectedQYXX.QYSH, "false", ex.Message);

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        //导出
        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A null savePath means no path was chosen. Export and the success message are
                // skipped, but the statistics entry is still written as "true".
                var savePath = Common.ExcelGetSavePath("中华人民共和国企业年度关联业务往来报告表（截止" + SSND + "年12月31日）");
                if (savePath != null)
                {
                    ExportExcel(savePath);//导出Excel
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                }
                //数据埋点
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true");

            }
            catch (Exception ex)
            {
                //数据埋点
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);

                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #region 标题栏双击
        /// <summary>
        /// Counts title-bar mouse-down events within the current 300 ms window. The double-click
        /// handler resets it to 0 either after acting or when a timer expires.
        /// </summary>
        int IntervalTime = 0;
        //标题栏双击窗口最大化或恢复
        private void gTitle_MouseDoubleDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                //双击间隔的动作执行一次
                IntervalTime += 1;
                // Each press creates its own one-shot timer. When it ticks, it disables itself and
                // resets IntervalTime to 0, so a single press with no second press within 300 ms
                // is forgotten.
                DispatcherTimer timer = new DispatcherTimer();
                timer.Interval = new TimeSpan(0, 0, 0, 0, 300);
                timer.Tick += (s, e1) =>
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
                };
                timer.IsEnabled = true;//启动计时器
                // Example: the first press sets IntervalTime to 1, which is odd, so nothing
                // happens. A second press within 300 ms sets it to 2, which is even, so the window
                // toggles and the counter resets to 0. If the second press comes later, the first
                // timer has already reset the counter to 0, and that press counts as 1 again.
                if (IntervalTime % 2 == 0)
                {
                    timer.IsEnabled = false;
                    IntervalTime = 0;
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
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        } 
        #endregion
    }
}
