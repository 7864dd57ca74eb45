/*
 * Hosts the annual related-party transaction report form. The constructor loads two code-to-name
 * lookups and starts a background worker that gates, loads and shows the report. On the UI thread,
 * the worker first checks that the annual corporate income tax return is marked as filed, and
 * closes the tab if it is not. It then fetches report templates off the UI thread and returns to
 * the dispatcher to read the filing period, draw the grids and set button state. The loading
 * window and OK button are shared between DoWork, its error path and RunWorkerCompleted, which
 * re-enables OK.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Xml.Serialization;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Media;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using ChnCharInfo;
using Microsoft.Win32;
using Visifire.Charts;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCYearConnectionTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        /// <summary>
        /// Fills both lookups before InitializeComponent, then starts the worker. The worker routes
        /// all control access through the Dispatcher, so the constructor returns before the report
        /// is loaded.
        /// </summary>
        public UCYearConnectionTax()
        {
            this.Initdic = Common.GJDQDMMC();
            this.InitGLLXdic = Common.GLLXDMMC();
            InitializeComponent();
            System.ComponentModel.BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
            ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            ReportLoadingWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Copies ISDWZFKXQK onto the yes/no radio pair and then sets the visibility of tab 009
        /// from the yes button.
        /// </summary>
        private void InitReportView()
        {
            if (ISDWZFKXQK.HasValue)
            {
                rb_ISDWZFKXQK.IsChecked = ISDWZFKXQK;
                rb_NotDWZFKXQK.IsChecked =ISDWZFKXQK==null?null: !ISDWZFKXQK;
            }

            // The tab is hidden only for an explicit false. For example, IsChecked false collapses
            // it, while true or null shows it.
            if (rb_ISDWZFKXQK.IsChecked == false)
            {
                tiM_SB_NDGLYWWL009.Visibility = System.Windows.Visibility.Collapsed;
            }
            else 
            {
                tiM_SB_NDGLYWWL009.Visibility = System.Windows.Visibility.Visible;
            }

            // Both flags are cleared after use, so a later call without a new value leaves the
            // radio buttons unchanged.
            ISDWTZQK = null;
            ISDWZFKXQK = null;
        }

        #region 变量

        private string GJDQDM;

        //做账位点
        private string _CZWDBH = null;

        //填报状态
        private string _TBZT = null;

        private LoadlingWindow ldwindow;//加载提示窗口

        //特殊变量
        private DateTime TBRQ;//填报日期
        /// <summary>
        /// Start and end of the filing period. They are parsed from the enterprise status entry
        /// during loading and passed to DrawReport.
        /// </summary>
        private DateTime SSKSRQ;
        private DateTime SSJSRQ;
        /// <summary>
        /// Replaced in the constructor by the result of Common.GJDQDMMC, so this initial empty
        /// dictionary is discarded.
        /// </summary>
        private Dictionary<string, string> Initdic = new Dictionary<string, string>();//国地区代码集
        private string _CZWDBHGLB;//表头集团成员时用的，以为pad不支持全局变量
        private Dictionary<string, string> InitGLLXdic = new Dictionary<string, string>();//关联类型国地区代码集

        ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();//模板列表
        private string SB_NDGLYWWL002btzj;
        private string SB_NDGLYWWL007btzj;
        /// <summary>
        /// Key into App.EnterpriseReportStatusList for the selected enterprise. The loader reads
        /// the filing status code and period from the entry under this key.
        /// </summary>
        private string PZZLDM = "307";

        /// <summary>
        /// Nullable flags where null means there is nothing to apply. InitReportView consumes
        /// ISDWZFKXQK and clears both.
        /// </summary>
        private bool? ISDWTZQK = null;
        private bool? ISDWZFKXQK = null;
        #endregion

        #region 报表实例化
        private ReportDataGrid<M_SB_NDGLYWWL001Entity> rdgM_SB_NDGLYWWL001;//国地区代码编码
        private ReportDataGrid<M_SB_NDGLYWWL002MXEntity> rdgM_SB_NDGLYWWL002MX;//单位直接投资情况
        private ReportDataGrid<M_SB_NDGLYWWL003MX1Entity> rdgM_SB_NDGLYWWL003MX1;//收付总表（关联买卖业务）
        private ReportDataGrid<M_SB_NDGLYWWL003MX2Entity> rdgM_SB_NDGLYWWL003MX2;//收付总表（关联买卖业务）
        private ReportDataGrid<M_SB_NDGLYWWL003MX3Entity> rdgM_SB_NDGLYWWL003MX3;//收付总表（关联买卖业务）
        private ReportDataGrid<M_SB_NDGLYWWL003MX4Entity> rdgM_SB_NDGLYWWL003MX4;//收付总表（关联买卖业务）
        private ReportDataGrid<M_SB_NDGLYWWL003MX5Entity> rdgM_SB_NDGLYWWL003MX5;//收付总表（关联买卖业务）
        private ReportDataGrid<M_SB_NDGLYWWL003MX6Entity> rdgM_SB_NDGLYWWL003MX6;//收付总表（关联买卖业务）
        private ReportDataGrid<M_SB_NDGLYWWL004MX1Entity> rdgM_SB_NDGLYWWL004MX1;//收付总表（关联劳务）
        private ReportDataGrid<M_SB_NDGLYWWL004MX2Entity> rdgM_SB_NDGLYWWL004MX2;//收付总表（关联劳务）
        private ReportDataGrid<M_SB_NDGLYWWL004MX3Entity> rdgM_SB_NDGLYWWL004MX3;//收付总表（关联劳务）
        private ReportDataGrid<M_SB_NDGLYWWL004MX4Entity> rdgM_SB_NDGLYWWL004MX4;//收付总表（关联劳务）
        private ReportDataGrid<M_SB_NDGLYWWL004MX5Entity> rdgM_SB_NDGLYWWL004MX5;//收付总表（关联劳务）
        private ReportDataGrid<M_SB_NDGLYWWL005Entity> rdgM_SB_NDGLYWWL005;//关联方向控制企业提供服务
        private ReportDataGrid<M_SB_NDGLYWWL006Entity> rdgM_SB_NDGLYWWL006;//关联方向被控制企业提供服务
        private ReportDataGrid<M_SB_NDGLYWWL007MX1Entity> rdgM_SB_NDGLYWWL007MX1;//分摊协议执行情况表
        private ReportDataGrid<M_SB_NDGLYWWL007MX2Entity> rdgM_SB_NDGLYWWL007MX2;//分摊协议执行情况表
        private ReportDataGrid<M_SB_NDGLYWWL007MX3Entity> rdgM_SB_NDGLYWWL007MX3;//分摊协议执行情况表
        private ReportDataGrid<M_SB_NDGLYWWL007MX4Entity> rdgM_SB_NDGLYWWL007MX4;//分摊协议执行情况表
        private ReportDataGrid<M_SB_NDGLYWWL008MX2Entity> rdgM_SB_NDGLYWWL008MX2;//支付（不含内地个人分红和股息）表
        private ReportDataGrid<M_SB_NDGLYWWL009Entity> rdgM_SB_NDGLYWWL009;//免签直接投资情况表
        private ReportDataGrid<M_SB_NDGLYWWL009QZEntity> rdgM_SB_NDGLYWWL009QZ;//免签直接投资情况表勾稽校验
        private ReportDataGrid<M_SB_NDGLYWWL009HJEntity> rdgM_SB_NDGLYWWL009HJ;//免签直接投资情况表勾稽校验
        /******************加载功能************************/
        /// <summary>
        /// 报表加载Worker
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Set inside the first UI-thread block so the worker thread can stop once the tab
                // is closed. Dispatcher.Invoke is synchronous, so the value is already set when it
                // is checked below.
                bool tabClosed = false;
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        btnOK.IsEnabled = false;

                        //////功能校验判断是否要填报《年度关联业务往来报告表》
                        List<US_GNGLEntity> ustest = App.loginResultEntity.functionList.Where(p => p.ZJ.Equals("EBCC12D8FFED401C90B5DCC87775HJKH")).ToList();

                        // Passes only when the function entry exists and its JDMC contains
                        // "(已申报)". A missing entry, or one without that marker, shows the prompt
                        // and closes the tab.
                        if (ustest.Count == 0 || ustest[0].JDMC.IndexOf("(已申报)") == -1)
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "　　请先成功申报《企业所得税A类（年报）》之后再填写《企业年度关联业务往来报告表》。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                            Common.CloseTabItemByUserControl(this);
                            tabClosed = true;
                            return;
                        }

                        // Created on the UI thread and closed by RunWorkerCompleted or by the
                        // outer catch.
                        ldwindow = new LoadlingWindow("正在提取您在国税系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception excepiton)
                    {
                        // Errors in this block are shown, but loading continues.
                        Common.ShowSystemErrorMesssgeBoxMibeto(excepiton);
                    }
                }));

                if (tabClosed)
                    return;

                // 获取报表模板。
                List<UC_SB_BBMBEntity> UC_SB_BBMBs = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "YearConnectionBussiness" });
                // Templates are keyed by MBMC, and when two share a name the first one returned is
                // kept. The fetch runs on the worker thread, and a null result leaves the
                // dictionary empty.
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();

                if (UC_SB_BBMBs != null)
                    foreach (UC_SB_BBMBEntity t in UC_SB_BBMBs)
                    {
                        if (!dTemplate.ContainsKey(t.MBMC))
                            dTemplate.Add(t.MBMC, t);
                    }

                // Assigned inside the next UI-thread block. If DrawReport returns null it stays
                // null, and ReportShow and InitReportView are skipped.
                Dictionary<string, object> reportDictionary = null;
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        // Looks up the status entry by taxpayer ID and PZZLDM. A missing key
                        // throws, and the catch below reports it and closes the tab.
                        string SBZTDM = (App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM] as EnterpriseReportStatusEntity).SBZT_DM;

                        SSKSRQ = Convert.ToDateTime(((EnterpriseReportStatusEntity)App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM]).SBSSQQ);
                        SSJSRQ = Convert.ToDateTime(((EnterpriseReportStatusEntity)App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM]).SBSSQZ);

                        string qysh = App.SelectedQYXX.QYSH;//纳税人识别号

                        Initialization();

                        // Both values are reset and then passed by ref, so DrawReport may
                        // overwrite them. ChangeButtonStatus then uses the possibly updated _TBZT.
                        _TBZT = "0";
                        //做账位点
                        _CZWDBH = null;

                        reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, qysh, dTemplate, SBZTDM);

                        List<string> ErrorMessage = new List<string>();
                        if (reportDictionary != null)
                        {
                            ReportShow(reportDictionary, ErrorMessage);
                            InitReportView();
                        }

                        // 根据当前填报状态设定按钮可用状态。
                        ChangeButtonStatus(_TBZT);

                        M_SB_NDGLYWWL001Tooltip();

                        SetGLLXTooltip();

                        // Locks single cells in grids 009 and 009HJ after drawing. Both grid
                        // fields must be set by this point, or the call throws into the catch
                        // below.
                        rdgM_SB_NDGLYWWL009.SetCellIsReadOnly("5", "18", true);
                        rdgM_SB_NDGLYWWL009HJ.SetCellIsReadOnly("5", "1", true);
                    }
                    catch (Exception excepiton)
                    {
                        // A failure here shows the error and closes the tab. DoWork still
                        // completes normally, so RunWorkerCompleted still closes the loading
                        // window.
                        Common.ShowSystemErrorMesssgeBoxMibeto(excepiton);
                        Common.CloseTabItemByUserControl(this);
                    }
                }));
            }
            catch (Exception ex)
            {
                // Reached only for exceptions raised outside the two Invoke lambdas, such as the
                // template fetch. The cleanup is marshalled back to the UI thread because controls
                // cannot be touched from the worker thread.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    btnOK.IsEnabled = true;
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// 报表加载Worker（工作执行完毕后调用）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            //异常处理 + 关闭弹出框
            try
            {
                // Runs on the UI thread after DoWork ends, including after an early tab close. In
                // that case ldwindow was never assigned and is still null, hence the check.
                btnOK.IsEnabled = true;
                if (ldwindow != null) ldwindow.Close();
            }
            catch (Exception     ex)
            {
                btnOK.IsEnabled = true;
                if (ldwindow != null) ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 菜单方法


        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the menu popup.
                ppMenu.IsOpen = true;
            }
            catch (Exception excepiton)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(excepiton);
            }
        }

        /// <summary>
        /// 菜单项移动显示图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The sender must be a StackPanel whose first child is the Image and second child
                // is the Label. Otherwise the resulting exception is caught and shown below.
                StackPanel sp = sender as StackPanel;
                sp.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label lb = sp.Children[1] as Label;
                Image img = sp.Children[0] as Image;
                if (img != null && lb != null)
                {
                    // Each known caption swaps its icon for the "Invert" variant, while unknown
                    // captions keep the current image.
                    switch (lb.Content.ToString())
                    {
                        case "填写说明":
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;

                        case "数据导入":
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;

                        case "手工申报":
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;

                        case "打印报表":
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Images/iDataGrid/iPrintInvert.png", UriKind.Relative));
                            break;

                        default:
                            break;
                    }
                }
                // Turns the label text white against the highlight, even when the image child is
                // missing.
                if (lb != null) lb.Foreground = new SolidColorBrush(System.Windows.Media.Colors.White);
            }
            catch (Exception excepiton)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(excepiton);
            }
        }
        #endregion
    }
}
