/*
 * Shows an editable list of customs duty payment certificates for a VAT deduction schedule, and
 * lets the user import, save, validate, print and submit it. A background worker loads the list,
 * choosing between a locally saved copy, a server copy or a blank template. Saving goes to the
 * local store, the server or both, depending on a per-control storage setting. Two fields carry
 * state across these steps: _TBZT, the fill status that drives button styling, and _CZWDBH, the
 * document number whose presence switches later saves from insert to update. Submission sends
 * generated XML, and on a success code marks the filing done and deletes the saved drafts.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;
using IDirPath = System.Windows.Forms;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.UcHGWS
{
    /// <summary>
    /// CustomsDutyOn.xaml 的交互逻辑
    /// </summary>
    public partial class CustomsDutyOn : UserControl
    {
        /// <summary>
        /// 进度条窗口
        /// </summary>
        private LoadlingWindow ldwindow;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CustomsDutyOn()
        {
            // Loading runs on a BackgroundWorker so the template query stays off the UI thread.
            // InitializeComponent must come first, because the worker's UI delegates reach named
            // elements such as lbPullDownMenu and gVATTheCustomsDutyOn.
            try
            {
                this.InitializeComponent();
                //初始化后台线程
                BackgroundWorker bw = new BackgroundWorker();
                // Both handlers are attached before RunWorkerAsync. DoWork opens the loading
                // window but never closes it on success, so the completed handler is what removes
                // it.
                bw.DoWork += ReportLoadingWorker_DoWork;
                bw.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                bw.RunWorkerAsync();
            }
            catch (Exception e)
            {
                // Only a failure to build the XAML tree or to start the worker lands here. Errors
                // during loading are handled inside DoWork itself.
                Common.ShowSystemErrorMesssgeBoxMibeto(e);
            }
        }

        #region 变量
        /// <summary>
        /// 定义一个菜单列表
        /// </summary>
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        /// <summary>
        /// 操作文档编号
        /// </summary>
        private string _CZWDBH;

        /// <summary>
        /// 填报状态
        /// </summary>
        private string _TBZT;

        /// <summary>
        /// 报表属性
        /// </summary>
        private ReportDataGrid<VATTheCustomsDutyOnEntity> rdgVATTheCustomsDutyOn;

        // 税款所属开始日期
        private DateTime SSKSRQ = Common.GetServerDataTime();

        // 税款所属截止日期
        private DateTime SSJSRQ = Common.GetServerDataTime();

        // 填报日期
        private DateTime TBRQ = Common.GetServerDataTime();

        //服务器时间
        private DateTime serverDate = Common.GetServerDataTime();

        // 凭证种类代码
        private string PZZLDM = "1122";

        // 打印报表的内存流
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        #endregion

        #region 单元格变化
        /// <summary>
        /// 单元格值发生变化触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            // Any edit in the grid drops the fill status back to "0", so the save indicator loses
            // its saved styling until the next successful save. The grid's callback expects a
            // bool?, and both paths here return null.
            try
            {
                this._TBZT = "0";
                this.ChangeButtonStatus(_TBZT);
                //判断是属于那个控件
                TextBox textBoxSender = sender as TextBox;
                ComboBox comboBoxSender = sender as ComboBox;
                CheckBox checkBoxSender = sender as CheckBox;

                return null;
            }
            catch (Exception e1)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(e1);
                return null;
            }
        }
        #endregion

        #region 报表数据填充完成后事件
        /// <summary>
        /// 报表填充完毕后触发的事件
        /// </summary>
        /// <param name="uc"></param>
        private bool? DataBindingFinish(UserControl uc)
        {
            // SetReportPanel wires this in as the grid's data-binding callback. It does no work
            // and returns null on both paths.
            try
            {
                return null;
            }
            catch (Exception e1)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(e1);
                return null;
            }
        }
        #endregion

        #region 单元格鼠标单击事件
        /// <summary>
        /// 单元格鼠标单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public bool? CellMouseLeftButtonUp(object sender, EventArgs e)
        {
            // SetReportPanel wires this in as the grid's cell-click callback. Like
            // DataBindingFinish, it only returns null.
            try
            {
                return null;
            }
            catch (Exception e1)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(e1);
                return null;
            }
        }
        #endregion

        #region 初始化报表，还原保存过的报表
        // 行程演示进度条
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Each step that touches controls or the loading window
            // goes through Dispatcher.Invoke, which blocks until the UI thread has run it. The
            // steps therefore happen in order: show the window, query the templates here on the
            // worker thread, then build the grid on the UI thread.
            try
            {//在这个部分，所有的都是需要在不同的线程中操作的
                this.Dispatcher.Invoke(new Action(delegate
                {
                    try
                    {
                        // The window is kept in ldwindow so that RunWorkerCompleted, or the outer
                        // catch, can close it from the UI thread.
                        ldwindow = new LoadlingWindow("正在调用打开“四川税务网上申报系统”，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (Exception e1)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(e1);
                    }
                }));
                //重新查询表报模板
                List<UC_SB_BBMBEntity> listReportTemplate = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity()
                {
                    //根据报表类别查找表报模板
                    MBLB = "VATGeneralTaxpayer"
                });
                // Templates are indexed by MBMC, and when two share a name the first one returned
                // wins. The loaders later look up the entry named VATTheCustomsDutyOn, so if no
                // template has that name, the lookup throws KeyNotFoundException.
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                if (listReportTemplate != null)
                {
                    foreach (UC_SB_BBMBEntity item in listReportTemplate)
                    {
                        if (!dTemplate.ContainsKey(item.MBMC))
                        {
                            dTemplate.Add(item.MBMC, item);
                        }
                    }
                }
                //声明一个全局的Dictionary对象用来保存加载的报表
                Dictionary<string, object> reportDictionary = null;
                // reportDictionary is captured by the closure, so DrawReport's result can be
                // handed to ReportShow inside the same UI-thread delegate.
                this.Dispatcher.Invoke(new Action(delegate
                {//调用所有和UI线程有关的操作都放在这里
                    try
                    {
                        //报表类型
                        string ZSFS = "01";
                        // ZSFS is fixed at "01", so from this call only DrawReport's branch that
                        // reads saved data runs.
                        string qysh = App.SelectedQYXX.QYSH;
                        //还原
                        Initialization();
                        // Status and document number are cleared before DrawReport, so a reload
                        // after a reset starts clean. DrawReport writes into these fields through
                        // its ref parameters when it finds a saved copy.
                        this._TBZT = "0";
                        this._CZWDBH = null;
                        reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, qysh, dTemplate, ZSFS);
                        List<string> listFormulaCells = new List<string>();
                        // An empty dictionary, which DrawReport returns when no grid was built,
                        // still passes this test. ReportShow's key lookup then throws, and control
                        // goes to the catch below, which closes the tab.
                        if (reportDictionary != null)
                        {
                            ReportShow(reportDictionary, listFormulaCells);
                        }
                        //声明按钮的显示状态
                        this.ChangeButtonStatus(this._TBZT);
                    }
                    catch (Exception e2)
                    {
                        // A failure while building the grid leaves the control without a usable
                        // grid, so the error is shown and then the tab holding this control is
                        // closed.
                        Common.ShowSystemErrorMesssgeBoxMibeto(e2);
                        Common.CloseTabItemByUserControl(this);
                    }
                }));
            }
            catch (Exception e3)
            {
                // Reached when the template query, or an Invoke call itself, throws. The loading
                // window is closed, the error shown and the tab closed, all on the UI thread.
                this.Dispatcher.Invoke(new Action(delegate
                {//调用所有和UI线程有关的操作都放在这里
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(e3);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, here the UI thread, after
        /// DoWork returns whether or not it succeeded. It closes the window opened at the start of
        /// DoWork.
        /// </summary>
        void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ldwindow.Close();
            }
            catch (Exception e1)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(e1);
            }
        }
        #endregion

        #region 点击菜单按钮事件
        /// <summary>
        /// 单击菜单图单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            // Opens the popup holding lbPullDownMenu, whose items Initialization fills.
            try
            {
                //显示Popip
                this.ppMenu.IsOpen = true;
            }
            catch (Exception e1)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(e1);
            }
        }

        /// <summary>
        /// 菜单项鼠标移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            // Each menu item is a StackPanel whose first child is the icon and whose second child
            // is the caption label. The caption text picks which inverted icon to show, so
            // renaming a menu caption means changing the matching case here and in
            // MenuItem_MouseLeave.
            try
            {
                //获取菜单项所在的clolumn
                StackPanel pullSelectItem = sender as StackPanel;
                pullSelectItem.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                //获取点击的菜单的名称
                Label pullLabel = pullSelectItem.Children[1] as Label;
                //获取图标（方便修改点击后的表现形式）
                Image pullImage = pullSelectItem.Children[0] as Image;
                // Captions without a case keep their icon; only the background and the label
                // colour change for them.
                if (pullImage != null && pullLabel != null)
                {
                    switch (pullLabel.Content.ToString())
                    {
                        case "报税向导"://报税向导
                            pullImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明"://填写说明
                            pullImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入"://数据导入
                            pullImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报"://手工申报
                            pullImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                        case "打印报表"://打印报表
                            pullImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrintInvert.png", UriKind.Relative));
                            break;
                    }
                }
                if (pullLabel != null)
                {
                    //着色
                    pullLabel.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception e1)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(e1);
            }
        }

        /// <summary>
        /// 菜单项鼠标离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            // Undoes what MenuItem_MouseMove applied: a white background, the normal icon for the
            // caption and black text.
            try
            {
                //获取菜单项所在的clolumn
                StackPanel pullSelectItem = sender as StackPanel;
                pullSelectItem.Background = new SolidColorBrush(Colors.White);

                //获取点击的菜单的名称
                Label pullLabel = pullSelectItem.Children[1] as Label;
                //获取图标（方便修改点击后的表现形式）
                Image pullImage = pullSelectItem.Children[0] as Image;
                if (pullImage != null && pullLabel != null)
                {
                    switch (pullLabel.Content.ToString())
                    {
                        case "报税向导"://报税向导
                            pullImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明"://填写说明
                            pullImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "数据导入"://数据导入
                            pullImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                        case "手工申报"://手工申报
                            pullImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;
                        case "打印报表"://打印报表
                            pullImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", UriKind.Relative));
                            break;
                    }
                }
                if (pullLabel != null)
                {
                    //着色
                    pullLabel.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception e1)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(e1);
            }
        }

        /// <summary>
        /// 菜单项鼠标弹起事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The popup closes first, for every caption, including those whose case does
                // nothing.
                this.ppMenu.IsOpen = false;
                //获取菜单项所在的clolumn
                StackPanel pullSelectItem = sender as StackPanel;
                //获取点击的菜单的名称
                Label pullLabel = pullSelectItem.Children[1] as Label;
                // Only the import and print captions do work; the guide and instructions cases are
                // empty. Initialization puts only the import item into the menu.
                switch (pullLabel.Content.ToString())
                {
                    case "报税向导"://报税向导

                        break;
                    case "填写说明"://填写说明

                        break;
                    case "数据导入"://数据导入
                        IDirPath.OpenFileDialog ofd = new IDirPath.OpenFileDialog();
                        ofd.Title = "请选择需要导入的“增值税海关完税凭证抵扣清单”文件路径";
                        ofd.Multiselect = false;
                        ofd.Filter = "XML|*.xml";
                        // Cancelling the dialog returns at once and leaves the grid untouched.
                        if (ofd.ShowDialog() != IDirPath.DialogResult.OK)
                        {
                            return;
                        }
                        // ImportData appends the file's records to the rows already in the grid;
                        // it does not replace them.
                        this.ImportData(ofd.FileName);
                        break;
                    case "打印报表"://打印报表
                        this.PrintLoading();

                        break;
                }
            }
            catch (Exception e1)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(e1);
            }
        }
        #endregion

        #region 底部按钮点击事件
        #region 保存
        /// <summary>
        /// 保存按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // SaveReport returns the document number on success and null on failure.
                // "SuccessNoSave" is a separate success value that skips the message and leaves
                // the status unchanged.
                string queryResult = this.SaveReport();
                if (!string.IsNullOrEmpty(queryResult))
                {
                    //当本地保存为清卡时不弹出保存成功对话框
                    if (queryResult.Equals("SuccessNoSave"))
                    {
                        return;
                    }
                    // Status "1" gives the save indicator its activated style. CellValueChange
                    // resets it to "0" on the next edit.
                    this._TBZT = "1";
                    this.ChangeButtonStatus(this._TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存成功。");
                }
                else
                {
                    // On failure the status returns to unsaved, so every button shows its normal
                    // style.
                    this._TBZT = "0";
                    this.ChangeButtonStatus(this._TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存失败。");
                }
            }
            catch (Exception e1)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(e1);
            }
        }
        /// <summary>
        /// 申报按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Submission always saves first, so the stored copy and the document number that
                // Submit uses reflect the grid's current rows.
                string queryResult = this.SaveReport();
                if (!string.IsNullOrEmpty(queryResult))
                {
                    //当本地保存为清卡时不继续进行下面的操作
                    if (queryResult.Equals("SuccessNoSave"))
                    {
                        return;
                    }
                    // VerificationForm returns "0" when every rule passes. Otherwise it returns
                    // the first failing rule's message, which is shown as the warning text.
                    string queryResult1 = this.VerificationForm();
                    if (queryResult1.Equals("0"))
                    {
                        //提示用户是否进行申报
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, "是否要提交本表单？") == MibetoMessageResult.Yes)
                        {
                            // Submit sets the status itself: "3" after an accepted filing, "2"
                            // after a rejected one.
                            this.Submit();
                        }
                    }
                    else
                    {
                        // A validation failure after a good save leaves the status at saved, not
                        // verified.
                        this._TBZT = "1";
                        //声明按钮的显示状态
                        this.ChangeButtonStatus(this._TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, queryResult1, "校验错误", MibetoMessageButtonType.OK);
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "申报过程中保存失败。");
                }
            }
            catch (Exception e1)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(e1);
            }
        }
        /// <summary>
        /// 校验按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Verification also saves first, so status "2" is only reached for rows that have
                // just been stored.
                string queryResult = this.SaveReport();
                if (!string.IsNullOrEmpty(queryResult))
                {
                    //当本地保存为清卡时不继续进行下面的操作
                    if (queryResult.Equals("SuccessNoSave"))
                    {
                        return;
                    }
                    string queryResult1 = this.VerificationForm();
                    if (queryResult1.Equals("0"))
                    {
                        // Status "2" activates both the save and the verify indicators. It is also
                        // the state Submit falls back to when the filing is rejected.
                        this._TBZT = "2";
                        //声明按钮的显示状态
                        this.ChangeButtonStatus(this._TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "校验通过，请单击提交按钮将报表提交到税务局。");
                    }
                    else
                    {
                        this._TBZT = "1";
                        //声明按钮的显示状态
                        this.ChangeButtonStatus(this._TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, queryResult1, "校验错误", MibetoMessageButtonType.OK);
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "校验过程中保存失败。");
                }
            }
            catch (Exception e1)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(e1);
            }
        }
        /// <summary>
        /// 重置按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            // After confirmation, reset deletes the stored drafts on the server and locally, tears
            // down the current grid and reruns the same background load that the constructor
            // starts.
            try
            {
                //弹出确定提示框
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.YesNo, "重置报表会清空已填写的报表数据，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    // 注销webservic
                    using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {

                        // The key combines the taxpayer number, the document-type code registered
                        // for this control's PZZLDM and the period end. SaveReportToOracle writes
                        // this same key as the total record's ZJ.
                        string SBZBZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.PZZLDM].PZZL_DM, this.SSJSRQ);
                        client.DeleteHGWSReport(App.loginResultEntity.userEntity, SBZBZJ);
                        new UC_VATDeleteReportBLL().DeleteHGWSReport(SBZBZJ);
                    }
                    // The name must be unregistered before the reload: SetReportPanel registers
                    // the new grid under the same name, and WPF's RegisterName rejects a name that
                    // is already registered in the scope.
                    this.UnregisterName(rdgVATTheCustomsDutyOn.Name);
                    // SetReportPanel appends the grid, so it is the panel's last child. Removing
                    // it here keeps the reload from stacking a second grid into the same row.
                    this.gVATTheCustomsDutyOn.Children.RemoveAt(this.gVATTheCustomsDutyOn.Children.Count - 1);
                    // The status and document number are cleared, so the next save after the
                    // reload starts a new document.
                    this._TBZT = "0";
                    this._CZWDBH = null;
                    //初始化后台线程
                    BackgroundWorker bw = new BackgroundWorker();
                    bw.DoWork += ReportLoadingWorker_DoWork;
                    bw.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                    bw.RunWorkerAsync();
                }
            }
            catch (Exception e1)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(e1);
            }
        }
        /// <summary>
        /// 输出申报表按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// 打印报表按钮单击事件（点击后直接弹出打印窗口）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same path as the print menu item. Errors while building the print data are
                // rethrown by PrintLoading and shown here.
                this.PrintLoading();
            }
            catch (Exception e1)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(e1);
            }
        }

        private void PrintLoading()
        {
            try
            {
                // Builds the print data for the single schedule and opens the print window
                // modally. FillReportHgwspzdkqd also stores the loaded report definition in
                // dReportStream, which is passed along.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                listReport = this.FillReportHgwspzdkqd(listReport);
                ReportPrintWindow p = new ReportPrintWindow(listReport, this.dReportStream);
                p.ShowDialog();
            }
            catch (Exception e1)
            {
                throw e1;
            }
        }

        /// <summary>
        /// 填充海关完税凭证抵扣清单的打印数据
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillReportHgwspzdkqd(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Rows marked Delete are left out, so the XH numbering and the count in the total
                // row cover only live rows. For example, three rows with the middle one deleted
                // print as rows 1 and 2, with a count of 2.
                List<CellEntity> listCell = new List<CellEntity>();
                //取得数据源
                List<VATTheCustomsDutyOnEntity> dataSource = rdgVATTheCustomsDutyOn.DataSource;
                Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT.DT_HgwspzdkqdbDataTable dtSource = new Mibeto.KJPT.Client.ZZS.PrintWindow.dsPrintVAT.DT_HgwspzdkqdbDataTable();
                // The two branches differ only when the grid has no rows at all. A grid whose rows
                // are all deleted still takes this branch, getting a count of 0 and the grid's own
                // footer total.
                if (dataSource.Count > 0)
                {
                    int i = 1;
                    foreach (VATTheCustomsDutyOnEntity item in dataSource)
                    {
                        if (item.BES == VATTheCustomsDutyOnEntity.BaseEntityState.Delete)
                        {
                            continue;
                        }
                        DataRow newRow = dtSource.NewRow();
                        newRow["JKSHM"] = item.PaymentNumber;
                        newRow["KAHM"] = item.ImportPortNo;
                        newRow["KAMC"] = item.ImportPortName;
                        // IssuedDate is text. Empty text stays empty; anything else is parsed and
                        // rewritten with the 年/月/日 pattern, and text that does not parse as a date
                        // throws.
                        newRow["TFRQ"] = string.IsNullOrEmpty(item.IssuedDate) ? "" : Convert.ToDateTime(item.IssuedDate).ToString("yyyy年MM月dd日");
                        newRow["SKJE"] = item.TaxAmount;
                        newRow["BZ"] = item.Remark;
                        newRow["XH"] = i.ToString();
                        // The back-flag prints as a tick mark when set and as blank otherwise.
                        newRow["JZJTBJ"] = item.IsTheBack ? "√" : "";
                        dtSource.Rows.Add(newRow);
                        i++;
                    }
                    DataRow newRow1 = dtSource.NewRow();
                    newRow1["XH"] = "合计";
                    // The count is taken before the total row is added, so it equals the number of
                    // detail rows just written.
                    newRow1["JKSHM"] = "份数：" + dtSource.Count(p => true).ToString();
                    newRow1["KAHM"] = "--";
                    newRow1["KAMC"] = "--";
                    newRow1["TFRQ"] = "--";
                    // The total amount is read from the grid's footer cell rather than summed
                    // here, so the printout matches what the grid displays.
                    newRow1["SKJE"] = this.rdgVATTheCustomsDutyOn.GetFooterCellValue("5", "0", false);
                    newRow1["JZJTBJ"] = "--";
                    newRow1["BZ"] = "--";
                    dtSource.Rows.Add(newRow1);
                }
                else
                {
                    // With no rows at all, the footer is not consulted and a zero amount and count
                    // are written directly.
                    DataRow newRow1 = dtSource.NewRow();
                    newRow1["XH"] = "合计";
                    newRow1["JKSHM"] = "份数：0";
                    newRow1["KAHM"] = "--";
                    newRow1["KAMC"] = "--";
                    newRow1["TFRQ"] = "--";
                    newRow1["SKJE"] = "0.00";
                    newRow1["JZJTBJ"] = "--";
                    newRow1["BZ"] = "--";
                    dtSource.Rows.Add(newRow1);
                }
                listCell.Add(new CellEntity()
                {
                    CellValue = dtSource,
                    CellDataType = DataType.DataTable,
                    ParameterName = "DT_Hgwspzdkqdb"
                });

                // The DataEWM table is filled from a new, empty MemoryStream, so its single row
                // carries a zero-length byte array.
                MemoryStream ms = new MemoryStream();
                Mibeto.KJPT.Client.Commons.PrintWindow.dsEWM.EWMDataTable dtEWM = new Mibeto.KJPT.Client.Commons.PrintWindow.dsEWM.EWMDataTable();
                DataRow newEWMRow = dtEWM.NewRow();
                newEWMRow["DataEWM"] = ms.ToArray();
                dtEWM.Rows.Add(newEWMRow);
                listCell.Add(new CellEntity()
                {
                    CellValue = dtEWM,
                    CellDataType = DataType.DataTable,
                    ParameterName = "DataEWM"
                });
                //路径
                string apppath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportHgwspzdkqd.rdlc";
                // The definition is stored in dReportStream under its full path, the same string
                // that goes into ReportPath, so the print window can match the two.
                AddRdlcToMemoryStream(apppath);
                // Dictionary.Add throws on a duplicate key. PrintLoading passes a fresh dictionary
                // each time, so this single entry does not collide.
                listReport.Add("海关完税凭证抵扣清单", new PrintPreviewEntity()
                {
                    ReportPath = apppath,
                    CellEntities = listCell,
                    ReportName = "海关完税凭证抵扣清单",
                });
                return (listReport);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
        #endregion

        #region 相关功能函数
        /// <summary>
        /// 还原界面
        /// </summary>
        private void Initialization()
        {
            // Rebuilds the pull-down menu and the header labels. It runs on the UI thread inside
            // DoWork, before DrawReport, on the first load and again after every reset.
            try
            {
                //点击后的菜单
                this.menuList.Clear();
                // The menu is cleared and then gets only the import entry. The print caption
                // handled in PullDownMenu_MouseLeftButtonUp is reached here only through
                // btnPrint_Click.
                this.menuList.Add(new DataGridMenuEntity()
                {
                    imgPath = "/Images/iDataGrid/iDataInput.png",
                    menuName = "数据导入",
                });
                this.lbPullDownMenu.ItemsSource = this.menuList;
                //由于从本地机器上拿的时间容易被更改，所以使用服务器的时间
                DateTime time = Common.GetServerDataTime();
                //根据服务器的Month的值来判断服务器时间是那一年的那个月份
                if (time.Month.Equals("1"))
                {//获取到的是上一年的12月份
                    this.TBRQ = time.AddMonths(11).AddYears(-1);
                }
                else
                {//获取到的是上个月别的月
                    // TBRQ becomes one calendar month before the server time. AddMonths(-1) also
                    // moves a January time back to December of the previous year.
                    this.TBRQ = time.AddMonths(-1);
                }
                // serverDate is later written as the filing date SBRQ in the XML that
                // JointSubmitXML builds.
                this.serverDate = time;
                //纳税人识别号
                this.lbQYSDS_HGWS_2014_NSRSBH.Content = App.SelectedQYXX.QYSH;
                //填报日期
                this.lbQYSDS_HGWS_2014_TBRQ.Content = this.TBRQ.ToString("yyyy年MM月");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 绘制界面
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            // Chooses which of three loaders builds the grid, and reports the stored status and
            // document number back through the ref parameters. In the "01" branch a local total
            // record takes priority. The server is asked only when no local record exists, and a
            // blank form is built only when the server has no total record either.
            try
            {
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                switch (SBZTBM)
                {
                    case "00"://国税一户式申报
                        break;
                    case "02"://国税一户式申报(网页填报)
                        break;
                    case "01"://电子税务局申报
                        // This is the same key the server save path writes as the total record's
                        // ZJ, so a saved copy for this taxpayer, document type and period end is
                        // found here.
                        string zjUC_SB_SBZB = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.PZZLDM].PZZL_DM, this.SSJSRQ);
                        UC_SB_SBZBEntity operationEntityUC = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(zjUC_SB_SBZB);
                        if (operationEntityUC != null)
                        {//查询本地数据库判断该月是否缴款申报
                            //获取本地存储对象
                            UC_SB_HGWS_BTEntity storageCJXX = new UC_SB_HGWS_BTBLL().QueryUC_SB_HGWS_BTByGUID(operationEntityUC.ZJ);
                            // A local total record without a matching header leaves the dictionary
                            // empty, and ReportShow's lookup then throws.
                            if (storageCJXX != null)
                            {
                                // A stored status of "0" is shown as "1", so a reopened draft
                                // displays as saved. For example, a stored "2" stays "2", while a
                                // stored "0" becomes "1".
                                if (storageCJXX.TBZT.Equals("0"))
                                {//本地数据库存储在状态为空，界面显示保存
                                    TBZT = "1";
                                }
                                else
                                {//其他状态的数据的状态值
                                    TBZT = storageCJXX.TBZT;
                                }
                                // DoWork passes _CZWDBH itself by reference, so this assignment
                                // sets the field before the loader runs. ReportLoadingFromAccess
                                // then filters the detail rows by that field.
                                CZWDBH = storageCJXX.CZWDBH;

                                //重新构建表报
                                reportDictionary = this.ReportLoadingFromAccess(false, dTemplate);
                            }
                        }
                        else
                        {//查询服务器数据库判断该月是否缴款申报
                            // The server is consulted only when no local total record exists.
                            MibetoService.SB_SBZBEntity oOperationEntityUC = ServerConfigManager.QuerySB_SBZBByGUID(zjUC_SB_SBZB);
                            if (oOperationEntityUC != null)
                            {//获取到了缴款信息bean的zj
                                MibetoService.SB_HGWS_BTEntity storageCJXX = this.QuerySB_HGWS_BTByGUID(oOperationEntityUC.ZJ);
                                if (storageCJXX != null)
                                {
                                    if (storageCJXX.TBZT.Equals("0"))
                                    {//本地数据库存储在状态为空，界面显示保存
                                        TBZT = "1";
                                    }
                                    else
                                    {//其他状态的数据的状态值
                                        TBZT = storageCJXX.TBZT;
                                    }
                                    // As in the local branch, the document number must be set
                                    // before ReportLoadingFromOracle, which filters the server's
                                    // detail rows by _CZWDBH.
                                    CZWDBH = storageCJXX.CZWDBH;

                                    //重新构建表报
                                    reportDictionary = this.ReportLoadingFromOracle(false, dTemplate);
                                }
                            }
                            else
                            {
                                // No saved copy exists anywhere. The status is unsaved and the
                                // document number empty, so the first save will insert.
                                TBZT = "0";
                                CZWDBH = null;
                                reportDictionary = this.ReportLoadingFromNull(false, dTemplate);
                            }
                        }
                        break;
                    default:
                        break;
                }
                return reportDictionary;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// 展现界面
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // Every loader stores the grid under the key VATTheCustomsDutyOn. If the key is
                // absent, the indexer throws KeyNotFoundException, which the caller in DoWork
                // turns into an error box and a closed tab.
                this.rdgVATTheCustomsDutyOn = reportDictionary["VATTheCustomsDutyOn"] as ReportDataGrid<VATTheCustomsDutyOnEntity>;

                // The grid goes into row 1 of gVATTheCustomsDutyOn.
                this.SetReportPanel(gVATTheCustomsDutyOn, 1, rdgVATTheCustomsDutyOn);
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// 给报表注册名称及添加单元格事件
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Adds the grid to the panel, hooks its three callbacks to this control's handlers
                // and registers its name in this control's namescope. btnReset_Click relies on
                // both the last-child position and the registered name to remove the grid again.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                reportDataGrid.CellValueChange += this.CellValueChange;
                reportDataGrid.DataBindingFinish += this.DataBindingFinish;
                reportDataGrid.CellMouseLeftButtonUp += this.CellMouseLeftButtonUp;
                reportDataGrid.FormTheInitialization = false;
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// 生成一个未保存过的报表
        /// </summary>
        /// <param name="IsReadOnly"></param>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Clears the shared ReportHelper.dLoadingReports before generating, as the other
                // two loaders also do.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                //重新构建表报
                ReportDataGrid<VATTheCustomsDutyOnEntity> rdgVATTheCustomsDutyOn = ReportHelper.GenerateForm<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", "VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR, IsReadOnly);
                rdgVATTheCustomsDutyOn.DataSource.Clear();
                rdgVATTheCustomsDutyOn.DataBinding(rdgVATTheCustomsDutyOn.DataSource);
                reportDictionary.Add("VATTheCustomsDutyOn", rdgVATTheCustomsDutyOn);
                return reportDictionary;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 生成一个保存过的报表From Oracle
        /// </summary>
        /// <param name="IsReadOnly"></param>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                //清空表报缓存
                ReportHelper.dLoadingReports.Clear();

                //初始化表报字典
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                // Detail rows are fetched from the server, filtered by the _CZWDBH that DrawReport
                // has just set. A null result means the service returned nothing, and the grid is
                // emptied below.
                List<SB_YBNSR_ZZSHGWSPZDKQDEntity> listEntity = this.ScreenSB_YBNSR_ZZSHGWSPZDKQD(new SB_YBNSR_ZZSHGWSPZDKQDEntity()
                {
                    CZWDBH = this._CZWDBH
                });

                // The template supplies the starting rows. It is padded with new entities until
                // each loaded record has a slot, and template rows beyond the loaded count keep
                // their template values. For example, a two-row template with five records gets
                // three new entities appended.
                List<VATTheCustomsDutyOnEntity> list = ReportHelper.GetTemplate<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR);
                //打开报表
                if (listEntity != null)
                {
                    //填充
                    while (list.Count < listEntity.Count) { list.Add(new VATTheCustomsDutyOnEntity()); }
                    for (int i = 0; i < listEntity.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listEntity[i].ZJ))
                        {
                            list[i].ZJ = listEntity[i].ZJ;
                        }
                        // Each field is copied only when the server value is non-null, so a null
                        // field keeps whatever the template row holds.
                        if (listEntity[i].ZYSKSHM != null)
                        {
                            list[i].PaymentNumber = listEntity[i].ZYSKSHM;
                        }
                        if (listEntity[i].JKKADM != null)
                        {
                            list[i].ImportPortNo = listEntity[i].JKKADM;
                        }
                        if (listEntity[i].JKKAMC != null)
                        {
                            list[i].ImportPortName = listEntity[i].JKKAMC;
                        }
                        if (listEntity[i].TFRQ != null)
                        {
                            // The date is stored as a full timestamp string, a form that
                            // Convert.ToDateTime in the save, validation and submit paths can read
                            // back.
                            list[i].IssuedDate = Convert.ToDateTime(listEntity[i].TFRQ).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        if (listEntity[i].SKJE != null)
                        {
                            list[i].TaxAmount = Convert.ToDecimal(listEntity[i].SKJE).ToString();
                        }
                        // JZJTBJ "1" sets the back-flag; any other non-null text clears it.
                        if (listEntity[i].JZJTBJ != null)
                        {
                            list[i].IsTheBack = listEntity[i].JZJTBJ.Equals("1") ? true : false;
                        }
                        if (listEntity[i].BZ != null)
                        {
                            list[i].Remark = listEntity[i].BZ;
                        }
                        // Rows loaded from storage start as UnChanged, so the next save can tell
                        // them apart from rows added or edited afterwards.
                        list[i].BES = VATTheCustomsDutyOnEntity.BaseEntityState.UnChanged;
                    }
                }
                //重新构建表报
                ReportDataGrid<VATTheCustomsDutyOnEntity> rdgVATTheCustomsDutyOn = ReportHelper.GenerateForm<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", "VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR, list, IsReadOnly);
                // A null detail list clears whatever template rows GenerateForm bound. An empty
                // list keeps them.
                if (listEntity == null)
                {
                    rdgVATTheCustomsDutyOn.DataSource.Clear();
                    rdgVATTheCustomsDutyOn.DataBinding(rdgVATTheCustomsDutyOn.DataSource);
                }
                reportDictionary.Add("VATTheCustomsDutyOn", rdgVATTheCustomsDutyOn);
                return reportDictionary;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 生成一个保存过的报表From Access
        /// </summary>
        /// <param name="IsReadOnly"></param>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                //清空表报缓存
                ReportHelper.dLoadingReports.Clear();

                //初始化表报字典
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                // Mirrors ReportLoadingFromOracle against the local store, with two differences.
                // Text fields are copied only when non-empty, and TFRQ is formatted for every
                // record without a null check.
                List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity> listEntity = new UC_SB_YBNSR_ZZSHGWSPZDKQDBLL().ScreenUC_SB_YBNSR_ZZSHGWSPZDKQD(new UC_SB_YBNSR_ZZSHGWSPZDKQDEntity()
                {
                    CZWDBH = this._CZWDBH
                });

                List<VATTheCustomsDutyOnEntity> list = ReportHelper.GetTemplate<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR);
                //打开报表
                if (listEntity != null)
                {
                    //填充
                    while (list.Count < listEntity.Count) { list.Add(new VATTheCustomsDutyOnEntity()); }
                    for (int i = 0; i < listEntity.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listEntity[i].ZJ))
                        {
                            list[i].ZJ = listEntity[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listEntity[i].ZYSKSHM))
                        {
                            list[i].PaymentNumber = listEntity[i].ZYSKSHM;
                        }
                        if (!string.IsNullOrEmpty(listEntity[i].JKKADM))
                        {
                            list[i].ImportPortNo = listEntity[i].JKKADM;
                        }
                        if (!string.IsNullOrEmpty(listEntity[i].JKKAMC))
                        {
                            list[i].ImportPortName = listEntity[i].JKKAMC;
                        }
                        list[i].IssuedDate = listEntity[i].TFRQ.ToString("yyyy-MM-dd HH:mm:ss");
                        if (!string.IsNullOrEmpty(listEntity[i].SKJE))
                        {
                            // SKJE is text in the local store. It is parsed as a decimal and
                            // written back as text, so stored text that is not a number throws.
                            list[i].TaxAmount = Convert.ToDecimal(listEntity[i].SKJE).ToString();
                        }
                        if (!string.IsNullOrEmpty(listEntity[i].JZJTBJ))
                        {
                            list[i].IsTheBack = listEntity[i].JZJTBJ.Equals("1") ? true : false;
                        }
                        if (!string.IsNullOrEmpty(listEntity[i].BZ))
                        {
                            list[i].Remark = listEntity[i].BZ;
                        }
                        list[i].BES = VATTheCustomsDutyOnEntity.BaseEntityState.UnChanged;
                    }
                }
                //重新构建表报
                ReportDataGrid<VATTheCustomsDutyOnEntity> rdgVATTheCustomsDutyOn = ReportHelper.GenerateForm<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", "VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR, list, IsReadOnly);
                if (listEntity == null)
                {
                    rdgVATTheCustomsDutyOn.DataSource.Clear();
                    rdgVATTheCustomsDutyOn.DataBinding(rdgVATTheCustomsDutyOn.DataSource);
                }
                reportDictionary.Add("VATTheCustomsDutyOn", rdgVATTheCustomsDutyOn);
                return reportDictionary;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 保存报表到Oracle数据库
        /// </summary>
        private string SaveReportToOracle()
        {
            // Packs three records plus the detail rows into one SaveHGWSReportEntity and sends it
            // through the web service. The returned string is what SaveReport stores as the
            // document number.
            try
            {
                //申报总表
                MibetoService.SB_SBZBEntity entitySBZB = new MibetoService.SB_SBZBEntity();
                // The total record's ZJ is the period key that DrawReport, btnReset_Click and
                // Submit also use.
                entitySBZB.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.PZZLDM].PZZL_DM, this.SSJSRQ);
                entitySBZB.SBBLB = this.PZZLDM;

                //海关完税表头
                MibetoService.SB_HGWS_BTEntity entitySBZLB = new MibetoService.SB_HGWS_BTEntity();
                entitySBZLB.ZJ = entitySBZB.ZJ;
                // A new document number is a GUID in the 32-character N format, upper-cased. An
                // existing number is reused, so the save targets the same document.
                if (string.IsNullOrEmpty(this._CZWDBH))
                {
                    entitySBZLB.CZWDBH = Guid.NewGuid().ToString("N").ToUpper();
                }
                else
                {
                    entitySBZLB.CZWDBH = this._CZWDBH;
                }
                entitySBZLB.QYSH = App.SelectedQYXX.QYSH;
                entitySBZLB.QYMC = App.SelectedQYXX.QYMC;

                entitySBZLB.SSKSRQ = this.SSKSRQ;
                entitySBZLB.SSJSRQ = this.SSJSRQ;
                entitySBZLB.TBRQ = this.TBRQ;

                entitySBZLB.GXR = App.loginResultEntity.userEntity.Guid;
                // GXSJ comes from the server's clock, like every other timestamp written in this
                // control.
                entitySBZLB.GXSJ = Common.GetServerDataTime();
                entitySBZLB.TBZT = this._TBZT;

                //申报记录
                MibetoService.SB_SBJLBEntity entitySBJLB = new MibetoService.SB_SBJLBEntity();
                // The filing record's key equals the document number, which lets Submit later
                // update the same record by _CZWDBH alone.
                entitySBJLB.ZJ = entitySBZLB.CZWDBH;
                entitySBJLB.CZWDBH = entitySBZLB.CZWDBH;
                entitySBJLB.F_SBZB_ZJ = entitySBZB.ZJ;
                entitySBJLB.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                entitySBJLB.NSRSBH = App.SelectedQYXX.QYSH;
                entitySBJLB.NSRMC = App.SelectedQYXX.QYMC;
                entitySBJLB.PZZLDM = this.PZZLDM;
                entitySBJLB.SBLBDM = this.PZZLDM;
                entitySBJLB.SSSQQ = this.SSKSRQ; ;
                entitySBJLB.SSSQZ = this.SSJSRQ;
                // SBZT 1 is written on every save. Submit rewrites the record with 2 after an
                // accepted filing.
                entitySBJLB.SBZT = 1;
                entitySBJLB.BCR = App.loginResultEntity.YHGLGUID;
                entitySBJLB.BCSJ = Common.GetServerDataTime();

                // Detail rows are converted with the header's document number, so each row is
                // linked to this header.
                Dictionary<string, object> reportList = this.ReportTemplateToReportOracleEntity(entitySBZLB.CZWDBH);
                MibetoService.SaveHGWSReportEntity listReport = new MibetoService.SaveHGWSReportEntity();
                listReport.sb_sbzbEntity = entitySBZB;
                listReport.sb_hgws_btEntity = entitySBZLB;
                listReport.sb_sbjlbEntity = entitySBJLB;
                //封装其他报表
                if (reportList.ContainsKey("VATTheCustomsDutyOn"))
                {
                    // The type test guards the cast. With an entry of any other type, the payload
                    // would carry no detail array.
                    if (reportList["VATTheCustomsDutyOn"] is List<MibetoService.SB_YBNSR_ZZSHGWSPZDKQDEntity>)
                    {
                        listReport.listSB_YBNSR_ZZSHGWSPZDKQD = ((List<MibetoService.SB_YBNSR_ZZSHGWSPZDKQDEntity>)reportList["VATTheCustomsDutyOn"]).ToArray();
                    }
                }
                // isFirstSave is true exactly when no document number existed before this save.
                if (string.IsNullOrEmpty(this._CZWDBH))
                {
                    return this.SaveHGWSReport(listReport, true);
                }
                else
                {
                    return this.SaveHGWSReport(listReport, false);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 保存报表到Access数据库
        /// </summary>
        private string SaveReportToAccess(string oracleCZWDBH)
        {
            try
            {
                // The storage setting is read again here, to decide whether the document number
                // returned by the server save must be reused so that both stores share it.
                int? storageLocation = App.dStorageLocation["Mibeto.KJPT.Client.ZZS.UCZZS.UcHGWS.CustomsDutyOn"];
                //是不是做过间接认定
                CWBBBaseEntity cwbbBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                // A CWBBBaseEntity resource on this control, when present, overrides TBRQ with its
                // BBRQ. Because the field itself changes, later submit XML also uses that value.
                if (cwbbBaseEntity != null)
                {//做过认定的直接填充报表
                    this.TBRQ = cwbbBaseEntity.BBRQ;
                }


                //申报总表
                UC_SB_SBZBEntity entitySBZB = new UC_SB_SBZBEntity();
                entitySBZB.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, this.PZZLDM, this.SSJSRQ);
                entitySBZB.SBBLB = this.PZZLDM;

                //海关完税表头
                UC_SB_HGWS_BTEntity entitySBZLB = new UC_SB_HGWS_BTEntity();
                entitySBZLB.ZJ = entitySBZB.ZJ;

                // In the combined setting with a server number, the local copy takes the server's
                // document number. Otherwise the same new-or-existing rule as the server path
                // applies.
                if (storageLocation != null && storageLocation == (int)UC_SB_BBMBEntity.STORAGELOCATION.PHYORACLE && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    entitySBZLB.CZWDBH = oracleCZWDBH;
                }
                else
                {
                    if (string.IsNullOrEmpty(this._CZWDBH))
                    {
                        entitySBZLB.CZWDBH = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        entitySBZLB.CZWDBH = this._CZWDBH;
                    }
                }

                entitySBZLB.QYSH = App.SelectedQYXX.QYSH;
                entitySBZLB.QYMC = App.SelectedQYXX.QYMC;

                // The local header keeps dates as text, written in the current culture's default
                // DateTime format.
                entitySBZLB.TBRQ = this.TBRQ.ToString(); ;

                entitySBZLB.GXR = App.loginResultEntity.userEntity.Guid;
                entitySBZLB.GXSJ = Common.GetServerDataTime().ToString();
                entitySBZLB.TBZT = this._TBZT;

                // The detail rows get the header's document number, whichever rule above chose it.
                Dictionary<string, object> reportList = this.ReportTemplateToReportAccessEntity(entitySBZLB.CZWDBH);
                UC_SaveHGWSReportEntity listReport = new UC_SaveHGWSReportEntity();
                listReport.uc_sb_sbzbEntity = entitySBZB;
                listReport.uc_sb_hgws_btEntity = entitySBZLB;
                //封装其他报表
                if (reportList.ContainsKey("VATTheCustomsDutyOn"))
                {
                    if (reportList["VATTheCustomsDutyOn"] is List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity>)
                    {
                        listReport.listUC_SB_YBNSR_ZZSHGWSPZDKQD = reportList["VATTheCustomsDutyOn"] as List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity>;
                    }
                }

                //返回的结果
                string result = null;
                // _CZWDBH still holds the value from before this save, because SaveReport assigns
                // the returned number only after this method returns.
                if (string.IsNullOrEmpty(this._CZWDBH))
                {
                    result = new UC_VATSaveReportBLL().SaveHGWSReport(listReport, true);
                }
                else
                {
                    result = new UC_VATSaveReportBLL().SaveHGWSReport(listReport, false);
                }
                //开启了认定的不需要申报信息
                if (storageLocation != null && storageLocation == (int)UC_SB_BBMBEntity.STORAGELOCATION.PHYORACLE && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                }
                else
                {
                    // In the local-only setting, the server still receives a filing record. In the
                    // combined setting, SaveReportToOracle has already sent one inside its
                    // payload.
                    MibetoService.SB_SBJLBEntity entitySBJLB = new MibetoService.SB_SBJLBEntity();
                    // As in the server path, the filing record key is the document number.
                    entitySBJLB.ZJ = entitySBZLB.CZWDBH;
                    entitySBJLB.CZWDBH = entitySBZLB.CZWDBH;
                    entitySBJLB.F_SBZB_ZJ = entitySBZB.ZJ;
                    entitySBJLB.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    entitySBJLB.NSRSBH = App.SelectedQYXX.QYSH;
                    entitySBJLB.NSRMC = App.SelectedQYXX.QYMC;
                    entitySBJLB.PZZLDM = this.PZZLDM;
                    entitySBJLB.SBLBDM = this.PZZLDM;
                    entitySBJLB.SSSQQ = this.SSKSRQ;
                    entitySBJLB.SSSQZ = this.SSJSRQ;
                    entitySBJLB.SBZT = 1;
                    entitySBJLB.BCR = App.loginResultEntity.YHGLGUID;
                    entitySBJLB.BCSJ = Common.GetServerDataTime();

                    // Insert or update is chosen by whether a document number existed before this
                    // save, so the first local save inserts the filing record and later saves
                    // update it.
                    if (string.IsNullOrEmpty(this._CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(entitySBJLB);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(entitySBJLB);
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 保存报表
        /// </summary>
        /// <returns></returns>
        private string SaveReport()
        {
            try
            {
                // The loading window is shown on the UI thread and closed on every exit path,
                // including the catch, before the exception is passed on.
                this.ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();

                string result = null;
                int? storageLocation = App.dStorageLocation["Mibeto.KJPT.Client.ZZS.UCZZS.UcHGWS.CustomsDutyOn"];
                // ACCESS, and any null or unmatched setting, save locally only. ORACLE saves to
                // the server only. PHYORACLE saves to the server first and then locally.
                if (storageLocation != null && storageLocation == (int)UC_SB_BBMBEntity.STORAGELOCATION.ACCESS)
                {//保存到Access
                    result = this.SaveReportToAccess(null);
                }
                else if (storageLocation != null && storageLocation == (int)UC_SB_BBMBEntity.STORAGELOCATION.ORACLE)
                {//保存到Oracle
                    result = this.SaveReportToOracle();
                }
                else if (storageLocation != null && storageLocation == (int)UC_SB_BBMBEntity.STORAGELOCATION.PHYORACLE)
                {
                    //先存储到Oracle，再存储到Access
                    result = this.SaveReportToOracle();
                    // The local save runs only when the server save produced a number. Its own
                    // result then replaces the server's as the method's result.
                    if (!string.IsNullOrEmpty(result))
                    {
                        result = this.SaveReportToAccess(result);
                    }
                }
                else
                {
                    //默认保存到Access
                    result = this.SaveReportToAccess(null);
                }
                // On success, every row except deleted ones becomes UnChanged. Deleted rows keep
                // their Delete state, so they stay out of the printout, validation and submit XML.
                if (!string.IsNullOrEmpty(result))
                {
                    foreach (VATTheCustomsDutyOnEntity item in this.rdgVATTheCustomsDutyOn.DataSource)
                    {
                        if (item.BES != VATTheCustomsDutyOnEntity.BaseEntityState.Delete)
                        {
                            item.BES = VATTheCustomsDutyOnEntity.BaseEntityState.UnChanged;
                        }
                    }
                    // The returned string becomes the document number, so later saves pass
                    // isFirstSave false and reuse this number.
                    this._CZWDBH = result;
                    ldwindow.Close();
                    return result;
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception e)
            {
                ldwindow.Close();
                throw (e);
            }
        }

        /// <summary>
        /// 将表报模板实体转化为需要更新到Oracle数据库的XML实体
        /// </summary>
        /// <returns>返回一个需要更新到Oracle数据库的XML实体</returns>
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            try
            {
                // Every grid row, deleted ones included, is converted. Each carries its BES state
                // mapped by ToProxyState, so the state of each row is sent along with its data.
                Dictionary<string, object> dList = new Dictionary<string, object>();
                //海关完税凭证抵扣清单
                List<MibetoService.SB_YBNSR_ZZSHGWSPZDKQDEntity> listEntity = new List<MibetoService.SB_YBNSR_ZZSHGWSPZDKQDEntity>();
                foreach (VATTheCustomsDutyOnEntity item in this.rdgVATTheCustomsDutyOn.DataSource)
                {
                    MibetoService.SB_YBNSR_ZZSHGWSPZDKQDEntity entity = new MibetoService.SB_YBNSR_ZZSHGWSPZDKQDEntity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = null;
                    entity.BBXMMC = null;
                    entity.CZWDXH = null;
                    entity.ZYSKSHM = item.PaymentNumber;
                    entity.JKKADM = item.ImportPortNo;
                    entity.JKKAMC = item.ImportPortName;
                    // Empty text and the "— —" placeholder leave TFRQ and SKJE unset. Any other
                    // text is parsed, and text that is not a valid date or number throws out of
                    // the save.
                    if (!string.IsNullOrEmpty(item.IssuedDate) && !item.IssuedDate.Equals("— —"))
                    {
                        entity.TFRQ = Convert.ToDateTime(item.IssuedDate);
                    }
                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                    {
                        entity.SKJE = Convert.ToDecimal(item.TaxAmount);
                    }

                    // The back-flag is sent as "1" or "0", the same encoding the loaders read
                    // back.
                    entity.JZJTBJ = item.IsTheBack == true ? "1" : "0";
                    entity.BZ = item.Remark;
                    entity.BES = item.BES.ToProxyState();
                    listEntity.Add(entity);
                }
                dList.Add("VATTheCustomsDutyOn", listEntity);
                return dList;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        /// <summary>
        /// 将表报模板实体转化为需要保存到Access数据库的XML实体
        /// </summary>
        /// <returns>返回一个需要保存到Access数据库的XML实体</returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            try
            {
                // Uses the same mapping as the server conversion, except that SKJE stays text and
                // BES is copied as it is.
                Dictionary<string, object> dList = new Dictionary<string, object>();
                //海关完税凭证抵扣清单
                List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity> listEntity = new List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity>();
                foreach (VATTheCustomsDutyOnEntity item in this.rdgVATTheCustomsDutyOn.DataSource)
                {
                    UC_SB_YBNSR_ZZSHGWSPZDKQDEntity entity = new UC_SB_YBNSR_ZZSHGWSPZDKQDEntity();
                    entity.CZWDBH = CZWDBH;
                    entity.ZJ = item.ZJ;
                    entity.BBXMBM = null;
                    entity.BBXMMC = null;
                    entity.CZWDXH = null;
                    entity.ZYSKSHM = item.PaymentNumber;
                    entity.JKKADM = item.ImportPortNo;
                    entity.JKKAMC = item.ImportPortName;
                    if (!string.IsNullOrEmpty(item.IssuedDate) && !item.IssuedDate.Equals("— —"))
                    {
                        entity.TFRQ = Convert.ToDateTime(item.IssuedDate);
                    }
                    if (!string.IsNullOrEmpty(item.TaxAmount) && !item.TaxAmount.Equals("— —"))
                    {
                        entity.SKJE = item.TaxAmount;
                    }

                    entity.JZJTBJ = item.IsTheBack == true ? "1" : "0";
                    entity.BZ = item.Remark;
                    entity.BES = item.BES;
                    listEntity.Add(entity);
                }
                dList.Add("VATTheCustomsDutyOn", listEntity);
                return dList;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// 根据填报状态改变按钮的显示状态
        /// </summary>
        /// <param name="TBZT">填报状态</param>
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // Maps the fill status to button styling: "0" unsaved, "1" saved, "2" verified,
                // while "3" and "4" hide every button. Cases "0" to "2" set only brushes,
                // enablement and styles, never Visibility, so buttons collapsed by "3" or "4" stay
                // hidden if a later call passes "0" to "2". Any other value leaves the buttons as
                // they are.
                switch (TBZT)
                {
                    case "0"://未保存
                        // In this state both step shapes are grey. They turn blue as the status
                        // advances: baSaveAndVerification at "1" and babtnVerificationAndSubmit at
                        // "2".
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));                        
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave.IsEnabled = true;
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        break;
                    case "1"://保存后不能重新保存
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        this.btnSave.IsEnabled = true;                        
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        break;
                    case "2"://校验通过
                        this.baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        this.babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        this.btnSave.IsEnabled = true;                        
                        this.btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnVerification.IsEnabled = true;
                        this.btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        this.btnSubmit.IsEnabled = true;
                        this.btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        this.btnReset.IsEnabled = true;
                        this.btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        break;
                    case "3":
                        this.baSaveAndVerification.Visibility = System.Windows.Visibility.Collapsed;                        
                        this.babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnSave.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnVerification.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnReset.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                    case "4":
                        this.baSaveAndVerification.Visibility = System.Windows.Visibility.Collapsed;                        
                        this.babtnVerificationAndSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnSave.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnVerification.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnSubmit.Visibility = System.Windows.Visibility.Collapsed;
                        this.btnReset.Visibility = System.Windows.Visibility.Collapsed;
                        break;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 校验表格
        /// </summary>
        /// <returns></returns>
        private string VerificationForm()
        {
            try
            {//列表中已经保存的新的记录，状态应该发生改变(不需要显示删除的行的数据)
                // Only non-deleted rows are checked, so row numbers in messages count live rows in
                // grid order. The checks run in passes over all rows: payment number format and
                // uniqueness, port code, port name, issue date, then tax amount. The first failure
                // returns its message.
                List<VATTheCustomsDutyOnEntity> actualList = this.rdgVATTheCustomsDutyOn.DataSource.Where(p => p.BES != VATTheCustomsDutyOnEntity.BaseEntityState.Delete).ToList();
                /*
                1.【专用缴款书号码】长度必须为19位或22位或28位，且必须非空。
                2.【专用缴款书号码】第2位到第5位必须与【进口口岸代码】相匹配。
                3.【专用缴款书号码】第1位字符必须为“（”（注意输入法中英文切换）。
                4.【专用缴款书号码】第6位字符必须为“）”（注意输入法中英文切换）。
                5.【专用缴款书号码】第16位字符必须为“-”或“/”或“*”（注意输入法中英文切换）。
                6.【专用缴款书号码】第17位字符必须为大写字母“L”（注意字母大小写）。
                7.【专用缴款书号码】第9位字符必须为数字“1”。
                8.【专用缴款书号码】第19位字符必须为“-”或“/”或“*”（注意输入法中英文切换）。
                9.【专用缴款书号码】第20位字符必须为大写字母“L”（注意字母大小写）。
                10. 【专用缴款书号码】第1位到第4位必须与【进口口岸代码】相匹配。
                11. 【专用缴款书号码】第2位到第5位必须与【进口口岸代码】相匹配。
                12. 【专用缴款书号码】第15位字符必须为数字“1”。
                13. 【专用缴款书号码】第25位字符必须为“-”或“/”或“*”（注意输入法中英文切换）。
                14. 【专用缴款书号码】第26位字符必须为大写字母“L”（注意字母大小写）。
                15、【专用缴款书号码】在本次填报内不允许出现重复的【专用缴款书号码】。
                16、【填发日期】必须非空。
                17、《海关完税凭证抵扣清单》第【N】行的“填发日期”列不能小于2004年2月1日。2004年2月1日以前开具的海关完税凭证必须在2004年5月申报期前抵扣，逾期不再予以抵扣。
                18、【进口口岸代码】必须非空且长度必须为4位。
                19、【进口口岸名称】必须非空。
                20、【税款金额】必须非空。
                */
                //专用缴款书号码
                Dictionary<string, string> dPaymentNumber = new Dictionary<string, string>();
                try
                {
                    for (int i = 0; i < actualList.Count; i++)
                    {
                        string queryResult = actualList[i].PaymentNumber;
                        if (!string.IsNullOrEmpty(queryResult))
                        {
                            //长度必须为19位或22位或28位，且必须非空。
                            if (queryResult.Length == 19 || queryResult.Length == 22 || queryResult.Length == 28)
                            {
                                //前提条件
                                int len = queryResult.Length;
                                // The length test above makes every index used below exist; the
                                // largest, 25 in the 28-character case, is within range.
                                switch (len)
                                {
                                    // A 19-character number needs "(" at index 0, ")" at index 5,
                                    // one of "-", "/" or "*" at index 15 and "L" at index 16. The
                                    // 28-character case keeps the brackets, adds "1" at index 14,
                                    // and moves the separator and the L to indexes 24 and 25.
                                    case 19:
                                        //【专用缴款书号码】第1位字符必须为“（”（注意输入法中英文切换）。
                                        if (!queryResult.Substring(0, 1).Equals("("))
                                        {
                                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“专用缴款书号码”列的第1位字符必须为“（”（注意输入法中英文切换）";
                                        }
                                        if (!queryResult.Substring(5, 1).Equals(")"))
                                        {
                                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“专用缴款书号码”列的第6位字符必须为“）”（注意输入法中英文切换）";
                                        }
                                        if (!queryResult.Substring(15, 1).Equals("-") && !queryResult.Substring(15, 1).Equals("/") && !queryResult.Substring(15, 1).Equals("*"))
                                        {
                                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“专用缴款书号码”列的第16位字符必须为“-”或“/”或“*”（注意输入法中英文切换）";
                                        }
                                        if (!queryResult.Substring(16, 1).Equals("L"))
                                        {
                                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“专用缴款书号码”列的第17位字符必须为大写字母“L”（注意字母大小写）";
                                        }
                                        break;
                                    // The 22-character form has no bracket checks. It needs "1" at
                                    // index 8, one of "-", "/" or "*" at index 18 and "L" at index
                                    // 19.
                                    case 22:
                                        //【专用缴款书号码】第9位字符必须为数字“1”。
                                        if (!queryResult.Substring(8, 1).Equals("1"))
                                        {
                                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“专用缴款书号码”列的第9位字符必须为数字“1”";
                                        }
                                        if (!queryResult.Substring(18, 1).Equals("-") && !queryResult.Substring(18, 1).Equals("/") && !queryResult.Substring(18, 1).Equals("*"))
                                        {
                                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“专用缴款书号码”列的第19位字符必须为“-”或“/”或“*”（注意输入法中英文切换）";
                                        }
                                        if (!queryResult.Substring(19, 1).Equals("L"))
                                        {
                                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“专用缴款书号码”列的第20位字符必须为大写字母“L”（注意字母大小写）";
                                        }
                                        break;
                                    case 28:
                                        //【专用缴款书号码】第1位字符必须为“（”（注意输入法中英文切换）。
                                        if (!queryResult.Substring(0, 1).Equals("("))
                                        {
                                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“专用缴款书号码”列的第1位字符必须为“（”（注意输入法中英文切换）";
                                        }
                                        if (!queryResult.Substring(5, 1).Equals(")"))
                                        {
                                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“专用缴款书号码”列的第6位字符必须为“）”（注意输入法中英文切换）";
                                        }
                                        if (!queryResult.Substring(14, 1).Equals("1"))
                                        {
                                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“专用缴款书号码”列的第15位字符必须为数字“1”";
                                        }
                                        if (!queryResult.Substring(24, 1).Equals("-") && !queryResult.Substring(24, 1).Equals("/") && !queryResult.Substring(24, 1).Equals("*"))
                                        {
                                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“专用缴款书号码”列的第25位字符必须为“-”或“/”或“*”（注意输入法中英文切换）";
                                        }
                                        if (!queryResult.Substring(25, 1).Equals("L"))
                                        {
                                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“专用缴款书号码”列的第26位字符必须为大写字母“L”（注意字母大小写）";
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“专用缴款书号码”列的长度必须为19位或22位或28位";
                            }
                        }
                        else
                        {
                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“专用缴款书号码”列必须非空";
                        }

                        //===============专用缴款书号码
                        //专用缴款书号码在本次填写的报表中不允许有重复的
                        if (dPaymentNumber.ContainsKey(queryResult))
                        {
                            // dPaymentNumber maps each number to the row where it first appeared,
                            // so the message names both rows. For example, the same number on rows
                            // 1 and 3 reports rows 1 and 3.
                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + dPaymentNumber[queryResult] + "行与第" + (i + 1) + "行的“专用缴款书号码”列的数据发生了重复";
                        }
                        else
                        {
                            dPaymentNumber.Add(queryResult, (i + 1).ToString());
                        }

                    }
                }
                catch (Exception e)
                {
                    throw (e);
                }

                //【专用缴款书号码】第2位到第5位必须与【进口口岸代码】相匹配。
                try
                {
                    // This pass reads paymentNumber.Length without a null check, because the first
                    // pass has already returned for any empty payment number.
                    for (int i = 0; i < actualList.Count; i++)
                    {
                        string importPortNo = actualList[i].ImportPortNo;
                        string paymentNumber = actualList[i].PaymentNumber;
                        if (!string.IsNullOrEmpty(importPortNo))
                        {
                            if (importPortNo.Length == 4)
                            {
                                // The four-character port code is compared with the characters
                                // that hold it in each format: characters 2 to 5 for 19 and 28
                                // characters, characters 1 to 4 for 22. For example, the port code
                                // ABCD matches a 19-character number beginning "(ABCD)".
                                switch (paymentNumber.Length)
                                {
                                    case 19:
                                        if (!paymentNumber.Substring(1, 4).Equals(importPortNo))
                                        {
                                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“专用缴款书号码”中第2位到第5位必须与“进口口岸代码”相匹配";
                                        }
                                        break;
                                    case 22:
                                        if (!paymentNumber.Substring(0, 4).Equals(importPortNo))
                                        {
                                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“专用缴款书号码”中第1位到第4位必须与“进口口岸代码”相匹配";
                                        }
                                        break;
                                    case 28:
                                        if (!paymentNumber.Substring(1, 4).Equals(importPortNo))
                                        {
                                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“专用缴款书号码”中第2位到第5位必须与“进口口岸代码”相匹配";
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“进口口岸代码”的长度必须为4位且必须为纯数字";
                            }
                        }
                        else
                        {
                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“进口口岸代码”列必须非空";
                        }
                    }
                }
                catch (Exception e)
                {
                    throw (e);
                }

                //【进口口岸名称】必须非空
                try
                {
                    for (int i = 0; i < actualList.Count; i++)
                    {
                        string queryResult = actualList[i].ImportPortName;
                        if (string.IsNullOrEmpty(queryResult))
                        {
                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“进口口岸名称”列必须非空";
                        }
                    }
                }
                catch (Exception e)
                {
                    throw (e);
                }

                //【填发日期】必须非空
                try
                {
                    for (int i = 0; i < actualList.Count; i++)
                    {
                        string queryResult = actualList[i].IssuedDate;
                        if (!string.IsNullOrEmpty(queryResult))
                        {
                            // Issue dates earlier than the fixed cutoff built here are rejected
                            // with a message. Text that cannot be parsed as a date throws instead,
                            // and the exception reaches the button handler's error box.
                            DateTime dt = new DateTime(2004, 2, 1, 0, 0, 0);
                            if (Convert.ToDateTime(queryResult).CompareTo(dt) < 0)
                            {
                                return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“填发日期”列不能小于2004年2月1日。2004年2月1日以前开具的海关完税凭证必须在2004年5月申报期前抵扣，逾期不再予以抵扣。";
                            }
                        }
                        else
                        {
                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“填发日期”列必须非空";
                        }
                    }
                }
                catch (Exception e)
                {
                    throw (e);
                }

                //【税款金额】必须非空
                try
                {
                    for (int i = 0; i < actualList.Count; i++)
                    {
                        // Only emptiness is tested in this pass.
                        if (string.IsNullOrEmpty(actualList[i].TaxAmount))
                        {
                            return "不符合规则：" + Environment.NewLine + "《海关完税凭证抵扣清单》第" + (i + 1) + "行的“税款金额”列必须非空";
                        }
                    }
                }
                catch (Exception e)
                {
                    throw (e);
                }

                // Reaching this line means no pass found a problem, and callers compare the result
                // against "0".
                return "0";
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据报表数据拼接提交XML字符串
        /// </summary>
        private string JointSubmitXML()
        {
            try
            {
                // Builds the filing payload by string concatenation. It writes a declaration
                // naming gbk, a SCHEMA element whose period and CRC file name come from TBRQ's
                // year and month, a TAXPAYER element, and one self-closing Record per non-deleted
                // row.
                StringBuilder xml = new StringBuilder();
                // RECORDCOUNT comes from the grid's footer text rather than from counting the rows
                // written below.
                string recordscount = this.rdgVATTheCustomsDutyOn.GetFooterCellValue("1", "0", false);
                // Takes everything after the first two characters and drops the full-width colon;
                // if the footer reads "份数：12" this yields "12".
                recordscount = recordscount.Substring(2).Replace("：", "");
                DateTime dt=Convert.ToDateTime(this.TBRQ);
                // yearMonth is TBRQ as six digits. It fills SSSQ and is embedded in the CRC file
                // name, between HGWSPZDKL and an underscore before the taxpayer number.
                string yearMonth=dt.ToString("yyyyMM");
                xml.Append("<?xml version=\"1.0\" encoding=\"gbk\"?>" + Environment.NewLine);
                //CRC
                xml.Append("<SCHEMA NAME=\"HGWSPZ\" CHSNAME=\"海关完税凭证抵扣清单\" SSSQ=\"" + yearMonth + "\" CRC=\"HGWSPZDKL" + yearMonth + "_" + App.SelectedQYXX.QYSH + "_CRC.xml\">" + Environment.NewLine);
                xml.Append("<TAXPAYER SWSBH=\"" + App.SelectedQYXX.QYSH + "\" NSRMC=\"" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "\" SBRQ=\"" + this.serverDate.ToString("yyyy-MM-dd") + "\" RECORDCOUNT=\"" + recordscount + "\" CJLX=\"DKZK\" CJRDM=\"" + App.SelectedQYXX.QYSH + "\" CJRMC=\"" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "\">" + Environment.NewLine);
                xml.Append("<Records>" + Environment.NewLine);
                // Deleted rows are left out, matching the rows that VerificationForm checked.
                foreach (VATTheCustomsDutyOnEntity item in this.rdgVATTheCustomsDutyOn.DataSource.Where(p => p.BES != VATTheCustomsDutyOnEntity.BaseEntityState.Delete))
                {
                    xml.Append("<Record ");
                    // The typed or imported texts are XML-escaped, so a quote, "<" or "&" in them
                    // does not break the attributes.
                    if (item.PaymentNumber != null && !string.IsNullOrEmpty(item.PaymentNumber.Trim()) && !item.PaymentNumber.Equals("— —"))
                    {
                        xml.Append("FPHM=\"" + System.Security.SecurityElement.Escape(item.PaymentNumber) + "\" ");
                    }
                    else
                    {
                        xml.Append("FPHM=\"\" ");
                    }
                    if (item.ImportPortNo != null && !string.IsNullOrEmpty(item.ImportPortNo.Trim()) && !item.ImportPortNo.Equals("— —"))
                    {
                        xml.Append("JKKADM=\"" + System.Security.SecurityElement.Escape(item.ImportPortNo) + "\" ");
                    }
                    else
                    {
                        xml.Append("JKKADM=\"\" ");
                    }
                    if (item.ImportPortName != null && !string.IsNullOrEmpty(item.ImportPortName.Trim()) && !item.ImportPortName.Equals("— —"))
                    {
                        xml.Append("JKKAMC=\"" + System.Security.SecurityElement.Escape(item.ImportPortName) + "\" ");
                    }
                    else
                    {
                        xml.Append("JKKAMC=\"\" ");
                    }
                    // Each text attribute falls back to an empty value when it is null, blank or
                    // the "— —" placeholder. The date is rewritten as year-month-day.
                    if (item.IssuedDate != null && !string.IsNullOrEmpty(item.IssuedDate.Trim()) && !item.IssuedDate.Equals("— —"))
                    {
                        xml.Append("TFRQ=\"" + Convert.ToDateTime(item.IssuedDate).ToString("yyyy-MM-dd") + "\" ");
                    }
                    else
                    {
                        xml.Append("TFRQ=\"\" ");
                    }
                    if (item.TaxAmount != null && !string.IsNullOrEmpty(item.TaxAmount.Trim()) && !item.TaxAmount.Equals("— —"))
                    {
                        // SE is written as typed, without escaping or reformatting, and an empty
                        // amount becomes "0".
                        xml.Append("SE=\"" + item.TaxAmount + "\" ");
                    }
                    else
                    {
                        xml.Append("SE=\"0\" ");
                    }
                    if (item.Remark != null && !string.IsNullOrEmpty(item.Remark.Trim()) && !item.Remark.Equals("— —"))
                    {
                        xml.Append("BZ=\"" + System.Security.SecurityElement.Escape(item.Remark) + "\"/>" + Environment.NewLine);
                    }
                    else
                    {
                        xml.Append("BZ=\"\"/>" + Environment.NewLine);
                    }
                }
                xml.Append("</Records>" + Environment.NewLine);
                xml.Append("</TAXPAYER>" + Environment.NewLine);
                xml.Append("</SCHEMA>" + Environment.NewLine);
                // Every comma in the finished text is removed. This strips thousands separators
                // from amounts, and also any comma inside names or remarks.
                return xml.ToString().Replace(",", "");
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 界面提交
        /// </summary>
        private void Submit()
        {
            try
            {
                // The loading window is closed on the success path, on the failure path and in the
                // catch. The exception is then passed on to btnSubmit_Click.
                this.ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                ldwindow.Topmost = true;
                ldwindow.Show();

                //生成XML
                string xml = this.JointSubmitXML();
                //服务器返回的XML
                string queryResult = Common.doServiceForNew("HXZG.ZZS.HGWSSB", xml, "Y");

                XmlDocument serverXML = new XmlDocument();
                // The reply must be XML with a taxML/business element. LoadXml throws on anything
                // else, and without that element root is null and the loop throws.
                serverXML.LoadXml(queryResult);
                string returnCode = null;
                string returnMessage = null;
                XmlNode root = serverXML.SelectSingleNode("taxML/business");
                foreach (XmlNode node in root.ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        switch (node.Name)
                        {
                            case "returnCode":
                                returnCode = node.InnerText;
                                break;
                            case "returnMessage":
                                returnMessage = node.InnerText;
                                break;
                        }
                    }
                }
                // Only returnCode "100" counts as success. A reply without a returnCode element
                // leaves it null, and the Equals call then throws into the catch.
                if (returnCode.Equals("100"))
                {//申报成功
                    this.ldwindow.Close();
                    // Status "3" collapses every action button. The filing record is then
                    // rewritten under the key _CZWDBH with SBZT 2.
                    this._TBZT = "3";
                    //声明按钮的显示状态
                    this.ChangeButtonStatus(this._TBZT);
                    //更新sb_sbjlb表
                    ServerConfigManager.UpdateSB_SBJLB(new MibetoService.SB_SBJLBEntity()
                    {
                        ZJ = this._CZWDBH,
                        CZWDBH = this._CZWDBH,
                        F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ),
                        NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                        NSRSBH = App.SelectedQYXX.QYSH,
                        NSRMC = App.SelectedQYXX.QYMC,
                        PZZLDM = PZZLDM,
                        SBLBDM = PZZLDM,
                        SSSQQ = SSKSRQ,
                        SSSQZ = SSJSRQ,
                        SBZT = 2,
                        BCR = App.loginResultEntity.YHGLGUID,
                        BCSJ = Common.GetServerDataTime()
                    });
                    //申报成功后删除数据库中申报过程中保存的报表数据
                    using (MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {
                        // After an accepted filing, the saved drafts on the server and locally are
                        // deleted under the same period key that btnReset_Click uses.
                        string SBZBZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.PZZLDM].PZZL_DM, this.SSJSRQ);
                        client.DeleteHGWSReport(App.loginResultEntity.userEntity, SBZBZJ);
                        new UC_VATDeleteReportBLL().DeleteHGWSReport(SBZBZJ);
                    }
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "申报成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                    // The grid panel is disabled, so the filed rows can no longer be edited in
                    // this control.
                    this.gVATTheCustomsDutyOn.IsEnabled = false;
                }
                else
                {//申报失败
                    this.ldwindow.Close();
                    // A rejected filing returns the control to the verified status, and the
                    // buttons stay available for another attempt.
                    this._TBZT = "2";
                    //声明按钮的显示状态
                    this.ChangeButtonStatus(this._TBZT);
                    // The "|" separators in the returned message are shown as line breaks.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, returnMessage.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception e)
            {
                this.ldwindow.Close();
                throw e;
            }
        }

        /// <summary>
        /// 导入数据（XML格式）
        /// </summary>
        /// <param name="filePath"></param>
        private void ImportData(string filePath)
        {
            // Reads the file in the system's default ANSI encoding, strips a DOCTYPE declaration
            // and parses the XML with external resolution off. When SCHEMA's NAME is HGWSPZDKL or
            // HGWSPZ, it appends one grid row per child of SCHEMA/TAXPAYER/Records.
            try
            {
                //判断文件路径是否存在
                if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                {
                    //定义一个流
                    StreamReader sr = new StreamReader(File.OpenRead(filePath), Encoding.Default);
                    //读取XML数据
                    string strXML = sr.ReadToEnd();

                    //去掉XML文件中的DTD部分
                    int dtdBegin = strXML.ToUpper().IndexOf("<!DOCTYPE SCHEMA SYSTEM");
                    //如果查询到了将dtd清除掉
                    if (dtdBegin != -1)
                    {
                        //声明一个dtd结束的参数
                        int dtdEnd = -1;
                        //获取strXML内容
                        char[] chatStrXML = strXML.ToArray();
                        // The declaration runs from the DOCTYPE start to the first ">" after it.
                        // For example, <!DOCTYPE SCHEMA SYSTEM "x.dtd"> is cut out whole. The
                        // start was searched in an upper-cased copy, so the keyword matches in any
                        // letter case.
                        for (int i = dtdBegin; i < chatStrXML.Length; i++)
                        {
                            if (chatStrXML[i].Equals('>'))
                            {
                                dtdEnd = i;
                                break;
                            }
                        }
                        if (dtdEnd != -1)
                        {
                            // String.Replace removes every occurrence of that exact text, not only
                            // the one found.
                            strXML = strXML.Replace(strXML.Substring(dtdBegin, dtdEnd - dtdBegin + 1), "");
                        }
                    }
                    //声明一个xml类
                    XmlDocument xml = new XmlDocument();
                    // With XmlResolver set to null, LoadXml fetches no external entity or DTD that
                    // the text still refers to.
                    xml.XmlResolver = null;
                    xml.LoadXml(strXML);
                    XmlNode nodeSCHEMA = xml.SelectSingleNode("SCHEMA");
                    if (nodeSCHEMA != null)
                    {
                        // A SCHEMA element without a NAME attribute, or with an empty one, is
                        // reported as not a report data file.
                        string schemaName = (nodeSCHEMA.Attributes["NAME"] == null) ? null : nodeSCHEMA.Attributes["NAME"].Value;
                        if (!string.IsNullOrEmpty(schemaName))
                        {
                            bool bImportSuccess = false;
                            //判断数据类型
                            if (schemaName.Equals("HGWSPZDKL") || schemaName.Equals("HGWSPZ"))
                            {//增值税海关完税凭证抵扣清单
                                XmlNode node = xml.SelectSingleNode("SCHEMA/TAXPAYER/Records");
                                if (node != null)
                                {
                                    foreach (XmlNode item in node)
                                    {
                                        VATTheCustomsDutyOnEntity entity = new VATTheCustomsDutyOnEntity();
                                        // Each record must carry all six attributes FPHM, JKKADM,
                                        // JKKAMC, TFRQ, SE and BZ. A missing one throws
                                        // NullReferenceException, which reaches the menu handler's
                                        // error box; rows added before it stay in the data source
                                        // without a rebind.
                                        entity.PaymentNumber = item.Attributes["FPHM"].Value;
                                        entity.ImportPortNo = item.Attributes["JKKADM"].Value;
                                        entity.ImportPortName = item.Attributes["JKKAMC"].Value;
                                        entity.IssuedDate = item.Attributes["TFRQ"].Value;
                                        entity.TaxAmount = item.Attributes["SE"].Value;
                                        // The file has no back-flag, so every imported row starts
                                        // unchecked.
                                        entity.IsTheBack = false;
                                        entity.Remark = item.Attributes["BZ"].Value;
                                        this.rdgVATTheCustomsDutyOn.DataSource.Add(entity);
                                    }
                                    // Rebinding once after the loop shows all new rows together.
                                    // The count in the message is the number of child nodes under
                                    // Records.
                                    this.rdgVATTheCustomsDutyOn.DataBinding(rdgVATTheCustomsDutyOn.DataSource);
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, "增值税海关完税凭证抵扣清单”共导入" + node.ChildNodes.Count + "条数据。", "导入完成", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                                }
                                else
                                {
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, "您所选择的“增值税海关完税凭证抵扣清单”XML文件中没有数据。", "导入完成", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                                }
                                // The flag is set even when Records is absent, so a matching
                                // schema never falls through to the invalid-file message.
                                bImportSuccess = true;
                            }
                            if (!bImportSuccess)
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, "您所选择的XML文件内容不是有效的“增值税海关完税凭证抵扣清单”报表数据文件，请重新选择。", "导入失败", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                            }
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, "您所选择的XML文件内容不是有效的报表数据文件，请重新选择。", "导入失败", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                        }
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, "您所选择的XML文件内容不是有效的报表数据文件，请重新选择。", "导入失败", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, "您所选择的XML文件不存在，请重新选择。", "导入失败", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 将报表放入内存流的字典集
        /// </summary>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // Keeps one stream per report path. Each call loads the definition again through
                // PrintCommon.GetRdlc and replaces any earlier stream for that path.
                if (!dReportStream.ContainsKey(ReportPath))
                {//不包含报表
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {//包含报表
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 根据路径解析出RDLC文件，并返回MemoryStream
        /// </summary>
        /// <param name="reportName">完整路径</param>
        /// <returns>返回MemoryStream</returns>
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {
                // Reads an embedded resource of this assembly by name, reparses it as XML and
                // returns the markup re-encoded as UTF-8. A name with no matching resource gives a
                // null stream, and Load then throws.
                Assembly asm = Assembly.GetExecutingAssembly();
                Stream stream = asm.GetManifestResourceStream(reportName);
                XmlDocument xml = new XmlDocument();
                xml.Load(stream);
                return new MemoryStream(Encoding.UTF8.GetBytes(xml.InnerXml));
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 本界面相关的webservice
        /// <summary>
        /// 取服务器的SB_HGWS_BTEntity
        /// </summary>
        /// <param name="queryGUID">传入的queryGUID参数</param>
        /// <returns>返回查询到的SB_HGWS_BTEntity</returns>
        public MibetoService.SB_HGWS_BTEntity QuerySB_HGWS_BTByGUID(string queryGUID)
        {
            try
            {
                // Each service call opens its own client in a using block, disposing it when the
                // call returns, and passes the logged-in user entity as the first argument.
                using (Mibeto.KJPT.Client.Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.QuerySB_HGWS_BTByGUID(App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 查询服务器的海关完税凭证抵扣清单数据
        /// </summary>
        /// <param name="entity">传入的查询条件实体</param>
        /// <returns>返回查询到的海关完税凭证抵扣清单列表</returns>
        public List<SB_YBNSR_ZZSHGWSPZDKQDEntity> ScreenSB_YBNSR_ZZSHGWSPZDKQD(SB_YBNSR_ZZSHGWSPZDKQDEntity entity)
        {
            try
            {
                using (Mibeto.KJPT.Client.Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // A null array from the service becomes null, which ReportLoadingFromOracle
                    // treats as no saved rows. An empty array becomes an empty list, which keeps
                    // the template rows.
                    SB_YBNSR_ZZSHGWSPZDKQDEntity[] arraySB_YBNSR_ZZSHGWSPZDKQD = client.ScreenSB_YBNSR_ZZSHGWSPZDKQD(App.loginResultEntity.userEntity, entity);
                    if (arraySB_YBNSR_ZZSHGWSPZDKQD != null)
                    {
                        return arraySB_YBNSR_ZZSHGWSPZDKQD.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// isFirstSave is true when no document number existed yet. SaveReport uses the returned
        /// string as the document number, and treats null or empty as failure.
        /// </summary>
        public string SaveHGWSReport(MibetoService.SaveHGWSReportEntity listReport, bool isFirstSave)
        {
            try
            {
                using (Mibeto.KJPT.Client.Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.SaveHGWSReport(App.loginResultEntity.userEntity, listReport, isFirstSave);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除申报表，成功申报后调用
        /// </summary>
        /// <param name="SBZBZJ">申报总表主键</param>
        /// <returns>返回是否成功</returns>
        public bool DeleteHGWSReport(string SBZBZJ)
        {
            try
            {
                // Returns the service's boolean result for the given period key, using a client
                // that is disposed after the call.
                using (Mibeto.KJPT.Client.Server.MibetoService.MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.DeleteHGWSReport(App.loginResultEntity.userEntity, SBZBZJ);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
