/*
 * Loads and shows a branch-office income tax allocation report for the selected taxpayer. Each
 * constructor starts a BackgroundWorker whose DoWork fetches base data off the UI thread and sends
 * every UI step through Dispatcher.Invoke. RunWorkerCompleted then finishes on the UI thread by
 * closing the loading window. Loading sets the tax period, fills the taxpayer labels and draws the
 * report, then clears IsInitialize so that CellValueChange starts marking the report unsaved. The
 * mouse handlers block manual entry in certain cells and run a popup menu whose hover state swaps
 * icons and colours.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// 跨区域经营汇总纳税企业分支机构所得税分配表
    /// </summary>
    public partial class UCAnnualIncomeTaxFZJG : UserControl
    {
        #region 公共变量
        private DateTime FillDate;     //填报日期
        /// <summary>
        /// Created on the UI thread by the first Dispatcher.Invoke in DoWork, so it is null until
        /// then. It is closed in RunWorkerCompleted and also in DoWork's failure paths.
        /// </summary>
        private LoadlingWindow ldwindow = null;     //弹出窗体
        /// <summary>
        /// Reset to null before each DrawReport call and passed by ref, so its value after loading
        /// is whatever DrawReport leaves in it.
        /// </summary>
        private string branchCode;     //写入操作唯一ID编号
        /// <summary>
        /// Set to "0" before DrawReport and after any accepted cell edit. DrawReport may replace it
        /// through its ref parameter, and ChangeButtonStatus is driven by the value it ends up
        /// with.
        /// </summary>
        private string reportStatus;       //联网申报状态
        private double deductedTaxAmount;
        private ReportDataGrid<QYSDSNB_FZJG_2014_01Entity> headOfficeGrid;
        /// <summary>
        /// Only RepeatComputationalFormulaGLBB is called on it here, and only when the detail tab
        /// is visible after loading.
        /// </summary>
        private ReportDataGrid<QYSDSNB_FZJG_2014_02Entity> branchListGrid;
        private ReportDataGrid<QYSDSNB_FZJG_2014_ZBEntity> summaryGrid;
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>(); //报表右键菜单
        private Dictionary<string, System.IO.MemoryStream> dReportStream = new Dictionary<string, System.IO.MemoryStream>();   //报表文件流信息字典
        /// <summary>
        /// The load reads the tax period both with this field and with the same code written as a
        /// literal. Changing one without the other makes the base-data request and the on-screen
        /// period use different status entries.
        /// </summary>
        private string reportCode = "BDA0610570";       //填报本报表对应的凭证种类代码
        /// <summary>
        /// Each of these three initializers calls Common.GetServerDataTime when the control is
        /// constructed. The two period fields are overwritten from the report status list during
        /// loading.
        /// </summary>
        private DateTime TaxPeriodStart = Common.GetServerDataTime();     //属期起
        private DateTime TaxPeriodEnd = Common.GetServerDataTime();       //属期止
        private DateTime serverDate = Common.GetServerDataTime();     //服务器日期
        /// <summary>
        /// Starts true so CellValueChange ignores events raised while the report is being built. It
        /// is set false only on the successful load path, so after a failed load, edits stay
        /// ignored.
        /// </summary>
        private bool IsInitialize = true;       //是否正在初始化
        #endregion

        /// <summary>
        /// Starts the asynchronous load as soon as the control is built. Because the worker is
        /// created on the UI thread, RunWorkerCompleted is raised back on that thread.
        /// </summary>
        public UCAnnualIncomeTaxFZJG()
        {
            InitializeComponent();
            // 实例化新的BackgroundWorker类的新实例
            BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
            // 指定将执行操作并通过发送笔者对象处理它的事件处理程序
            ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            // 后台工作进程完成
            ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            // 开始运行的后台操作
            ReportLoadingWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs the same load as the parameterless constructor. When state is true, Menu_Ora
        /// replaces Menu_Def before loading starts.
        /// </summary>
        public UCAnnualIncomeTaxFZJG(bool state)
        {
            InitializeComponent();
            if (state)
            {
                Menu_Def.Visibility = Visibility.Collapsed;
                Menu_Ora.Visibility = Visibility.Visible;
            }
            // 实例化新的BackgroundWorker类的新实例
            BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
            // 指定将执行操作并通过发送笔者对象处理它的事件处理程序
            ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            // 后台工作进程完成
            ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            // 开始运行的后台操作
            ReportLoadingWorker.RunWorkerAsync();
        }
        #region 单元格编辑事件处理（CellValueChange）
        /// <summary>
        /// 单元格编辑事件处理（CellValueChange）
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        /// <returns>执行结果</returns>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            // Nothing happens until loading is done. After that, any edit resets the status to "0"
            // and refreshes the buttons before the sender is inspected, so a ComboBox or CheckBox
            // change also marks the report unsaved.
            try
            {
                //未初始化完成则返回，避免初始化报表执行该方法
                if (this.IsInitialize)
                    return null;
                //每进行数据修改，则置填报状态为未保存，并更改联网申报控制按钮状态
                reportStatus = "0";
                this.ChangeButtonStatus(reportStatus);

                ComboBox cobbox = sender as ComboBox;
                CheckBox chkbox = sender as CheckBox;
                TextBox txt = sender as TextBox;
                string strTableName = string.Empty, strRwMc = string.Empty, strColumnName = string.Empty;

                // TextBox names are read as underscore-separated parts: part 1 is the row, part 2
                // the column and part 3 the table. For a name like a_R1_JE_T1 that gives row R1,
                // column JE and table T1. A name with fewer than four parts throws, and the catch
                // shows an error box.
                if (txt != null)            //编辑框
                {
                    strColumnName = txt.Name.Split('_')[2];
                    strRwMc = txt.Name.Split('_')[1];
                    strTableName = txt.Name.Split('_')[3];
                }
                // Every path returns null, including the edit path.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion
        #region DataBindingFinish
        private bool? DataBindingFinish(UserControl uc)
        {
            try
            {
                return null;
            }
            catch (Exception e)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(e);
                return null;
            }
        }
        #endregion

        #region 单元格鼠标左键弹起事件处理（CellMouseLeftButtonUp）
        /// <summary>
        /// 单元格鼠标左键弹起事件处理（CellMouseLeftButtonUp）
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        /// <returns>执行结果</returns>
        public bool? CellMouseLeftButtonUp(object sender, EventArgs e)
        {
            try
            {
                // A TextBox triggers the notice only when it is read-only and its name contains
                // QuarterlyReportA2014. A TextBlock with that name text triggers it regardless,
                // since a TextBlock has no read-only state.
                TextBox txt = sender as TextBox;
                //跨地区税收转移企业，不允许手动填写
                if (txt != null && txt.IsReadOnly == true && txt.Name.IndexOf("QuarterlyReportA2014") != -1)
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info,
                                    "       您属于分支机构跨地区税收转移企业，本表不允许手动填写，本表的32行本期金额等于附表“分支机构分摊所得税额（罚款额）”、34行本期金额等于附表“分配比例”、35行本期金额等于分配表“分配所得税额”，如与您实际情况不相符，请联系税务机关进行处理。", "温馨提示",
                                    MibetoMessageButtonType.OK,
                                    new ButtonMessage() { okMessage = "知道了" });
                    return null;

                }
                //跨地区税收转移企业，不允许手动填写
                TextBlock tbl = sender as TextBlock;
                if (tbl != null && tbl.Name.IndexOf("QuarterlyReportA2014") != -1)
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info,
                                    "       您属于分支机构跨地区税收转移企业，本表不允许手动填写，本表的32行本期金额等于附表“分支机构分摊所得税额（罚款额）”、34行本期金额等于附表“分配比例”、35行本期金额等于分配表“分配所得税额”，如与您实际情况不相符，请联系税务机关进行处理。", "温馨提示",
                                    MibetoMessageButtonType.OK,
                                    new ButtonMessage() { okMessage = "知道了" });
                    return null;

                }
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion
        #region 异步加载报表
        #region 异步加载报表
        /// <summary>
        /// 异步加载报表
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so every control access goes through Dispatcher.Invoke,
            // which blocks until the UI work returns. The loading window is therefore on screen
            // before the base-data request starts.
            try
            {
                //获取UI线程API
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));

                // The request runs on the worker thread with the selected taxpayer ID and the
                // period start and end from that taxpayer's status-list entry. A missing entry
                // throws and ends in the outer catch.
                AnnualIncomeTaxFZJGBaseDataEntity CorporateIncomeTaxAFZJGBaseDataEntity = GetReportBaseData.GetAnnualIncomeTaxFZJGBaseData(App.SelectedQYXX.QYSH,
                    Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610570"].SBSSQQ),
                    Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH]["BDA0610570"].SBSSQZ));

                // Only returnCode "100" proceeds. Any other code logs a failed open with the
                // returned message, shows that message and closes the tab.
                if (CorporateIncomeTaxAFZJGBaseDataEntity.returnCode.Equals("100"))
                {
                    // When zjgSbzt is "N", the user is warned and the tab is closed without
                    // drawing the report. The loading window is left for RunWorkerCompleted to
                    // close.
                    if (CorporateIncomeTaxAFZJGBaseDataEntity.zjgSbzt == "N")
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            string promptMessage = "当前纳税人的总机构尚未进行申报,请等待总机构申报完毕之后再依据总机构申报信息进行本功能的申报。";
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, promptMessage);
                            Common.CloseTabItemByUserControl(this);
                        }));
                    }
                    else
                    {
                        //申报表模板数据
                        List<UC_SB_BBMBEntity> reportTemplates = new UC_SB_SDSNBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "AnnualIncomeFZJGTax" });

                        //组合申报表模板
                        Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                        // Templates are keyed by MBMC and the first entry for a name wins, so
                        // later duplicates are dropped. A null list yields an empty dictionary.
                        if (reportTemplates != null)
                        {
                            foreach (UC_SB_BBMBEntity item in reportTemplates)
                            {
                                if (!dTemplate.ContainsKey(item.MBMC))
                                {
                                    dTemplate.Add(item.MBMC, item);
                                }
                            }
                        }
                        Dictionary<string, object> reportDictionary = null;
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            // Everything up to the matching catch runs on the UI thread in a
                            // single call. A failure anywhere logs a false open with the exception
                            // message, shows it and closes the tab, leaving IsInitialize true.
                            try
                            {
                                //企业类型
                                string qylx = "01";

                                TaxPeriodStart = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][reportCode].SBSSQQ);//属期起
                                TaxPeriodEnd = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][reportCode].SBSSQZ);//属期止
                                #region 数据返填
                                string strValue = App.SelectedQYXX.QYSH; //纳税人识别号
                                lbQYSDS_YJD_A_2014_NSRSBH.Content = strValue;
                                string strName = App.SelectedQYXX.QYMC; //纳税人名称
                                lbQYSDS_YJD_A_2014_NSRMC.Content = strName;
                                #endregion


                                // Initialization runs before DrawReport. The status and branch
                                // code are reset just before the call so that every load starts
                                // DrawReport from "0" and null.
                                Initialization();
                                reportStatus = "0";
                                branchCode = null;
                                reportDictionary = DrawReport(ref reportStatus, ref branchCode, this.TaxPeriodStart, this.TaxPeriodEnd, strValue, dTemplate, qylx);
                                // Starts empty and is handed to ReportShow only when DrawReport
                                // returned a dictionary. It is then passed by ref to
                                // WriteReportBasicData together with the dictionary, which may be
                                // null.
                                List<string> fzjgSwjgMc = new List<string>();

                                if (reportDictionary != null)
                                {
                                    ReportShow(reportDictionary, fzjgSwjgMc);
                                }

                                #region 报表回填
                                // The buttons reflect the status DrawReport produced. IsInitialize
                                // is cleared right after and before WriteReportBasicData, so any
                                // CellValueChange raised from that point on runs fully and resets
                                // the status to "0".
                                ChangeButtonStatus(reportStatus);
                                this.IsInitialize = false;

                                #endregion
                                WriteReportBasicData(reportDictionary, CorporateIncomeTaxAFZJGBaseDataEntity, ref fzjgSwjgMc);

                                // Formulas on the branch list grid are recomputed after the basic
                                // data has been written, and only when the detail tab is visible.
                                if (tiIncomeTaxAllocationTable2014MX.Visibility == Visibility.Visible)
                                {
                                    branchListGrid.RepeatComputationalFormulaGLBB();
                                }
                                //设置报表只读属性
                                SetCellReadOnly(CorporateIncomeTaxAFZJGBaseDataEntity);

                                // A successful open is recorded with "true"; the failure paths
                                // record "false" together with a message.
                                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>打开", App.SelectedQYXX.QYSH, "true", null);

                            }
                            catch (Exception ex)
                            {
                                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                                Common.CloseTabItemByUserControl(this);
                            }
                        }));
                    }
                }
                else
                {
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>打开", App.SelectedQYXX.QYSH, "false", CorporateIncomeTaxAFZJGBaseDataEntity.returnMessage);
                        ldwindow.Close();
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, CorporateIncomeTaxAFZJGBaseDataEntity.returnMessage);
                        Common.CloseTabItemByUserControl(this);
                    }));
                }

                // Runs after every branch that did not throw, including those that already closed
                // the tab. The output button is hidden when Common.IsZzrqOverdue is set.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    if (Common.IsZzrqOverdue)
                        this.btnOutPut.Visibility = Visibility.Collapsed;
                }));
            }
            catch (Exception ex)
            {
                // Reached when code on the worker thread throws, for example the base-data request
                // or a missing status entry. Errors inside the main UI block are handled by that
                // block's own catch and do not reach here.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }
        #endregion
        #region 异步加载报表执行完成
        /// <summary>
        /// 异步加载报表执行完成
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork catches its own exceptions, so this handler does not inspect e.Error. A true
            // ZeroSubmit_Ora.Tag makes it call LoadReportFunc before closing the loading window. A
            // null Tag converts to false, while a non-boolean Tag string throws into the catch,
            // which still closes the window.
            try
            {
                if (Convert.ToBoolean(ZeroSubmit_Ora.Tag))
                {
                    LoadReportFunc();
                }
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #endregion
        #region 跨区域经营汇总纳税企业分支机构所得税分配表
        #region 菜单相关事件
        #region 菜单按钮点击事件（btnMenu_Click）
        /// <summary>
        /// 菜单按钮点击事件（btnMenu_Click）
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only btnMenu_Ora moves the popup's placement target; any other button opens the
                // popup at the target it already has. A sender that is not a Button throws and
                // shows an error box.
                if ((sender as Button).Name == "btnMenu_Ora")
                {
                    ppMenu.PlacementTarget = btnMenu_Ora;
                }
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #region 菜单项鼠标移动事件（MenuItem_MouseMove）
        /// <summary>
        /// 菜单项鼠标移动事件（MenuItem_MouseMove）
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Items are expected to be StackPanels with the icon at child 0 and the label at
                // child 1. A non-StackPanel sender throws on the background assignment, and a
                // panel with fewer children throws on the index; both are caught.
                StackPanel sp = sender as StackPanel;
                sp.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label label = (sp.Children[1] as Label);
                Image img = (sp.Children[0] as Image);
                if (img != null && label != null)
                {
                    // The label text picks the inverted icon, and text not listed leaves the icon
                    // unchanged. MenuItem_MouseLeave must map the same four texts back to the
                    // normal icons.
                    switch (label.Content.ToString())
                    {
                        case "报税向导":
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                        default:
                            break;
                    }
                }
                if (label != null) label.Foreground = new System.Windows.Media.SolidColorBrush(Colors.White);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #region 菜单项鼠标离开事件（MenuItem_MouseLeave）
        /// <summary>
        /// 菜单项鼠标离开事件（MenuItem_MouseLeave）
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                // Reverses MenuItem_MouseMove: white background, the normal icon for the same
                // label texts and black label text.
                StackPanel sp = sender as StackPanel;
                sp.Background = new SolidColorBrush(Colors.White);
                Label label = (sp.Children[1] as Label);
                Image img = (sp.Children[0] as Image);
                if (img != null && label != null)
                {
                    switch (label.Content.ToString())
                    {
                        case "报税向导":
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            img.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                        default:
                            break;
                    }
                }
                if (label != null) label.Foreground = new System.Windows.Media.SolidColorBrush(Colors.Black);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #region 菜单项鼠标单击事件（PullDownMenu_MouseLeftButtonUp）
        /// <summary>
        /// 菜单项鼠标单击事件（PullDownMenu_MouseLeftButtonUp）
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The popup is closed before the chosen action runs, so it is closed even when
                // that action throws.
                ppMenu.IsOpen = false;
                StackPanel sp = sender as StackPanel;
                Label label = (sp.Children[1] as Label);
                // Branches are chosen by the label's displayed text, so renaming a menu label in
                // the markup changes which branch runs.
                switch (label.Content.ToString())
                {
                    case "数据导入":
                        break;
                    case "手工申报":
                        break;
                    case "报税向导":
                        // The guide window receives the report's tab control and the same template
                        // category used to screen the templates during loading.
                        Common.ShowGuideMenuWindow("AnnualIncomeFZJGTax", tcCorporateIncomeTaxA);
                        break;
                    case "填写说明":
                        // Opens the document through the shell by its path under the application
                        // base directory. If the file is missing, the exception is caught and
                        // shown as an error box.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\AnnualIncomeTax\\综合征管软件跨地区经营企业所得税年度纳税申报业务需求说明.doc");
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
