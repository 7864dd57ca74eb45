/*
 * Runs a WPF screen where a securities company fills in, checks, saves, exports, prints and
 * submits its periodic financial statements, which are four report grids: balance sheet, profit,
 * cash flow and owners' equity. The reports are loaded by a BackgroundWorker when the control is
 * built, and again after a reset. Save, check and submit share one chain: SaveReport must return a
 * non-empty string before VerificationForm runs, and the "0" or "1" key it returns decides whether
 * _TBZT moves to "2" (checked) or back to "1" (saved), which ChangeButtonStatus turns into button
 * states. The late-filing mode, opened by the repay button, lets the date picker choose a past
 * month, quarter or year. The date-change handler derives that period from the picked date and
 * decides whether to reload the report as a late filing or a correction, and dtstarttime and
 * dtendtime repeat the same derivation for the submit check.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.XSSF.UserModel;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using UserManagementEntity = Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Collections.ObjectModel;
using System.IO;
using Microsoft.Expression.Shapes;
using System.Collections.Generic;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// CWBB_QYKJZZ_ZQGS.xaml 的交互逻辑
    /// </summary>
    public partial class CWBB_QYKJZZ_ZQGS : UserControl
    {
        public CWBB_QYKJZZ_ZQGS()
        {
            // Copies the logged-in user into the local userEntity; this works because field
            // initializers, including the new UserManagementEntity below, run before the
            // constructor body.
            App.loginResultEntity.userEntity.CopyToAll<UserManagementEntity>(userEntity);

            BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
            // The DoWork handler does the loading off the UI thread, and the completed handler
            // receives the result; the reset handler wires a fresh worker in the same way.
            ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            ReportLoadingWorker.RunWorkerAsync();
            InitializeComponent();
        }

        /// <summary>
        /// Local copy of the login user, filled in the constructor rather than shared with
        /// App.loginResultEntity.
        /// </summary>
        private UserManagementEntity userEntity = new UserManagementEntity();
        private LoadlingWindow ldwindow = new LoadlingWindow();

        /// <summary>
        /// DataGrid菜单权限
        /// </summary>
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        /// <summary>
        /// 申报表类型代码(证券公司日常报表)
        /// </summary>
        private string CWBBLBDM = "ZL1001019";
        /// <summary>
        /// 申报状态码
        /// </summary>
        private string _TBZT;
        /// <summary>
        /// 财务报表模板字典:Key-报表名称; Value-财务报表模板
        /// </summary>        
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// 资产负债表的报表公式
        /// </summary>
        private string ReportFormulaName_SRZC = "FirmAccountantBalance";

        /// <summary>
        /// 当期申报的截止时间
        /// </summary>
        private DateTime dtSSJSRQ;
        /// <summary>
        /// 当期申报的开始时间
        /// </summary>
        private DateTime dtSSKSRQ;
        private DateTime dtTBRQ;
        /// <summary>
        /// Cleared together with _TBZT in the reset handler, so the reloaded report starts in the
        /// new, unsaved state.
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// 申报状态
        /// </summary>
        private string SBZTBM;
        /// <summary>
        /// 报表数据报表流
        /// </summary>
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        //用于公式计算的字典
        Dictionary<string, object> dicReportData = new Dictionary<string, object>();
        /// <summary>
        /// 服务器日期
        /// </summary>
        private DateTime serverDate;

        /// <summary>
        /// 当前日期选择器的名称
        /// </summary>
        private string selectedDatePickerName;

        /// <summary>
        /// 是否是补报申报
        /// </summary>
        bool IsRepayAKindness = false;

        Dictionary<string, object> _Dictionary;

        /// <summary>
        /// 是否是正常申报
        /// </summary>
        bool IsNormolReport;
        /// <summary>
        /// 是否已经申报
        /// </summary>
        bool IsUpdateReport = false;
        /// <summary>
        /// 已经申报的企业会计制度财务报表
        /// </summary>
        List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited = null;

        #region 证券公司 资产负债表
        /// <summary>
        /// Balance sheet grid; the reset handler unregisters its Name and removes it as the last
        /// child of Grid_Ea_Zqgs_Zcfzb before loading it again.
        /// </summary>
        ReportDataGrid<FirmAccountantBalanceEntity> firm_balances;
        #endregion

        #region 证券公司 利润表
        /// <summary>
        /// Profit grid; on reset it is unregistered and removed as the last child of
        /// Grid_Ea_Zqgs_Lrb.
        /// </summary>
        ReportDataGrid<FirmAccountantProfitEntity> firm_profit;
        #endregion

        #region 证券公司 现金流量表
        /// <summary>
        /// Cash flow grid; on reset it is unregistered and removed as the last child of
        /// Grid_Ea_Zqgs_Xjll.
        /// </summary>
        ReportDataGrid<FirmAccountantCFSEntity> firm_CFS;
        #endregion

        #region 证券公司 所有者权益表
        /// <summary>
        /// Owners' equity grid; on reset it is unregistered and removed as the last child of
        /// Grid_Ea_Zqgs_Syzqy.
        /// </summary>
        ReportDataGrid<FirmAccountantSOCIEEntity> firm_SOCIE;
        #endregion

        #region 按钮的状态更改
        /// <summary>
        /// 保存按钮点击事件
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">输入事件参数</param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A correction of an already filed report needs the named function permission;
                // without it the handler returns before anything is saved.
                if (IsUpdateReport && !Common.WriteDataByFuncPower("使用财务报表更正功能"))
                {
                    return;
                }
                // A non-empty return from SaveReport counts as success; an empty or null one leads
                // to the failure branch and sets the status back to "0".
                string sFalg = SaveReport();
                if (!string.IsNullOrEmpty(sFalg))
                {
                    // Status "1" marks the report as saved, and ChangeButtonStatus then enables
                    // the buttons that depend on that state.
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT); //统一修改按钮的状态
                    //向服务端写入客户端功能、操作内容使用情况统计（包括客户端启动及退出情况统计等）。
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存", App.SelectedQYXX.QYSH, "true");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Message, "保存成功。");
                }
                else
                {
                    // A failed save puts the status back to "0", so the buttons return to the
                    // unsaved state.
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT); //统一修改按钮的状态
                    //向服务端写入客户端功能、操作内容使用情况统计（包括客户端启动及退出情况统计等）。
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存", App.SelectedQYXX.QYSH, "false", "保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Message, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                // Exceptions are also reported to the usage statistics with the exception message
                // as the failure reason.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 校验按钮点击事件
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">输入事件参数</param>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // 检验前保存当前报表的数据，
                //如果保存失败就不保存失败提示信息停止校验
                string sFalg = SaveReport();
                // Checking always saves first, so VerificationForm works on what was just stored;
                // if the save fails the check does not run.
                if (!string.IsNullOrEmpty(sFalg))
                {
                    Dictionary<string, NewMessageEntity> newMessageDictionary = VerificationForm();
                    // Key "0" means every check passed and moves the status to "2"; key "1"
                    // carries the error text XXNR and code XXDM and keeps the status at "1". If
                    // neither key is present, nothing changes and no message is shown.
                    if (newMessageDictionary.ContainsKey("0"))
                    {
                        //修改报表的申报状态为已校验
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT); //统一修改按钮的状态

                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Message, "　　您现填报的证券类财务报表 校验通过；" + Environment.NewLine +
                            "请点击“提交”按钮将表单提交到税务局。", "校验通过");
                    }
                    else if (newMessageDictionary.ContainsKey("1"))
                    {
                        //修改报表的申报状态为已保存
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT); //统一修改按钮的状态

                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, newMessageDictionary["1"].XXNR,
                            "校验错误", MibetoMessageButtonType.OK, newMessageDictionary["1"].XXDM);

                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 提交按钮点击事件
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">输入事件参数</param>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same correction permission gate as in the save handler, checked before the
                // period check and before any saving.
                if (IsUpdateReport && !Common.WriteDataByFuncPower("使用财务报表更正功能"))
                {
                    return;
                }
                #region 有效期内只能提交一次申报表
                // The period passed here comes from dtstarttime and dtendtime, which are derived
                // from the date in the CWBBBaseEntity resource; a non-empty message means this
                // period cannot be submitted again, and submission stops.
                string sMsg = Common.SQSFSB(dtstarttime(), dtendtime());
                if (sMsg != "")
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, sMsg);
                    return;
                }



                #endregion

                string str = "请您确认一下是否 企业会计准则（证券公司）财务报表 已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";
                // Submit repeats the save and check chain, so a report is only offered for
                // submission when the saved data passes every check.
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    Dictionary<string, NewMessageEntity> dMessage = VerificationForm();
                    if (dMessage.ContainsKey("0"))
                    {
                        // The user must confirm that all four statements are complete; answering
                        // No leaves the status and data as they are.
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, str) == MibetoMessageResult.Yes)
                        {
                            // A report already filed for this period goes through Submit as a
                            // correction; otherwise SumbitReport files it as a new report.
                            if (IsUpdateReport)
                            {
                                Submit();
                            }
                            else
                            {
                                SumbitReport();
                            }
                        }
                    }
                    else if (dMessage.ContainsKey("1"))
                    {
                        // A failed check during submit drops the status back to "1" (saved), just
                        // as the check button does.
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT); //统一修改按钮的状态
                        //向服务端写入客户端功能、操作内容使用情况统计（包括客户端启动及退出情况统计等）。
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", "校验错误。");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, dMessage["1"].XXNR,
                            "校验错误", MibetoMessageButtonType.OK, dMessage["1"].XXDM);
                    }
                }
                else
                {
                    //向服务端写入客户端功能、操作内容使用情况统计（包括客户端启动及退出情况统计等）。
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                //向服务端写入客户端功能、操作内容使用情况统计（包括客户端启动及退出情况统计等）。
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", ex.Message);
                // Makes sure the control is enabled again after a failure, so the user can keep
                // working.
                this.IsEnabled = true;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 补报按钮点击事件
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">输入事件参数</param>
        private void btnRepayAKindness_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //报表日期选择框可用
                ChangeButtonStatus("3");

                SetDatePickerIsEnabled(true);

                // The date-change handler does nothing until this flag is set, so the dates set by
                // the lines below are only handled under late-filing rules.
                IsRepayAKindness = true;

                // Recomputes the earliest filing date from the server date; the date-change
                // handler passes it on to GetJRQYSubmitStatus.
                Common.VATMinApplyTime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));

                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Message, "补报功能已开启，请在报表日期选择框中选择您要补报的月季度!");

                // All four report date pickers start at the period end (SBSSQZ) stored for this
                // taxpayer and this report type, taken from App.EnterpriseReportStatusList.
                dpZCFZB_BBRQ.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
                dpSRZC_YB_BBRQ.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
                dpXJLLB_CWBB2005_BBRQ.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
                dpCZBZSRZCB_BBRQ.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 重置按钮点击事件
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">输入事件参数</param>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Reset asks for confirmation first, because it deletes both the data shown on
                // screen and the saved temporary data.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question,
                        "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    //首先清空已加载的报表
                    ReportHelper.dLoadingReports.Clear();

                    //调用服务端的方法，物理删除报表。
                    using (MibetoServiceClient MibetoService = Common.GenerateMibetoServiceClient())
                    {
                        // The key is built from the report type code and the current period, so
                        // only this period's report of this type is deleted.
                        string strReportKey = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);

                        // The report is deleted on the server first and then in local storage
                        // through UC_CWBBDeleteReportBLL; the using block disposes the service
                        // client afterward.
                        MibetoService.GYDeleteFinancialStatementReport(App.loginResultEntity.userEntity, strReportKey);

                        new UC_CWBBDeleteReportBLL().GYDeleteFinancialStatementReport(strReportKey);
                    }
                    //删除资产负债表
                    this.UnregisterName(firm_balances.Name);
                    // The report grid is expected to be the last child of its host grid; its name
                    // is unregistered first, so the reload can register the same name again.
                    Grid_Ea_Zqgs_Zcfzb.Children.RemoveAt(Grid_Ea_Zqgs_Zcfzb.Children.Count - 1);
                    //删除利润表
                    this.UnregisterName(firm_profit.Name);
                    Grid_Ea_Zqgs_Lrb.Children.RemoveAt(Grid_Ea_Zqgs_Lrb.Children.Count - 1);
                    //现金流量表
                    this.UnregisterName(firm_CFS.Name);
                    Grid_Ea_Zqgs_Xjll.Children.RemoveAt(Grid_Ea_Zqgs_Xjll.Children.Count - 1);
                    //所有者权益表
                    this.UnregisterName(firm_SOCIE.Name);
                    Grid_Ea_Zqgs_Syzqy.Children.RemoveAt(Grid_Ea_Zqgs_Syzqy.Children.Count - 1);

                    //重新初始化虚拟表为新增的状态
                    _TBZT = "0";
                    // Together with _TBZT = "0", this makes the reloaded report count as a new
                    // entry.
                    _CZWDBH = null;

                    //加载报表
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    // Reloading uses a new worker with the same handlers as the constructor, so
                    // the grids are rebuilt in the same way as on first load.
                    ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    ReportLoadingWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 导出按钮点击事件
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">输入事件参数</param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name contains the current period, for example
                // "…（2015年04月01日至2015年06月30日）"; an empty path means the user cancelled, and
                // nothing is exported.
                string strFile = Common.ExcelGetSavePath("企业会计准则（证券公司）财务报表（" + dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + this.dtSSJSRQ.ToString("yyyy年MM月dd日") + "）");
                if (!string.IsNullOrEmpty(strFile))
                {
                    ExportExcel(strFile, false);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Message, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 打印报表PDF
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">输入事件参数</param>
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

        #region 私有事件
        /// <summary>
        /// These four handlers have empty bodies, so the menu and mouse events they receive have no
        /// effect on this screen.
        /// </summary>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

        }

        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {

        }

        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// 日期变动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dpBBRQ_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                DatePicker dp = sender as DatePicker;
                // Only acts in late-filing mode and only for the picker named in
                // selectedDatePickerName; dates changed on other pickers, such as those set by the
                // repay handler, are ignored.
                if (IsRepayAKindness && dp.Name.Equals(selectedDatePickerName))
                {
                    // The picked date is read as BBRQ from the CWBBBaseEntity resource; if that
                    // resource is missing, the change is ignored.
                    CWBBBaseEntity cwbbentity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                    if (cwbbentity != null)
                    {
                        //获取开始时间和截止时间的月份差
                        int qjys = dtSSJSRQ.Month - dtSSKSRQ.Month;

                        DateTime dtstarttime = new DateTime();
                        DateTime dtendtime = new DateTime();

                        // For any other difference both dates stay at DateTime.MinValue; that
                        // value fails the year >= 2013 test below, so the picker is reset without
                        // a reload.
                        switch (qjys)
                        {
                            case (0):
                                dtstarttime = cwbbentity.BBRQ.FirstDayOfMonth();
                                dtendtime = cwbbentity.BBRQ.LastDayOfMonth();
                                break;
                            case (2):
                                dtendtime = cwbbentity.BBRQ.LastDayOfMonth();
                                // A quarter runs from the first day of the month two months before
                                // the end month, e.g. BBRQ 2015-06-10 gives 2015-04-01 to
                                // 2015-06-30; because the end month is 3, 6, 9 or 12 (checked
                                // below), the start falls in the same year.
                                dtstarttime = new DateTime(dtendtime.Year, dtendtime.AddMonths(-2).Month, 1);
                                break;
                            case (11):
                                // A yearly period is the whole calendar year of the picked date,
                                // whatever the picked month is.
                                dtendtime = new DateTime(cwbbentity.BBRQ.Year, 12, 31);
                                dtstarttime = new DateTime(cwbbentity.BBRQ.Year, 1, 1);
                                break;
                            default:
                                break;
                        }

                        if (qjys == 2)
                        {
                            // Quarterly reports may only end in March, June, September or
                            // December; picking May, for example, shows this list and resets the
                            // choice.
                            if (cwbbentity.BBRQ.Month % 3 != 0)
                            {
                                string mothdate = "请选择正确的报表月份" + Environment.NewLine + "3月（第一季度）" + Environment.NewLine + "6月（第二季度）" + Environment.NewLine + "9月（第三季度）" + Environment.NewLine + "12月（第四季度）";
                                ReChoiceMessage(sender, mothdate);
                                return;
                            }
                        }

                        // Picking the period that is already loaded needs no reload, so the picker
                        // is only reset.
                        if (dtSSJSRQ == dtendtime)
                        {
                            ReChoiceMessage(sender, "");
                            return;
                        }

                        // A period that ends at or after the current server time cannot be filed
                        // late.
                        if (dtendtime >= Common.GetServerDataTime())
                        {
                            Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine + "选择的报表所属期止不能超过当前申报日期，请重新选择补报所属期。");
                            ReChoiceMessage(sender, "");
                            return;
                        }



                        //判断申报的企业会计制度财务报表是否是更正申报
                        IsUpdateReport = IsUpdateMode();

                        //如果选择的月份小于服务器月份并且大于等于2013年，需要重新加载报表
                        if (dtendtime < new DateTime(serverDate.Year, serverDate.Month, serverDate.Day) && dtendtime.Year >= 2013)
                        {
                            // Asks whether this period already has a filed report in
                            // Common.ListCWBBSumbited, taking the earliest filing date set by the
                            // repay handler into account.
                            bool jrqySubmitStatus = Common.GetJRQYSubmitStatus(Common.ListCWBBSumbited, dtstarttime, dtendtime, Common.VATMinApplyTime);

                            //如果是更正申报
                            if (IsUpdateReport)
                            {
                                //判断当前状态是否已经被申报过
                                if (!jrqySubmitStatus)
                                {
                                    // Period not filed yet even though correction mode is on: it
                                    // is reloaded as a normal late filing.
                                    IsNormolReport = true;
                                    //重新加载补报的报表
                                    ReloadReport(sender, dtstarttime, dtendtime, cwbbentity.BBRQ);
                                }
                                else
                                {
                                    // The filed report is found by its date falling within the
                                    // chosen period.
                                    UC_JRQYCWGYXXFKEntity entity = ListJRQYSumbited.Find(t => t.YB_BBRQ >= dtstarttime
                                                                                                 && t.YB_BBRQ <= dtendtime);
                                    //已申报的报表类别与当前报表类别不同时，不支持更正
                                    if (entity.CWBBLBDM != this.CWBBLBDM)
                                    {
                                        // A correction is only possible when the filed report has
                                        // the same report type code as this screen; otherwise the
                                        // user is told to correct it at the tax office and no
                                        // reload happens.
                                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information,
                                         "您当期申报的财务报表版本为" + "《" + entity.CWBBLBMC + "》" + "财务报表，申报系统暂不支持更正，请您前往主管税务机关进行更正！");
                                    }
                                    else
                                    {
                                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information,
                                            "尊敬的纳税人：" + Environment.NewLine +
                                            "您选择" + dtstarttime.ToString("yyyy年MM月dd日") + "至" + dtendtime.ToString("yyyy年MM月dd日")
                                            + "《" + entity.CWBBLBMC + "》财务报表已申报，请确认是否进行更正。",
                                            "提示", MibetoMessageButtonType.YesNo, new ButtonMessage
                                            {
                                                yesMessage = "确认",
                                                noMessage = "取消"
                                            }) == MibetoMessageResult.Yes)
                                        {
                                            // The user confirmed the correction, so the period is
                                            // reloaded as a non-normal (correction) report.
                                            IsNormolReport = false;
                                            //重新加载补报的报表
                                            ReloadReport(sender, dtstarttime, dtendtime, cwbbentity.BBRQ);
                                        }
                                    }
                                    // Runs after every correction-mode branch, whether the user
                                    // confirmed or not, so the picker is reset once the choice is
                                    // handled.
                                    ReChoiceMessage(sender, "");

                                }
                            }
                            else
                            {
                                //如果没有被申报过
                                if (!jrqySubmitStatus)
                                {
                                    //重新加载补报的报表
                                    ReloadReport(sender, dtstarttime, dtendtime, cwbbentity.BBRQ);
                                }
                                else
                                {
                                    // Without correction mode, a period that is already filed
                                    // needs no late filing, so the choice is rejected.
                                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information,
                                        "您所选择的所属期" + dtstarttime.ToString("yyyy年MM月dd日") + "至" + dtendtime.ToString("yyyy年MM月dd日") + Environment.NewLine +
                                        "不需要补报，请重新选择补报。");
                                    ReChoiceMessage(sender, "");
                                }
                            }
                        }
                        else
                        {

                            // The flag is cleared while the picker is set back to the current
                            // period end, so that setting the date does not run this handler's
                            // checks again; it is set again right afterward.
                            IsRepayAKindness = false;
                            (sender as DatePicker).SelectedDate = dtSSJSRQ;
                            (sender as DatePicker).Text = dtSSJSRQ.ToString();
                            IsRepayAKindness = true;
                            // The message wording depends only on whether this is a correction; in
                            // both cases the picker has already been reset.
                            if (IsUpdateReport)
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information,
                                    "您所选择的月份" + dtendtime.ToString("yyyy年MM月") + Environment.NewLine
                                    + "不需要更正申报，请重新选择补报季度，且补报截至时间不得大于当前时间");
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information,
                                    "您所选择的月份" + dtendtime.ToString("yyyy年MM月") + Environment.NewLine
                                    + "不需要补报，请重新选择补报季度，且补报截至时间不得大于当前时间");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        /// <returns></returns>
        private DateTime dtstarttime()
        {
            // Repeats the period derivation of the date-change handler from the same BBRQ, so the
            // submit handler checks the same period the user chose; for example, a quarterly
            // period with BBRQ 2015-06-10 starts on 2015-04-01.
            CWBBBaseEntity cwbbentity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
            //获取开始时间和截止时间的月份差
            int qjys = dtSSJSRQ.Month - dtSSKSRQ.Month;

            DateTime dtstarttime = new DateTime();
            DateTime dtendtime = new DateTime();

            switch (qjys)
            {
                case (0):
                    dtstarttime = cwbbentity.BBRQ.FirstDayOfMonth();
                    dtendtime = cwbbentity.BBRQ.LastDayOfMonth();
                    break;
                case (2):
                    dtendtime = cwbbentity.BBRQ.LastDayOfMonth();
                    dtstarttime = new DateTime(dtendtime.Year, dtendtime.AddMonths(-2).Month, 1);
                    break;
                case (11):
                    dtendtime = new DateTime(cwbbentity.BBRQ.Year, 12, 31);
                    dtstarttime = new DateTime(cwbbentity.BBRQ.Year, 1, 1);
                    break;
                default:
                    break;
            }

            // For a month difference other than 0, 2 or 11, DateTime.MinValue is returned.
            return dtstarttime;
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        /// <returns></returns>
        private DateTime dtendtime()
        {
            // Same derivation as dtstarttime but returns the end date, e.g. 2015-06-30 for a
            // quarterly BBRQ of 2015-06-10, or December 31 of BBRQ's year for a yearly period.
            CWBBBaseEntity cwbbentity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
            //获取开始时间和截止时间的月份差
            int qjys = dtSSJSRQ.Month - dtSSKSRQ.Month;

            DateTime dtstarttime = new DateTime();
            DateTime dtendtime = new DateTime();

            switch (qjys)
            {
                case (0):
                    dtstarttime = cwbbentity.BBRQ.FirstDayOfMonth();
                    dtendtime = cwbbentity.BBRQ.LastDayOfMonth();
                    break;
                case (2):
                    dtendtime = cwbbentity.BBRQ.LastDayOfMonth();
                    dtstarttime = new DateTime(dtendtime.Year, dtendtime.AddMonths(-2).Month, 1);
                    break;
                case (11):
                    dtendtime = new DateTime(cwbbentity.BBRQ.Year, 12, 31);
                    dtstarttime = new DateTime(cwbbentity.BBRQ.Year, 1, 1);
                    break;
                default:
                    break;
            }

            // For a month difference other than 0, 2 or 11, DateTime.MinValue is returned, as in
            // dtstarttime.
            return dtendtime;
        }
    }
}
