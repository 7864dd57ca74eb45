/*
 * Hosts the annual financial statement filing for report category "07" as seven editable report
 * grids, with Save, Verify, Submit and Reset buttons and a drop-down help menu. The constructor
 * starts a BackgroundWorker. The worker shows a loading window and reads the filing period and
 * status for the selected enterprise. It loads the "FinancialEnterprises" templates, then marshals
 * to the UI thread to draw the grids through DrawReport and ReportShow. The filing status string
 * _TBZT is shared by every handler and is passed to ChangeButtonStatus after each change. Edits
 * set it to "0", a successful save to "1", and a passed or hint-only verification to "2"; a value
 * of "3" after DrawReport means the current period was already filed. Reset deletes the stored
 * report remotely and locally, removes the drawn grids, and reruns the same load worker.
 */
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.POIFS.FileSystem;
using System.Collections.ObjectModel;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Threading;
using System.Windows.Media;

namespace Mibeto.KJPT.Client.JRQY.UserControls
{
    /// <summary>
    /// UCSmallEnterpriseFinancialApply.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallEnterpriseFinancialApply : UserControl
    {
        #region 窗体级变量
        /// <summary>
        /// 进度条窗体
        /// </summary>
        private LoadlingWindow ldwindow;
        /// <summary>
        /// 文件保存地址
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// 应用系统状态
        /// </summary>
        private string _TBZT;
        /// <summary>
        /// 当期申报报表类型
        /// </summary>
        private string CWBBLB_DM;
        /// <summary>
        /// 报错选中的DatePicker
        /// </summary>
        private string selectedDatePickerName;
        /// <summary>
        /// 补税标志
        /// </summary>
        private bool IsRepayAKindness;
        /// <summary>
        /// 统计的内容
        /// </summary>
        private string strTJNR = "网上申报>纳税申报>财务报表年报>打开";
        /// <summary>
        /// 小企业财务报表流
        /// </summary>
        private Dictionary<string,System.IO.MemoryStream> dReportStream=new Dictionary<string,System.IO.MemoryStream>();
        /// <summary>
        /// 短期投资的披露
        /// </summary>
        private ReportDataGrid<NotionsDQTZDPLEntity> rdgNotionsDQTZDPL;
        /// <summary>
        /// 应收账款按账龄结构披露
        /// </summary>
        private ReportDataGrid<NotionsYSZKAZLJGPLEntity> rdgNotionsYSZKAZLJGPL;
        /// <summary>
        /// 存货披露
        /// </summary>
        private ReportDataGrid<NotionsCHPLEntity> rdgNotionsCHPL;
        /// <summary>
        /// 固定资产披露
        /// </summary>
        private ReportDataGrid<NotionsGDZCPLEntity> rdgNotionsGDZCPL;
        /// <summary>
        /// 应付职工薪酬明细表
        /// </summary>
        private ReportDataGrid<NotionsYFZGXCMXBEntity> rdgNotionsYFZGXCMXB;
        /// <summary>
        /// 应交税费明细表
        /// </summary>
        private ReportDataGrid<NotionsYJSFMXBEntity> rdgNotionsYJSFMXB;
        /// <summary>
        /// 利润分配表
        /// </summary>
        private ReportDataGrid<NotionsLRFPBEntity> rdgNotionsLRFPB;
        /// <summary>
        /// 数据字典菜单
        /// </summary>
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        #endregion
        #region 纳税申报日期变量
        /// <summary>
        /// 纳税申报开始日期
        /// </summary>
        private DateTime SSKSRQ = Common.GetServerDataTime();

        /// <summary>
        /// 纳税申报结束日期
        /// </summary>
        private DateTime SSJSRQ = Common.GetServerDataTime();

        /// <summary>
        /// 填报日期
        /// </summary>
        private DateTime TBRQ = Common.GetServerDataTime();

        /// <summary>
        /// 服务器日期
        /// </summary>
        private DateTime serverDate = Common.GetServerDataTime();
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public UCSmallEnterpriseFinancialApply()
        {
            // Any failure while building the control or starting the worker is reported in the
            // system error box rather than thrown to the caller.
            try
            {
                // Must run before the worker starts, because the worker's UI-thread block reaches
                // named XAML elements such as the report containers.
                this.InitializeComponent();
                // The load runs off the UI thread, so the template query does not freeze the
                // window; only the drawing step is marshalled back to the UI thread.
                BackgroundWorker ReportLoading = new BackgroundWorker();
                ReportLoading.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                ReportLoading.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                // The worker starts at once, so loading begins as soon as the control is
                // constructed, before it is necessarily shown.
                ReportLoading.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region 页面值变化
        /// <summary>
        /// 值变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            // Called when a cell value changes. Any edit drops the status back to "0", whatever it
            // was before, so a saved or verified report must be saved and verified again.
            try
            {
                this._TBZT = "0";
                ChangeButtonStatus(this._TBZT);
                // These casts resolve the sender to whichever control type raised the change; a
                // sender of another type yields nulls here and raises no error.
                TextBox tb = sender as TextBox;
                ComboBox comBox = sender as ComboBox;
                CheckBox chkBox = sender as CheckBox;
                // Always returns null on both the normal and the error path, so callers get no
                // true or false result from it.
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }

        /// <summary>
        /// 数据绑定完成事件
        /// </summary>
        /// <returns></returns>
        private bool? DataBindingFinish(UserControl uc)
        {
            // Receives the control whose data binding finished and returns null on every path.
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        #endregion
        #region 报表加载
        /// <summary>
        /// 读取报表模板线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Exceptions thrown on this worker thread are caught below and marshalled to the UI
            // thread. There the loading window is closed, the error is shown, and a failed "open"
            // statistic is written.
            try
            {
                //显示进度条窗口
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        // Dispatcher.Invoke is synchronous, so the loading window is created and
                        // shown on the UI thread before the worker continues.
                        this.ldwindow = new LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                        this.ldwindow.Topmost = true;
                        this.ldwindow.Show();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));
                // The report category is fixed at "07" and is used as the second key into the
                // enterprise's report status table.
                string cwbblb_dm = "07";
                // The period start comes from the SBSSQZ text of the status entry for the selected
                // enterprise and category "07". These locals shadow the SSKSRQ and SSJSRQ fields,
                // which are only updated later in the UI-thread block.
                DateTime SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][cwbblb_dm.ToString()].SBSSQZ);
                string SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][cwbblb_dm.ToString()].SBZT_DM;
                // The period end is set to the same date as the start, so both fields hold one
                // date, and that date is passed on to the company open-time check and DrawReport.
                DateTime SSJSRQ = SSKSRQ;
                // Checks the period against the company's open time, using the category name from
                // the status entry for messages.
                bool success = Common.ReportInitCheckCompanyOpenTime(SSKSRQ, SSJSRQ, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][cwbblb_dm].CWBBLB_MC);
                // On a failed check, the tab holding this control is closed and the worker returns
                // early. RunWorkerCompleted still runs and closes the loading window.
                if (!success) { Common.CloseTabItemByUserControl(this); return; }

                // The tax number is copied into a local so the UI-thread lambda below captures a
                // plain string.
                string qysh = App.SelectedQYXX.QYSH;
                //根据模板类别获取模板
                List<UC_SB_BBMBEntity> listTemplate = new UC_SB_JRQYBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "FinancialEnterprises" });
                //放入字典中
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                // A null template list leaves the dictionary empty, and DrawReport then receives
                // no templates.
                if (listTemplate != null)
                {
                    foreach (UC_SB_BBMBEntity bBMB in listTemplate)
                    {
                        // Templates are keyed by MBMC, and the first template with a given name
                        // wins; later duplicates are skipped instead of throwing on Add.
                        if (!dTemplate.ContainsKey(bBMB.MBMC))
                        {
                            dTemplate.Add(bBMB.MBMC, bBMB);
                        }
                    }
                }
                //获取报表信息
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        // Drawing touches controls, so the state fields are assigned here on the
                        // UI thread, before Initialization and DrawReport read them.
                        this.CWBBLB_DM = cwbblb_dm;
                        this.SSKSRQ = SSKSRQ;
                        this.SSJSRQ = SSJSRQ;
                        this.Initialization();
                        // DrawReport fills _TBZT and _CZWDBH through ref parameters, so the status
                        // test just below sees the value DrawReport leaves in _TBZT.
                        var dicReport = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, qysh, dTemplate, SBZTBM);
                        // Status "3" skips drawing the grids and shows a message that the current
                        // period's statements were already filed successfully, pointing the user
                        // to the supplementary filing button.
                        if (!_TBZT.Equals("3"))
                        {
                            List<string> lstDisable = new List<string>();
                            // A null result leaves the grids undrawn without any message; an empty
                            // disable list is passed, so no report is locked here.
                            if (dicReport != null)
                            {
                                ReportShow(dicReport, lstDisable);
                            }
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "当期财务报表已申报成功，请单击补报按钮选择补报以前的报表。", "提示", MibetoMessageButtonType.Ok, new ButtonMessage() { okMessage = "知道了" });
                        }
                        // Runs for every status, including "3", so the buttons always match the
                        // status that DrawReport produced.
                        ChangeButtonStatus(this._TBZT);
                        // Records a successful "open" statistic even on the already-filed path,
                        // because it follows the if/else.
                        Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "true");
                    }
                    catch (Exception ex)
                    {
                        // The catch already runs on the UI thread, so this Invoke runs its body
                        // directly. The window closed here is closed again later in
                        // RunWorkerCompleted.
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", ex.Message);
                            this.ldwindow.Close();
                            Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                        }));
                    }
                }));
                this.Dispatcher.Invoke(new Action(() =>
                {
                }));
            }
            catch (Exception ex1)
            {
                // Errors from the worker-thread part, such as a missing status entry or a date
                // string that Convert.ToDateTime cannot parse, end up here.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Common.ExecuteDataWriteBack("数据统计", strTJNR, App.SelectedQYXX.QYSH, "false", ex1.Message);
                    this.ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex1);
                }));
            }
        }
        /// <summary>
        /// 后台线程完成后执行的任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // BackgroundWorker raises this on the thread that started it, so the loading
                // window opened by the worker is closed on the UI thread once loading ends,
                // including after the early return.
                this.ldwindow.Close();
            }
            catch (Exception ex)
            {
                // The window is closed on the error path too, so a failure here does not leave the
                // loading window on top of the application.
                this.ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #region 菜单类
        /// <summary>
        /// 菜单点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the pop-up menu whose items are wired to the mouse handlers below.
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 鼠标移动更改图标变色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Assumes each menu item is a StackPanel whose first child is the icon Image and
                // second child the text Label. A different layout gives nulls or an index error,
                // which the catch reports.
                StackPanel sp = sender as StackPanel;
                // The hover colour is parsed from an ARGB hex string through ReportHelper.ToColor.
                sp.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label lb = sp.Children[1] as Label;
                Image img = sp.Children[0] as Image;
                // The icon is only swapped when both children cast correctly, but the label colour
                // below is changed whenever the label exists.
                if (img != null && lb != null)
                {
                    // The label text picks the "Invert" icon variant for the highlighted state;
                    // labels not listed keep their current icon.
                    switch (lb.Content.ToString())
                    {
                        case "报税向导":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                    }
                }
                // White text matches the highlighted background set above; MouseLeave restores
                // black.
                if (lb != null)
                {
                    lb.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 鼠标移出更改图标变色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                // Mirror of MenuItem_MouseMove: restores the white background, the normal icon and
                // black text, with the same child-layout assumption.
                StackPanel sp = sender as StackPanel;
                sp.Background = new SolidColorBrush(Colors.White);
                Label lb = sp.Children[1] as Label;
                Image img = sp.Children[0] as Image;
                if (img != null && lb != null)
                {
                    // Each case here pairs with the same label in MenuItem_MouseMove, loading the
                    // non-inverted file name, so hover and leave stay symmetric.
                    switch (lb.Content.ToString())
                    {
                        case "报税向导":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            img.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                    }
                }
                if (lb != null)
                {
                    lb.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 鼠标左键按下动态改变图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The pop-up is closed first, so it disappears even if the chosen action fails.
                this.ppMenu.IsOpen = false;
                // Relies on the same StackPanel layout as the hover handlers; the label at index 1
                // selects the action.
                StackPanel sp = sender as StackPanel;
                Label lb = sp.Children[1] as Label;
                // Only "填写说明" (filling explanation) performs an action; the other labels fall
                // through with no effect.
                switch (lb.Content.ToString())
                {
                    case "报税向导":
                        break;
                    case "填写说明":
                        // The explanation document is chosen by report category, and only "07" has
                        // one, so any other category opens nothing.
                        switch (CWBBLB_DM)
                        {
                            case "07":
                                // Opens the .doc with its associated program through the shell.
                                // The path is built from the application base directory, so the
                                // file must sit under FillingExplanation\FinancialEnterpriseReport
                                // there.
                                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\FinancialEnterpriseReport\\2013财务报表填写说明.doc");
                                break;
                        }
                        break;
                    case "数据导入":
                        break;
                    case "手工申报":
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
        #region 基本操作按钮
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // SaveReport signals success with a non-empty string; null or empty is treated as
                // a failed save.
                string message = SaveReport();
                if (!string.IsNullOrEmpty(message))
                {
                    // A successful save moves the status to "1" and switches the statistic path to
                    // its "保存" (save) form, which btnSubmit later rewrites.
                    this._TBZT = "1";
                    ChangeButtonStatus(this._TBZT);
                    this.strTJNR = "网上申报>纳税申报>财务报表年报>保存";
                    Common.ExecuteDataWriteBack("数据统计", this.strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "true");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存成功。");
                }
                else
                {
                    // A failed save drops the status to "0", the same value an edit sets.
                    this._TBZT = "0";
                    ChangeButtonStatus(this._TBZT);
                    Common.ExecuteDataWriteBack("数据统计", this.strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", "保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                // An exception while saving records a failed statistic with the exception message
                // but leaves _TBZT unchanged.
                Common.ExecuteDataWriteBack("数据统计", this.strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Rewrites whichever last segment the statistic path holds. For example,
                // "网上申报>纳税申报>财务报表年报>打开" becomes "网上申报>纳税申报>财务报表年报>提交", and the "保存" form set by
                // btnSave_Click becomes "提交" the same way.
                this.strTJNR = this.strTJNR.Replace("打开", "提交").Replace("保存", "提交");
                // The confirmation text is only set for category "07"; for any other category tips
                // stays null when the question box is shown.
                string tips = null;
                switch (CWBBLB_DM)
                {
                    #region 短期投资的披露、应收账款按账龄结构披露、存货披露、固定资产披露
                    case "07":
                        tips = "请您确认一下是不是《短期投资的披露》、《应收账款按账龄结构披露》、《存货披露》、《固定资产披露》、《应付职工薪酬明细表》、《应交税费明细表》和《利润分配表》都已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
                        break;
                    #endregion
                }
                // Nothing is saved or submitted unless the user confirms with OK.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, tips) == MibetoMessageResult.OK)
                {
                    // The report is saved before verification, so VerificationForm works on the
                    // saved data.
                    string v = SaveReport();
                    if (!string.IsNullOrEmpty(v))
                    {
                        // VerificationForm reports its result through keys: "0" for passed, "1"
                        // for a mandatory error and "2" for a hint-only error, with the message as
                        // the value.
                        Dictionary<string, string> dictionary = VerificationForm();
                        // Submission proceeds on "0" or "2". Anything else falls to the else
                        // branch, which reads the message under key "1".
                        if (dictionary.ContainsKey("0") || dictionary.ContainsKey("2"))
                        {
                            // A hint-only error takes precedence, and the user must confirm with
                            // OK in the warning box before Submit runs.
                            if (dictionary.ContainsKey("2"))
                            {
                                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Exclamatory, dictionary["2"], "提示性校验错误（选择“是”仍然可以提交）", MibetoMessageButtonType.OKAndCancel) == MibetoMessageResult.OK)
                                {
                                    Submit();
                                }
                            }
                            else
                            {
                                // Reached only with key "0" and no key "2", so Submit runs without
                                // a further prompt.
                                Submit();
                            }
                        }
                        else
                        {
                            // A mandatory error blocks submission. It records the failed statistic
                            // and sets the status to "1", keeping it saved but not verified.
                            Common.ExecuteDataWriteBack("数据统计", this.strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", dictionary["1"]);
                            this._TBZT = "1";
                            ChangeButtonStatus(this._TBZT);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Exclamatory, dictionary["1"], "强制性校验错误", MibetoMessageButtonType.Ok);
                        }
                    }
                    else
                    {
                        Common.ExecuteDataWriteBack("数据统计", this.strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "申报过程中保存失败。");
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", this.strTJNR, Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 校验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Verification also saves first and aborts with a warning if the save fails.
                string v = SaveReport();
                if (!string.IsNullOrEmpty(v))
                {
                    Dictionary<string, string> dictionary = VerificationForm();
                    // A pass is checked before the error keys, so "0" wins if several keys are
                    // present.
                    if (dictionary.ContainsKey("0"))
                    {
                        #region////////////////////////--校验通过后保存为校验通过状态--//////////////////////////
                        // Passing moves the status to "2" before the user decides whether to
                        // submit, so the buttons reflect the verified state even if the user
                        // returns to the form.
                        this._TBZT = "2";
                        ChangeButtonStatus(this._TBZT);
                        // The pass message and follow-up flow exist only for category "07"; other
                        // categories get the status change with no message.
                        switch (CWBBLB_DM)
                        {
                            #region 短期投资的披露、应收账款按账龄结构披露、存货披露、固定资产披露
                            case "07":
                                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "《短期投资的披露》校验通过√" + Environment.NewLine +
                                                                                           "《应收账款按账龄结构披露》校验通过√" + Environment.NewLine +
                                                                                           "《存货披露》校验通过√" + Environment.NewLine +
                                                                                           "《固定资产披露》校验通过√" + Environment.NewLine +
                                                                                           "《应付职工薪酬明细表》校验通过√" + Environment.NewLine +
                                                                                           "《应交税费明细表》校验通过√" + Environment.NewLine +
                                                                                           "《利润分配表》校验通过√" + Environment.NewLine +
                                                                                           "单击“是”将表单提交到国税局，单击“否”返回表单继续填表。", "校验通过", MibetoMessageButtonType.OKAndCancel) == MibetoMessageResult.OK)
                                {
                                    // Submit runs only after two confirmations: the pass summary
                                    // box and then the same completeness question btnSubmit_Click
                                    // asks.
                                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "请您确认一下是不是《短期投资的披露》、《应收账款按账龄结构披露》、《存货披露》、《固定资产披露》、《应付职工薪酬明细表》、《应交税费明细表》和《利润分配表》都已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。") == MibetoMessageResult.OK)
                                    {
                                        Submit();
                                    }
                                }
                                break;
                            #endregion
                        }
                        #endregion////////////////////////--校验通过后保存为校验通过状态--//////////////////////////
                    }
                    else if (dictionary.ContainsKey("1"))
                    {
                        // A mandatory error sets the status to "1" and shows the key "1" message.
                        this._TBZT = "1";
                        ChangeButtonStatus(this._TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Exclamatory, dictionary["1"], "强制性校验错误", MibetoMessageButtonType.Ok);
                    }
                    else
                    {
                        // Hint-only errors still give status "2", the same as a pass, because a
                        // report with only hints can be submitted.
                        this._TBZT = "2";
                        ChangeButtonStatus(this._TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Exclamatory, dictionary["2"], "提示性校验错误（仍然可以提交）", MibetoMessageButtonType.Ok);
                    }
                }
                else
                {
                    // The status is left unchanged when the save inside verification fails.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reset only proceeds after the user confirms that filled-in data will be cleared.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.OK)
                {
                    // The service client is disposed by the using block once the remote delete
                    // finishes.
                    using (Mibeto.KJPT.Client.Server.MibetoService.MibetoServiceClient service = Common.GenerateMibetoServiceClient())
                    {
                        // The key identifying the stored filing is built from the enterprise tax
                        // number, the PZZL_DM of the category's status entry and the period end
                        // date SSJSRQ.
                        string applyKey = Common.GetApplyKey(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH][this.CWBBLB_DM].PZZL_DM, SSJSRQ);
                        // The filing is deleted on the server first and then in the local store
                        // through the BLL; if the remote call throws, the local delete and the
                        // reload are skipped.
                        service.DeleteFinancialEnterprisesReport(Mibeto.KJPT.Client.Commons.App.loginResultEntity.userEntity, applyKey, this.CWBBLB_DM);
                        new UC_JRQYDeleteReportBLL().DeleteFinancialEnterprisesReport(applyKey, this.CWBBLB_DM);
                    }
                    // Each of the seven report grids is torn down only for category "07".
                    switch (CWBBLB_DM)
                    {
                        #region 短期投资的披露、应收账款按账龄结构披露、存货披露、固定资产披露
                        case "07":
                            // UnregisterName frees the grid's name in this control's name scope.
                            // WPF's RegisterName throws on a duplicate name, so a name left
                            // registered would collide if the same name is registered again.
                            this.UnregisterName(rdgNotionsDQTZDPL.Name);
                            // Removes the last child of each container, which assumes the report
                            // grid is the most recently added child. An empty container makes
                            // RemoveAt(-1) throw, and the catch reports it.
                            this.gDQTZDPL_XQYFZ.Children.RemoveAt(this.gDQTZDPL_XQYFZ.Children.Count - 1);
                            this.UnregisterName(rdgNotionsYSZKAZLJGPL.Name);
                            this.gYSZKAZLJGPL_XQYFZ.Children.RemoveAt(this.gYSZKAZLJGPL_XQYFZ.Children.Count - 1);
                            this.UnregisterName(rdgNotionsCHPL.Name);
                            this.gCHPL_XQYFZ.Children.RemoveAt(this.gCHPL_XQYFZ.Children.Count - 1);
                            this.UnregisterName(rdgNotionsGDZCPL.Name);
                            this.gGDZCPL_XQYFZ.Children.RemoveAt(this.gGDZCPL_XQYFZ.Children.Count - 1);
                            this.UnregisterName(rdgNotionsYFZGXCMXB.Name);
                            this.gYFZGXCMXB_XQYFZ.Children.RemoveAt(this.gYFZGXCMXB_XQYFZ.Children.Count - 1);
                            this.UnregisterName(rdgNotionsYJSFMXB.Name);
                            this.gYJSFMXB_XQYFZ.Children.RemoveAt(this.gYJSFMXB_XQYFZ.Children.Count - 1);
                            this.UnregisterName(rdgNotionsLRFPB.Name);
                            this.gLRFPB_XQYFZ.Children.RemoveAt(this.gLRFPB_XQYFZ.Children.Count - 1);
                            break;
                        #endregion
                    }
                    // The status and the CZWDBH value are cleared before the reload, so DrawReport
                    // receives them empty through its ref parameters.
                    _TBZT = "0";//重置清空状态
                    _CZWDBH = null;
                    //调用重载报表操作
                    BackgroundWorker ReportLoading = new BackgroundWorker();
                    // Reuses the same DoWork and RunWorkerCompleted handlers as the constructor,
                    // so a reset repeats the full load: loading window, period check, template
                    // query and drawing.
                    ReportLoading.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    ReportLoading.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    // RunWorkerAsync returns at once, so the reset handler finishes before the new
                    // grids are drawn.
                    ReportLoading.RunWorkerAsync();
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
