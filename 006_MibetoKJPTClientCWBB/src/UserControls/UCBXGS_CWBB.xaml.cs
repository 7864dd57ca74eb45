/*
 * Runs a WPF tab where the user fills in, checks and files the insurance-company financial
 * statements for the selected enterprise. Loading happens on a BackgroundWorker. It reads the last
 * filing period and status from App.EnterpriseReportStatusList, collects the report templates into
 * dTemplate and then calls ReportLoading, sending UI work through the Dispatcher. Save, verify and
 * submit each call SaveReport first. Verify and submit go on only when SaveReport returns a
 * non-empty operation number, and the verification result then sets _TBZT, which
 * ChangeButtonStatus turns into button states. Reset deletes the saved data on the server and
 * locally, removes the four grids and reruns the same loading worker, while a popup menu swaps
 * icons and colours on hover and opens a guide or a help document on click.
 */
#region 引用声明
using System.Windows;
using System.Windows.Controls;
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
#endregion

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCBXGS_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCBXGS_CWBB : UserControl
    {
        /// <summary>
        /// Receives a copy of the logged-in user's fields in the constructor through
        /// Common.CopyToAll.
        /// </summary>
        Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity = new Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity();

        private string _CZWDBH;//操作唯一标号
        /// <summary>
        /// Values set in this file are "0" after a failed save or a reset, "1" after a successful
        /// save or a failed verification, and "2" after a passed verification; the
        /// supplementary-filing button passes "3" straight to ChangeButtonStatus without storing it
        /// here.
        /// </summary>
        private string _TBZT;//申报状态

        /// <summary>
        /// Both period dates are read in the loading worker from the selected enterprise's status
        /// entry under CWBBLBDM (SBSSQQ for the start, SBSSQZ for the end); they also build the key
        /// for deleting saved data on reset and the suggested export file name.
        /// </summary>
        private DateTime dtSSKSRQ;  // 返回上次申报开始时间
        private DateTime dtSSJSRQ;  // 返回上次申报结束时间
        private DateTime dtTBRQ; //选择的日期

        /// <summary>
        /// Set in the loading worker; submit and supplementary filing use it to derive
        /// Common.VATMinApplyTime and as the upper end of the query for already submitted reports.
        /// </summary>
        private DateTime serverDate;//服务器当前时间
        private string SBZTBM;
        /// <summary>
        /// Set to true by the supplementary-filing button.
        /// </summary>
        private bool IsRepayAKindness = false;//判断是否是补报
        private string selectedDatePickerName;//保存那个DatePicker的名称

        /// <summary>
        /// Closed in the worker's completion handler whether loading succeeded, failed or stopped
        /// early.
        /// </summary>
        private LoadlingWindow ldwindow = new LoadlingWindow();

        /// <summary>
        /// Report Template Collection
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();

        #region 各报表ReportDataGrid定义
        /// <summary>
        /// Each statement grid is kept in a field so that reset can unregister its name before
        /// removing it from its panel.
        /// </summary>
        private ReportDataGrid<BXGS_CWBB_ZCFZBEntity> rdgBXGS_CWBB_ZCFZB;   // 资产负债表（10500）
        private ReportDataGrid<BXGS_CWBB_LRBEntity> rdgBXGS_CWBB_LRB; // 利润表
        private ReportDataGrid<BXGS_CWBB_XJLLBEntity> rdgBXGS_CWBB_XJLLB;   // 现金流量表（10600）
        private ReportDataGrid<BXGS_CWBB_SYZQYBDBEntity> rdgBXGS_CWBB_SYZQYBDB;   //所有者权益(股东权益)变动表（10800）
        #endregion

        #region 菜单栏
        /// <summary>
        /// 保险公司报表文件夹名称
        /// </summary>
        private string CWBBLBDM = "ZL1001020";

        /// <summary>
        /// 下拉菜单 集合
        /// </summary>
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        #endregion

        /// <summary>
        /// Excel Report MemoryStream Collection
        /// </summary>
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();

        private string ReportFormulaName_SRZC = "BussinessUnitSRZC";

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCBXGS_CWBB()
        {
            InitializeComponent();

            //把登陆人信息放入报表人员信息实体
            Common.CopyToAll(App.loginResultEntity.userEntity, userEntity);

            // Loading runs off the UI thread; because the worker is started from the UI thread,
            // RunWorkerCompleted is raised back on it and can close the loading window directly.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            worker.RunWorkerAsync();
        }

        #region 函数方法
        /// <summary>
        /// 初始化报表数据
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Every exception is caught and reported inside DoWork, so the completion handler
            // still runs normally and closes the loading window.
            try
            {
                //存储上次报表申报时间
                dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
                // A value that Convert.ToDateTime cannot parse throws here and ends in the catch
                // below, before anything else is loaded.
                dtSSKSRQ =  Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQQ);

                bool ret = true;
                // The opening-time check and closing the tab touch UI elements, so they run on the
                // dispatcher; Invoke blocks until the delegate finishes, which is why ret can be
                // read right after it.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ret = Common.ReportInitCheckCompanyOpenTime(dtSSKSRQ, dtSSJSRQ, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].CWBBLB_MC);
                    if (ret == false)
                    {
                        Common.CloseTabItemByUserControl(this);
                    }
                }));
                // When the check fails, the tab is already closed, so no templates are read and no
                // open event is logged; the completion handler still runs.
                if (!ret)
                {
                    return;
                }

                //获取保险公司申报状态
                SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM;
                // The date comes from the server rather than the local clock.
                serverDate = Common.GetServerDataTime();//获取服务器当前时间
                //读取报表模板
                List<UC_SB_BBMBEntity> list = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "FinancialEnterprises" });
                // The duplicate check keeps the first template for each MBMC, and lets this method
                // run again after a reset without Dictionary.Add throwing, since dTemplate is not
                // cleared between loads.
                if (list != null)
                {
                    foreach (var item in list)
                    {
                        if (!dTemplate.ContainsKey(item.MBMC))
                        {
                            dTemplate.Add(item.MBMC, item);
                        }
                    }
                }
                // Runs only after dTemplate has been filled.
                ReportLoading();

                //创建数据统计日志(测试版)
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "true");
                // Hiding the export button touches a UI element, so it also goes through the
                // dispatcher.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    //判断是否是注销日期导致屏蔽报表导出按钮
                    if (Common.IsZzrqOverdue)
                    {
                        btnOutPut.Visibility = Visibility.Collapsed;
                    }
                }));
            }
            catch (Exception ex)
            {
                // The failure is logged with "false" and the exception message before the user
                // sees the error.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 报表初始化完成事件
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // e.Error is not inspected; errors raised inside DoWork are reported there.
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion



        #region 按钮事件
        /// <summary>
        /// 保存按钮点击事件
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A non-empty return is the operation number of the saved report; null or empty
                // means the save did not go through.
                string czwdbh = SaveReport();
                if (!string.IsNullOrEmpty(czwdbh))
                {
                    // Status "1" marks the report as saved but not yet verified.
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存", App.SelectedQYXX.QYSH, "true");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Sucess, "保存成功。");
                }
                else
                {
                    // A failed save sets the status back to "0" and logs the failure with "false".
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存", App.SelectedQYXX.QYSH, "false", "保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Sucess, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 校验按钮点击事件
        /// </summary>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // 先保存报表
                string czwdbh = SaveReport();
                // Verification only runs on data that has just been saved; a failed save stops
                // here with a prompt.
                if (!string.IsNullOrEmpty(czwdbh))
                {
                    // 开始校验
                    Dictionary<string, NewMessageEntity> dErrorMessage = VerificationForm();
                    // VerificationForm signals a pass with key "0" and a failure with key "1",
                    // whose entry carries the message text XXNR and code XXDM; if neither key is
                    // present, no message is shown and the status stays as it was.
                    if (dErrorMessage.ContainsKey("0"))
                    {
                        // Status "2" is the passed state that comes before submission.
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Sucess,
                            "　　您现填报的 企业会计准则（保险公司）财务报表报送与信息采集 校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。",
                            "校验通过", MibetoMessageButtonType.One);
                    }
                    else
                    {
                        if (dErrorMessage.ContainsKey("1"))
                        {
                            _TBZT = "1";
                            ChangeButtonStatus(_TBZT);
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, dErrorMessage["1"].XXNR, "校验错误", MibetoMessageButtonType.One, dErrorMessage["1"].XXDM);
                        }
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 申报按钮点击事件
        /// </summary>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both Common values are refreshed before Common.SQSFSB is called; the
                // submitted-report query spans from 1949-10-01 up to the server date.
                Common.VATMinApplyTime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
                Common.ListCWBBSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);
                string ret = Common.SQSFSB(dtstarttime(), dtendtime());
                // Any non-empty string from SQSFSB is shown as a prompt and stops submission
                // before anything is saved.
                if (ret != "")
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, ret);
                    return;
                }

                string strMessage = "请您确认《资产负债表》、《利润表》、《现金流量表》和《所有者权益变动表》是否都已填写完毕，如已填写完毕，点击“是”进行提交；否则，请点击“否”进行修改。";
                // 先保存报表
                string czwdbh = SaveReport();
                // Follows the same save-then-verify sequence as the verify button; Submit runs
                // only after a pass and after the user answers OK to the confirmation.
                if (!string.IsNullOrEmpty(czwdbh))
                {
                    // 开始校验
                    Dictionary<string, NewMessageEntity> dErrorMessage = VerificationForm();
                    if (dErrorMessage.ContainsKey("0"))
                    {
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, strMessage) == MibetoMessageResult.OK)
                        {
                            Submit();
                        }
                    }
                    else
                    {
                        // On a failed verification, the status drops back to "1" and the failure
                        // is logged before the error code and text are shown.
                        if (dErrorMessage.ContainsKey("1"))
                        {
                            _TBZT = "1";
                            ChangeButtonStatus(_TBZT);
                            //创建数据统计日志(测试版)
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", "校验错误。");
                            Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, dErrorMessage["1"].XXNR, "校验错误", MibetoMessageButtonType.One, dErrorMessage["1"].XXDM);
                        }
                    }
                }
                else
                {
                    //创建数据统计日志(测试版)
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", ex.Message);
                this.IsEnabled = true;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 补报按钮点击事件
        /// </summary>
        private void btnRepayAKindness_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Status "3" goes straight to ChangeButtonStatus and is not stored in _TBZT, which
                // keeps its previous value.
                ChangeButtonStatus("3");
                // Enables the date pickers so an earlier period can be chosen; the flag is set
                // before the pickers' dates are assigned below.
                SetDatePickerIsEnabled(true);
                IsRepayAKindness = true;
                // Refreshes the same server-derived values that the submit button uses.
                Common.VATMinApplyTime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
                Common.ListCWBBSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Sucess, "补报功能已开启，请在报表日期选择框中选择您要补报的月季度!");
                // All four date pickers start at the end date of the last filed period, each read
                // from the same status entry.
                dpZCFZB_BBRQ.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ); //日期TextBox不为空
                dpSRZC_YB_BBRQ.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
                dpXJLLB_CWBB2005_BBRQ.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
                dpCZBZSRZCB_BBRQ.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ); //日期TextBox不为空
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 重置按钮点击事件
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question,
                    "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？") == MibetoMessageResult.OK)
                {
                    // The cached loaded reports are cleared before the saved data is deleted and
                    // the page is reloaded.
                    ReportHelper.dLoadingReports.Clear();
                    //删除保存在服务器上的，用户保存的报表信息
                    using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                    {
                        // The key combines the report category with the last filing period; the
                        // saved report under that key is deleted both through the service and
                        // through the local BLL.
                        string sblxbm = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                        client.GYDeleteFinancialStatementReport(App.loginResultEntity.userEntity, sblxbm);
                        new UC_CWBBDeleteReportBLL().GYDeleteFinancialStatementReport(sblxbm);
                    }
                    //删除当前页面上的报表
                    //删除当前页面报表的name定义
                    this.UnregisterName(rdgBXGS_CWBB_LRB.Name);
                    // Each grid's name is unregistered just before the grid is removed, so the
                    // reload can register the same name again, because a WPF name scope rejects a
                    // name that is already registered. Each removal takes the last child of its
                    // panel, and the income-statement grid sits in gFinancialStatementSRZC_YB.
                    gFinancialStatementSRZC_YB.Children.RemoveAt(gFinancialStatementSRZC_YB.Children.Count - 1);
                    this.UnregisterName(rdgBXGS_CWBB_ZCFZB.Name);
                    gFinancialStatementZCFZB.Children.RemoveAt(gFinancialStatementZCFZB.Children.Count - 1);
                    this.UnregisterName(rdgBXGS_CWBB_XJLLB.Name);
                    gFinancialStatement2005XJLLB.Children.RemoveAt(gFinancialStatement2005XJLLB.Children.Count - 1);
                    this.UnregisterName(rdgBXGS_CWBB_SYZQYBDB.Name);
                    gFinancialStatementSYZQYBDB.Children.RemoveAt(gFinancialStatementSYZQYBDB.Children.Count - 1);
                    // Status and operation number are cleared so the reloaded report starts as
                    // unsaved.
                    _TBZT = "0";//申报状态
                    _CZWDBH = null;
                    //页面数据加载
                    BackgroundWorker worker = new BackgroundWorker();
                    // Reloads with the same worker handlers that the constructor uses; dTemplate
                    // keeps its entries, which the duplicate check in DoWork tolerates.
                    worker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    worker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 报表导出按钮点击事件
        /// </summary>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name carries the last filing period's start and end dates,
                // formatted as yyyy年MM月dd日.
                string sFullPath = Common.ExcelGetSavePath("企业会计准则（保险公司）财务报表（"
                    + dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日") + "）");
                // An empty path exports nothing and shows no message.
                if (!string.IsNullOrEmpty(sFullPath))
                {
                    ExportExcel(sFullPath, false);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Sucess
                        , "导出Excel成功。"
                        , "温馨提示", MibetoMessageButtonType.One, new ButtonMessage { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 报表打印按钮点击事件
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion

        #region 下拉菜单
        /// <summary>
        /// 系统菜单下拉按钮点击事件
        /// </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 菜单选项鼠标滑动事件
        /// </summary>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The sender is expected to be a StackPanel with the icon Image at index 0 and the
                // Label at index 1; a null sender or too few children throws into the catch below,
                // and wrong child types leave the icon unchanged.
                StackPanel SPmenu = sender as StackPanel;
                SPmenu.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));//255,175,3
                Label lbMenu = SPmenu.Children[1] as Label;
                Image img = SPmenu.Children[0] as Image;
                if (img != null && lbMenu != null)
                {
                    // The label text picks the inverted icon drawn on the orange highlight; text
                    // with no matching case keeps its icon, though the background and text colour
                    // still change.
                    switch (lbMenu.Content.ToString())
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
                if (lbMenu != null) lbMenu.Foreground = new SolidColorBrush(Colors.White);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 菜单选项鼠标离开时发生的事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel SPmenu = sender as StackPanel;
                // Undoes MouseMove by restoring the white background, the normal icon for the same
                // four labels, and black text.
                SPmenu.Background = new SolidColorBrush(Colors.White);
                Label lbMenu = SPmenu.Children[1] as Label;
                Image img = SPmenu.Children[0] as Image;
                if (img != null && lbMenu != null)
                {
                    switch (lbMenu.Content.ToString())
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
                if (lbMenu != null) lbMenu.Foreground = new SolidColorBrush(Colors.Black);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 菜单选项鼠标点击事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The popup is closed first, so it is already gone when the guide window or
                // document opens.
                ppMenu.IsOpen = false;
                StackPanel SPmenu = sender as StackPanel;
                Label lbMenu = SPmenu.Children[1] as Label;
                // Only the guide and filling-instructions items act here; any other label,
                // including data import and manual filing, just closes the popup.
                switch (lbMenu.Content.ToString())
                {
                    case "报税向导":
                        Common.ShowGuideMenuWindow("UCBXGSCWBB", this.tcFinancialEnterprises);
                        break;
                    case "填写说明":
                        // The path is built from the application's base directory, and
                        // Process.Start opens the .doc with its associated program; a missing file
                        // throws into the catch below.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"FillingExplanation\FinancialEnterpriseReport\2013财务报表填写说明.doc");
                        break;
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
