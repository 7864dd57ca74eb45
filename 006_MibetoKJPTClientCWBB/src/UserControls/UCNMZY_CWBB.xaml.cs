/*
 * A WPF user control that loads, saves, verifies, submits, resets and exports three financial
 * statements (balance sheet, surplus and surplus distribution, and member equity changes) for the
 * selected enterprise's reporting period. The constructor starts a background worker, but the
 * worker sends nearly all of its work back to the UI thread through Dispatcher.Invoke. That work
 * reads the period from App.EnterpriseReportStatusList, loads templates, then draws either a
 * normal report or a correction report. The fields set during loading (CWBBLBDM, the period dates,
 * IsUpdateReport, _TBZT, _CZWDBH, dTemplate) are later read by the button handlers. Saving,
 * verifying and submitting follow a save-first order, and Reset reruns the same worker after
 * deleting stored data.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.CWBB.ReportShowWindows;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCNMZY_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCNMZY_CWBB : UserControl
    {       
        /// <summary>
        /// Filled from the logged-in user in the constructor through Common.CopyToAll, so it is a
        /// separate object from App.loginResultEntity.userEntity.
        /// </summary>
        private UserManagementEntity userEntity = new UserManagementEntity();
        /// <summary>
        /// Report key. It is computed by Common.GetApplyReportKey when a filed summary loads, or
        /// set by ref through DrawReportFromDataBase. Reset sets it back to null.
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// Fill status code set by this control: "0" after a failed save or a reset, "1" after a
        /// successful save or a failed verification, and "2" after verification passes. It is also
        /// passed by ref to DrawReportFromDataBase, so loading can overwrite it.
        /// </summary>
        private string _TBZT;
        /// <summary>
        /// Period start and end, read from the status list inside DoWork. They feed the report key,
        /// the export file name, the correction lookup and the month arithmetic in
        /// dtstarttime/dtendtime.
        /// </summary>
        private DateTime dtSSKSRQ;
        private DateTime dtSSJSRQ;
        private DateTime dtTBRQ;  //用于UC_SB_GY_BT中的TBRQ
        /// <summary>
        /// Fetched in DoWork before any correction lookup. It is the upper bound for
        /// FinancialReportDetail and the input to GetVATMinApplyTime in Submit and Repay.
        /// </summary>
        private DateTime serverDate;
        /// <summary>
        /// Set to "00" when the load procedure returns "01"; otherwise it takes SBZT_DM from the
        /// status list. It is later handed to DrawReportFromDataBase.
        /// </summary>
        private string SBZTBM;
        /// <summary>
        /// Set to true on the correction path and when the Repay button is clicked.
        /// </summary>
        private bool IsRepayAKindness = false;
        private string selectedDatePickerName;
        /// <summary>
        /// 加载进度
        /// </summary>
        private LoadlingWindow ldwindow = new LoadlingWindow();
        /// <summary>
        /// Templates keyed by MBMC, filled in DoWork with the MBLB "EA_NMZY" rows. When names are
        /// duplicated, the first row is kept. The dictionary is not cleared before a reload, so
        /// entries already present after a reset stay as they are.
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// Also the second-level key into App.EnterpriseReportStatusList. Some control names give
        /// it an "N" prefix, so "ZL1001015" becomes "NZL1001015".
        /// </summary>
        string CWBBLBDM = "ZL1001015"; //用于生成主键，财务报表类别代码
        ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        //报表集合对象字典
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>(); 
        //该报表需为往期更正服务
        private bool IsUpdateReport = false;
        private string ReportFormulaName_SRZC = "BussinessUnitSRZC";
        /// <summary>
        /// The four grids are created by the loading code. Reset removes the first three by
        /// unregistering their names and dropping the last child of each container.
        /// </summary>
        private ReportDataGrid<NMZY_ZCFZBEntity> rdgNMZY_ZCFZB;
        private ReportDataGrid<NMZY_YYJYYFPBEntity> rdgNMZY_YYJYYFPB;
        private ReportDataGrid<NMZY_CYQYBDBEntity> rdgNMZY_CYQYBDB;
        private ReportDataGrid<NMZY_ZCFZB_BCZLEntity> rdgNMZY_ZCFZB_BCZL;

        
        /// <summary>
        /// Replaced with the annual-report path when the control's Name selects the annual mode.
        /// </summary>
        private string strTJNR = "网上申报>纳税申报>财务报表月季报>打开";
        /// <summary>
        /// Gates the external load procedure in DoWork. Nothing in this control changes it, so that
        /// procedure runs on every load.
        /// </summary>
        private bool IsLoadCWBBProcedure = true;
        /// <summary>
        /// Cleared at the start of each DoWork run, so a reload after reset starts empty.
        /// </summary>
        private Dictionary<string, object> dicReport = new Dictionary<string, object>();  //最初版本报表数据

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCNMZY_CWBB()
        {
            // InitializeComponent must come before the worker starts, because DoWork reads
            // this.Name and touches named elements such as btnRepayAKindness.
            InitializeComponent();
            //初始化
            Common.CopyToAll(App.loginResultEntity.userEntity, userEntity);

            //根据表单条件加载数据
            BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
            ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            // RunWorkerAsync returns at once. DoWork runs on a pool thread, and the completed
            // handler closes the loading window on the UI thread.
            ReportLoadingWorker.RunWorkerAsync();
        }

        /// <summary>
        /// 后台加载报表
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any exception that reaches the outer catch records a "false" statistics write-back
            // and shows the message on the UI thread.
            try
            {                                
                dicReport.Clear();                    
                bool isTabClosed = false;
                // Dispatcher.Invoke blocks until the delegate finishes, so the period, the status
                // code and isTabClosed are set before the worker goes on.
                this.Dispatcher.Invoke(new Action(delegate
                {
                    try
                    {
                        // The control's Name picks the mode: annual, correction with the "N"
                        // prefix, correction without it, or the default monthly/quarterly new
                        // report.
                        switch (this.Name)
                        {
                            case "JID82HFK9C094FAYU77678D02D15FYY2":
                                strTJNR = "网上申报>纳税申报>财务报表年报>打开";
                                // The IndexOf guard keeps a second run (after Reset) from
                                // producing "NNZL1001015".
                                if (CWBBLBDM.IndexOf("N") == -1)
                                {
                                    CWBBLBDM = "N" + CWBBLBDM;
                                } 
                                break;
                            case "S9fc958f7a47040e9a690831e36e8d64":
                                if (CWBBLBDM.IndexOf("N") == -1)
                                {
                                    CWBBLBDM = "N" + CWBBLBDM;
                                }
                                IsUpdateReport = true;
                                break;
                            case "S42b26941697748338e5d01e067e261c":
                                IsUpdateReport = true;
                                break;
                            default:
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An error in mode selection is shown, but loading still continues with
                        // whatever code and flags were set.
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                    // The period is looked up by taxpayer number, then by the category code, so
                    // the "N" prefix decides which status entry is used.
                    dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQQ);
                    dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
                    if (IsLoadCWBBProcedure)
                    {
                        string cwbbczlb = "";
                        if (!IsUpdateReport)
                        {
                            cwbbczlb = "00";//新建
                        }
                        else
                        {
                            cwbbczlb = "02";//更正
                        }
                        // Result "02" closes the tab and stops loading, "01" forces status "00",
                        // and any other value takes the status from the list. The operation code
                        // passed in is "00" for new and "02" for correction.
                        string str_result = CWBBProcedureHandle.ExternalCallMethodLoad(CWBBLBDM, dtSSKSRQ, dtSSJSRQ, cwbbczlb);
                        if (str_result.Equals("02"))
                        {
                            Common.CloseTabItemByUserControl(this);
                            // This return leaves only the Invoke delegate; the flag makes the
                            // worker stop as well once the tab is closed.
                            isTabClosed = true;
                            return;
                        }
                        else if (str_result.Equals("01"))
                        {
                            SBZTBM = "00";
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
                //获取服务器时间
                serverDate = Common.GetServerDataTime();
                //获取模板数据
                List<UC_SB_BBMBEntity> list = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "EA_NMZY" });
                // A null template list leaves dTemplate unchanged, and loading continues without
                // templates.
                if (null != list)
                {
                    foreach (UC_SB_BBMBEntity m in list)
                    {
                        // The ContainsKey check keeps Add from throwing when two templates share
                        // an MBMC.
                        if (!dTemplate.ContainsKey(m.MBMC))
                        {
                                dTemplate.Add(m.MBMC, m);
                        }
                    }
                }

                // Correction mode looks for a matching filed report, starting from a fixed early
                // lower date up to the server date.
                if (IsUpdateReport)
                {
                    this.Dispatcher.Invoke(new Action(delegate
                    {
                        //查找财务报表申报更正报表信息
                        List<UC_JRQYCWGYXXFKEntity> FinanceReportList = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);
                        // A record matches when both period strings equal the yyyy-MM-dd forms of
                        // the period, and when its code is a substring of CWBBLBDM. So a record
                        // coded "ZL1001015" matches both "ZL1001015" and "NZL1001015".
                        UC_JRQYCWGYXXFKEntity FinanceReportSummary = FinanceReportList.Find(p => p.SSSQQ == dtSSKSRQ.ToString("yyyy-MM-dd") && p.SSSQZ == dtSSJSRQ.ToString("yyyy-MM-dd") && CWBBLBDM.Contains(p.CWBBLBDM));
                        // With no filed record, a true ChoiceForUpdate switches to a normal new
                        // report by clearing IsUpdateReport. Otherwise only Initialization runs
                        // and no data is drawn.
                        if (null == FinanceReportSummary)
                        {
                            if (CWBBProcedureHandle.ChoiceForUpdate.HasValue && CWBBProcedureHandle.ChoiceForUpdate == true)
                            {
                                IsUpdateReport = false;
                                ReportLoading();            //加载报表
                            }
                            else
                            {
                                Initialization();
                            }
                        }
                        else
                        {
                            UpdateReportLoading(FinanceReportSummary);         //加载全部的报表
                        }
                        // Date pickers are enabled and IsRepayAKindness is set whichever branch
                        // ran above.
                        SetDatePickerIsEnabled(true);
                        IsRepayAKindness = true;
                        Common.ExecuteDataWriteBack("数据统计", "网上申报 > 纳税申报 > 财务报表月季报申报更正 > 打开", App.SelectedQYXX.QYSH, "true", this.Name);
                    }));
                }
                else
                {
                    // Normal mode draws the report directly on the UI thread.
                    this.Dispatcher.Invoke(new Action(delegate
                    {
                        //加载报表
                        ReportLoading();
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "true", this.Name);
                    }));
                }
                this.Dispatcher.Invoke(new Action(delegate
                {
                    // IsUpdateReport may have been cleared by the fallback above, so the Repay
                    // button is hidden only when correction mode is still active.
                    if (IsUpdateReport)
                    {
                        btnRepayAKindness.Visibility = Visibility.Collapsed;
                    }
                }));
            }
            catch (Exception ex)
            {
                this.Dispatcher.Invoke(new Action(delegate
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", this.Name);
                    Common.ShowErrorMesssgeBoxMibeto(ex.Message);
                }));
            }
        }
        /// <summary>
        /// 打开财务报表申报更正界面
        /// </summary>
        private void UpdateReportLoading(UC_JRQYCWGYXXFKEntity FinanceReportSummary)
        {
            // This method is called from inside a Dispatcher.Invoke delegate, so these Invoke
            // calls are already on the UI thread and run inline.
            this.Dispatcher.Invoke(new Action(delegate
            {
                try
                {
                    // Replacing the field makes the completed handler close this window rather
                    // than the one created at field initialisation.
                    ldwindow = new LoadlingWindow("正在提取您在税务系统的数据，请稍候……");
                    ldwindow.Topmost = true;
                    ldwindow.Show();
                }
                catch (Exception ex)
                {
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                }
            }));
            string strNSRSBH = App.SelectedQYXX.QYSH;//纳税人识别号
            this.Dispatcher.Invoke(new Action(delegate
            {
                // Initialization runs before any data is loaded into the report.
                Initialization();
                Dictionary<string, object> dic = null;
                if (null != FinanceReportSummary)
                {
                    dic = Mibeto.KJPT.Client.CWBB.ReportShowWindows.CWBBReportShow.ReportLoadingFromSummaryInformations(FinanceReportSummary, dTemplate, false);
                }
                // The summary result is used only when dic is non-null and its returnCode, if
                // present, equals "100". For example, a returnCode of "200" clears dic and reloads
                // from the database, which also fills _TBZT and _CZWDBH by ref.
                if (null == dic || (dic.ContainsKey("returnCode") && !dic["returnCode"].Equals("100")))
                {
                    if (null != dic)
                    {
                        dic.Clear();
                    }
                    dic = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, strNSRSBH, dTemplate, SBZTBM);
                }
                else
                {
                    // On the summary path, the key is built locally from the category code and the
                    // period, because no database row supplied one.
                    _CZWDBH = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                }
                List<string> errFromNodes = new List<string>();
                //绘制报表
                if (null != dic)
                {
                    // ReportShow receives a fresh, empty error list on each call.
                    ReportShow(dic, errFromNodes);
                }
            }));
        }

        /// <summary>
        /// 直接绘制报表完成
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Close is wrapped so that a failure only shows an error and does not crash the
                // completion callback.
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 保存报表事件
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A correction with status "0" must pass the function-permission check first. If
                // it fails, nothing is saved.
                if (_TBZT == "0" && IsUpdateReport && !Common.WriteDataByFuncPower("使用财务报表更正功能"))
                {
                    return;
                }
                // SaveReport signals success with a non-empty string. An empty or null result is
                // treated as failure.
                string strResut = SaveReport();

                if (!string.IsNullOrEmpty(strResut))
                {                    
                    _TBZT = "1";
                    // ChangeButtonStatus receives the new status, so the buttons follow a save
                    // outcome of "1" or "0".
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存", App.SelectedQYXX.QYSH, "true", this.Name);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, "保存成功。");
                }
                else
                {
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存", App.SelectedQYXX.QYSH, "false", this.Name);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存", App.SelectedQYXX.QYSH, "false", this.Name);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// 申报表校验
        /// </summary>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Verification always saves first. A failed save ends the handler without any
                // message from this method.
                string strResut = SaveReport();
                if (string.IsNullOrEmpty(strResut))
                {
                    return;
                }
                // The result is keyed "0" for a pass or "1" for errors, where XXNR is the text and
                // XXDM the code. "0" is checked first, so it wins if both keys are present.
                Dictionary<string, NewMessageEntity> errorMessages = VerificationForm();

                if (errorMessages.ContainsKey("0"))
                {
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, 
                        "《资产负债表》校验通过√" + System.Environment.NewLine + "《盈余及盈余分配表》校验通过√" + System.Environment.NewLine + "《成员权益变动表》校验通过√" + System.Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。" 
                        ,"校验通过", MibetoMessageButtonType.Yes);
                }
                else if (errorMessages.ContainsKey("1"))
                {
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warn, errorMessages["1"].XXNR, "校验错误", MibetoMessageButtonType.Yes, errorMessages["1"].XXDM);
                }
                else
                {
                    // Reached when neither key is present.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "校验过程中保存失败。");
                }

            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        } 

        /// <summary>
        /// 提交申报表
        /// </summary>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {           
            try
            {
                // The external submit check runs before anything is saved. If it returns false,
                // the handler stops.
                if (!CWBBProcedureHandle.ExternalCallMethodSubmit(CWBBLBDM, dtSSKSRQ, dtSSJSRQ, IsUpdateReport))
                {
                    return;
                }
                
                // Both globals are refreshed from serverDate before saving, so later checks use
                // current data on what has already been submitted.
                Common.VATMinApplyTime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));                
                Common.ListCWBBSumbited = Mibeto.KJPT.Client.Commons.ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);

                string str = "请您确认《资产负债表》、《盈余及盈余分配表》和《成员权益变动表》是否都已填写完毕，如已填写完毕，点击“是”进行提交；否则，请点击“否”进行修改。";
                // The order is save, then verify, then ask for confirmation. Submit runs only
                // after a "0" result and a Yes answer.
                string strResut = SaveReport();
                if (!string.IsNullOrEmpty(strResut))
                {
                    Dictionary<string, NewMessageEntity> errorMessages = VerificationForm();
                    if (errorMessages.ContainsKey("0"))
                    {
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, str) == MibetoMessageResult.Yes)
                        {
                            Submit();
                        }
                    }
                    else if (errorMessages.ContainsKey("1"))
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", this.Name);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warn, errorMessages["1"].XXNR, "校验错误", MibetoMessageButtonType.Yes, errorMessages["1"].XXDM);
                    }
                }
                else
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", this.Name);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "申报过程中保存失败。");
                }

            }
            catch(Exception ex)
            {                
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", this.Name);
                this.IsEnabled = true;//恢复可操作界面
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 补申报事件
        /// </summary>
        private void btnRepayAKindness_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Status "3" is passed to ChangeButtonStatus, and the date pickers are enabled so
                // another period can be chosen.
                ChangeButtonStatus("3");
                SetDatePickerIsEnabled(true);
                IsRepayAKindness = true;

                Common.VATMinApplyTime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));                
                Common.ListCWBBSumbited = Mibeto.KJPT.Client.Commons.ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);

                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, "补报功能已开启，请在报表日期选择框中选择您要补报的月季度!");
                // All three pickers start at the current period's end date taken from the status
                // list.
                dpNMZY_ZCFZB_BBRQ.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
                dpNMZY_YYJYYFPB_BBRQ.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
                dpNMZY_CYQYBDB_BBRQ.SelectedDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        #region 方法

        /// <summary>
        /// 根据账簿选择器中的报表日期选择框中的底部相应时间
        /// </summary>
        private DateTime dtendtime()
        {
            // Reads BBRQ from the control's CWBBBaseEntity resource and maps it to the end of the
            // reporting span.
            CWBBBaseEntity CWBBBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
            // Only the month numbers are subtracted, and years are ignored. Months 1 to 12 give 11
            // (annual), months 4 to 6 give 2 (quarterly), and a single month gives 0 (monthly).
            int month = dtSSJSRQ.Month - dtSSKSRQ.Month;
            DateTime dttime = new DateTime();
            switch (month)
            {
                case 0://月报
                    Common.FirstDayOfMonth(CWBBBaseEntity.BBRQ);
                    // Monthly: the last day of BBRQ's month.
                    dttime = Common.LastDayOfMonth(CWBBBaseEntity.BBRQ);
                    break;
                // A difference of 1, or any value without a case, returns the default DateTime.
                case 1://2月报
                    break;
                case 2://季报
                    // Quarterly: the last day of BBRQ's month, so a BBRQ in month 6 ends on day 30
                    // of month 6.
                    dttime = Common.LastDayOfMonth(CWBBBaseEntity.BBRQ);
                    DateTime startQuarterTime = new DateTime(dttime.Year, dttime.AddMonths(-2).Month, 1);
                    break;
                case 11://年报
                    DateTime time = CWBBBaseEntity.BBRQ;
                    // Annual: December 31 of BBRQ's year.
                    dttime = new DateTime(time.Year, 12, 31);
                    DateTime startYearTime = new DateTime(CWBBBaseEntity.BBRQ.Year, 1, 1);
                    break;
                default:
                    break;
            }
            return dttime;
        }
        /// <summary>
        /// 根据账簿选择器中的报表日期选择框中的顶部相应时间
        /// </summary>
        private DateTime dtstarttime()
        {
            // Counterpart of dtendtime that returns the start of the span, using the same month
            // difference.
            CWBBBaseEntity CWBBBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;
            int month = dtSSJSRQ.Month - dtSSKSRQ.Month;
            DateTime dttime = new DateTime();
            DateTime YsbDB = new DateTime();
            switch (month)
            {
                case 0://月报
                    // Monthly: the first day of BBRQ's month.
                    dttime = Common.FirstDayOfMonth(CWBBBaseEntity.BBRQ);
                    YsbDB = Common.LastDayOfMonth(CWBBBaseEntity.BBRQ);
                    break;
                // As in dtendtime, a difference of 1 or any value without a case returns the
                // default DateTime.
                case 1://2月报
                    break;
                case 2://季报
                    YsbDB = Common.LastDayOfMonth(CWBBBaseEntity.BBRQ);
                    // Quarterly: the month two before the span's last month, on day 1. A BBRQ in
                    // month 6 gives day 1 of month 4, in the year of that last day.
                    dttime = new DateTime(YsbDB.Year, YsbDB.AddMonths(-2).Month, 1);
                    break;
                case 11://年报
                    YsbDB = new DateTime(CWBBBaseEntity.BBRQ.Year, 12, 31);
                    // Annual: January 1 of BBRQ's year.
                    dttime = new DateTime(CWBBBaseEntity.BBRQ.Year, 1, 1);
                    break;
                default:
                    break;
            }
            return dttime;
        }

        #endregion 

        /// <summary>
        /// 重置报表事件
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // After confirmation, the loaded-report cache (ReportHelper.dLoadingReports) is
                // cleared before any stored data is deleted.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    //清空本次加载的报表
                    ReportHelper.dLoadingReports.Clear();
                    // The service client is disposed by the using block, even when a delete
                    // throws.
                    using (var client = Common.GenerateMibetoServiceClient())
                    {
                        // The key is rebuilt from the category code and period rather than taken
                        // from _CZWDBH, so deletion works even when no key was loaded.
                        string czwdbh = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                        // Stored data is deleted through the service first, then through the
                        // client-side BLL.
                        client.GYDeleteFinancialStatementReport(App.loginResultEntity.userEntity, czwdbh);
                        new UC_CWBBDeleteReportBLL().GYDeleteFinancialStatementReport(czwdbh);
                    }

                    // Each name is unregistered before its grid is removed, so the reload can
                    // register the same names again. RemoveAt(Count - 1) relies on each grid being
                    // the last child of its container.
                    this.UnregisterName(rdgNMZY_ZCFZB.Name);
                    this.gFinancialStatementNMZY_ZCFZB.Children.RemoveAt(this.gFinancialStatementNMZY_ZCFZB.Children.Count - 1);
                    this.UnregisterName(rdgNMZY_YYJYYFPB.Name);
                    this.gFinancialStatementNMZY_YYJYYFPB.Children.RemoveAt(this.gFinancialStatementNMZY_YYJYYFPB.Children.Count - 1);
                    this.UnregisterName(rdgNMZY_CYQYBDB.Name);
                    this.gFinancialStatementNMZY_CYQYBDB.Children.RemoveAt(this.gFinancialStatementNMZY_CYQYBDB.Children.Count - 1);
                    
                    // Status and key are reset before the same load worker runs again. It reruns
                    // the name switch, where the prefix guard prevents a double "N".
                    _TBZT = "0";
                    _CZWDBH = null;
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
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
        /// 导出EXCEL操作
        /// </summary>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name contains the period in yyyy年MM月dd日 form. An empty path,
                // such as when the dialog is cancelled, skips the export.
                string savePath = Common.ExcelGetSavePath("农民专业合作社财务会计制度财务报表（" + dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日") + "）");
                if (!string.IsNullOrEmpty(savePath))
                {
                    ExportExcel(savePath,false);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Prompt, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.Yes, new ButtonMessage { okMessage = "知道了" });
                }
            }
            catch (System.Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
   }
}
