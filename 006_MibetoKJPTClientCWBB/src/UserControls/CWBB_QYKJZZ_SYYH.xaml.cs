/*
 * Drives the commercial-bank financial statement form: a background worker loads four report
 * grids, and the buttons move the form through save, validation and submission while _TBZT tracks
 * progress as "0" unsaved, "1" saved and "2" validated. Save, validate and submit each call
 * SaveReport and VerificationForm. A validation result keyed "0" lets the state advance, while one
 * keyed "1" carries the error text and code shown to the user. The supplementary-filing button
 * enables the date pickers, sets IsRepayAKindness and caches the minimum VAT apply time and the
 * list of reports already submitted. The date-change handler then uses that cache to decide
 * whether a chosen period can be reloaded for late filing or correction. Reset deletes the stored
 * draft on the server and locally, removes the grids and reruns the same loading worker the
 * constructor starts.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientBLL;
using Microsoft.Win32;

#endregion

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    ///     企业会计准则(商业银行)
    /// </summary>
    public partial class CWBB_QYKJZZ_SYYH : UserControl
    {
        #region 变量

        private LoadlingWindow ldwindow = new LoadlingWindow();

        private bool AccessIsNull = true;

        //财务报表电子模板
        private readonly Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();

        //财务报表版本大类代码
        private string CWBBLBDM = "ZL1001018";

        //下拉菜单集合
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();

        //报表打印
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();

        /// <summary>
        /// Holds a copy of the logged-in user's entity, filled in the constructor by CopyToAll
        /// rather than sharing the login result object.
        /// </summary>
        private UserManagementEntity userEntity = new UserManagementEntity();

        /// <summary>
        /// Cleared to null by reset together with _TBZT, so a reloaded form starts without the
        /// previous value.
        /// </summary>
        private string _CZWDBH;

        //填报状态
        private string _TBZT; // "0:未填报;1:已保存;2:已校验";

        //报表月份
        private DateTime dtSSKSRQ; //报表所属期起
        /// <summary>
        /// Compared with the newly computed period end in the date-change handler, so choosing the
        /// period already on screen is rejected without a reload.
        /// </summary>
        private DateTime dtSSJSRQ; //报表所属期止
        private DateTime dtTBRQ; //报表填报日期

        /// <summary>
        /// Used as "today" when the date-change handler cuts off future periods, and as the end of
        /// the range for the submitted-report list built by the supplementary-filing button.
        /// </summary>
        private DateTime serverDate; //服务器当前时间

        //申报状态 0 暂存、1申报
        private string SBZTBM;

        //true 为更正申报，false 为新增
        private bool IsUpdateReport;

        //是否补报
        private bool IsRepayAKindness;

        //记录用户首次选择的datepicker
        private string selectedDatePickerName;

        //报表Control
        private ReportDataGrid<EA_SYYHC00125Entity> rdg_EA_SYYHC00125;
        /// <summary>
        /// Each of these grids is the last child of its host Grid after loading, which is what
        /// reset relies on when it removes the last child of each host.
        /// </summary>
        private ReportDataGrid<EA_SYYHC00126Entity> rdg_EA_SYYHC00126;
        private ReportDataGrid<EA_SYYHC00127Entity> rdg_EA_SYYHC00127;
        private ReportDataGrid<EA_SYYHA06148Entity> rdg_EA_SYYHA06148;

        #endregion

        #region 构造函数

        /// <summary>
        ///     商业银行报表
        /// </summary>
        public CWBB_QYKJZZ_SYYH()
        {
            InitializeComponent();

            // Copies field values from the global login user into the local entity before loading
            // starts, so the loading worker can read userEntity.
            KJPT.Client.Commons.Common.CopyToAll(KJPT.Client.Commons.App.loginResultEntity.userEntity, userEntity);

            // Report loading runs in DoWork off the UI thread. RunWorkerCompleted is raised back
            // on the UI thread because the worker is started from it, and that is where UI updates
            // belong. Reset starts an identical worker to rebuild the form.
            var ReportLoadingWorker = new BackgroundWorker();
            ReportLoadingWorker.DoWork += ReportLoadingWorker_DoWork;
            ReportLoadingWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
            ReportLoadingWorker.RunWorkerAsync();
        }

        #endregion

        #region 事件

        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name embeds the report period, with the start and end
                // formatted as year and month. An empty or null path from the save dialog, such as
                // a cancelled dialog, skips the export and the success message.
                var str = KJPT.Client.Commons.Common.ExcelGetSavePath("企业会计准则（商业银行）财务报表报送与信息采集（" +
                                                        dtSSKSRQ.ToString("yyyy年MM月") + "至" +
                                                        dtSSJSRQ.ToString("yyyy年MM月") + "）");
                if (!string.IsNullOrEmpty(str))
                {
                    // The second argument is passed as false for this on-screen export; its
                    // meaning lies in ExportExcel.
                    ExportExcel(str, false);
                    Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "导出Excel成功。", "温馨提示",
                        MibetoMessageButtonType.Ok, new ButtonMessage { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                Commons.Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintLoading();
            }
            catch (Exception ex)
            {
                Commons.Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        ///  补充
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRepayAKindness_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Status "3" is outside the "0"/"1"/"2" fill states and is used only here, to put
                // the buttons into supplementary-filing mode.
                ChangeButtonStatus("3");

                SetDatePickerIsEnabled(true);
                // This flag gates dpBBRQ_SelectedDateChanged. Until it is set here, date changes
                // are ignored.
                IsRepayAKindness = true;
                Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info,
                    "补报功能已开启，请在报表日期选择框中选择您要补报的月季度!");
                // Stores the minimum VAT apply time in shared static state, derived from the
                // server's date. The date-change handler requires a chosen period end to be after
                // it.
                KJPT.Client.Commons.Common.VATMinApplyTime =
                    KJPT.Client.Commons.Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
                // Caches every financial report already filed for the selected enterprise, from a
                // fixed early start date up to the server date. The date-change handler later
                // searches this list by exact start and end dates, so this button must run before
                // a period is picked.
                KJPT.Client.Commons.Common.ListCWBBSumbited =
                    Commons.ServerConfigManager.FinancialReportDetail(
                        Commons.App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);
            }
            catch (Exception ex)
            {
                Commons.Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        ///     重置报表
        ///     1、输入的数据清空
        ///     2、删除临时数据
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Runs only after the user answers Yes. Otherwise nothing is cleared.
                if (Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Ask, "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    // Empties the shared cache of loaded reports so the reload below builds fresh
                    // grids instead of reusing cached ones.
                    Commons.ReportHelper.dLoadingReports.Clear();

                    // 删除临时数据
                    using (var serviceClient = KJPT.Client.Commons.Common.GenerateMibetoServiceClient())
                    {
                        // The same key, built from the report category code and period, identifies
                        // the draft both in the server-side delete and in the local BLL delete
                        // that follows.
                        string str = KJPT.Client.Commons.Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                        serviceClient.GYDeleteFinancialStatementReport(Commons.App.loginResultEntity.userEntity, str);
                        new UC_CWBBDeleteReportBLL().GYDeleteFinancialStatementReport(str);
                    }
                    // Each grid name is removed from the control's name scope before its grid is
                    // detached, so the reload can register a new grid under the same name. WPF
                    // rejects a name already registered in a scope. Each RemoveAt takes the last
                    // child, so the report grid must still be the last child of its host.
                    this.UnregisterName(rdg_EA_SYYHC00125.Name);
                    Grid_Ea_Syyh_Zcfzb.Children.RemoveAt(this.Grid_Ea_Syyh_Zcfzb.Children.Count - 1);
                    this.UnregisterName(rdg_EA_SYYHC00126.Name);
                    Grid_Ea_Syyh_Lrb.Children.RemoveAt(this.Grid_Ea_Syyh_Lrb.Children.Count - 1);
                    this.UnregisterName(rdg_EA_SYYHC00127.Name);
                    Grid_Ea_Syyh_Xjllb.Children.RemoveAt(this.Grid_Ea_Syyh_Xjllb.Children.Count - 1);
                    this.UnregisterName(rdg_EA_SYYHA06148.Name);
                    Grid_Ea_Syyh_Syzqybdb.Children.RemoveAt(this.Grid_Ea_Syyh_Syzqybdb.Children.Count - 1);

                    // Returns the form to the unsaved state, so the next save actually runs
                    // SaveReport instead of just reporting success.
                    _TBZT = "0";
                    _CZWDBH = null;

                    //重新加载报表
                    var ReportLoadingWorker = new BackgroundWorker();
                    ReportLoadingWorker.DoWork += ReportLoadingWorker_DoWork;
                    ReportLoadingWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                    ReportLoadingWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Commons.Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        ///     保存
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Saving only happens in the unsaved state. In states "1" and "2" the data is
                // already stored, and the else branch just repeats the success message.
                if (_TBZT == "0")
                {
                    // A correction filing needs the correction permission. Without it the handler
                    // returns silently and _TBZT is unchanged.
                    if (IsUpdateReport &&
                        !KJPT.Client.Commons.Common.WriteDataByFuncPower("使用财务报表更正功能"))
                    {
                        return;
                    }
                    //保存
                    var saveResultStr = SaveReport();
                    // SaveReport signals success with a non-empty string. Null or empty keeps the
                    // form at "0" and records a failed save.
                    if (!string.IsNullOrEmpty(saveResultStr))
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);

                        // Records the outcome under a statistics path string, with "true" or
                        // "false" as the success flag and the failure message as the last
                        // argument.
                        Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存",
                            Commons.App.SelectedQYXX.QYSH, "true", null);

                        Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "保存成功。");
                    }
                    else
                    {
                        _TBZT = "0";
                        ChangeButtonStatus(_TBZT);

                        Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存",
                            Commons.App.SelectedQYXX.QYSH, "false", "保存失败。");

                        Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "保存失败。");
                    }
                }
                else
                {
                    Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "保存成功。");
                }
            }
            catch (Exception ex)
            {
                // Any exception is also recorded as a failed save, with the exception message,
                // before the system error dialog is shown.
                Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存",
                    Commons.App.SelectedQYXX.QYSH, "false", ex.Message);

                KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //已经校验
                if (_TBZT == "2")
                {
                    KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info,
                        "　　您现填报的 企业会计准则（商业银行）财务报表报送与信息采集 校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过",
                        MibetoMessageButtonType.Ok);
                }
                //已经保存
                else if (_TBZT == "1")
                {
                    // In the saved state the form is validated directly without saving again. A
                    // result holding neither key "0" nor key "1" changes no state and shows
                    // nothing.
                    var validationResultDic = VerificationForm();
                    if (validationResultDic.ContainsKey("0"))
                    {
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info,
                            "　　您现填报的 企业会计准则（商业银行）财务报表报送与信息采集 校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过",
                            MibetoMessageButtonType.Ok);
                    }
                    else if (validationResultDic.ContainsKey("1"))
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        // Key "1" carries the error entry: XXNR is shown as the message text and
                        // XXDM is passed as the code argument.
                        KJPT.Client.Commons.Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error,
                            validationResultDic["1"].XXNR, "校验错误", MibetoMessageButtonType.Ok, validationResultDic["1"].XXDM);
                    }
                }
                else
                {
                    //保存
                    var saveResultStr = SaveReport();
                    if (!string.IsNullOrEmpty(saveResultStr))
                    {
                        var validationResultDic = VerificationForm();
                        if (validationResultDic.ContainsKey("0"))
                        {
                            _TBZT = "2";
                            ChangeButtonStatus(_TBZT);
                            KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info,
                                "　　您现填报的 企业会计准则（商业银行）财务报表报送与信息采集 校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。",
                                "校验通过", MibetoMessageButtonType.Ok);
                        }
                        else if (validationResultDic.ContainsKey("1"))
                        {
                            _TBZT = "1";
                            ChangeButtonStatus(_TBZT);
                            KJPT.Client.Commons.Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error,
                                validationResultDic["1"].XXNR, "校验错误",
                                MibetoMessageButtonType.Ok, validationResultDic["1"].XXDM);
                        }
                    }
                    else
                    {
                        Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "校验过程中保存失败。");
                    }
                }
            }
            catch (Exception ex)
            {
                KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        ///     提交
        /// </summary>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (IsUpdateReport &&
                    !KJPT.Client.Commons.Common.WriteDataByFuncPower("使用财务报表更正功能"))
                {
                    return;
                }
                // Dates passed here come from the dtstarttime() and dtendtime() methods. Any
                // non-empty message blocks submission before anything is saved.
                var sqsbMsg = Commons.Common.SQSFSB(dtstarttime(), dtendtime());
                if (sqsbMsg != "")
                {
                    Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, sqsbMsg);
                    return;
                }
                var strInfo =
                    "请您确认《资产负债表》、《利润表》、《现金流量表》和《所有者权益变动表》是否都已填写完毕，如已填写完毕，点击“是”进行提交；否则，请点击“否”进行修改。";

                //提交前保存
                if (!string.IsNullOrEmpty(SaveReport()))
                {
                    // Submission always saves again and revalidates, whatever _TBZT says, so the
                    // data sent matches the grids on screen. The confirmation dialog appears only
                    // after validation passes.
                    var validationResultDic = VerificationForm();
                    if (validationResultDic.ContainsKey("0"))
                    {
                        if (Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Ask, strInfo) ==
                            MibetoMessageResult.Yes)
                        {
                            // A correction goes through Submit, while a new or supplementary
                            // filing goes through SumbitReport.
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
                    else if (validationResultDic.ContainsKey("1"))
                    {
                        // A failed validation drops the form back to "saved", so the next validate
                        // or submit must pass validation again.
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);

                        Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交",
                            Commons.App.SelectedQYXX.QYSH, "false", "校验错误。");

                        Commons.Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, validationResultDic["1"].XXNR,
                            "校验错误", MibetoMessageButtonType.Ok, validationResultDic["1"].XXDM);
                    }
                }
                else
                {
                    Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交",
                        Commons.App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");

                    Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交",
                    Commons.App.SelectedQYXX.QYSH, "false", ex.Message);

                // Resets IsEnabled to true after any failure during submission, so the control
                // accepts input again.
                IsEnabled = true;
                KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        ///     信报表时间段改变
        /// </summary>
        private void dpBBRQ_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                //由于SelectionChanged事件会触发两次，故添加IsRepayAKindness进行控制
                //补报、更正申报触发事件时带上报表匹配判断
                if (IsRepayAKindness && (sender as DatePicker).Name.Equals(selectedDatePickerName))
                {
                    // The chosen date is read from BBRQ on the CWBBBaseEntity resource. If that
                    // resource is missing or of another type, the change is ignored.
                    var entity = Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                    if (entity != null)
                    {
                        // The month gap of the current period picks the period type. For example,
                        // a period from the first to the third month gives 3 - 1 = 2, a quarter. A
                        // gap of 0 means monthly and 11 means yearly. Any other gap leaves both
                        // dates at default(DateTime).
                        var num = dtSSJSRQ.Month - dtSSKSRQ.Month;
                        string strInfo;
                        var dtstarttime = new DateTime();
                        var dtendtime = new DateTime();

                        //首字段判断补报时应该选择的月份始终符合季度
                        switch (num)
                        {
                            case 0:
                            {
                                dtstarttime = Commons.Common.FirstDayOfMonth(entity.BBRQ);
                                dtendtime = Commons.Common.LastDayOfMonth(entity.BBRQ);
                                break;
                            }
                            // For a quarter, the end is the last day of the chosen month and the
                            // start is the first day of the month two earlier. A chosen sixth
                            // month gives the sixth month's last day and the fourth month's first
                            // day.
                            case 2:
                            {
                                dtendtime = Commons.Common.LastDayOfMonth(entity.BBRQ);
                                dtstarttime = new DateTime(dtendtime.Year, dtendtime.AddMonths(-2).Month, 1);
                                break;
                            }
                            case 11:
                            {
                                dtendtime = new DateTime(entity.BBRQ.Year, 12, 31);
                                dtstarttime = new DateTime(entity.BBRQ.Year, 1, 1);
                                break;
                            }
                        }
                        // A quarterly period must end in month 3, 6, 9 or 12. For example, month 5
                        // gives 5 % 3 = 2, so the user is asked to choose again before anything
                        // else is checked.
                        if (num == 2 && entity.BBRQ.Month%3 != 0)
                        {
                            strInfo = "请选择正确的报表月份" + Environment.NewLine + "3月（第一季度）"
                                      + Environment.NewLine + "6月（第二季度）" + Environment.NewLine +
                                      "9月（第三季度）" + Environment.NewLine + "12月（第四季度）";
                            ReChoiceMessage(sender, strInfo);
                            return;
                        }

                        //比较时间是否相等，若相等跳出
                        if (dtSSJSRQ == dtendtime)
                        {
                            ReChoiceMessage(sender, "");
                            return;
                        }
                        //若超出当前时间，则不进行校验
                        if (dtendtime >= KJPT.Client.Commons.Common.GetServerDataTime())
                        {
                            Commons.Common.ShowMesssgeBoxMibeto("尊敬的纳税人：" + Environment.NewLine +
                                                              "选择的报表所属期止不能超过当前申报日期，请重新选择补报所属期。");
                            ReChoiceMessage(sender, "");
                            return;
                        }
                        // Called before the IsUpdateReport checks that follow.
                        IsUpdateMode();

                        // Only periods ending before the start of serverDate's day go on. In
                        // addition, the VAT minimum apply time must be set, the end must be after
                        // it, and the end year must be 2013 or later. Otherwise control falls to
                        // the "not needed" messages at the bottom.
                        if (dtendtime < new DateTime(serverDate.Year, serverDate.Month, serverDate.Day))
                        {
                            if (KJPT.Client.Commons.Common.VATMinApplyTime != null
                                && dtendtime > KJPT.Client.Commons.Common.VATMinApplyTime.Value
                                && dtendtime.Year >= 2013)
                            {
                                // The submitted status is looked up in the list cached by the
                                // supplementary-filing button, for the exact computed start and
                                // end dates.
                                var subMitted = KJPT.Client.Commons.Common.GetJRQYSubmitStatus(
                                    KJPT.Client.Commons.Common.ListCWBBSumbited, dtstarttime, dtendtime,
                                    KJPT.Client.Commons.Common.VATMinApplyTime);

                                if (IsUpdateReport)
                                {
                                    // Correction mode with a status of false has nothing filed to
                                    // correct, so the period is loaded as-is.
                                    if (subMitted == false)
                                    {
                                        ReloadReport(sender, dtstarttime, dtendtime, entity.BBRQ);
                                        return;
                                    }
                                    var infoEntity =
                                        KJPT.Client.Commons.Common.ListCWBBSumbited.Find(
                                            (m => m.QSRQ == dtstarttime && m.JZRQ == dtendtime));
                                    // A filed report of another category code is not corrected in
                                    // this form. The user is told which version was filed, and
                                    // then ReChoiceMessage runs.
                                    if (infoEntity.CWBBLBDM != CWBBLBDM)
                                    {
                                        Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info,
                                            "您当期申报的财务报表版本为" + "《" + infoEntity.CWBBLBMC + "》" + "财务报表，申报系统暂不支持更正，请您前往主管税务机关进行更正！");
                                    }
                                    else
                                    {
                                        // Only a Yes in the confirm dialog loads the filed period
                                        // for correction. A No falls through to ReChoiceMessage.
                                        if (
                                            Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Ask,
                                                "尊敬的纳税人：" + Environment.NewLine + "您选择" +
                                                dtstarttime.ToString("yyyy年MM月dd日") + "至" +
                                                dtendtime.ToString("yyyy年MM月dd日") + "《" + infoEntity.CWBBLBMC +
                                                "》财务报表已申报，请确认是否进行更正。确认/取消", "提示",
                                                MibetoMessageButtonType.YesOrNo, new ButtonMessage
                                                {
                                                    yesMessage = "确认",
                                                    noMessage = "取消"
                                                }) == MibetoMessageResult.Yes)
                                        {
                                            ReloadReport(sender, dtstarttime, dtendtime, entity.BBRQ);
                                            return;
                                        }
                                    }
                                    ReChoiceMessage(sender, "");
                                }
                                else
                                {
                                    //该时间段没有申报
                                    if (subMitted == false)
                                    {
                                        ReloadReport(sender, dtstarttime, dtendtime, entity.BBRQ);
                                        return;
                                    }
                                    //该时间段已申报
                                    strInfo = "您所选择的所属期" + dtstarttime.ToString("yyyy年MM月dd日") + "至" +
                                              dtendtime.ToString("yyyy年MM月dd日")
                                              + Environment.NewLine + "不需要补报，请重新选择补报。";
                                    ReChoiceMessage(sender, strInfo);
                                    return;
                                }
                                return;
                            }
                        }
                        // The flag ends up true, so the handler stays active for the user's next
                        // choice.
                        IsRepayAKindness = false;
                        IsRepayAKindness = true;
                        //不满足，报信息框，重新选择
                        if (IsUpdateReport)
                        {
                            Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info,
                                "您所选择的月份" + dtendtime.ToString("yyyy年MM月") + Environment.NewLine +
                                "不需要更正申报，请重新选择补报季度，且补报截至时间不得大于当前时间");
                        }
                        else
                        {
                            Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info,
                                "您所选择的月份" + dtendtime.ToString("yyyy年MM月") + Environment.NewLine +
                                "不需要补报，请重新选择补报季度，且补报截至时间不得大于当前时间");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void dpBBRQ_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Remembers which date picker the user actually pressed. The date-change handler
                // acts only when the sender has this name.
                selectedDatePickerName = (sender as DatePicker).Name;
            }
            catch (Exception ex)
            {
                Commons.Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        #endregion
    }
}
