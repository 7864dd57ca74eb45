using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.CWBB.ReportShowWindows;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
using UserManagementEntity = Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity;
using SB_CWBB_GY_3LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_3LEntity;
using SB_CWBB_GY_8LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_8LEntity;
using SB_CWBB_GY_9LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_9LEntity;
using CommonSaveFinancialStatementEntity = Mibeto.KJPT.Client.Server.CWBBService.CommonSaveFinancialStatementEntity;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCMJFYL_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCMJFYL_CWBB : UserControl
    {
        ///<summary>
        ///民间非营利组织
        ///</summary>
        ///
        UserManagementEntity userEntity = new UserManagementEntity();
        /// <summary>
        /// The one loading window that every loader shares. UpdateReportLoading, ReportLoading,
        /// SaveReport and Submit each put a new window in this field before showing it.
        /// ReportLoadingWorker_RunWorkerCompleted closes whichever window the field holds when the
        /// worker ends. So a loader that swaps in its own window depends on that handler, or on its
        /// own Close call, to dismiss it.
        /// </summary>
        LoadlingWindow ldwindow = new LoadlingWindow();
        /// <summary>
        /// Report templates keyed by template name (MBMC), filled by each DoWork run from the
        /// template query. Only the first template for a name is kept. The dictionary is never
        /// cleared, so later reloads keep entries from earlier runs. Every loader reads it with the
        /// four fixed grid names, so a missing template shows up as a KeyNotFoundException at load
        /// time.
        /// </summary>
        Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// The four grid fields are set only by ReportShow. They are read by saving, verification,
        /// reset, export and print, and by the import menu through dicReport. They stay null until
        /// a report has been shown, so those handlers need a completed load before they can work.
        /// </summary>
        ReportDataGrid<MJFYL_ZCFZBEntity> rdgMJFYL_ZCFZB;
        ReportDataGrid<MJFYL_XJLLB_NBEntity> rdgMJFYL_XJLLB_NB;
        ReportDataGrid<MJFYL_YWHDBEntity> rdgMJFYL_YWHDB;
        ReportDataGrid<MJFYL_SYMJZCBEntity> rdgMJFYL_SYMJZCB;
        /// <summary>
        /// 民间非营利组织固定性业务编码
        /// </summary>
        private string CWBBLBDM = "ZL1001023";
        /// <summary>
        /// Key of the stored report instance. It is null for a period that was never saved.
        /// SaveReportToAccess and SaveReportToOracle test it to choose between insert and update,
        /// and SaveReport stores the returned key here after each successful save.
        /// </summary>
        private string _CZWDBH;//操作唯一键
        /// <summary>
        /// Holds the state codes that ChangeButtonStatus handles. It becomes "0" after any edit,
        /// "1" after a save or a failed verification, "2" after a passed verification or a rejected
        /// submission, and "3" after a successful submission. btnSave_Click writes to the store
        /// only while it is "0".
        /// </summary>
        private string _TBZT;//填报摘要
        /// <summary>
        /// Start and end of the period, read from App.EnterpriseReportStatusList at each load. The
        /// end is also overwritten by SaveReportToAccess and SaveReportToOracle with BBRQ from the
        /// CWBBBaseEntity resource when that resource exists. Their month difference picks the
        /// report kind throughout this class: 0 for a month, 2 for a quarter such as months 4 to 6,
        /// and 11 for a year running from month 1 to month 12.
        /// </summary>
        private DateTime dtSSKSRQ;//报表起始日期
        private DateTime dtSSJSRQ;//报表截止日期
        /// <summary>
        /// Set from serverDate by Initialization. It is written as the fill date into the labels,
        /// the saved records and the submitted XML.
        /// </summary>
        private DateTime dtTBRQ;//填报日期
        /// <summary>
        /// Fetched from the server once per loading run. It feeds Initialization, the filed-report
        /// lookups and the guide-tree window check in Submit.
        /// </summary>
        private DateTime serverDate;//服务器日期
        /// <summary>
        /// 报表状态 00未申报 01已申报  02已下载
        /// </summary>
        private string SBZTBM;
        /// <summary>
        /// Puts the tab into correction mode. DoWork sets it from the control Name, and
        /// IsUpdateMode may set it later. DoWork clears it again when no filed summary matches and
        /// ChoiceForUpdate is true. It chooses the load type passed to ExternalCallMethodLoad, puts
        /// saving behind a function-permission check, is passed to ExternalCallMethodSubmit, and
        /// hides the late-filing button.
        /// </summary>
        private bool IsUpdateReport = false;//是否是更高报表填报
        /// <summary>
        /// Guard for dpBBRQ_SelectedDateChanged: date changes are handled only while this is true.
        /// ReChoiceMessage and the procedure-failure branch turn it off around their own picker
        /// resets, so those resets are not handled as new choices. ReloadReport leaves it false. It
        /// stays false until a correction-mode load sets it again or btnRepayAKindness_Click runs.
        /// </summary>
        private bool IsRepayAKindness = false;//补报为必填项
        /// <summary>
        /// Name of the date picker the user last pressed, recorded by dpBBRQ_PreviewMouseDown.
        /// dpBBRQ_SelectedDateChanged ignores changes raised by any other picker. This keeps
        /// SelectedDate assignments made in code on the other pickers from starting a reload.
        /// </summary>
        private string selectedDatePickerName;//当前操作的报表日期控件名称
        /// <summary>
        /// Items of the pull-down menu. Initialization rebuilds the list and binds it to
        /// lbPullDownMenu, and PullDownMenu_MouseLeftButtonUp acts on the label text of the clicked
        /// item.
        /// </summary>
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        /// <summary>
        /// Report definition streams keyed by .rdlc path. AddRdlcToMemoryStream refreshes them, and
        /// PrintLoading passes them to ReportPrintWindow together with the preview entries.
        /// </summary>
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        private string ReportFormulaName_SRZC = "BussinessUnitSRZC";
        /// <summary>
        /// When false, DoWork skips ExternalCallMethodLoad and keeps the SBZTBM value that was
        /// already set. dpBBRQ_SelectedDateChanged sets it to false, together with SBZTBM "01",
        /// before a correction-mode reload.
        /// </summary>
        private bool IsLoadCWBBProcedure = true;//是否调用存储过程加载报表
        /// <summary>
        /// Copies the logged-in user into userEntity, which the remote calls in
        /// ReportLoadingFromOracle and SaveReportToOracle pass along. It then starts the loading
        /// worker. Loading goes on after the constructor returns, so the grid fields may still be
        /// null straight after construction.
        /// </summary>
        public UCMJFYL_CWBB()
        {
            InitializeComponent();
            Common.CopyToAll(App.loginResultEntity.userEntity, userEntity);
            BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
            ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            ReportLoadingWorker.RunWorkerAsync();
        }
        /// <summary>
        /// Loads or reloads the whole tab. It runs on the worker thread, but each step that touches
        /// the UI or the services is wrapped in Dispatcher.Invoke and so runs on the UI thread.
        /// Only the dictionary clear, the template query and the server-time call run on the
        /// worker. The constructor, btnReset_Click and ReloadReport all start it the same way.
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Empties the dictionary that the previous ReportShow kept for the spreadsheet
                // import. ReportShow later points dicReport at the newly built dictionary.
                dicReport.Clear();
                // A return inside the Invoke lambda leaves only the lambda and not DoWork. This
                // flag carries the closed-tab decision back out so DoWork can stop.
                bool isTabClosed = false;
                Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        // The control Name sets the report category code and whether the tab opens
                        // in correction mode. Any other Name keeps the code the field already
                        // holds and leaves the mode unchanged.
                        switch (Name)
                        {
                            //02版
                            case "JID82HFK9C094FAYU73453D02D15FYX2":
                                // ZL1001023 is also the initial value of the field, so this case
                                // changes the code only when IsUpdateMode or an earlier run has
                                // set another one.
                                CWBBLBDM = "ZL1001023";
                                break;
                            //02版年报
                            case "JID82HFK9C094FAYU73453D02D15FYY2":
                                CWBBLBDM = "NZL1001023";
                                break;
                            // These two Names open in correction mode, with the same two codes as
                            // the cases above.
                            case "S4446a3b86e9049c49758546a8543caa"://02版
                                IsUpdateReport = true;
                                CWBBLBDM = "ZL1001023";
                                break;
                            case "Se360614cf4a24edca8d30f394d8b4b6"://02版年报
                                IsUpdateReport = true;
                                CWBBLBDM = "NZL1001023";
                                break;
                            default:
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }

                    // The period comes from the shared status list for the selected taxpayer and
                    // the current category code. ReloadReport may have rewritten it just before
                    // this run.
                    dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
                    dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQQ);
                    if (IsLoadCWBBProcedure)
                    {
                        string loadType = "";
                        // Load type "00" is used for a normal opening and "02" for a correction
                        // opening.
                        if (IsUpdateReport == false)
                            loadType = "00";
                        else
                            loadType = "02";
                        string loadStatus = CWBBProcedureHandle.ExternalCallMethodLoad(CWBBLBDM, dtSSKSRQ, dtSSJSRQ, loadType);
                        // A load result of "02" closes the tab. A result of "01" marks the report
                        // as not filed, so ReportLoading only sets up the form. Any other result
                        // takes the filing state from the status list, and that state, "00" or
                        // "01", decides what DrawReport loads.
                        if (loadStatus.Equals("02"))
                        {
                            // CloseTabItemByUserControl removes this control's tab. The flag set
                            // next makes DoWork return before any template or report is loaded.
                            Common.CloseTabItemByUserControl(this);//关闭存储过程调用失败的界面
                            isTabClosed = true;
                            return;
                        }
                        else if (loadStatus.Equals("01"))
                        {
                            // Returning here skips only the status-list lookup. The rest of DoWork
                            // still runs, with SBZTBM set to "00".
                            SBZTBM = "00";
                            return;
                        }
                        else
                        {
                            SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM;
                        }
                    }
                }));
                if (isTabClosed)
                {
                    return;
                }
                // Server time is fetched once per run, and Initialization copies it into dtTBRQ.
                serverDate = Common.GetServerDataTime();
                //查询模板数据
                List<UC_SB_BBMBEntity> ListUC_SB_BBMBQuery = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "EA_MJFYL", });
                // Templates of category EA_MJFYL are indexed by name. When two templates share a
                // name the first one is kept, and a null result leaves the dictionary as it was.
                if (ListUC_SB_BBMBQuery != null)
                {
                    foreach (UC_SB_BBMBEntity entity in ListUC_SB_BBMBQuery)
                    {
                        if (!dTemplate.ContainsKey(entity.MBMC))
                        {
                            dTemplate.Add(entity.MBMC, entity);
                        }
                    }
                }

                // Correction mode looks for a report already filed for exactly this period before
                // loading anything. The normal path goes straight to ReportLoading.
                if (IsUpdateReport)
                {
                    // The lookup, the load and the write-back for a correction opening all run on
                    // the UI thread.
                    Dispatcher.Invoke(new Action(() =>
                    {
                        //纳税申报-重点税源-财务报表数据检索接口
                        List<UC_JRQYCWGYXXFKEntity> listFinance = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);
                        // Matches a filed summary on the period strings in yyyy-MM-dd form and on
                        // the category code. The code test checks whether the summary's code
                        // appears inside this tab's code, so a summary coded ZL1001023 matches
                        // both ZL1001023 and NZL1001023.
                        UC_JRQYCWGYXXFKEntity FinanceReportSummary = listFinance.Find(p => p.SSSQQ == dtSSKSRQ.ToString("yyyy-MM-dd") && p.SSSQZ == dtSSJSRQ.ToString("yyyy-MM-dd") && CWBBLBDM.Contains(p.CWBBLBDM));
                        // With no filed report to correct, a ChoiceForUpdate of true drops back to
                        // a normal load. Otherwise only the labels and date pickers are set up and
                        // no grid is built.
                        if (FinanceReportSummary == null)
                        {
                            //1.state_code="03"(可以进行财务报表更正的报表不存在)
                            if (CWBBProcedureHandle.ChoiceForUpdate != null && CWBBProcedureHandle.ChoiceForUpdate == true)
                            {
                                // ReportLoading then runs as for a normal opening and uses the
                                // SBZTBM value set earlier in this run.
                                IsUpdateReport = false;
                                ReportLoading();
                            }
                            else
                            {
                                // Only the labels and pickers are set up here. Without grids,
                                // saving, export and print need a later load.
                                Initialization();
                            }
                        }
                        else
                        {
                            // A matching summary is loaded through UpdateReportLoading, which can
                            // still fall back to stored or blank data.
                            UpdateReportLoading(FinanceReportSummary);
                        }
                        // Correction mode always unlocks the date pickers and turns on the
                        // late-filing handler, so the user can move to another period.
                        SetDatePickerIsEnabled(true);
                        IsRepayAKindness = true;
                        //操作数据写回
                        Common.ExecuteDataWriteBack("数据统计", "网上申报 > 纳税申报 > 财务报表月季报申报更正 > 打开", App.SelectedQYXX.QYSH, "true", Name);
                    }));
                }
                else
                {
                    Dispatcher.Invoke(new Action(() =>
                    {
                        ReportLoading();
                        //操作数据写回
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "true", Name);
                    }));
                }
                // This runs after the mode has been settled above. A run that fell back to a
                // normal load therefore keeps the late-filing button visible.
                Dispatcher.Invoke(new Action(() =>
                {
                    //财务报表更正时补报按钮是不可见的
                    if (IsUpdateReport)
                    {
                        btnRepayAKindness.Visibility = Visibility.Collapsed;
                    }
                }));
            }
            catch (Exception ex)
            {
                // Any failure in the steps above is written back once here with the result "false"
                // and shown as an error.
                Dispatcher.Invoke(new Action(() =>
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", Name);
                    Common.ShowErrorMesssgeBoxMibeto(ex.Message);
                }));
            }
        }
        /// <summary>
        /// 财务报表更正报表加载
        /// </summary>
        /// <param name="FinanceReportSummary">财务报表摘要信息</param>
        private void UpdateReportLoading(UC_JRQYCWGYXXFKEntity FinanceReportSummary)
        {
            // Builds the grids for correction mode. It first tries the filed summary through
            // CWBBReportShow. If that gives nothing, or a returnCode other than "100", it falls
            // back to the stored report and then to blank templates, so a form is always built.
            // The loading window shown here is closed later by
            // ReportLoadingWorker_RunWorkerCompleted.
            try
            {
                Dispatcher.Invoke(new Action(() =>
                 {
                     try
                     {
                         ldwindow = new LoadlingWindow("正在提取您在税务系统的数据，请稍候……");
                         ldwindow.Topmost = true;
                         ldwindow.Show();
                     }
                     catch (Exception ex)
                     {
                         Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                     }
                 }));
                // The taxpayer id is read once here and used by the fallback lookup for a stored
                // report.
                string QYSH = App.SelectedQYXX.QYSH;
                Dispatcher.Invoke(new Action(() =>
                {
                    // Initialization runs before ReportShow on this path, so the labels and date
                    // pickers already show the period when the grids appear.
                    Initialization();
                    Dictionary<string, object> dReport = null;
                    if (FinanceReportSummary != null)
                    {
                        //请求网格企业财务报表反填
                        dReport = CWBBReportShow.ReportLoadingFromSummaryInformations(FinanceReportSummary, dTemplate, false);
                    }
                    // The summary result counts as failed when it is missing or carries a
                    // returnCode other than "100". A dictionary without a returnCode key is used
                    // as it stands.
                    if (dReport == null || (dReport.ContainsKey("returnCode") && !dReport["returnCode"].Equals("100")))
                    {
                        if (dReport != null)
                        {
                            // The failed summary result is emptied before the fallback replaces
                            // it.
                            dReport.Clear();
                        }
                        // Falls back to the report stored for this period. When one is found, the
                        // call also sets _TBZT and _CZWDBH by reference.
                        dReport = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
                        //没有存储的报表就直接初始化报表界面
                        if (dReport.Count == 0)
                        {
                            // Nothing is stored, so the form starts unsaved and without a key, and
                            // the first save inserts.
                            _TBZT = "0";
                            _CZWDBH = null;
                            dReport = ReportLoadingFromNull(false, dTemplate);
                        }
                    }
                    else
                    {
                        //财务报表摘要有时候会返回有文档编号，填报状态基本是2，有交的也有没交的
                        //但是网格企业财务报表反填不返回文档编号,所以整个造假的文档编号
                        _CZWDBH = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                    }
                    //自动表内计算所需字段
                    List<string> formulaCellNames = new List<string>();
                    if (dReport != null)
                    {
                        ReportShow(dReport, formulaCellNames);
                    }
                    // Only a month difference of 11 keeps the annual cash flow tab. The SYMJZCB
                    // tab is hidden on every loading path.
                    if (dtSSJSRQ.Month - dtSSKSRQ.Month != 11)
                    {
                        tiXjllb_NB.Visibility = Visibility.Collapsed;
                    }
                    tiSymjzcb.Visibility = Visibility.Collapsed;
                }));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs on the UI thread after DoWork, including after a failed run. It closes whichever
        /// loading window ldwindow refers to at that moment.
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// Saves only when the form has been edited since the last save, which CellValueChange
        /// marks by setting _TBZT to "0". In any other state the data are already stored, and the
        /// handler just reports success. In correction mode, a failed function-permission check
        /// stops the save.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (_TBZT == "0")
                {
                    if (IsUpdateReport && !Common.WriteDataByFuncPower("使用财务报表更正功能"))
                    {
                        return;
                    }
                    //缓存临时模板报表
                    string CZWDBH = SaveReport();
                    // A non-empty key means the store accepted the report. The form moves to state
                    // "1" and the success is written back.
                    if (!string.IsNullOrEmpty(CZWDBH))
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存", App.SelectedQYXX.QYSH, "true", Name);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存成功。");
                    }
                    else
                    {
                        // A save that returned no key keeps the form unsaved, so the next click
                        // tries again.
                        _TBZT = "0";
                        ChangeButtonStatus(_TBZT);
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存", App.SelectedQYXX.QYSH, "false", Name);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存失败。");
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存成功。");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存", App.SelectedQYXX.QYSH, "false", Name);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Always saves before checking, so verification runs against what was just stored and
        /// _CZWDBH holds the current key. A pass moves the form to state "2" and a failure back to
        /// "1". A failed save leaves the state unchanged.
        /// </summary>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string czwdbh = SaveReport();
                if (!string.IsNullOrEmpty(czwdbh))
                {
                    Dictionary<string, NewMessageEntity> dictionary = VerificationForm();
                    // VerificationForm returns exactly one entry: key "0" for a pass, or key "1"
                    // carrying the message of the first rule that failed.
                    if (dictionary.ContainsKey("0"))
                    {
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        // A month difference of 2 names two statements. Any other difference,
                        // including 0 for a month and 11 for a year, also names the annual cash
                        // flow statement.
                        if (dtSSJSRQ.Month - dtSSKSRQ.Month == 2)
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information,
                            "《资产负债表》校验通过√" + Environment.NewLine
                            + "《业务活动表》校验通过√" + Environment.NewLine
                            + "请点击“提交”按钮将表单提交到税务局。",
                            "校验通过", MibetoMessageButtonType.OK);
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information,
                            "《资产负债表》校验通过√" + Environment.NewLine
                            + "《业务活动表》校验通过√" + Environment.NewLine
                            + "《现金流量表_年报》校验通过√" + Environment.NewLine
                            + "请点击“提交”按钮将表单提交到税务局。",
                            "校验通过", MibetoMessageButtonType.OK);
                        }

                    }
                    else if (dictionary.ContainsKey("1"))
                    {
                        // The message and code of the first failing rule are shown. The form stays
                        // saved but is not marked verified.
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, dictionary["1"].XXNR, "校验错误", MibetoMessageButtonType.OK, dictionary["1"].XXDM);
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
        /// Steps in order: the external procedure gate, a refresh of Common.VATMinApplyTime and
        /// Common.ListCWBBSumbited, a save, verification, a confirmation prompt, and finally
        /// Submit. Any step can stop the chain. A failed save or a failed verification is written
        /// back with "false".
        /// </summary>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A false result from the procedure gate ends the handler before anything is
                // saved.
                if (!CWBBProcedureHandle.ExternalCallMethodSubmit(CWBBLBDM, dtSSKSRQ, dtSSJSRQ, IsUpdateReport))
                {
                    return;
                }
                // Both shared values are fetched again for the current server date before saving.
                // The same refresh runs when late filing is turned on.
                Common.VATMinApplyTime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
                Common.ListCWBBSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);
                string pro = "";
                // The prompt text depends on the report kind. A quarter names the balance sheet
                // and the activity statement; every other period names the balance sheet and the
                // annual cash flow statement.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 2)
                {
                    pro = "请您确认《资产负债表》、《业务活动表》是否都已填写完毕，如已填写完毕，点击“是”进行提交；否则，请点击“否”进行修改。";
                }
                else
                {
                    pro = "请您确认《资产负债表》、《现金流量表_年报》是否都已填写完毕，如已填写完毕，点击“是”进行提交；否则，请点击“否”进行修改。";
                }
                // Saving comes after the gate and the refresh, so a refused gate leaves the stored
                // report as it was.
                string czwdbh = SaveReport();
                if (!string.IsNullOrEmpty(czwdbh))
                {
                    Dictionary<string, NewMessageEntity> dictionary = VerificationForm();
                    if (dictionary.ContainsKey("0"))
                    {
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, pro) == MibetoMessageResult.Yes)
                        {
                            // Submit asks for a second confirmation, naming the period, before
                            // anything is sent.
                            Submit();
                        }
                    }
                    else if (dictionary.ContainsKey("1"))
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", Name);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Error, dictionary["1"].XXNR, "校验错误", MibetoMessageButtonType.OK, dictionary["1"].XXDM);
                    }
                }
                else
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", Name);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {

                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", Name);
                // Re-enables the whole control after an exception, whichever step raised it.
                IsEnabled = true;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// Turns on late filing. The editing buttons are hidden through state "3", the date pickers
        /// are unlocked and the date-change handler is turned on, so picking a period in a picker
        /// reloads the tab for that period. The pickers are then set back to the current period end
        /// from the status list.
        /// </summary>
        private void btnRepayAKindness_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //开启补报功能
                ChangeButtonStatus("3");
                SetDatePickerIsEnabled(true);
                IsRepayAKindness = true;
                Common.VATMinApplyTime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
                Common.ListCWBBSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "补报功能已开启，请在报表日期选择框中选择您要补报的月季度!");

                //重新绑定报表日期
                Zcfzb_Bbrq.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
                // If these assignments raise dpBBRQ_SelectedDateChanged, that handler acts only
                // for the picker named in selectedDatePickerName and ignores the others.
                Symjzcb_Bbrq.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
                Ywhdb_Bbrq.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
                Xjllb_NB_Bbrq.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        /// <summary>
        /// Throws away the report for this period in the local and remote stores and rebuilds the
        /// tab from the start. The key comes from GetApplyReportKey with the current period, the
        /// same key the save methods build, so both deletes target the record a save would have
        /// written.
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    //清空填报的报表
                    ReportHelper.dLoadingReports.Clear();
                    // The remote delete and the local delete both run inside the using block,
                    // which disposes the service client afterwards.
                    using (var client = Common.GenerateMibetoServiceClient())
                    {
                        //删除远端存储的报表
                        string guidZYSWJSSDSMBSBSBBJXXJCZQJY = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                        client.GYDeleteFinancialStatementReport(App.loginResultEntity.userEntity, guidZYSWJSSDSMBSBSBBJXXJCZQJY);
                        //删除本地存储的报表
                        new UC_CWBBDeleteReportBLL().GYDeleteFinancialStatementReport(guidZYSWJSSDSMBSBSBBJXXJCZQJY);
                    }
                    //清空填报的报表界面
                    UnregisterName(rdgMJFYL_ZCFZB.Name);
                    // Relies on each report grid being the last child of its panel, which is where
                    // SetReportPanel leaves it after Children.Add. If another element were
                    // appended to these panels later, it would be removed instead.
                    Grid_Ea_Mjfyl_Zcfzb.Children.RemoveAt(Grid_Ea_Mjfyl_Zcfzb.Children.Count - 1);

                    UnregisterName(rdgMJFYL_SYMJZCB.Name);
                    Grid_Ea_Mjfyl_Symjzcb.Children.RemoveAt(Grid_Ea_Mjfyl_Symjzcb.Children.Count - 1);

                    UnregisterName(rdgMJFYL_YWHDB.Name);
                    Grid_Ea_Mjfyl_Ywhdb.Children.RemoveAt(Grid_Ea_Mjfyl_Ywhdb.Children.Count - 1);

                    UnregisterName(rdgMJFYL_XJLLB_NB.Name);
                    Grid_Ea_Mjfyl_Xjllb_NB.Children.RemoveAt(Grid_Ea_Mjfyl_Xjllb_NB.Children.Count - 1);
                    //初始化报表界面
                    this._TBZT = "0";
                    // Clearing the key makes the next save an insert.
                    this._CZWDBH = null;

                    //报表请求
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    // The reload reads the period again from the status list and runs the same
                    // DoWork as the first opening.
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
        /// The suggested file name includes the period in yyyy年MM月dd日 form. An empty path from the
        /// dialog skips the export and the success message.
        /// </summary>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string savePath = Common.ExcelGetSavePath("民间非营利组织会计制度财务报表报送与信息采集（" + dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日") + "）");
                if (!string.IsNullOrEmpty(savePath))
                {
                    ExportExcel(savePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "导出Excel成功。",
                                "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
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
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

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
        /// Hover styling for a pull-down item. The sender must be a StackPanel whose child 0 is an
        /// Image and whose child 1 is a Label. The label text chooses the icon, and an unknown text
        /// changes only the background and text colours.
        /// </summary>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel spItem = sender as StackPanel;
                spItem.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label labItem = spItem.Children[1] as Label;
                Image imgItem = spItem.Children[0] as Image;
                if (imgItem != null && labItem != null)
                {
                    switch (labItem.Content.ToString())
                    {
                        case "报税向导":
                            {
                                imgItem.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                                break;
                            }
                        case "填写说明":
                            {
                                imgItem.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                                break;
                            }
                        case "数据导入":
                            {
                                imgItem.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                                break;
                            }
                        case "手工申报":
                            {
                                imgItem.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                                break;
                            }
                        case "模板下载":
                            {
                                imgItem.Source = new BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                                break;
                            }
                        case "导入Excel":
                            {
                                imgItem.Source = new BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                                break;
                            }
                        default:
                            break;
                    }
                }
                if (labItem != null)
                {
                    labItem.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Counterpart of MenuItem_MouseMove: a white background, black text, and an icon chosen
        /// from the label text.
        /// </summary>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel spItem = sender as StackPanel;
                spItem.Background = new SolidColorBrush(Colors.White);
                Label labItem = spItem.Children[1] as Label;
                Image imgItem = spItem.Children[0] as Image;
                if (imgItem != null && labItem != null)
                {
                    switch (labItem.Content.ToString())
                    {
                        case "报税向导":
                            {
                                imgItem.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                                break;
                            }
                        case "填写说明":
                            {
                                imgItem.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                                break;
                            }
                        case "数据导入":
                            {
                                imgItem.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                                break;
                            }
                        case "手工申报":
                            {
                                imgItem.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                                break;
                            }
                        case "模板下载":
                            {
                                imgItem.Source = new BitmapImage(new Uri("/Images/iDataGrid/iExportInvert.png", UriKind.Relative));
                                break;
                            }
                        case "导入Excel":
                            {
                                imgItem.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", UriKind.Relative));
                                break;
                            }
                        default:
                            break;
                    }
                }
                if (labItem != null)
                {
                    labItem.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Closes the popup first, then acts on the label text of the clicked item. Initialization
        /// binds only the labels 模板下载 and 导入Excel, so those are the two cases its menu list can
        /// reach.
        /// </summary>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ppMenu.IsOpen = false;
                StackPanel spItem = sender as StackPanel;
                Label labItem = spItem.Children[1] as Label;
                switch (labItem.Content.ToString())
                {
                    case "报税向导":
                        {
                            Common.ShowGuideMenuWindow("UCMJFYLCWBB", TabControl_Ea_Mjfyl_Cwbb);
                            break;
                        }
                    case "填写说明":
                        {
                            // Opens the explanation document through the shell, using a path
                            // relative to the application folder.
                            Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\FinancialEnterpriseReport\\2013财务报表填写说明.doc");
                            break;
                        }
                    case "模板下载":
                        {
                            // The template offered for download is chosen by the current category
                            // code.
                            ReportInPutClass.TemplateFileDownLoad(CWBBLBDM);
                            break;
                        }
                    case "导入Excel":
                        {
                            // The import fills the grids held in dicReport, the dictionary
                            // ReportShow stored. The action is logged as successful once the call
                            // returns.
                            ReportInPutClass.ReportInPut(Name, dicReport, "");
                            ServerConfigManager.MibetoUserRecord("导入Excel->"+CWBBLBDM, "成功", null, null);
                            break;
                        }
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 报表加载
        /// </summary>
        private void ReportLoading()
        {
            // Builds the form for a normal opening. SBZTBM must be set before the call. "00" only
            // sets up the labels and hides the editing, export and print buttons. Any other value
            // goes through DrawReport and ReportShow and shows export and print again.
            try
            {
                Dispatcher.Invoke(new Action(() =>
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
                string QYSH = App.SelectedQYXX.QYSH;
                //未申报时只初始化界面
                if (SBZTBM.Equals("00"))
                {
                    Dispatcher.Invoke(new Action(() =>
                    {
                        Initialization();
                        ChangeButtonStatus("3");
                        // A month difference of 2 marks a quarter, which has no annual cash flow
                        // tab.
                        if (dtSSJSRQ.Month - dtSSKSRQ.Month == 2)
                        {
                            tiXjllb_NB.Visibility = Visibility.Collapsed;
                        }
                        btnOutPut.Visibility = Visibility.Collapsed;
                        btnPrint.Visibility = Visibility.Collapsed;
                        tiSymjzcb.Visibility = Visibility.Collapsed;
                    }));
                    return;
                }
                Dispatcher.Invoke(new Action(() =>
                {
                    // DrawReport sets _TBZT and _CZWDBH by reference, so ChangeButtonStatus below
                    // sees the state of the loaded report.
                    Dictionary<string, object> dReport = DrawReport(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
                    //自动表内计算所需字段
                    List<string> formulaCellNames = new List<string>();
                    if (dtSSJSRQ.Month - dtSSKSRQ.Month == 2)
                    {
                        tiXjllb_NB.Visibility = Visibility.Collapsed;
                    }
                    tiSymjzcb.Visibility = Visibility.Collapsed;
                    if (dReport != null)
                    {
                        ReportShow(dReport, formulaCellNames);
                    }
                    ChangeButtonStatus(_TBZT);
                    btnOutPut.Visibility = Visibility.Visible;
                    btnPrint.Visibility = Visibility.Visible;
                    // On this path Initialization runs after ReportShow and overwrites the labels
                    // and all four date pickers with the period dates.
                    Initialization();
                    // Closes the window shown at the start of this method. RunWorkerCompleted
                    // closes the same reference again afterwards.
                    ldwindow.Close();
                }));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据申报状态读取报表
        /// </summary>
        /// <param name="TBZT"></param>
        /// <param name="CZWDBH"></param>
        /// <param name="SSKSRQ"></param>
        /// <param name="SSJSRQ"></param>
        /// <param name="QYSH"></param>
        /// <param name="dTemplate"></param>
        /// <param name="SBZTBM"></param>
        /// <returns></returns>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            // Chooses the data source from the filing state code. "00" loads no data and sets the
            // state to "3". "01" loads the stored report or, when none exists, blank templates
            // with state "0" and no key. Any other code returns an empty dictionary.
            try
            {
                Dictionary<string, object> dReport = new Dictionary<string, object>();
                switch (SBZTBM)
                {
                    case "00":
                        TBZT = "3";
                        break;
                    case "01":
                        // Passes the fields _TBZT and _CZWDBH and the period fields, not this
                        // method's own parameters. ReportLoading passes those same fields by
                        // reference, so both sets of names point to the same storage.
                        dReport = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, QYSH, dTemplate, SBZTBM);
                        //没有存储的报表就直接初始化报表界面
                        if (dReport.Count == 0)
                        {
                            TBZT = "0";
                            CZWDBH = null;
                            dReport = ReportLoadingFromNull(false, dTemplate);
                        }
                        break;
                    default:
                        break;
                }
                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The last dictionary shown by ReportShow, keyed by grid name.
        /// PullDownMenu_MouseLeftButtonUp passes it to the spreadsheet import, and DoWork clears it
        /// at the start of each load.
        /// </summary>
        Dictionary<string, object> dicReport = new Dictionary<string, object>();
        /// <summary>
        /// Places the four grids from the dictionary into their panels. The dictionary must hold
        /// all four grid names with the grid types used below. Each grid goes into row 4 of its
        /// panel and has its in-table formulas run with an empty field list. The activity grid then
        /// has the cells from column 1, row 0 to column 2, row 1 merged.
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                ReportHelper.dLoadingReports.Clear();

                #region 创建数据库中存储的报表

                // The as-casts give null for a grid of another type, so each key must hold exactly
                // the grid type named here.
                rdgMJFYL_ZCFZB = reportDictionary["MJFYL_ZCFZB"] as ReportDataGrid<MJFYL_ZCFZBEntity>;
                SetReportPanel(Grid_Ea_Mjfyl_Zcfzb, 4, rdgMJFYL_ZCFZB);

                rdgMJFYL_YWHDB = reportDictionary["MJFYL_YWHDB"] as ReportDataGrid<MJFYL_YWHDBEntity>;
                SetReportPanel(Grid_Ea_Mjfyl_Ywhdb, 4, rdgMJFYL_YWHDB);

                rdgMJFYL_XJLLB_NB = reportDictionary["MJFYL_XJLLB_NB"] as ReportDataGrid<MJFYL_XJLLB_NBEntity>;
                SetReportPanel(Grid_Ea_Mjfyl_Xjllb_NB, 4, rdgMJFYL_XJLLB_NB);

                rdgMJFYL_SYMJZCB = reportDictionary["MJFYL_SYMJZCB"] as ReportDataGrid<MJFYL_SYMJZCBEntity>;
                SetReportPanel(Grid_Ea_Mjfyl_Symjzcb, 4, rdgMJFYL_SYMJZCB);

                rdgMJFYL_ZCFZB.PerformFormula(formulaCellNames);
                rdgMJFYL_XJLLB_NB.PerformFormula(formulaCellNames);
                rdgMJFYL_YWHDB.PerformFormula(formulaCellNames);
                rdgMJFYL_SYMJZCB.PerformFormula(formulaCellNames);

                #endregion
                rdgMJFYL_YWHDB.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 1 }, false);
                // Kept for the spreadsheet import, which writes into these same grid objects.
                dicReport = reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Appending the grid makes it the last child of the panel, which btnReset_Click relies on.
        /// The name is unregistered before being registered again because WPF's RegisterName throws
        /// when the name already exists in the scope, which happens when a reload builds a grid
        /// with the same name.
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Edits in the grid reach CellValueChange, which marks the form as unsaved.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                reportDataGrid.FormTheInitialization = false;
                if (FindName(reportDataGrid.Name) != null)
                {
                    UnregisterName(reportDataGrid.Name);
                }
                RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 公共方法
        /// <summary>
        /// 页面元素初始化
        /// </summary>
        private void Initialization()
        {
            // Resets the UI for the current period: the menu items, the fill date taken from
            // serverDate, the period text, the report-date pickers set to the period end, and the
            // taxpayer name on all four tabs. The period text puts 至 between the start and end
            // dates, each in yyyy年MM月dd日 form.
            try
            {
                // The list is cleared first so that repeated calls do not duplicate the menu
                // items.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iPrint.png", menuName = "模板下载" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iExport.png", menuName = "导入Excel" });
                lbPullDownMenu.ItemsSource = menuList;
                // Every later save and submission uses this fill date.
                dtTBRQ = serverDate;
                Zcfzb_Sssj.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                Xjllb_NB_Sssj.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                Ywhdb_Sssj.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");
                Symjzcb_Sssj.Content = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日");

                // Assigning SelectedDate may raise the pickers' date-change events. The
                // late-filing handler ignores them unless IsRepayAKindness is true and the picker
                // is the one last pressed.
                Zcfzb_Bbrq.SelectedDate = dtSSJSRQ;
                Zcfzb_Lrrq.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                Zcfzb_Bzdw.Content = App.SelectedQYXX.QYMC;
                Xjllb_NB_Bbrq.SelectedDate = dtSSJSRQ;
                Xjllb_NB_Lrrq.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                Xjllb_NB_Bzdw.Content = App.SelectedQYXX.QYMC;
                Ywhdb_Bbrq.SelectedDate = dtSSJSRQ;
                Ywhdb_Lrrq.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                Ywhdb_Bzdw.Content = App.SelectedQYXX.QYMC;
                Symjzcb_Bbrq.SelectedDate = dtSSJSRQ;
                Symjzcb_Lrrq.Content = dtTBRQ.ToString("yyyy年MM月dd日");
                Symjzcb_Bzdw.Content = App.SelectedQYXX.QYMC;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 用户任意编辑模板触发函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            // Any edit in any grid marks the report as unsaved. _TBZT becomes "0" and the save,
            // verify and submit buttons go back to their plain look, so btnSave_Click will write
            // again. The method returns null on both paths.
            try
            {
                _TBZT = "0";
                ChangeButtonStatus("0");

                #region 表内公式计算

                TextBox txtbox = sender as TextBox;
                if (txtbox != null)
                {
                    string SSDBBM = txtbox.Name.Split('_')[2];
                    string SSDBMC = txtbox.Name.Split('_')[1];
                    string CellLName = txtbox.Name.Split('_')[3];
                }
                #endregion
                ComboBox cboItem = sender as ComboBox;
                CheckBox cbItem = sender as CheckBox;
                return null;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                return null;
            }
        }
        private bool? DataBindingFinish(UserControl uc)
        {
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
        /// <summary>
        /// 将从数据库中读取的报表将Access实体类填充到窗体的DataGrid中
        /// </summary>
        /// <param name="TBZT"></param>
        /// <param name="CZWDBH"></param>
        /// <param name="SSKSRQ"></param>
        /// <param name="SSJSRQ"></param>
        /// <param name="QYSH"></param>
        /// <param name="dTemplate"></param>
        /// <param name="SBZTBM"></param>
        /// <returns></returns>
        private Dictionary<string, object> DrawReportFromDataBase(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            // Finds the stored report for this period by the key from GetApplyReportKey. The local
            // store is searched first. The remote service is asked only when no local header row
            // exists, so a local header without its BT record gives an empty result rather than a
            // remote lookup. An empty dictionary tells the callers to fall back to blank
            // templates.
            try
            {
                Dictionary<string, object> dReport = new Dictionary<string, object>();
                //从本地Access数据中查询
                string guidZYSWJSSDSMBSBSBBJXXJCZQJY = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                // The local header is found by the period key, and its ZJ then leads to the BT
                // record that holds the state and the key.
                UC_SB_GY_SBZBEntity MyUC_SB_GY_SBZBEntitys = new UC_SB_GY_SBZBBLL().QueryUC_SB_GY_SBZBByGUID(guidZYSWJSSDSMBSBSBBJXXJCZQJY);
                if (MyUC_SB_GY_SBZBEntitys != null)
                {
                    UC_SB_GY_BTEntity UC_SB_GY_BTRecords = new UC_SB_GY_BTBLL().QueryUC_SB_GY_BTByGUID(MyUC_SB_GY_SBZBEntitys.ZJ);
                    if (UC_SB_GY_BTRecords != null)
                    {
                        if (UC_SB_GY_BTRecords.TBZT.Equals("0"))//若Access临时数据库中的保存状态为临时保存
                        {
                            // A stored "0" comes back as "1". A reopened draft therefore counts as
                            // saved, and btnSave_Click skips writing until the next edit.
                            TBZT = "1";
                        }
                        else
                        {
                            TBZT = UC_SB_GY_BTRecords.TBZT;//将填报摘要设置成Access填报摘要
                        }
                        CZWDBH = UC_SB_GY_BTRecords.F_SQZB_ZJ;//将操作唯一表号设置成Access临时数据中申请主表主键
                        // CZWDBH is the caller's _CZWDBH passed by reference, so it is already set
                        // when the loader runs. ReportLoadingFromAccess filters its rows by that
                        // field.
                        dReport = ReportLoadingFromAccess(false, dTemplate);
                    }
                }
                else
                {
                    //本地没有时从远端数据库中获取界面的数据
                    Mibeto.KJPT.Client.Server.MibetoService.SB_SBZBEntity guidOracle = ServerConfigManager.QuerySB_SBZBByGUID(guidZYSWJSSDSMBSBSBBJXXJCZQJY);
                    if (guidOracle != null)
                    {
                        Mibeto.KJPT.Client.Server.MibetoService.SB_CWBB_GY_BTEntity UC_SB_GY_BTRecordsOracle = ServerConfigManager.QuerySB_CWBB_GY_BTByGUID(guidOracle.ZJ);
                        if (UC_SB_GY_BTRecordsOracle != null)
                        {
                            // Uses the same state mapping as the local branch: a stored "0"
                            // becomes "1".
                            if (UC_SB_GY_BTRecordsOracle.TBZT.Equals("0"))
                            {
                                TBZT = "1";
                            }
                            else
                            {
                                TBZT = UC_SB_GY_BTRecordsOracle.TBZT;
                            }
                            CZWDBH = UC_SB_GY_BTRecordsOracle.F_SQZB_ZJ;
                            // As in the local branch, the key must already be in _CZWDBH, because
                            // ReportLoadingFromOracle reads it.
                            dReport = ReportLoadingFromOracle(false, dTemplate);
                        }
                    }
                }
                return dReport;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Builds all four grids from their template rows and overlays the stored values.
            // Stored rows are sorted by CZWDXH and copied by position, so stored row i lands on
            // template row i. The store must not hold more rows than the template has. A table
            // with no stored rows keeps the template unchanged. Only the value columns are copied,
            // and the labels come from the template.
            try
            {
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dReport = new Dictionary<string, object>();
                #region 明细账查询
                //查询资产负债表
                List<UC_SB_GY_8LEntity> dZCFZB = new UC_SB_GY_8LBLL().ScreenUC_SB_GY_8L(new UC_SB_GY_8LEntity { CZWDBH = _CZWDBH, MBMC = "MJFYL_ZCFZB" });
                // The template rows come from MBNR of the named template, and their count limits
                // how many stored rows can be placed.
                List<MJFYL_ZCFZBEntity> qZCFZB = ReportHelper.GetTemplate<MJFYL_ZCFZBEntity>("MJFYL_ZCFZB", dTemplate["MJFYL_ZCFZB"].MBNR);
                if (dZCFZB != null)
                {
                    // Example: stored rows with CZWDXH 3, 1, 2 are reordered to 1, 2, 3 and copied
                    // into template rows 0, 1 and 2.
                    dZCFZB = dZCFZB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < dZCFZB.Count; i++)
                    {
                        qZCFZB[i].ZJ = dZCFZB[i].ZJ;
                        qZCFZB[i].L3 = dZCFZB[i].L3;
                        qZCFZB[i].L4 = dZCFZB[i].L4;
                        qZCFZB[i].L7 = dZCFZB[i].L7;
                        qZCFZB[i].L8 = dZCFZB[i].L8;
                        // Browse marks the row as unchanged. The save converters pass this state
                        // along with each row.
                        qZCFZB[i].BES = BaseEntity.BaseEntityState.Browse;
                    }
                }
                // The grid is built over the filled template rows. IsReadOnly is false on every
                // call in this class.
                ReportDataGrid<MJFYL_ZCFZBEntity> MJFYL_ZCFZB = ReportHelper.GenerateForm("MJFYL_ZCFZB", "MJFYL_ZCFZB", dTemplate["MJFYL_ZCFZB"].MBNR, qZCFZB, IsReadOnly);
                dReport.Add("MJFYL_ZCFZB", MJFYL_ZCFZB);
                //查询业务活动表
                List<UC_SB_GY_9LEntity> dYWHDB = new UC_SB_GY_9LBLL().ScreenUC_SB_GY_9L(new UC_SB_GY_9LEntity { CZWDBH = _CZWDBH, MBMC = "MJFYL_YWHDB" });
                List<MJFYL_YWHDBEntity> qYWHDB = ReportHelper.GetTemplate<MJFYL_YWHDBEntity>("MJFYL_YWHDB", dTemplate["MJFYL_YWHDB"].MBNR);
                if (dYWHDB != null)
                {
                    dYWHDB = dYWHDB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < dYWHDB.Count; i++)
                    {
                        qYWHDB[i].ZJ = dYWHDB[i].ZJ;
                        qYWHDB[i].L2 = dYWHDB[i].L2;
                        qYWHDB[i].L4 = dYWHDB[i].L4;
                        qYWHDB[i].L5 = dYWHDB[i].L5;
                        qYWHDB[i].L6 = dYWHDB[i].L6;
                        qYWHDB[i].L7 = dYWHDB[i].L7;
                        qYWHDB[i].L8 = dYWHDB[i].L8;
                        qYWHDB[i].L9 = dYWHDB[i].L9;
                        qYWHDB[i].BES = BaseEntity.BaseEntityState.Browse;
                    }
                }
                ReportDataGrid<MJFYL_YWHDBEntity> MJFYL_YWHDB = ReportHelper.GenerateForm("MJFYL_YWHDB", "MJFYL_YWHDB", dTemplate["MJFYL_YWHDB"].MBNR, qYWHDB, IsReadOnly);
                dReport.Add("MJFYL_YWHDB", MJFYL_YWHDB);
                //查询现金流量表
                List<UC_SB_GY_3LEntity> dXJLLB = new UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity { CZWDBH = _CZWDBH, MBMC = "MJFYL_XJLLB_NB" });
                // The cash flow grid and the SYMJZCB grid share the 3L table and are told apart by
                // MBMC, the same way ReportTemplateToReportAccessEntity writes them.
                List<MJFYL_XJLLB_NBEntity> qXJLLB = ReportHelper.GetTemplate<MJFYL_XJLLB_NBEntity>("MJFYL_XJLLB_NB", dTemplate["MJFYL_XJLLB_NB"].MBNR);
                if (dXJLLB != null)
                {
                    dXJLLB = dXJLLB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < dXJLLB.Count; i++)
                    {
                        qXJLLB[i].ZJ = dXJLLB[i].ZJ;
                        qXJLLB[i].L3 = dXJLLB[i].L3;
                        qXJLLB[i].BES = BaseEntity.BaseEntityState.Browse;
                    }
                }
                ReportDataGrid<MJFYL_XJLLB_NBEntity> MJFYL_XJLLB_NB = ReportHelper.GenerateForm("MJFYL_XJLLB_NB", "MJFYL_XJLLB_NB", dTemplate["MJFYL_XJLLB_NB"].MBNR, qXJLLB, IsReadOnly);
                dReport.Add("MJFYL_XJLLB_NB", MJFYL_XJLLB_NB);
                //查询收入支出明细表
                dXJLLB = new UC_SB_GY_3LBLL().ScreenUC_SB_GY_3L(new UC_SB_GY_3LEntity { CZWDBH = _CZWDBH, MBMC = "MJFYL_SYMJZCB" });
                // dXJLLB is reused for the second 3L query, this time filtered by MBMC
                // MJFYL_SYMJZCB.
                List<MJFYL_SYMJZCBEntity> qZGZZCGHSB = ReportHelper.GetTemplate<MJFYL_SYMJZCBEntity>("MJFYL_SYMJZCB", dTemplate["MJFYL_SYMJZCB"].MBNR);
                if (dXJLLB != null)
                {
                    dXJLLB = dXJLLB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < dXJLLB.Count; i++)
                    {
                        qZGZZCGHSB[i].ZJ = dXJLLB[i].ZJ;
                        qZGZZCGHSB[i].L3 = dXJLLB[i].L3;
                        qZGZZCGHSB[i].BES = BaseEntity.BaseEntityState.Browse;
                    }
                }
                ReportDataGrid<MJFYL_SYMJZCBEntity> MJFYL_SYMJZCB = ReportHelper.GenerateForm("MJFYL_SYMJZCB", "MJFYL_SYMJZCB", dTemplate["MJFYL_SYMJZCB"].MBNR, qZGZZCGHSB, IsReadOnly);
                dReport.Add("MJFYL_SYMJZCB", MJFYL_SYMJZCB);
                #endregion
                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // The same overlay as ReportLoadingFromAccess, with rows fetched through
            // ServerConfigManager using userEntity. Sorting by CZWDXH, positional copying and the
            // limit on row count work the same way.
            try
            {
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> dReport = new Dictionary<string, object>();
                #region 明细账查询
                //查询资产负债表
                List<SB_CWBB_GY_8LEntity> dZCFZB = ServerConfigManager.ScreenSB_CWBB_GY_8L(userEntity, new SB_CWBB_GY_8LEntity { CZWDBH = _CZWDBH, MBMC = "MJFYL_ZCFZB" });
                List<MJFYL_ZCFZBEntity> qZCFZB = ReportHelper.GetTemplate<MJFYL_ZCFZBEntity>("MJFYL_ZCFZB", dTemplate["MJFYL_ZCFZB"].MBNR);
                if (dZCFZB != null)
                {
                    dZCFZB = dZCFZB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < dZCFZB.Count; i++)
                    {
                        qZCFZB[i].ZJ = dZCFZB[i].ZJ;
                        qZCFZB[i].L3 = dZCFZB[i].L3;
                        qZCFZB[i].L4 = dZCFZB[i].L4;
                        qZCFZB[i].L7 = dZCFZB[i].L7;
                        qZCFZB[i].L8 = dZCFZB[i].L8;
                        qZCFZB[i].BES = BaseEntity.BaseEntityState.Browse;
                    }
                }
                ReportDataGrid<MJFYL_ZCFZBEntity> MJFYL_ZCFZB = ReportHelper.GenerateForm("MJFYL_ZCFZB", "MJFYL_ZCFZB", dTemplate["MJFYL_ZCFZB"].MBNR, qZCFZB, IsReadOnly);
                dReport.Add("MJFYL_ZCFZB", MJFYL_ZCFZB);
                //查询业务活动表
                List<SB_CWBB_GY_9LEntity> dYWHDB = ServerConfigManager.ScreenSB_CWBB_GY_9L(userEntity, new SB_CWBB_GY_9LEntity { CZWDBH = _CZWDBH, MBMC = "MJFYL_YWHDB" });
                List<MJFYL_YWHDBEntity> qYWHDB = ReportHelper.GetTemplate<MJFYL_YWHDBEntity>("MJFYL_YWHDB", dTemplate["MJFYL_YWHDB"].MBNR);
                if (dYWHDB != null)
                {
                    dYWHDB = dYWHDB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < dYWHDB.Count; i++)
                    {
                        qYWHDB[i].ZJ = dYWHDB[i].ZJ;
                        qYWHDB[i].L2 = dYWHDB[i].L2;
                        qYWHDB[i].L4 = dYWHDB[i].L4;
                        qYWHDB[i].L5 = dYWHDB[i].L5;
                        qYWHDB[i].L6 = dYWHDB[i].L6;
                        qYWHDB[i].L7 = dYWHDB[i].L7;
                        qYWHDB[i].L8 = dYWHDB[i].L8;
                        qYWHDB[i].L9 = dYWHDB[i].L9;
                        qYWHDB[i].BES = BaseEntity.BaseEntityState.Browse;
                    }
                }
                ReportDataGrid<MJFYL_YWHDBEntity> MJFYL_YWHDB = ReportHelper.GenerateForm("MJFYL_YWHDB", "MJFYL_YWHDB", dTemplate["MJFYL_YWHDB"].MBNR, qYWHDB, IsReadOnly);
                dReport.Add("MJFYL_YWHDB", MJFYL_YWHDB);
                //查询现金流量表
                List<SB_CWBB_GY_3LEntity> dXJLLB = ServerConfigManager.ScreenSB_CWBB_GY_3L(userEntity, new SB_CWBB_GY_3LEntity { CZWDBH = _CZWDBH, MBMC = "MJFYL_XJLLB_NB" });
                List<MJFYL_XJLLB_NBEntity> qXJLLB = ReportHelper.GetTemplate<MJFYL_XJLLB_NBEntity>("MJFYL_XJLLB_NB", dTemplate["MJFYL_XJLLB_NB"].MBNR);
                if (dXJLLB != null)
                {
                    dXJLLB = dXJLLB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < dXJLLB.Count; i++)
                    {
                        qXJLLB[i].ZJ = dXJLLB[i].ZJ;
                        qXJLLB[i].L3 = dXJLLB[i].L3;
                        qXJLLB[i].BES = BaseEntity.BaseEntityState.Browse;
                    }
                }
                ReportDataGrid<MJFYL_XJLLB_NBEntity> MJFYL_XJLLB_NB = ReportHelper.GenerateForm("MJFYL_XJLLB_NB", "MJFYL_XJLLB_NB", dTemplate["MJFYL_XJLLB_NB"].MBNR, qXJLLB, IsReadOnly);
                dReport.Add("MJFYL_XJLLB_NB", MJFYL_XJLLB_NB);
                //查询收入支出明细表
                dXJLLB = ServerConfigManager.ScreenSB_CWBB_GY_3L(userEntity, new SB_CWBB_GY_3LEntity { CZWDBH = _CZWDBH, MBMC = "MJFYL_SYMJZCB" });
                List<MJFYL_SYMJZCBEntity> qZGZZCGHSB = ReportHelper.GetTemplate<MJFYL_SYMJZCBEntity>("MJFYL_SYMJZCB", dTemplate["MJFYL_SYMJZCB"].MBNR);
                if (dXJLLB != null)
                {
                    dXJLLB = dXJLLB.OrderBy(p => p.CZWDXH).ToList();
                    for (int i = 0; i < dXJLLB.Count; i++)
                    {
                        qZGZZCGHSB[i].ZJ = dXJLLB[i].ZJ;
                        qZGZZCGHSB[i].L3 = dXJLLB[i].L3;
                        qZGZZCGHSB[i].BES = BaseEntity.BaseEntityState.Browse;
                    }
                }
                ReportDataGrid<MJFYL_SYMJZCBEntity> MJFYL_SYMJZCB = ReportHelper.GenerateForm("MJFYL_SYMJZCB", "MJFYL_SYMJZCB", dTemplate["MJFYL_SYMJZCB"].MBNR, qZGZZCGHSB, IsReadOnly);
                dReport.Add("MJFYL_SYMJZCB", MJFYL_SYMJZCB);
                #endregion
                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 设置在初始状态的模板
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <param name="dTemplate"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // Creates the four grids straight from their templates, with no stored values. All
            // four template names must be present in dTemplate. Like the other loaders, it clears
            // ReportHelper.dLoadingReports before building.
            try
            {
                Dictionary<string, object> dReport = new Dictionary<string, object>();
                ReportHelper.dLoadingReports.Clear();
                #region 初始化模板
                // GenerateForm without a row list builds the grid over the template rows only.
                ReportDataGrid<MJFYL_ZCFZBEntity> MJFYL_ZCFZB = ReportHelper.GenerateForm<MJFYL_ZCFZBEntity>("MJFYL_ZCFZB", "MJFYL_ZCFZB", dTemplate["MJFYL_ZCFZB"].MBNR, IsReadOnly);
                dReport.Add("MJFYL_ZCFZB", MJFYL_ZCFZB);
                ReportDataGrid<MJFYL_YWHDBEntity> MJFYL_YWHDB = ReportHelper.GenerateForm<MJFYL_YWHDBEntity>("MJFYL_YWHDB", "MJFYL_YWHDB", dTemplate["MJFYL_YWHDB"].MBNR, IsReadOnly);
                dReport.Add("MJFYL_YWHDB", MJFYL_YWHDB);
                ReportDataGrid<MJFYL_XJLLB_NBEntity> MJFYL_XJLLB_NB = ReportHelper.GenerateForm<MJFYL_XJLLB_NBEntity>("MJFYL_XJLLB_NB", "MJFYL_XJLLB_NB", dTemplate["MJFYL_XJLLB_NB"].MBNR, IsReadOnly);
                dReport.Add("MJFYL_XJLLB_NB", MJFYL_XJLLB_NB);
                ReportDataGrid<MJFYL_SYMJZCBEntity> MJFYL_SYMJZCB = ReportHelper.GenerateForm<MJFYL_SYMJZCBEntity>("MJFYL_SYMJZCB", "MJFYL_SYMJZCB", dTemplate["MJFYL_SYMJZCB"].MBNR, IsReadOnly);
                dReport.Add("MJFYL_SYMJZCB", MJFYL_SYMJZCB);
                #endregion
                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 暂存报表

        /// <summary>
        /// 保存报表
        /// </summary>
        /// <returns>返回报表操作唯一键，区分每个报表实例，区分依据：纳税人申报表编码*报表所属起止日期</returns>
        private string SaveReport()
        {
            // Writes the grids to the store set for this control in App.dStorageLocation and
            // returns the key, or null when the store returned none. Mode 2 uses the remote
            // service. Mode 3 saves remotely and then locally with the remote key. Mode 1, any
            // other number, or a null entry saves locally. Both stores see the old _CZWDBH, so in
            // mode 3 they make the same insert-or-update choice.
            try
            {
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string czwdbh = null;
                // The indexer throws KeyNotFoundException if the dictionary has no entry for this
                // type name. A null value is allowed and falls into the default branch.
                int? ways = App.dStorageLocation["Mibeto.KJPT.Client.CWBB.UserControls.UCMJFYL_CWBB"];
                switch (ways)
                {
                    case 1:
                    default:
                        czwdbh = SaveReportToAccess();
                        break;
                    case 2:
                        czwdbh = SaveReportToOracle();
                        break;
                    case 3:
                        //优先保存在远端
                        czwdbh = SaveReportToOracle();
                        // Mode 3 saves locally only after the remote save has returned a key. The
                        // local call then skips writing the filing record, because the remote
                        // payload already carried it.
                        if (!string.IsNullOrEmpty(czwdbh))
                        {
                            czwdbh = SaveReportToAccess(czwdbh);
                        }
                        break;
                }
                // After a successful save, every row not marked Delete goes back to Browse, so the
                // next conversion sends those rows as unchanged. The returned key replaces
                // _CZWDBH, so later saves become updates.
                if (!string.IsNullOrEmpty(czwdbh))
                {
                    //恢复公共的状态
                    //1.恢复脏表
                    foreach (MJFYL_ZCFZBEntity item in rdgMJFYL_ZCFZB.DataSource)
                    {
                        // Rows marked Delete keep that state.
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.Browse;
                        }
                    }
                    foreach (MJFYL_XJLLB_NBEntity item in rdgMJFYL_XJLLB_NB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.Browse;
                        }
                    }
                    foreach (MJFYL_SYMJZCBEntity item in rdgMJFYL_SYMJZCB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.Browse;
                        }
                    }
                    foreach (MJFYL_YWHDBEntity item in rdgMJFYL_YWHDB.DataSource)
                    {
                        if (item.BES != BaseEntity.BaseEntityState.Delete)
                        {
                            item.BES = BaseEntity.BaseEntityState.Browse;
                        }
                    }
                    _CZWDBH = czwdbh;
                    ldwindow.Close();
                    return czwdbh;
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // On failure the loading window is also closed before the exception passes on to
                // the calling handler.
                ldwindow.Close();
                throw ex;
            }
        }

        /// <summary>
        /// 保存报表到Access
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        private string SaveReportToAccess(string CZWDBH = null)
        {
            // Saves the header, the BT record and the detail rows to the local store. It then
            // writes the filing record through the service, unless mode 3 has already sent it
            // remotely. The CZWDBH parameter holds the remote key in mode 3 and is null otherwise;
            // it only decides whether the filing record is written.
            try
            {
                // The storage mode is read again here because it decides, further down, whether
                // the filing record is written.
                int? ways = App.dStorageLocation["Mibeto.KJPT.Client.CWBB.UserControls.UCMJFYL_CWBB"];
                CWBBBaseEntity cwbb = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                // When the CWBBBaseEntity resource exists, its BBRQ replaces the period end. The
                // key and the saved dates then follow the chosen report date.
                if (cwbb != null)
                {
                    dtSSJSRQ = cwbb.BBRQ;
                }
                UC_SB_GY_SBZBEntity sb_sbzbbw = new UC_SB_GY_SBZBEntity();
                // The same code and period always give the same key. Loads, deletes and saves all
                // rebuild it with GetApplyReportKey.
                sb_sbzbbw.ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);//唯一键
                //申报表类别
                sb_sbzbbw.SBBLB = CWBBLBDM;
                UC_SB_GY_BTEntity sb_cwbb_gy_btbw = new UC_SB_GY_BTEntity();
                sb_cwbb_gy_btbw.CZWDBH = sb_sbzbbw.ZJ;
                // CZWDBH and F_SQZB_ZJ both hold the key. DrawReportFromDataBase later reads it
                // back from F_SQZB_ZJ.
                sb_cwbb_gy_btbw.F_SQZB_ZJ = sb_cwbb_gy_btbw.CZWDBH;
                sb_cwbb_gy_btbw.QYSH = App.SelectedQYXX.QYSH;
                sb_cwbb_gy_btbw.QYMC = App.SelectedQYXX.QYMC;
                // Dates are stored as yyyy-MM-dd text here, whereas the remote entities take
                // DateTime values.
                sb_cwbb_gy_btbw.SSKSRQ = dtSSKSRQ.ToString("yyyy-MM-dd");
                sb_cwbb_gy_btbw.SSJSRQ = dtSSJSRQ.ToString("yyyy-MM-dd");
                sb_cwbb_gy_btbw.TBRQ = dtTBRQ.ToString("yyyy-MM-dd");
                sb_cwbb_gy_btbw.GXR = App.loginResultEntity.userEntity.Guid;
                sb_cwbb_gy_btbw.GXSJ = Common.GetServerDataTime().ToString();
                sb_cwbb_gy_btbw.TBZT = _TBZT;
                #region 辅助表处理
                Dictionary<string, object> dReport = ReportTemplateToReportAccessEntity(sb_cwbb_gy_btbw.F_SQZB_ZJ);
                UCGYSaveFinancialStatementEntity ucgysaveentity = new UCGYSaveFinancialStatementEntity();
                ucgysaveentity.UC_SB_GY_SBZBEntity = sb_sbzbbw;
                ucgysaveentity.UC_SB_GY_BT = sb_cwbb_gy_btbw;
                if (dReport.ContainsKey("SB_CWBB_GY_8L") && dReport["SB_CWBB_GY_8L"] is List<UC_SB_GY_8LEntity>)
                {
                    ucgysaveentity.listUC_SB_GY_8L = dReport["SB_CWBB_GY_8L"] as List<UC_SB_GY_8LEntity>;
                }
                if (dReport.ContainsKey("SB_CWBB_GY_3L") && dReport["SB_CWBB_GY_3L"] is List<UC_SB_GY_3LEntity>)
                {
                    ucgysaveentity.listUC_SB_GY_3L = dReport["SB_CWBB_GY_3L"] as List<UC_SB_GY_3LEntity>;
                }
                if (dReport.ContainsKey("SB_CWBB_GY_9L") && dReport["SB_CWBB_GY_9L"] is List<UC_SB_GY_9LEntity>)
                {
                    ucgysaveentity.listUC_SB_GY_9L = dReport["SB_CWBB_GY_9L"] as List<UC_SB_GY_9LEntity>;
                }
                #endregion
                //保存模板信息进入Access数据库
                string czwdbhReturn = null;
                // An empty key means this period has never been saved, so the BLL is told to
                // insert; otherwise it updates.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    czwdbhReturn = new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(ucgysaveentity, true, null);
                }
                else
                {
                    czwdbhReturn = new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(ucgysaveentity, false, null);
                }
                //报表存储方案为优先保存到远端且远端已保存时，不再重复写入申报记录
                if (ways != 3 || string.IsNullOrEmpty(CZWDBH))
                {
                    // Example: mode 3 with a remote key k gives false || false and skips this
                    // block. Mode 1 gives true and writes the record. Mode 3 without a key also
                    // writes it.
                    Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity sbjlb = new Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity();
                    sbjlb.ZJ = sb_cwbb_gy_btbw.CZWDBH;
                    sbjlb.CZWDBH = sb_cwbb_gy_btbw.CZWDBH;
                    sbjlb.F_SBZB_ZJ = sb_cwbb_gy_btbw.F_SQZB_ZJ;
                    sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sbjlb.NSRSBH = App.SelectedQYXX.QYSH;
                    sbjlb.NSRMC = App.SelectedQYXX.QYMC;
                    sbjlb.PZZLDM = CWBBLBDM;
                    sbjlb.SBLBDM = CWBBLBDM;
                    sbjlb.SSSQQ = dtSSKSRQ;
                    sbjlb.SSSQZ = dtSSJSRQ;
                    // A filing record with state 1 is written on each save, and Submit changes the
                    // same record to 2 after a successful submission.
                    sbjlb.SBZT = 1;
                    sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                    sbjlb.BCSJ = Common.GetServerDataTime();
                    // Insert or update follows the same key test as the BLL call above.
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sbjlb);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sbjlb);
                    }
                }
                return czwdbhReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 转换报表实体到Access实体类
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            // Converts the four grids into three detail lists keyed SB_CWBB_GY_8L, SB_CWBB_GY_3L
            // and SB_CWBB_GY_9L. Each row gets the given key, a sequence number from its ID, its
            // template name in MBMC, the control Name in F_GNZJ, its value columns and its BES
            // state.
            try
            {
                Dictionary<string, object> dReport = new Dictionary<string, object>();
                #region SB_CWBB_GY_8L
                List<UC_SB_GY_8LEntity> listAccessUC_SB_GY_8L = new List<UC_SB_GY_8LEntity>();
                foreach (MJFYL_ZCFZBEntity item in rdgMJFYL_ZCFZB.DataSource)
                {
                    UC_SB_GY_8LEntity accessUC_SB_GY_8L = new UC_SB_GY_8LEntity();
                    accessUC_SB_GY_8L.CZWDBH = CZWDBH;
                    // Convert.ToInt16 needs ID to parse as a whole number from -32768 to 32767.
                    // The result is the CZWDXH that the loaders sort on.
                    accessUC_SB_GY_8L.CZWDXH = Convert.ToInt16(item.ID);
                    accessUC_SB_GY_8L.ZJ = item.ZJ;
                    accessUC_SB_GY_8L.MBMC = "MJFYL_ZCFZB";
                    accessUC_SB_GY_8L.F_GNZJ = Name;
                    accessUC_SB_GY_8L.L3 = item.L3;
                    accessUC_SB_GY_8L.L4 = item.L4;
                    accessUC_SB_GY_8L.L7 = item.L7;
                    accessUC_SB_GY_8L.L8 = item.L8;
                    // BES is passed through unchanged, so rows marked Delete are sent with that
                    // state.
                    accessUC_SB_GY_8L.BES = ((BaseEntity)item).BES;
                    listAccessUC_SB_GY_8L.Add(accessUC_SB_GY_8L);
                }
                dReport.Add("SB_CWBB_GY_8L", listAccessUC_SB_GY_8L);
                #endregion

                #region SB_CWBB_GY_3L
                List<UC_SB_GY_3LEntity> listAccessUC_SB_GY_3L = new List<UC_SB_GY_3LEntity>();
                foreach (MJFYL_XJLLB_NBEntity item in rdgMJFYL_XJLLB_NB.DataSource)
                {
                    UC_SB_GY_3LEntity accessUC_SB_GY_3L = new UC_SB_GY_3LEntity();
                    accessUC_SB_GY_3L.CZWDBH = CZWDBH;
                    accessUC_SB_GY_3L.CZWDXH = Convert.ToInt16(item.ID);
                    accessUC_SB_GY_3L.ZJ = item.ZJ;
                    accessUC_SB_GY_3L.MBMC = "MJFYL_XJLLB_NB";
                    accessUC_SB_GY_3L.F_GNZJ = Name;
                    accessUC_SB_GY_3L.L3 = item.L3;
                    accessUC_SB_GY_3L.BES = ((BaseEntity)item).BES;
                    listAccessUC_SB_GY_3L.Add(accessUC_SB_GY_3L);
                }
                // SYMJZCB rows follow the cash flow rows in the same list, each tagged with its
                // own MBMC.
                foreach (MJFYL_SYMJZCBEntity item in rdgMJFYL_SYMJZCB.DataSource)
                {
                    UC_SB_GY_3LEntity accessUC_SB_GY_3L = new UC_SB_GY_3LEntity();
                    accessUC_SB_GY_3L.CZWDBH = CZWDBH;
                    accessUC_SB_GY_3L.CZWDXH = Convert.ToInt16(item.ID);
                    accessUC_SB_GY_3L.ZJ = item.ZJ;
                    accessUC_SB_GY_3L.MBMC = "MJFYL_SYMJZCB";
                    accessUC_SB_GY_3L.F_GNZJ = Name;
                    accessUC_SB_GY_3L.L3 = item.L3;
                    accessUC_SB_GY_3L.BES = ((BaseEntity)item).BES;
                    listAccessUC_SB_GY_3L.Add(accessUC_SB_GY_3L);
                }
                dReport.Add("SB_CWBB_GY_3L", listAccessUC_SB_GY_3L);
                #endregion

                #region SB_CWBB_GY_9L
                List<UC_SB_GY_9LEntity> listAccessUC_SB_GY_9L = new List<UC_SB_GY_9LEntity>();
                foreach (MJFYL_YWHDBEntity item in rdgMJFYL_YWHDB.DataSource)
                {
                    UC_SB_GY_9LEntity accessUC_SB_GY_9L = new UC_SB_GY_9LEntity();
                    accessUC_SB_GY_9L.CZWDBH = CZWDBH;
                    accessUC_SB_GY_9L.CZWDXH = Convert.ToInt16(item.ID);
                    accessUC_SB_GY_9L.ZJ = item.ZJ;
                    accessUC_SB_GY_9L.MBMC = "MJFYL_YWHDB";
                    accessUC_SB_GY_9L.F_GNZJ = Name;
                    accessUC_SB_GY_9L.L2 = item.L2;
                    accessUC_SB_GY_9L.L4 = item.L4;
                    accessUC_SB_GY_9L.L5 = item.L5;
                    accessUC_SB_GY_9L.L6 = item.L6;
                    accessUC_SB_GY_9L.L7 = item.L7;
                    accessUC_SB_GY_9L.L8 = item.L8;
                    accessUC_SB_GY_9L.L9 = item.L9;
                    accessUC_SB_GY_9L.BES = ((BaseEntity)item).BES;
                    listAccessUC_SB_GY_9L.Add(accessUC_SB_GY_9L);
                }
                dReport.Add("SB_CWBB_GY_9L", listAccessUC_SB_GY_9L);
                #endregion
                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private string SaveReportToOracle()
        {
            // Remote counterpart of SaveReportToAccess. It uses the same key, header and detail
            // rows, and also packs the filing record with state 1 into a single payload. The
            // detail lists are sent as arrays, and the insert flag again depends on whether
            // _CZWDBH is empty.
            try
            {
                var ways = App.dStorageLocation["Mibeto.KJPT.Client.CWBB.UserControls.UCMJFYL_CWBB"];
                CWBBBaseEntity cwbb = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                // As in the local save, BBRQ from the resource replaces the period end before the
                // key is built.
                if (cwbb != null)
                {
                    dtSSJSRQ = cwbb.BBRQ;
                }
                Mibeto.KJPT.Client.Server.CWBBService.SB_SBZBEntity czwd = new Mibeto.KJPT.Client.Server.CWBBService.SB_SBZBEntity();
                czwd.ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);//唯一键
                //申报表类别
                czwd.SBBLB = CWBBLBDM;
                //保存模板主要信息
                Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_BTEntity GYZZQYSDSB_CWBB_GY_BTEntitys = new Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_BTEntity();
                GYZZQYSDSB_CWBB_GY_BTEntitys.CZWDBH = czwd.ZJ;
                GYZZQYSDSB_CWBB_GY_BTEntitys.F_SQZB_ZJ = GYZZQYSDSB_CWBB_GY_BTEntitys.CZWDBH;
                GYZZQYSDSB_CWBB_GY_BTEntitys.QYSH = App.SelectedQYXX.QYSH;
                GYZZQYSDSB_CWBB_GY_BTEntitys.QYMC = App.SelectedQYXX.QYMC;
                GYZZQYSDSB_CWBB_GY_BTEntitys.SSKSRQ = dtSSKSRQ;
                GYZZQYSDSB_CWBB_GY_BTEntitys.SSJSRQ = dtSSJSRQ;
                GYZZQYSDSB_CWBB_GY_BTEntitys.TBRQ = dtTBRQ;
                GYZZQYSDSB_CWBB_GY_BTEntitys.GXR = App.loginResultEntity.userEntity.Guid;
                GYZZQYSDSB_CWBB_GY_BTEntitys.GXSJ = Common.GetServerDataTime();
                GYZZQYSDSB_CWBB_GY_BTEntitys.TBZT = _TBZT;

                #region 临时保存
                //封装申报经历表实体
                Mibeto.KJPT.Client.Server.CWBBService.SB_SBJLBEntity sbjlb = new Mibeto.KJPT.Client.Server.CWBBService.SB_SBJLBEntity();
                // The filing record carries the key both as its own key and as CZWDBH.
                sbjlb.ZJ = GYZZQYSDSB_CWBB_GY_BTEntitys.F_SQZB_ZJ;
                sbjlb.CZWDBH = GYZZQYSDSB_CWBB_GY_BTEntitys.F_SQZB_ZJ;
                sbjlb.F_SBZB_ZJ = czwd.ZJ;
                sbjlb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sbjlb.NSRSBH = App.SelectedQYXX.QYSH;
                sbjlb.NSRMC = App.SelectedQYXX.QYMC;
                sbjlb.PZZLDM = CWBBLBDM;
                sbjlb.SBLBDM = CWBBLBDM;
                sbjlb.SSSQQ = dtSSKSRQ;
                sbjlb.SSSQZ = dtSSJSRQ;
                sbjlb.SBZT = 1;
                sbjlb.BCR = App.loginResultEntity.YHGLGUID;
                sbjlb.BCSJ = Common.GetServerDataTime();
                #endregion

                #region 辅助表处理
                Dictionary<string, object> dReport = ReportTemplateToReportOracleEntity(GYZZQYSDSB_CWBB_GY_BTEntitys.CZWDBH);
                CommonSaveFinancialStatementEntity GYSB_CWBB_GY_BTEntitys = new CommonSaveFinancialStatementEntity();
                GYSB_CWBB_GY_BTEntitys.SB_SBZBEntity = czwd;
                GYSB_CWBB_GY_BTEntitys.SB_CWBB_GY_BT = GYZZQYSDSB_CWBB_GY_BTEntitys;
                // The filing record travels in the same payload as the report, so one remote call
                // saves both. This is why SaveReportToAccess skips writing it in mode 3.
                GYSB_CWBB_GY_BTEntitys.sb_sbjlb = sbjlb;
                if (dReport.ContainsKey("SB_CWBB_GY_3L") && dReport["SB_CWBB_GY_3L"] is List<SB_CWBB_GY_3LEntity>)
                {
                    GYSB_CWBB_GY_BTEntitys.listSB_CWBB_GY_3L = (dReport["SB_CWBB_GY_3L"] as List<SB_CWBB_GY_3LEntity>).ToArray();
                }
                if (dReport.ContainsKey("SB_CWBB_GY_8L") && dReport["SB_CWBB_GY_8L"] is List<SB_CWBB_GY_8LEntity>)
                {
                    GYSB_CWBB_GY_BTEntitys.listSB_CWBB_GY_8L = (dReport["SB_CWBB_GY_8L"] as List<SB_CWBB_GY_8LEntity>).ToArray();
                }
                if (dReport.ContainsKey("SB_CWBB_GY_9L") && dReport["SB_CWBB_GY_9L"] is List<SB_CWBB_GY_9LEntity>)
                {
                    GYSB_CWBB_GY_BTEntitys.listSB_CWBB_GY_9L = (dReport["SB_CWBB_GY_9L"] as List<SB_CWBB_GY_9LEntity>).ToArray();
                }

                #endregion
                //保存模板信息进入远端数据库
                string czwdbhReturn = null;
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    // Inserts when this period has no key yet and updates otherwise, the same as
                    // the local save.
                    czwdbhReturn = ServerConfigManager.GYSaveFinancialStatementReport(GYSB_CWBB_GY_BTEntitys, userEntity, true);
                }
                else
                {
                    czwdbhReturn = ServerConfigManager.GYSaveFinancialStatementReport(GYSB_CWBB_GY_BTEntitys, userEntity, false);
                }
                return czwdbhReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            // The same mapping as ReportTemplateToReportAccessEntity, into the service entity
            // types, with each BES converted by ToProxyState. One difference: activity rows carry
            // L2 only when their L3 text is 13, 14, 15 or 16, while the local mapping copies L2
            // for every row.
            try
            {
                Dictionary<string, object> dReport = new Dictionary<string, object>();
                #region SB_CWBB_GY_8L
                List<SB_CWBB_GY_8LEntity> litsSB_CWBB_GY_8L = new List<SB_CWBB_GY_8LEntity>();
                foreach (MJFYL_ZCFZBEntity item in rdgMJFYL_ZCFZB.DataSource)
                {
                    SB_CWBB_GY_8LEntity sB_CWBB_GY_8L = new SB_CWBB_GY_8LEntity();
                    sB_CWBB_GY_8L.CZWDBH = CZWDBH;
                    sB_CWBB_GY_8L.CZWDXH = Convert.ToInt16(item.ID);
                    sB_CWBB_GY_8L.ZJ = item.ZJ;
                    sB_CWBB_GY_8L.MBMC = "MJFYL_ZCFZB";
                    sB_CWBB_GY_8L.F_GNZJ = Name;
                    sB_CWBB_GY_8L.L3 = item.L3;
                    sB_CWBB_GY_8L.L4 = item.L4;
                    sB_CWBB_GY_8L.L7 = item.L7;
                    sB_CWBB_GY_8L.L8 = item.L8;
                    sB_CWBB_GY_8L.BES = ((BaseEntity)item).BES.ToProxyState();
                    litsSB_CWBB_GY_8L.Add(sB_CWBB_GY_8L);
                }
                dReport.Add("SB_CWBB_GY_8L", litsSB_CWBB_GY_8L);
                #endregion

                #region SB_CWBB_GY_3L
                List<SB_CWBB_GY_3LEntity> listSB_CWBB_GY_3L = new List<SB_CWBB_GY_3LEntity>();
                foreach (MJFYL_XJLLB_NBEntity item in rdgMJFYL_XJLLB_NB.DataSource)
                {
                    SB_CWBB_GY_3LEntity sB_CWBB_GY_3L = new SB_CWBB_GY_3LEntity();
                    sB_CWBB_GY_3L.CZWDBH = CZWDBH;
                    sB_CWBB_GY_3L.CZWDXH = Convert.ToInt16(item.ID);
                    sB_CWBB_GY_3L.ZJ = item.ZJ;
                    sB_CWBB_GY_3L.MBMC = "MJFYL_XJLLB_NB";
                    sB_CWBB_GY_3L.F_GNZJ = Name;
                    sB_CWBB_GY_3L.L3 = item.L3;
                    sB_CWBB_GY_3L.BES = ((BaseEntity)item).BES.ToProxyState();
                    listSB_CWBB_GY_3L.Add(sB_CWBB_GY_3L);
                }
                foreach (MJFYL_SYMJZCBEntity item in rdgMJFYL_SYMJZCB.DataSource)
                {
                    SB_CWBB_GY_3LEntity sB_CWBB_GY_3L = new SB_CWBB_GY_3LEntity();
                    sB_CWBB_GY_3L.CZWDBH = CZWDBH;
                    sB_CWBB_GY_3L.CZWDXH = Convert.ToInt16(item.ID);
                    sB_CWBB_GY_3L.ZJ = item.ZJ;
                    sB_CWBB_GY_3L.MBMC = "MJFYL_SYMJZCB";
                    sB_CWBB_GY_3L.F_GNZJ = Name;
                    sB_CWBB_GY_3L.L3 = item.L3;
                    sB_CWBB_GY_3L.BES = ((BaseEntity)item).BES.ToProxyState();
                    listSB_CWBB_GY_3L.Add(sB_CWBB_GY_3L);
                }
                dReport.Add("SB_CWBB_GY_3L", listSB_CWBB_GY_3L);
                #endregion

                #region SB_CWBB_GY_9L
                List<SB_CWBB_GY_9LEntity> listSB_CWBB_GY_9L = new List<SB_CWBB_GY_9LEntity>();
                foreach (MJFYL_YWHDBEntity item in rdgMJFYL_YWHDB.DataSource)
                {
                    SB_CWBB_GY_9LEntity sB_CWBB_GY_9L = new SB_CWBB_GY_9LEntity();
                    sB_CWBB_GY_9L.CZWDBH = CZWDBH;
                    sB_CWBB_GY_9L.CZWDXH = Convert.ToInt16(item.ID);
                    sB_CWBB_GY_9L.ZJ = item.ZJ;
                    sB_CWBB_GY_9L.MBMC = "MJFYL_YWHDB";
                    sB_CWBB_GY_9L.F_GNZJ = Name;
                    // Example: a row with L3 "14" sends its L2, while a row with L3 "12" leaves L2
                    // unset. A null L3 makes Equals throw, which ends the save with an error.
                    if (item.L3.Equals("13") || item.L3.Equals("14") || item.L3.Equals("15") || item.L3.Equals("16"))
                    {
                        sB_CWBB_GY_9L.L2 = item.L2;
                    }
                    sB_CWBB_GY_9L.L4 = item.L4;
                    sB_CWBB_GY_9L.L5 = item.L5;
                    sB_CWBB_GY_9L.L6 = item.L6;
                    sB_CWBB_GY_9L.L7 = item.L7;
                    sB_CWBB_GY_9L.L8 = item.L8;
                    sB_CWBB_GY_9L.L9 = item.L9;
                    sB_CWBB_GY_9L.BES = ((BaseEntity)item).BES.ToProxyState();
                    listSB_CWBB_GY_9L.Add(sB_CWBB_GY_9L);
                }
                dReport.Add("SB_CWBB_GY_9L", listSB_CWBB_GY_9L);
                #endregion
                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #region 报表状态控制
        /// <summary>
        /// 控制按钮转态
        /// </summary>
        /// <param name="TBZT"></param>
        private void ChangeButtonStatus(string TBZT)
        {
            // Maps a state code to the look of the save, verify, submit and reset buttons and the
            // two connector shapes. "0", "1" and "2" show all of them and highlight progressively
            // more steps: none, then save, then save and verify. "3" and "4" hide them all. Any
            // other code changes nothing.
            try
            {
                switch (TBZT)
                {
                    //未保存
                    case "0":
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        btnSave.IsEnabled = true;
                        btnSave.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    //临时保存
                    case "1":
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        btnSave.IsEnabled = true;
                        btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    //完整
                    case "2":
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        btnSave.IsEnabled = true;
                        btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonActivate") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;
                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    // States "3" and "4" only collapse the controls and leave their styles as they
                    // were. A following state from "0" to "2" sets the styles again.
                    case "3"://补报
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        break;
                    case "4"://申报或者查询
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 校验公式
        /// <summary>
        /// 校验表单是否填写正确
        /// </summary>
        /// <returns>返回错误消息</returns>
        private Dictionary<string, NewMessageEntity> VerificationForm()
        {
            // Runs the balance-sheet rules in order and stops at the first failure, returning a
            // single "1" entry with that rule's message. A form that passes every applicable rule
            // gets a single "0" entry. The two equality rules run first. Which completeness rules
            // run depends on how the year of the GetSZSJ date compares with the year of the period
            // end, and none run when that date is null.
            try
            {
                //成功 Dictionary<"0", "校验通过">
                //失败 Dictionary<"1","错误反馈">
                //获取税务系统上期数
                DateTime? Szsj = CWBBProcedureHandle.GetSZSJ();

                Dictionary<string, NewMessageEntity> dictionary = new Dictionary<string, NewMessageEntity>();
                //19-24行完整性和逻辑性验证
                bool is24Null = true;
                //19-24行错误判断
                string L19 = rdgMJFYL_ZCFZB.GetCellValue("4", "31", false);
                string L23 = rdgMJFYL_ZCFZB.GetCellValue("8", "31", false);
                // Values are compared after Math.Round to two places, which rounds midpoints to
                // the even digit: 1234.565 becomes 1234.56 and so does not equal 1234.57. A null
                // cell converts to 0, while text that is not a number throws and ends the check.
                if (Math.Round(Convert.ToDecimal(L19), 2) != Math.Round(Convert.ToDecimal(L23), 2))
                {
                    dictionary.Clear();
                    dictionary.Add("1", Common.NewMessageShow("11029102"));
                    return dictionary;
                }

                //18-25行错误判断
                string L18 = rdgMJFYL_ZCFZB.GetCellValue("3", "31", false);
                // Second equality rule, on cells ("3","31") and ("7","31"), with the same
                // rounding.
                string L22 = rdgMJFYL_ZCFZB.GetCellValue("7", "31", false);
                if (Math.Round(Convert.ToDecimal(L18), 2) != Math.Round(Convert.ToDecimal(L22), 2))
                {
                    dictionary.Clear();
                    dictionary.Add("1", Common.NewMessageShow("11029103"));
                    return dictionary;
                }
                //完整性验证
                if (Szsj != null)
                {
                    // Same year: the L4 column and the L8 column must each hold at least one value
                    // that is neither empty nor the text 0.00. Example: if L4 has 5.00 somewhere
                    // but every L8 is 0.00, this rule fails.
                    if (Convert.ToDateTime(Szsj).Year == dtSSJSRQ.Year)
                    {
                        is24Null = true;
                        foreach (MJFYL_ZCFZBEntity item in rdgMJFYL_ZCFZB.DataSource)
                        {
                            // The test compares text, so 0 or 0.0 count as filled. Only null, an
                            // empty string or exactly 0.00 count as empty.
                            if (!string.IsNullOrEmpty(item.L4) && !item.L4.Equals("0.00"))
                            {
                                is24Null = false;
                                break;
                            }
                        }
                        if (is24Null == false)
                        {
                            is24Null = true;
                            foreach (MJFYL_ZCFZBEntity item in rdgMJFYL_ZCFZB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L8) && !item.L8.Equals("0.00"))
                                {
                                    is24Null = false;
                                    break;
                                }
                            }
                        }
                        if (is24Null == true)
                        {
                            dictionary.Clear();
                            dictionary.Add("1", Common.NewMessageShow("11029101"));
                            return dictionary;
                        }
                    }
                }

                //14-25行错误判断 完整性验证
                if (Szsj != null)
                {

                    // Earlier year: the same L4 and L8 test is applied, with its own message.
                    if (Convert.ToDateTime(Szsj).Year < dtSSJSRQ.Year)
                    {
                        is24Null = true;
                        foreach (MJFYL_ZCFZBEntity item in rdgMJFYL_ZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.L4) && !item.L4.Equals("0.00"))
                            {
                                is24Null = false;
                                break;
                            }
                        }
                        if (is24Null == false)
                        {
                            is24Null = true;
                            foreach (MJFYL_ZCFZBEntity item in rdgMJFYL_ZCFZB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L8) && !item.L8.Equals("0.00"))
                                {
                                    is24Null = false;
                                    break;
                                }
                            }
                        }
                        if (is24Null == true)
                        {
                            dictionary.Clear();
                            dictionary.Add("1", Common.NewMessageShow("11029104"));
                            return dictionary;
                        }
                    }
                }
                //13-24行错误判断 完整性验证
                if (Szsj != null)
                {
                    // Still for an earlier year: after the L4/L8 rule has passed, the L3 and L7
                    // columns must also each hold a filled value.
                    if (Convert.ToDateTime(Szsj).Year < dtSSJSRQ.Year)
                    {
                        is24Null = true;
                        foreach (MJFYL_ZCFZBEntity item in rdgMJFYL_ZCFZB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(item.L3) && !item.L3.Equals("0.00"))
                            {
                                is24Null = false;
                                break;
                            }
                        }
                        if (is24Null == false)
                        {
                            is24Null = true;
                            foreach (MJFYL_ZCFZBEntity item in rdgMJFYL_ZCFZB.DataSource)
                            {
                                if (!string.IsNullOrEmpty(item.L7) && !item.L7.Equals("0.00"))
                                {
                                    is24Null = false;
                                    break;
                                }
                            }
                        }
                        if (is24Null == true)
                        {
                            dictionary.Clear();
                            dictionary.Add("1", Common.NewMessageShow("11029105"));
                            return dictionary;
                        }
                    }
                }
                // Reaching this point means every rule that applied has passed.
                dictionary.Clear();
                dictionary.Add("0", new NewMessageEntity { XXDM = "0", XXNR = "校验通过" });
                return dictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// Period start derived from BBRQ of the CWBBBaseEntity resource for the current report
        /// kind. A month gives Common.FirstDayOfMonth of BBRQ. A quarter gives day 1 of the month
        /// two months back in the same year, so BBRQ in month 6 gives month 4, day 1. A year gives
        /// January 1. Any other month difference gives DateTime.MinValue.
        /// </summary>
        private DateTime dtstarttime()
        {
            CWBBBaseEntity cwbb = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
            int intEndMonth = dtSSJSRQ.Month - dtSSKSRQ.Month;
            DateTime lastSCm = new DateTime();
            DateTime CurrentCm = new DateTime();
            switch (intEndMonth)
            {
                case 0: //月报
                    {
                        lastSCm = Common.FirstDayOfMonth(cwbb.BBRQ);//当月第几天月报报表日期
                        CurrentCm = Common.LastDayOfMonth(cwbb.BBRQ);
                        break;
                    }
                case 2: //季报
                    {
                        CurrentCm = Common.LastDayOfMonth(cwbb.BBRQ);//当季第几天
                        lastSCm = new DateTime(CurrentCm.Year, CurrentCm.AddMonths(-2).Month, 1);
                        break;
                    }
                case 11://年报
                    {
                        CurrentCm = new DateTime(cwbb.BBRQ.Year, 12, 31);//业务当年日期
                        lastSCm = new DateTime(cwbb.BBRQ.Year, 1, 1);
                        break;
                    }
                default:
                    break;
            }
            return lastSCm;
        }
        /// <summary>
        /// Works like dtstarttime with the same switch, but returns the end: Common.LastDayOfMonth
        /// of BBRQ for a month or a quarter, December 31 for a year, and DateTime.MinValue for any
        /// other difference.
        /// </summary>
        private DateTime dtendtime()
        {
            CWBBBaseEntity cwbb = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
            int intEndMonth = dtSSJSRQ.Month - dtSSKSRQ.Month;
            DateTime lastSCm = new DateTime();
            DateTime CurrentCm = new DateTime();
            switch (intEndMonth)
            {
                case 0: //月报
                    {
                        lastSCm = Common.FirstDayOfMonth(cwbb.BBRQ);//当月第几天月报报表日期
                        CurrentCm = Common.LastDayOfMonth(cwbb.BBRQ);
                        break;
                    }
                case 2: //季报
                    {
                        CurrentCm = Common.LastDayOfMonth(cwbb.BBRQ);//当季第几天
                        lastSCm = new DateTime(CurrentCm.Year, CurrentCm.AddMonths(-2).Month, 1);
                        break;
                    }
                case 11://年报
                    {
                        CurrentCm = new DateTime(cwbb.BBRQ.Year, 12, 31);//业务当年日期
                        lastSCm = new DateTime(cwbb.BBRQ.Year, 1, 1);
                        break;
                    }
                default:
                    break;
            }
            return CurrentCm;
        }
        #region 申报
        /// <summary>
        /// 提交报表
        /// </summary>
        private void Submit()
        {
            // Sends the report after a second confirmation. It builds the XML with JoinSubmitXML,
            // posts it through Common.doServiceForNew, and reads returnCode and returnMessage from
            // the direct children of taxML/business in the reply. Code "100" marks the submission
            // as done. Any other code keeps the form in state "2" and shows the returned message.
            try
            {
                string ReturnCode = null;
                string ReturnMessage = null;
                CWBBBaseEntity cwbb = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                if (cwbb != null)
                {
                    // The prompt names the period, in yyyy年MM月dd日 form, before anything is sent.
                    string message = dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日") + "的民间非营利组织会计制度财务报表报送与信息采集财务报表。";
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, "您即将申报的是：" + message + Environment.NewLine + "请确认是否继续提交！") == MibetoMessageResult.Yes)
                    {
                        ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        //生成主表XML
                        string submitXML = JoinSubmitXML();
                        // The service name and the category code are passed along with the XML.
                        // The reply is parsed as an XML document containing taxML/business.
                        string strRespones = Common.doServiceForNew("HXZG.CWBB.CWBBYDSB", submitXML, "", CWBBLBDM);
                        XmlDocument xmlDoc = new XmlDocument();
                        // With no resolver set, XmlDocument does not fetch external DTDs or
                        // entities while it parses the reply.
                        xmlDoc.XmlResolver = null;
                        xmlDoc.LoadXml(strRespones);
                        XmlNode xn = xmlDoc.SelectSingleNode("taxML/business");
                        // Only element children are read. A later element with the same name
                        // overwrites an earlier one.
                        foreach (XmlNode xn1 in xn.ChildNodes)
                        {
                            if (xn1.NodeType == XmlNodeType.Element)
                            {
                                switch (xn1.Name)
                                {
                                    case "returnCode":
                                        ReturnCode = xn1.InnerText;
                                        break;
                                    case "returnMessage":
                                        ReturnMessage = xn1.InnerText;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        // On success, state "3" hides the editing buttons, the filing record moves
                        // to SBZT 2 under the same key, and all four grids are disabled.
                        // PrintLoading later reads a disabled grid as a filed report.
                        if (ReturnCode.Equals("100"))
                        {
                            ServerConfigManager.MibetoUserRecord("提交", "成功", null, null);
                            ldwindow.Close();
                            this._TBZT = "3";
                            ChangeButtonStatus(_TBZT);
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "true", Name);
                            // The record key is _CZWDBH, the key from the last successful save,
                            // which btnSubmit_Click made just before calling Submit.
                            ServerConfigManager.UpdateSB_SBJLB(new Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity
                            {
                                ZJ = this._CZWDBH,
                                CZWDBH = this._CZWDBH,
                                F_SBZB_ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ),
                                NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                                NSRSBH = App.SelectedQYXX.QYSH,
                                NSRMC = App.SelectedQYXX.QYMC,
                                PZZLDM = CWBBLBDM,
                                SBLBDM = CWBBLBDM,
                                SSSQQ = dtSSKSRQ,
                                SSSQZ = dtSSJSRQ,
                                SBZT = 2,
                                BCR = App.loginResultEntity.YHGLGUID,
                                BCSJ = Common.GetServerDataTime()
                            });
                            // Months are counted with their years. A report date in month 3 gives
                            // AddMonths(3).Month = 6, so the tree node is marked when the server
                            // month is 3 to 6 of that year; the window carries over a January
                            // boundary.
                            if (cwbb.BBRQ.AddMonths(3).Year * 12 + cwbb.BBRQ.AddMonths(3).Month >= serverDate.Year * 12 + serverDate.Month && serverDate.Year * 12 + serverDate.Month >= cwbb.BBRQ.Year * 12 + cwbb.BBRQ.Month)
                            {
                                // Finds the guide tree by walking up from this control. Its parent
                                // must be a TabItem inside a TabControl whose parent Grid holds an
                                // element named GuideTreeView.
                                TreeView tvGuideMenu = (((Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                                Common.SetTreeNodeTextByID(tvGuideMenu, Name, "已申报", CWBBLBDM);
                            }
                            else if (Name == "JID82HFK9C094FAYU73453D02D15FYY2")//年报报表模板
                            {
                                // Example: with the server date in year Y, a report whose BBRQ
                                // falls in year Y−1 is marked. Any other year leaves the tree as
                                // it is.
                                if (cwbb.BBRQ.Year == serverDate.AddYears(-1).Year)//确保填报表的时候是在上一年度进行申报的
                                {
                                    TreeView tvGuideMenu = (((Parent as TabItem).Parent as TabControl).Parent as Grid).FindName("GuideTreeView") as TreeView;
                                    Common.SetTreeNodeTextByID(tvGuideMenu, Name, "已申报", CWBBLBDM);
                                }
                            }
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "申报成功。");
                            rdgMJFYL_ZCFZB.IsEnabled = false;
                            rdgMJFYL_XJLLB_NB.IsEnabled = false;
                            rdgMJFYL_YWHDB.IsEnabled = false;
                            rdgMJFYL_SYMJZCB.IsEnabled = false;
                            // 增加外围接口调用
                            Common.GovernmentPushAuthentication("025");
                        }
                        else
                        {
                            // The service separates message lines with |, and these are turned
                            // into line breaks for both the log and the warning.
                            ServerConfigManager.MibetoUserRecord("提交", ReturnMessage.Replace("|", Environment.NewLine), null, null);
                            ldwindow.Close();
                            this._TBZT = "2";
                            ChangeButtonStatus(_TBZT);
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", Name);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, ReturnMessage.Replace("|", Environment.NewLine));
                        }
                    }
                }
                else//校验失败允许退出
                {
                    // Reached when the CWBBBaseEntity resource is missing. The form goes back to
                    // state "2" without anything being sent.
                    ldwindow.Close();
                    this._TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, ReturnMessage.Replace("|", Environment.NewLine));
                }
            }
            catch (Exception ex)
            {
                // 操作日志
                ServerConfigManager.MibetoUserRecord("提交", ex.Message, null, null);
                ldwindow.Close();
                throw ex;
            }
        }
        #region 申报
        private string JoinSubmitXML()
        {
            // Builds the inner report document as text and then wraps it in the service envelope.
            // The inner taxML holds the balance sheet with taxpayer and period data, the activity
            // statement and, for a month difference of 11, the annual cash flow statement. Cell
            // texts are inserted as they are, and the returned string has every comma removed.
            try
            {
                StringBuilder sb = new StringBuilder();
                // Counts the statements in the request: 2 for the balance sheet and the activity
                // statement, raised to 3 when the annual cash flow statement is added.
                int zlsl = 2;
                //XML文件头
                sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + System.Environment.NewLine);
                sb.Append("<taxML xsi:type=\"mjfylzzywbw\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLbw_mjfylzzxxcj_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + System.Environment.NewLine);

                //根元素start
                #region 资产负债表

                sb.Append("<zcfzb>" + System.Environment.NewLine);
                #region 报送经办信息表
                sb.Append("<nsrxxForm>" + System.Environment.NewLine);
                sb.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                sb.Append("<nsrmc>" + App.SelectedQYXX.QYMC + "</nsrmc>" + System.Environment.NewLine);
                sb.Append("<bsrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</bsrq>" + System.Environment.NewLine);
                sb.Append("<skssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</skssqq>" + System.Environment.NewLine);
                sb.Append("<skssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</skssqz>" + System.Environment.NewLine);
                sb.Append("<bbssq>" + dtSSKSRQ.ToString("yyyy - MM - dd") + "</bbssq>" + System.Environment.NewLine);
                sb.Append("</nsrxxForm>" + System.Environment.NewLine);
                #endregion

                #region 资产负债表报表信息
                sb.Append("<zcfzbmjfylGrid>" + System.Environment.NewLine);
                int DataIndex = 0;
                int ID = 1;
                // Grid rows become numbered entries according to their index. Rows 12 and 26 give
                // only the asset side, rows 10, 16 and 28 only the equity side, and rows 0, 11,
                // 24, 25 and 30 give nothing. Every other row gives a full entry. ewbhxh counts
                // only the entries written: rows 1 to 9 become 1 to 9, row 10 becomes 10, row 11
                // is skipped, row 12 becomes 11 and row 13 becomes 12.
                foreach (MJFYL_ZCFZBEntity item in rdgMJFYL_ZCFZB.DataSource)
                {
                    if (!(DataIndex == 0 || DataIndex == 10 || DataIndex == 11 || DataIndex == 12 || DataIndex == 16 || DataIndex == 24 || DataIndex == 25 || DataIndex == 26 || DataIndex == 28 || DataIndex == 30))
                    {
                        sb.Append("<zcfzbmjfylGridlb>" + System.Environment.NewLine);
                        sb.Append("<ewbhxh>" + ID + "</ewbhxh>" + System.Environment.NewLine);
                        sb.Append("<zcxmmc>" + item.L1 + "</zcxmmc>" + System.Environment.NewLine);
                        sb.Append("<qmyeZc>" + item.L3 + "</qmyeZc>" + System.Environment.NewLine);
                        sb.Append("<ncyeZc>" + item.L4 + "</ncyeZc>" + System.Environment.NewLine);
                        sb.Append("<qyxmmc>" + item.L5 + "</qyxmmc>" + System.Environment.NewLine);
                        sb.Append("<qmyeQy>" + item.L7 + "</qmyeQy>" + System.Environment.NewLine);
                        sb.Append("<ncyeQy>" + item.L8 + "</ncyeQy>" + System.Environment.NewLine);
                        sb.Append("</zcfzbmjfylGridlb>" + System.Environment.NewLine);
                        ID++;
                    }

                    // Rows 12 and 26 are also in the skip list above, so they are written only
                    // here, with the equity fields left empty.
                    if (DataIndex == 12 || DataIndex == 26)
                    {
                        #region 固定资产 长期投资净额
                        sb.Append("<zcfzbmjfylGridlb>" + System.Environment.NewLine);
                        sb.Append("<ewbhxh>" + ID + "</ewbhxh>" + System.Environment.NewLine);
                        sb.Append("<zcxmmc>" + item.L1 + "</zcxmmc>" + System.Environment.NewLine);
                        sb.Append("<qmyeZc>" + item.L3 + "</qmyeZc>" + System.Environment.NewLine);
                        sb.Append("<ncyeZc>" + item.L4 + "</ncyeZc>" + System.Environment.NewLine);
                        sb.Append("<qyxmmc></qyxmmc>" + System.Environment.NewLine);
                        sb.Append("<qmyeQy></qmyeQy>" + System.Environment.NewLine);
                        sb.Append("<ncyeQy></ncyeQy>" + System.Environment.NewLine);
                        sb.Append("</zcfzbmjfylGridlb>" + System.Environment.NewLine);
                        ID++;
                        #endregion
                    }

                    // Rows 10, 16 and 28 likewise appear only here, with the asset fields empty
                    // and the equity fields filled.
                    if (DataIndex == 10 || DataIndex == 16 || DataIndex == 28)
                    {
                        #region 净资产类
                        sb.Append("<zcfzbmjfylGridlb>" + System.Environment.NewLine);
                        sb.Append("<ewbhxh>" + ID + "</ewbhxh>" + System.Environment.NewLine);
                        sb.Append("<zcxmmc></zcxmmc>" + System.Environment.NewLine);
                        sb.Append("<qmyeZc></qmyeZc>" + System.Environment.NewLine);
                        sb.Append("<ncyeZc></ncyeZc>" + System.Environment.NewLine);
                        sb.Append("<qyxmmc>" + item.L5 + "</qyxmmc>" + System.Environment.NewLine);
                        sb.Append("<qmyeQy>" + item.L7 + "</qmyeQy>" + System.Environment.NewLine);
                        sb.Append("<ncyeQy>" + item.L8 + "</ncyeQy>" + System.Environment.NewLine);
                        sb.Append("</zcfzbmjfylGridlb>" + System.Environment.NewLine);
                        ID++;
                        #endregion
                    }
                    DataIndex++;
                }
                sb.Append("</zcfzbmjfylGrid>" + System.Environment.NewLine);
                #endregion

                #region 填表人及申报相关提醒信息
                // The staff and office names are sent empty; only the entry date is filled in.
                sb.Append("<slxxFormVO>" + System.Environment.NewLine);
                sb.Append("<swrymc></swrymc>" + System.Environment.NewLine);
                sb.Append("<swjgmc></swjgmc>" + System.Environment.NewLine);
                sb.Append("<lrrq>" + dtTBRQ.ToString("yyyy-MM-dd") + "</lrrq>" + System.Environment.NewLine);
                sb.Append("</slxxFormVO>" + System.Environment.NewLine);
                #endregion
                sb.Append("</zcfzb>" + System.Environment.NewLine);
                #endregion

                #region 业务活动表
                sb.Append("<ywhdb>" + System.Environment.NewLine);
                /***业务活动表XML***/
                sb.Append("<ywhdbmjfylGrid>" + System.Environment.NewLine);
                DataIndex = 0;
                ID = 1;
                // Rows 0 and 9 give no entry. Every other row gives one entry, taking the item
                // name from L1, except rows 11 to 14, which are named by L2. Example: rows 1 to 8
                // become 1 to 8, row 10 becomes 9, and row 11 becomes 10 with its L2 as the name.
                foreach (MJFYL_YWHDBEntity item in rdgMJFYL_YWHDB.DataSource)
                {
                    if (!(DataIndex == 0 || DataIndex == 9 || DataIndex == 11 || DataIndex == 12 || DataIndex == 13 || DataIndex == 14))
                    {
                        sb.Append("<ywhdbmjfylGridlb>" + System.Environment.NewLine);
                        sb.Append("<ewbhxh>" + ID + "</ewbhxh>" + System.Environment.NewLine);
                        sb.Append("<xmmc>" + item.L1 + "</xmmc>" + System.Environment.NewLine);
                        sb.Append("<fxdxbys>" + item.L4 + "</fxdxbys>" + System.Environment.NewLine);
                        sb.Append("<xdxbys>" + item.L5 + "</xdxbys>" + System.Environment.NewLine);
                        sb.Append("<hjbys>" + item.L6 + "</hjbys>" + System.Environment.NewLine);
                        sb.Append("<fxdxbnljs>" + item.L7 + "</fxdxbnljs>" + System.Environment.NewLine);
                        sb.Append("<xdxbnljs>" + item.L8 + "</xdxbnljs>" + System.Environment.NewLine);
                        sb.Append("<hjbnljs>" + item.L9 + "</hjbnljs>" + System.Environment.NewLine);
                        sb.Append("</ywhdbmjfylGridlb>" + System.Environment.NewLine);
                        ID++;
                    }
                    // Rows 11 to 14 are in the skip list above, so they are written only here,
                    // with L2 as the item name.
                    if (DataIndex == 11 || DataIndex == 12 || DataIndex == 13 || DataIndex == 14)
                    {
                        sb.Append("<ywhdbmjfylGridlb>" + System.Environment.NewLine);
                        sb.Append("<ewbhxh>" + ID + "</ewbhxh>" + System.Environment.NewLine);
                        sb.Append("<xmmc>" + item.L2 + "</xmmc>" + System.Environment.NewLine);
                        sb.Append("<fxdxbys>" + item.L4 + "</fxdxbys>" + System.Environment.NewLine);
                        sb.Append("<xdxbys>" + item.L5 + "</xdxbys>" + System.Environment.NewLine);
                        sb.Append("<hjbys>" + item.L6 + "</hjbys>" + System.Environment.NewLine);
                        sb.Append("<fxdxbnljs>" + item.L7 + "</fxdxbnljs>" + System.Environment.NewLine);
                        sb.Append("<xdxbnljs>" + item.L8 + "</xdxbnljs>" + System.Environment.NewLine);
                        sb.Append("<hjbnljs>" + item.L9 + "</hjbnljs>" + System.Environment.NewLine);
                        sb.Append("</ywhdbmjfylGridlb>" + System.Environment.NewLine);
                        ID++;
                    }
                    DataIndex++;
                }
                sb.Append("</ywhdbmjfylGrid>" + System.Environment.NewLine);
                sb.Append("</ywhdb>" + System.Environment.NewLine);
                #endregion


                #region 现金流量表
                // Only an annual period adds the cash flow statement. Rows 0, 14 and 25 are left
                // out, and the entries are renumbered the same way as above.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    sb.Append("<xjllb>" + System.Environment.NewLine);
                    sb.Append("<xjllbmjfylGrid>" + System.Environment.NewLine);
                    DataIndex = 0;
                    ID = 1;
                    foreach (MJFYL_XJLLB_NBEntity item in rdgMJFYL_XJLLB_NB.DataSource)
                    {
                        if (!(DataIndex == 0 || DataIndex == 14 || DataIndex == 25))
                        {

                            sb.Append("<xjllbmjfylGridlb>" + System.Environment.NewLine);
                            sb.Append("<ewbhxh>" + ID + "</ewbhxh>" + System.Environment.NewLine);
                            sb.Append("<xmmc>" + item.L1 + "</xmmc>" + System.Environment.NewLine);
                            sb.Append("<je>" + item.L3 + "</je>" + System.Environment.NewLine);
                            sb.Append("</xjllbmjfylGridlb>" + System.Environment.NewLine);
                            ID++;
                        }
                        DataIndex++;
                    }
                    sb.Append("</xjllbmjfylGrid>" + System.Environment.NewLine);
                    sb.Append("</xjllb>" + System.Environment.NewLine);
                    zlsl++;
                }
                #endregion

                sb.Append("</taxML>" + System.Environment.NewLine);
                //根元素end

                // An ampersand is escaped for the body and again for the envelope.
                JointSubmitXMLHeadAndEnd(sb.ToString()
                    .Replace("&", "&amp;amp;").Replace("<", "&lt;").Replace(">", "&gt;")
                    .Replace(",", ""),
                    sb, zlsl, "ZL1001", "ZL1001023", "ZLA0610159");
                // By now the envelope has replaced the contents of sb, so this string is the whole
                // request. Removing commas strips separators from amounts and names alike, so
                // 12,345.00 becomes 12345.00.
                string returnData = sb.ToString().Replace(",", ""); ;
                return returnData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void JointSubmitXMLHeadAndEnd(string XML, System.Text.StringBuilder sbNew, int zlsl, string zlbsdlDm, string zlbsxlDm, string sBSZLDM)
        {
            // Rebuilds sbNew as the request envelope around the already escaped inner text in XML.
            // The inner text was read from sbNew before this call, so clearing the builder first
            // loses nothing. The envelope repeats the taxpayer identifiers and the period, puts
            // the inner text in cjbdxml, and adds fixed codes and the statement count.
            // Common.GetJRQYSubmit then appends its own part before the root is closed.
            try
            {
                sbNew.Clear();

                //XML文件头
                sbNew.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + System.Environment.NewLine);
                sbNew.Append("<taxML xsi:type=\"HXZGSB01341Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01341_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + System.Environment.NewLine);

                //根元素start
                #region 非营利性组织企事业单位会计准则财务报表前台参数头
                sbNew.Append("<SB100VO>" + System.Environment.NewLine);
                #region 着陆报文信息
                sbNew.Append("<SB100BdxxVO>" + System.Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + System.Environment.NewLine);
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + System.Environment.NewLine);
                sbNew.Append("<nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" + System.Environment.NewLine);
                // Only the name is escaped for XML here; the other values are written as they are.
                sbNew.Append("<nsrmc>" + System.Security.SecurityElement.Escape(App.SelectedQYXX.QYMC) + "</nsrmc>" + System.Environment.NewLine);
                sbNew.Append("<zlbsdlDm>" + zlbsdlDm + "</zlbsdlDm>" + System.Environment.NewLine);
                sbNew.Append("<zlbsxlDm>" + zlbsxlDm + "</zlbsxlDm>" + System.Environment.NewLine);
                sbNew.Append("<zllx>1</zllx>" + System.Environment.NewLine);
                // zlsl is 2 or 3, as counted by JoinSubmitXML.
                sbNew.Append("<zlsl>" + zlsl.ToString() + "</zlsl>" + System.Environment.NewLine);
                sbNew.Append("<cfdz></cfdz>" + System.Environment.NewLine);
                sbNew.Append("<cjbdxml>" + XML + "</cjbdxml>" + System.Environment.NewLine);
                sbNew.Append("<SBCjbmxGrid>" + System.Environment.NewLine);
                sbNew.Append("<SBCjbmxGridlb>" + System.Environment.NewLine);
                sbNew.Append("<zlbsuuid></zlbsuuid>" + System.Environment.NewLine);
                sbNew.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + System.Environment.NewLine);
                sbNew.Append("<ssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + System.Environment.NewLine);
                sbNew.Append("<ssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + System.Environment.NewLine);
                sbNew.Append("<bszlDm>" + sBSZLDM + "</bszlDm>" + System.Environment.NewLine);
                sbNew.Append("<zlbscjuuid></zlbscjuuid>" + System.Environment.NewLine);
                sbNew.Append("</SBCjbmxGridlb>" + System.Environment.NewLine);
                sbNew.Append("</SBCjbmxGrid>" + System.Environment.NewLine);
                sbNew.Append("</SB100BdxxVO>" + System.Environment.NewLine);
                #endregion

                //税务事项代码
                sbNew.Append("<slswsxDm>SLSXA061008024</slswsxDm>" + System.Environment.NewLine);

                //业务处理类
                sbNew.Append("<ywbwname>gov.gt3.vo.sbzs.sb.sb121.Mjfylzzywbw</ywbwname > " + System.Environment.NewLine);
                sbNew.Append("<xmlCode>TaxMLbw_mjfylzzxxcj_V1.0.xsd</xmlCode>" + System.Environment.NewLine);

                sbNew.Append("</SB100VO>" + System.Environment.NewLine);
                #endregion

                //征收报文信息表
                sbNew.Append("<ZlbssldjNsrxxVO>" + System.Environment.NewLine);
                // The period is repeated in its own block after SB100VO.
                sbNew.Append("<ssqq>" + dtSSKSRQ.ToString("yyyy-MM-dd") + "</ssqq>" + System.Environment.NewLine);
                sbNew.Append("<ssqz>" + dtSSJSRQ.ToString("yyyy-MM-dd") + "</ssqz>" + System.Environment.NewLine);
                sbNew.Append("</ZlbssldjNsrxxVO>" + System.Environment.NewLine);

                //被代理人信息表
                Common.GetJRQYSubmit(sbNew);

                sbNew.Append("</taxML>" + System.Environment.NewLine);
                //根元素end
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #endregion
        private void SetDatePickerIsEnabled(bool IsEnabled)
        {
            // Unlocks or locks all four report-date pickers together. Correction mode and late
            // filing unlock them; ReloadReport locks them while the new period loads.
            try
            {
                Zcfzb_Bbrq.IsEnabled = IsEnabled;
                Symjzcb_Bbrq.IsEnabled = IsEnabled;
                Ywhdb_Bbrq.IsEnabled = IsEnabled;
                Xjllb_NB_Bbrq.IsEnabled = IsEnabled;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region 增加Excel导出
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="savePath">Excel输出路径</param>
        /// <param name="isSubmitOut">是不是用用于打印预览，这个不需要申报状态</param>
        private void ExportExcel(string savePath, bool isSubmitOut = false)
        {
            // Fills a spreadsheet template of the chosen file's format and saves it to the chosen
            // path. A month difference of 2 selects the 月季报 template, and any other difference
            // selects the 年报 template. The extension .xls opens the HSSF workbook and .xlsx the
            // XSSF workbook. Each visible tab writes its header texts and grid values into the
            // sheet of the same name, and the sheet of each hidden tab is removed.
            try
            {
                string SBZTM = "";
                string xlsPath = System.IO.Path.GetExtension(savePath);
                HSSFWorkbook hssfworkbook = null;
                XSSFWorkbook xssfworkbook = null;
                ISheet sheet = null;
                string mobanPath = "";

                #region 加载模板
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 2)
                {
                    switch (xlsPath)
                    {
                        case ".xls":
                            mobanPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\民间非营利组织会计制度财务报表报送与信息采集（月季报）.xls";
                            hssfworkbook = Common.ExcelOpen_97_2003(mobanPath);
                            break;
                        case ".xlsx":
                            mobanPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\民间非营利组织会计制度财务报表报送与信息采集（月季报）.xlsx";
                            xssfworkbook = Common.ExcelOpen_2007(mobanPath);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (xlsPath)
                    {
                        case ".xls":
                            mobanPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\民间非营利组织会计制度财务报表报送与信息采集（年报）.xls";
                            hssfworkbook = Common.ExcelOpen_97_2003(mobanPath);
                            break;
                        case ".xlsx":
                            mobanPath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\FinanceReports\\民间非营利组织会计制度财务报表报送与信息采集（年报）.xlsx";
                            xssfworkbook = Common.ExcelOpen_2007(mobanPath);
                            break;
                        default:
                            break;
                    }
                }

                #endregion

                #region 资产负债表
                sheet = null;

                // For .xls or .xlsx exactly one of the two workbooks is open, and that workbook
                // supplies the sheet.
                if (hssfworkbook != null)
                    sheet = hssfworkbook.GetSheet("资产负债表");
                if (xssfworkbook != null)
                    sheet = xssfworkbook.GetSheet("资产负债表");

                // Whether the tab is visible decides whether its sheet is filled or removed, so
                // tabs hidden by the loaders leave no sheet behind.
                if (tiZcfzb.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Zcfzb_Sssj.Content);
                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Zcfzb_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(2).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Zcfzb_Bzdw.Content);
                    // NPOI rows and columns are counted from zero. Grid row 0 goes to sheet row 6,
                    // which is the seventh row of the sheet, with L3, L4, L7 and L8 in columns 2,
                    // 3, 6 and 7.
                    for (int i = 0; i < rdgMJFYL_ZCFZB.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgMJFYL_ZCFZB.DataSource[i].L3);
                        sheet.GetRow(i + 6).GetCell(3).SetCellValue(rdgMJFYL_ZCFZB.DataSource[i].L4);
                        sheet.GetRow(i + 6).GetCell(6).SetCellValue(rdgMJFYL_ZCFZB.DataSource[i].L7);
                        sheet.GetRow(i + 6).GetCell(7).SetCellValue(rdgMJFYL_ZCFZB.DataSource[i].L8);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }
                #endregion

                #region 业务活动表
                sheet = null;
                if (hssfworkbook != null)
                    sheet = hssfworkbook.GetSheet("业务活动表");
                if (xssfworkbook != null)
                    sheet = xssfworkbook.GetSheet("业务活动表");
                if (tiYwhdb.Visibility == Visibility.Visible)
                {
                    sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Ywhdb_Sssj.Content);
                    // The activity sheet takes its submission date from the balance-sheet label.
                    // Its data start one row lower, at sheet row 7, with L2 in column 1 and L4 to
                    // L9 in columns 3 to 8.
                    sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Zcfzb_Lrrq.Content.ToString());
                    sheet.GetRow(3).GetCell(3).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                    sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Ywhdb_Bzdw.Content);
                    for (int i = 0; i < rdgMJFYL_YWHDB.DataSource.Count; i++)
                    {
                        sheet.GetRow(i + 7).GetCell(1).SetCellValue(rdgMJFYL_YWHDB.DataSource[i].L2);
                        sheet.GetRow(i + 7).GetCell(3).SetCellValue(rdgMJFYL_YWHDB.DataSource[i].L4);
                        sheet.GetRow(i + 7).GetCell(4).SetCellValue(rdgMJFYL_YWHDB.DataSource[i].L5);
                        sheet.GetRow(i + 7).GetCell(5).SetCellValue(rdgMJFYL_YWHDB.DataSource[i].L6);
                        sheet.GetRow(i + 7).GetCell(6).SetCellValue(rdgMJFYL_YWHDB.DataSource[i].L7);
                        sheet.GetRow(i + 7).GetCell(7).SetCellValue(rdgMJFYL_YWHDB.DataSource[i].L8);
                        sheet.GetRow(i + 7).GetCell(8).SetCellValue(rdgMJFYL_YWHDB.DataSource[i].L9);
                    }
                }
                else
                {
                    Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                }
                #endregion

                #region 现金流量表（年报）
                // The cash flow sheet is handled only for an annual period. Its L3 values start at
                // sheet row 6, column 2.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    sheet = null;
                    if (hssfworkbook != null)
                        sheet = hssfworkbook.GetSheet("现金流量表_年报");
                    if (xssfworkbook != null)
                        sheet = xssfworkbook.GetSheet("现金流量表_年报");
                    if (tiXjllb_NB.Visibility == Visibility.Visible)
                    {
                        sheet.GetRow(2).GetCell(0).SetCellValue("所属时间：" + Xjllb_NB_Sssj.Content);
                        sheet.GetRow(3).GetCell(0).SetCellValue("报送日期：" + Xjllb_NB_Lrrq.Content.ToString());
                        sheet.GetRow(3).GetCell(1).SetCellValue("纳税人识别号：" + App.SelectedQYXX.QYSH);
                        sheet.GetRow(4).GetCell(0).SetCellValue("纳税人名称：" + Xjllb_NB_Bzdw.Content);
                        for (int i = 0; i < rdgMJFYL_XJLLB_NB.DataSource.Count; i++)
                        {
                            sheet.GetRow(i + 6).GetCell(2).SetCellValue(rdgMJFYL_XJLLB_NB.DataSource[i].L3);
                        }
                    }
                    else
                    {
                        Common.ExcelRemoveSheet(hssfworkbook, xssfworkbook, sheet);
                    }
                }

                #endregion
                // The status text comes from the shared status list, unless isSubmitOut forces the
                // filed text.
                SBZTM = Common.PrintGetSBZTM(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM);
                if (isSubmitOut == true)//一般都是在提交数据成功后导出Excel
                {
                    SBZTM = "已申报";
                }
                // The status text, the first sheet as selected sheet, protection and saving are
                // all applied through helpers that work on whichever workbook is open.
                Common.ExcelSetSheetStat(hssfworkbook, xssfworkbook, SBZTM);
                Common.ExcelSetSelectedSheetIndex(hssfworkbook, xssfworkbook, 0);
                Common.ExcelSetProtect(hssfworkbook, xssfworkbook);
                Common.ExcelSave(hssfworkbook, xssfworkbook, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #region 打印
        private void PrintLoading()
        {
            // Collects print previews for the balance sheet, the activity statement and, for an
            // annual period, the cash flow statement. It then opens them in a modal
            // ReportPrintWindow together with the cached report streams. Each fill method adds one
            // entry keyed by its title, so a fresh dictionary is created on every call.
            try
            {
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                listReport = FilltiZCFZB(listReport);
                listReport = FilltiYWHDB(listReport);
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    listReport = FilltiXJLL_NB(listReport);
                }
                //报表状态的模块
                string SBZTBM = (rdgMJFYL_ZCFZB.IsEnabled) ? "未申报" : "已申报";
                // The status comes from the balance-sheet grid. Submit disables the grids after a
                // successful submission, so a disabled grid prints as filed.
                listReport = Common.PrintAddSBZT(listReport, SBZTBM);
                ReportPrintWindow rpw = new ReportPrintWindow(listReport, dReportStream);
                rpw.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private Dictionary<string, PrintPreviewEntity> FilltiZCFZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Turns the balance-sheet grid into one data row per grid row, plus four text
            // parameters for the header. Rows 10, 15, 16, 27 and 28 leave the asset columns L3 and
            // L4 empty. Rows 12, 17, 18, 20, 22, 23 and 26 leave the equity columns L7 and L8
            // empty. All other rows copy L1 to L8.
            try
            {
                List<MJFYL_ZCFZBEntity> rdgZCFZB = rdgMJFYL_ZCFZB.DataSource;
                List<CellEntity> listcell = new List<CellEntity>();
                Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_MJFYL_ZCFZBDataTable dtZCFZB = new Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_MJFYL_ZCFZBDataTable();

                CellEntity cellSSSQ = new CellEntity();
                CellEntity cellTBRQ = new CellEntity();
                CellEntity cellNSRSBH = new CellEntity();
                CellEntity cellNSRMC = new CellEntity();

                cellSSSQ.ParameterName = "Sssq";
                cellTBRQ.ParameterName = "Lrrq";
                cellNSRSBH.ParameterName = "Nsrsbh";
                cellNSRMC.ParameterName = "Nsrmc";

                cellSSSQ.CellDataType = DataType.STRING;
                cellTBRQ.CellDataType = DataType.STRING;
                cellNSRSBH.CellDataType = DataType.STRING;
                cellNSRMC.CellDataType = DataType.STRING;

                cellSSSQ.CellValue = Zcfzb_Sssj.Content.ToString();
                cellTBRQ.CellValue = Zcfzb_Lrrq.Content.ToString();
                cellNSRSBH.CellValue = App.SelectedQYXX.QYSH;
                cellNSRMC.CellValue = Zcfzb_Bzdw.Content.ToString();


                listcell.Add(cellSSSQ);
                listcell.Add(cellTBRQ);
                listcell.Add(cellNSRSBH);
                listcell.Add(cellNSRMC);


                for (int i = 0; i < rdgZCFZB.Count; i++)
                {
                    DataRow dr = dtZCFZB.NewRow();
                    switch (i)
                    {
                        case 10:
                        case 15:
                        case 16:
                        case 27:
                        case 28:
                            dr["L1"] = rdgZCFZB[i].L1;
                            dr["L2"] = rdgZCFZB[i].L2;
                            dr["L5"] = rdgZCFZB[i].L5;
                            dr["L6"] = rdgZCFZB[i].L6;
                            dr["L7"] = rdgZCFZB[i].L7;
                            dr["L8"] = rdgZCFZB[i].L8;
                            break;
                        case 12:
                        case 17:
                        case 18:
                        case 20:
                        case 22:
                        case 23:
                        case 26:
                            dr["L1"] = rdgZCFZB[i].L1;
                            dr["L2"] = rdgZCFZB[i].L2;
                            dr["L3"] = rdgZCFZB[i].L3;
                            dr["L4"] = rdgZCFZB[i].L4;
                            dr["L5"] = rdgZCFZB[i].L5;
                            dr["L6"] = rdgZCFZB[i].L6;
                            break;
                        default:
                            dr["L1"] = rdgZCFZB[i].L1;
                            dr["L2"] = rdgZCFZB[i].L2;
                            dr["L3"] = rdgZCFZB[i].L3;
                            dr["L4"] = rdgZCFZB[i].L4;
                            dr["L5"] = rdgZCFZB[i].L5;
                            dr["L6"] = rdgZCFZB[i].L6;
                            dr["L7"] = rdgZCFZB[i].L7;
                            dr["L8"] = rdgZCFZB[i].L8;
                            break;
                    }

                    dtZCFZB.Rows.Add(dr);
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(dtZCFZB);
                // The table is passed as DataSet1, inside its own DataSet.
                listcell.Add(new CellEntity { CellDataType = DataType.DATASET, CellValue = ds.Tables[0], ParameterName = "DataSet1" });
                //加载打印模板
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_MJFYL_ZCFZB.rdlc";
                // The report definition is loaded into dReportStream under its path, which
                // ReportPrintWindow receives.
                AddRdlcToMemoryStream(ReportPath);
                // Dictionary.Add throws on a repeated title, so each fill method can run only once
                // per preview dictionary.
                listReport.Add("资产负债表", new PrintPreviewEntity
                { ReportPath = ReportPath, CellEntities = listcell, ReportName = "资产负债表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private Dictionary<string, PrintPreviewEntity> FilltiXJLL_NB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Uses the same header parameters as the balance sheet, then one data row per cash
            // flow grid row with L1 to L3.
            try
            {
                List<MJFYL_XJLLB_NBEntity> rdgXJLL_NB = rdgMJFYL_XJLLB_NB.DataSource;
                List<CellEntity> listcell = new List<CellEntity>();
                Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_MJFYL_XJLLB_NBDataTable dtXJLL_NB = new Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_MJFYL_XJLLB_NBDataTable();

                CellEntity cellSSSQ = new CellEntity();
                CellEntity cellTBRQ = new CellEntity();
                CellEntity cellNSRSBH = new CellEntity();
                CellEntity cellNSRMC = new CellEntity();

                cellSSSQ.ParameterName = "Sssq";
                cellTBRQ.ParameterName = "Lrrq";
                cellNSRSBH.ParameterName = "Nsrsbh";
                cellNSRMC.ParameterName = "Nsrmc";

                cellSSSQ.CellDataType = DataType.STRING;
                cellTBRQ.CellDataType = DataType.STRING;
                cellNSRSBH.CellDataType = DataType.STRING;
                cellNSRMC.CellDataType = DataType.STRING;

                cellSSSQ.CellValue = Xjllb_NB_Sssj.Content.ToString();
                cellTBRQ.CellValue = Xjllb_NB_Lrrq.Content.ToString();
                cellNSRSBH.CellValue = App.SelectedQYXX.QYSH;
                cellNSRMC.CellValue = Xjllb_NB_Bzdw.Content.ToString();

                listcell.Add(cellSSSQ);
                listcell.Add(cellTBRQ);
                listcell.Add(cellNSRSBH);
                listcell.Add(cellNSRMC);

                for (int i = 0; i < rdgXJLL_NB.Count; i++)
                {
                    DataRow dr = dtXJLL_NB.NewRow();
                    dr["L1"] = rdgXJLL_NB[i].L1;
                    dr["L2"] = rdgXJLL_NB[i].L2;
                    dr["L3"] = rdgXJLL_NB[i].L3;
                    dtXJLL_NB.Rows.Add(dr);
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(dtXJLL_NB);
                listcell.Add(new CellEntity { CellDataType = DataType.DATASET, CellValue = ds.Tables[0], ParameterName = "DataSet1" });
                //加载打印模板
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_MJFYL_XJLLB_NB.rdlc";
                AddRdlcToMemoryStream(ReportPath);
                listReport.Add("现金流量表_年报", new PrintPreviewEntity
                { ReportPath = ReportPath, CellEntities = listcell, ReportName = "现金流量表_年报" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private Dictionary<string, PrintPreviewEntity> FilltiYWHDB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Passes the activity statement as separate string parameters instead of table rows,
            // with an empty DataTable as DataSet1. Each parameter name is the column name plus the
            // grid row index: row 3 gives L4_3 to L9_3, and rows 11 to 14 also give an L2
            // parameter, such as L2_12.
            try
            {
                List<MJFYL_YWHDBEntity> rdgYWHDB = rdgMJFYL_YWHDB.DataSource;
                List<CellEntity> listcell = new List<CellEntity>();
                Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_MJFYL_YWHDBDataTable dtYWHDB = new Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_MJFYL_YWHDBDataTable();

                CellEntity cellSSSQ = new CellEntity();
                CellEntity cellTBRQ = new CellEntity();
                CellEntity cellNSRSBH = new CellEntity();
                CellEntity cellNSRMC = new CellEntity();

                cellSSSQ.ParameterName = "Sssq";
                cellTBRQ.ParameterName = "Lrrq";
                cellNSRSBH.ParameterName = "Nsrsbh";
                cellNSRMC.ParameterName = "Nsrmc";

                cellSSSQ.CellDataType = DataType.STRING;
                cellTBRQ.CellDataType = DataType.STRING;
                cellNSRSBH.CellDataType = DataType.STRING;
                cellNSRMC.CellDataType = DataType.STRING;

                cellSSSQ.CellValue = Ywhdb_Sssj.Content.ToString();
                cellTBRQ.CellValue = Ywhdb_Lrrq.Content.ToString();
                cellNSRSBH.CellValue = App.SelectedQYXX.QYSH;
                cellNSRMC.CellValue = Ywhdb_Bzdw.Content.ToString();

                listcell.Add(cellSSSQ);
                listcell.Add(cellTBRQ);
                listcell.Add(cellNSRSBH);
                listcell.Add(cellNSRMC);

                for (int i = 0; i < rdgYWHDB.Count; i++)
                {
                    if (i == 11 || i == 12 || i == 13 || i == 14)
                    {
                        listcell.Add(new CellEntity { CellDataType = DataType.STRING, CellValue = rdgYWHDB[i].L2, ParameterName = "L2_" + i });
                    }
                    listcell.Add(new CellEntity { CellDataType = DataType.STRING, CellValue = rdgYWHDB[i].L4, ParameterName = "L4_" + i });
                    listcell.Add(new CellEntity { CellDataType = DataType.STRING, CellValue = rdgYWHDB[i].L5, ParameterName = "L5_" + i });
                    listcell.Add(new CellEntity { CellDataType = DataType.STRING, CellValue = rdgYWHDB[i].L6, ParameterName = "L6_" + i });
                    listcell.Add(new CellEntity { CellDataType = DataType.STRING, CellValue = rdgYWHDB[i].L7, ParameterName = "L7_" + i });
                    listcell.Add(new CellEntity { CellDataType = DataType.STRING, CellValue = rdgYWHDB[i].L8, ParameterName = "L8_" + i });
                    listcell.Add(new CellEntity { CellDataType = DataType.STRING, CellValue = rdgYWHDB[i].L9, ParameterName = "L9_" + i });
                }
                listcell.Add(new CellEntity { CellDataType = DataType.DATASET, CellValue = new DataTable(), ParameterName = "DataSet1" });
                //加载打印模板
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_MJFYL_YWHDB.rdlc";
                AddRdlcToMemoryStream(ReportPath);
                listReport.Add("业务活动表", new PrintPreviewEntity
                { ReportPath = ReportPath, CellEntities = listcell, ReportName = "业务活动表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private Dictionary<string, PrintPreviewEntity> FilltiSYMJZCB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Builds the SYMJZCB preview in the same shape as the cash flow one: the four header
            // parameters and one table row per grid row, with L1 to L3.
            try
            {
                List<MJFYL_SYMJZCBEntity> rdgSYMJZCB = rdgMJFYL_SYMJZCB.DataSource;
                List<CellEntity> listcell = new List<CellEntity>();
                Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_MJFYL_SYMJZCBDataTable dtSYMJZCB = new Mibeto.KJPT.Client.CWBB.PrintWindow.DS_CWBB.DT_MJFYL_SYMJZCBDataTable();

                CellEntity cellSSSQ = new CellEntity();
                CellEntity cellTBRQ = new CellEntity();
                CellEntity cellNSRSBH = new CellEntity();
                CellEntity cellNSRMC = new CellEntity();

                cellSSSQ.ParameterName = "Sssq";
                cellTBRQ.ParameterName = "Lrrq";
                cellNSRSBH.ParameterName = "Nsrsbh";
                cellNSRMC.ParameterName = "Nsrmc";

                cellSSSQ.CellDataType = DataType.STRING;
                cellTBRQ.CellDataType = DataType.STRING;
                cellNSRSBH.CellDataType = DataType.STRING;
                cellNSRMC.CellDataType = DataType.STRING;

                cellSSSQ.CellValue = Symjzcb_Sssj.Content.ToString();
                cellTBRQ.CellValue = Symjzcb_Lrrq.Content.ToString();
                cellNSRSBH.CellValue = App.SelectedQYXX.QYSH;
                cellNSRMC.CellValue = Symjzcb_Bzdw.Content.ToString();

                listcell.Add(cellSSSQ);
                listcell.Add(cellTBRQ);
                listcell.Add(cellNSRSBH);
                listcell.Add(cellNSRMC);

                for (int i = 0; i < rdgSYMJZCB.Count; i++)
                {
                    DataRow dr = dtSYMJZCB.NewRow();
                    dr["L1"] = rdgSYMJZCB[i].L1;
                    dr["L2"] = rdgSYMJZCB[i].L2;
                    dr["L3"] = rdgSYMJZCB[i].L3;
                    dtSYMJZCB.Rows.Add(dr);
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(dtSYMJZCB);
                listcell.Add(new CellEntity { CellDataType = DataType.DATASET, CellValue = ds.Tables[0], ParameterName = "DataSet1" });
                //加载打印模板
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_MJFYL_SYMJZCB.rdlc";
                AddRdlcToMemoryStream(ReportPath);
                listReport.Add("事业单位、民间非营利组织收入、支出明细表", new PrintPreviewEntity
                { ReportPath = ReportPath, CellEntities = listcell, ReportName = "事业单位、民间非营利组织收入、支出明细表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            // Loads the report definition at the given path through PrintCommon.GetRdlc on every
            // call. It either adds the stream under that path or replaces the one already stored
            // there.
            try
            {
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// 重新选择
        /// </summary>
        /// <param name="sender"></param>
        private void ReChoiceMessage(object sender, string informationMessage)
        {
            // Sets the picker back to the current period end; the sender must be a DatePicker.
            // IsRepayAKindness is false during the reset, so any date-change event it raises finds
            // the late-filing handler turned off. The flag is then set again and the optional
            // message is shown.
            try
            {
                IsRepayAKindness = false;
                (sender as DatePicker).SelectedDate = dtSSJSRQ;
                (sender as DatePicker).Text = dtSSJSRQ.ToString();
                IsRepayAKindness = true;
                if (!string.IsNullOrEmpty(informationMessage))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, informationMessage);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表的重新加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="dtstarttime"></param>
        /// <param name="dtendtime"></param>
        private void ReloadReport(object sender, DateTime dtstarttime, DateTime dtendtime, DateTime BBRQ)
        {
            // Switches the tab to a new period; if the period has not changed, it only resets the
            // picker. Otherwise the new period and state "01" are written into the shared status
            // list, which DoWork reads back, and BBRQ goes to App.ApplyEndDateForFinancial. The
            // pickers are then locked, the late-filing handler is turned off, and the loading
            // worker runs again.
            try
            {
                if (dtSSJSRQ == dtendtime && dtSSKSRQ == dtstarttime)//如果和原先的一样就不用加载
                {
                    ReChoiceMessage(sender, "");
                    return;
                }
                //为重新加载时申报状态是未申报如果是报文交换就不需要
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ = dtendtime.ToString("yyyy-MM-dd");
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQQ = dtstarttime.ToString("yyyy-MM-dd");
                App.ApplyEndDateForFinancial = BBRQ;
                // With state "01" in the list and a load result other than "01" or "02", DoWork
                // takes SBZTBM "01", so DrawReport looks for a stored report for the new period.
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM = "01";
                IsRepayAKindness = false;
                SetDatePickerIsEnabled(false);
                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                ReportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 报表日期具体控制方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dpBBRQ_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Handles a period change during late filing. It acts only while IsRepayAKindness is
            // true and only for the picker recorded by dpBBRQ_PreviewMouseDown. It derives the new
            // period from BBRQ of the CWBBBaseEntity resource according to the current report
            // kind.
            try
            {
                //当点击的就是补报时候的日期选择控件时进行以下操作
                if (IsRepayAKindness)
                {
                    if ((sender as DatePicker).Name.Equals(selectedDatePickerName))
                    {
                        // Without the CWBBBaseEntity resource, the change is ignored.
                        CWBBBaseEntity cwbb = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
                        if (cwbb != null)
                        {
                            // The report kind is the month difference of the current period: 0, 2
                            // or 11. Any other value leaves both new dates at DateTime.MinValue.
                            int intEndMonth = dtSSJSRQ.Month - dtSSKSRQ.Month;
                            DateTime _dtstarttime = new DateTime();
                            DateTime _dtendtime = new DateTime();
                            string _informationMessage = "";
                            DateTime LastShengChanDay = new DateTime();//最后所属起点日期
                            DateTime CurrentShengChanDay = new DateTime();//当期所属期日期
                            switch (intEndMonth)
                            {
                                case 0: //月报
                                    {
                                        LastShengChanDay = Common.FirstDayOfMonth(cwbb.BBRQ);//当月第几天月报报表日期
                                        CurrentShengChanDay = Common.LastDayOfMonth(cwbb.BBRQ);
                                        _dtstarttime = LastShengChanDay;
                                        _dtendtime = CurrentShengChanDay;
                                        break;
                                    }
                                case 2: //季报
                                    {
                                        // Example: BBRQ in month 6 gives an end of
                                        // Common.LastDayOfMonth for month 6 and a start of day 1
                                        // of month 4. The quarter-month check below keeps the
                                        // start in the same year.
                                        CurrentShengChanDay = Common.LastDayOfMonth(cwbb.BBRQ);//当季第几天
                                        LastShengChanDay = new DateTime(CurrentShengChanDay.Year, CurrentShengChanDay.AddMonths(-2).Month, 1);
                                        _dtstarttime = LastShengChanDay;
                                        _dtendtime = CurrentShengChanDay;
                                        break;
                                    }
                                case 11://年报
                                    {
                                        // A year always runs from January 1 to December 31 of the
                                        // year of BBRQ.
                                        CurrentShengChanDay = new DateTime(cwbb.BBRQ.Year, 12, 31);//业务当年日期
                                        LastShengChanDay = new DateTime(cwbb.BBRQ.Year, 1, 1);
                                        _dtstarttime = LastShengChanDay;
                                        _dtendtime = CurrentShengChanDay;
                                        break;
                                    }
                                default:
                                    break;
                            }
                            //季报时所选月份必须是季末月份
                            if (intEndMonth == 2 && cwbb.BBRQ.Month % 3 != 0)
                            {
                                // Example: BBRQ in month 5 gives 5 % 3 = 2 and is rejected; months
                                // 3, 6, 9 and 12 pass.
                                _informationMessage = "请选择正确的报表月份" + Environment.NewLine +
                                    "3月（第一季度）" + Environment.NewLine +
                                    "6月（第二季度）" + Environment.NewLine +
                                    "9月（第三季度）" + Environment.NewLine +
                                    "12月（第四季度）";
                                ReChoiceMessage(sender, _informationMessage);
                                return;
                            }
                            // A date inside the current period changes nothing, so the picker is
                            // just set back.
                            if (dtSSJSRQ == _dtendtime)
                            {
                                ReChoiceMessage(sender, "");
                                return;
                            }
                            // The new period end must fall before the current server time.
                            if (_dtendtime >= Common.GetServerDataTime())
                            {
                                Common.ShowMesssgeBoxMibeto("尊敬的纳税人："
                                 + Environment.NewLine + "选择的报表所属期止不能超过当前申报日期，请重新选择补报所属期。");
                                ReChoiceMessage(sender, "");
                                return;
                            }
                            //判断是否进入财务报表更正模式
                            IsUpdateMode();
                            // IsUpdateMode, called just above, may switch the tab into correction
                            // mode before this branch is chosen.
                            string strMessage = "";
                            if (!IsUpdateReport)
                            {
                                // Normal mode loads with type "01". The reload runs only on result
                                // "00", and only while ChoiceForUpdate is null or true.
                                strMessage = "01";
                                //只有在存储过程成功调用的过程中才进行操作
                                if (CWBBProcedureHandle.ExternalCallMethodLoad(CWBBLBDM, _dtstarttime, _dtendtime, strMessage).Equals("00"))
                                {
                                    //用户未拒绝时重新加载
                                    if (CWBBProcedureHandle.ChoiceForUpdate != false)
                                    {
                                        //重新加载
                                        ReloadReport(sender, _dtstarttime, _dtendtime, cwbb.BBRQ);
                                    }
                                }
                                else
                                {
                                    // A load result other than "00" sets the picker back with the
                                    // handler turned off, so the reset is not handled as a new
                                    // choice.
                                    IsRepayAKindness = false;
                                    (sender as DatePicker).SelectedDate = dtSSJSRQ;
                                    (sender as DatePicker).Text = dtSSJSRQ.ToString();
                                    IsRepayAKindness = true;
                                }
                            }
                            else
                            {
                                // Correction mode loads with type "02". Result "03" sets the
                                // picker back and keeps the current period.
                                if (CWBBProcedureHandle.ExternalCallMethodLoad(CWBBLBDM, _dtstarttime, _dtendtime, "02").Equals("03"))
                                {
                                    (sender as DatePicker).SelectedDate = dtSSJSRQ;
                                    (sender as DatePicker).Text = dtSSJSRQ.ToString();
                                    return;
                                }
                                // DoWork will skip the procedure because IsLoadCWBBProcedure is
                                // now false. SBZTBM is therefore set here to "01" so that
                                // DrawReport looks up the stored report.
                                SBZTBM = "01";
                                IsLoadCWBBProcedure = false;
                                ReloadReport(sender, _dtstarttime, _dtendtime, cwbb.BBRQ);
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
        /// 判断是否进入财务报表更正模式
        /// </summary>
        private void IsUpdateMode()
        {
            // Works out the category code from the control Name again, as DoWork does. For the
            // third Name it turns on correction mode only when the code is ZL1001023. It only ever
            // sets IsUpdateReport to true and never back to false.
            switch (Name)
            {
                //02版
                case "JID82HFK9C094FAYU73453D02D15FYX2":
                    CWBBLBDM = "ZL1001023";
                    break;
                //02版年报
                case "JID82HFK9C094FAYU73453D02D15FYY2":
                    CWBBLBDM = "NZL1001023";
                    break;
                case "JID82HFK9C094FAIBFD427D02D15FZ34"://02财务报表模板补报状态
                    if (CWBBLBDM == "ZL1001023")
                    {
                        IsUpdateReport = true;
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 预览的时候记录当前操作的DatePicker的名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dpBBRQ_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Recorded on the preview mouse-down, before the picker changes its date, so the
                // name is already in place when the date-change handler runs.
                selectedDatePickerName = (sender as DatePicker).Name;
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
    }
}
