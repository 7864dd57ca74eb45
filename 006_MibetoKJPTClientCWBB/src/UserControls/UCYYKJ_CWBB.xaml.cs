/*
 * Loads, edits, checks, saves and submits one set of periodic financial statements for the
 * selected taxpayer inside a tab. The constructor starts a BackgroundWorker whose DoWork reads the
 * control's Name to choose new-report or correction mode and monthly or annual variant. It then
 * runs an external load procedure, reads the report templates and marshals the actual grid loading
 * onto the UI thread. The Save, Verify and Submit buttons all call SaveReport first and advance
 * the fill state _TBZT ("0" failed, "1" saved, "2" verified), which ChangeButtonStatus turns into
 * button states. Period fields, the category code and the mode flag set during loading are shared
 * by every later handler.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.CWBB.ReportShowWindows;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCYYKJ_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCYYKJ_CWBB : UserControl
    {
        #region Field
        /// <summary>
        /// Placeholder loading window; UpdateReportLoading replaces it with a shown one, and
        /// RunWorkerCompleted closes whichever instance is held when loading ends.
        /// </summary>
        LoadlingWindow ldwindow = new LoadlingWindow();
        UserManagementEntity userEntity = new UserManagementEntity();
        String _CZWDBH;  //操作句柄
        /// <summary>
        /// Values set in this file are "0" (save failed), "1" (saved or verification errors) and
        /// "2" (verification passed).
        /// </summary>
        String _TBZT;  //填报状态
        /// <summary>
        /// Start and end of the reporting period, read from the enterprise status list in DoWork
        /// and used by every load, save and submit step.
        /// </summary>
        DateTime dtSSKSRQ;
        DateTime dtSSJSRQ;
        DateTime dtTBRQ;
        /// <summary>
        /// Server time fetched once during loading; it is the end bound for the submitted-report
        /// query.
        /// </summary>
        DateTime serverDate;
        /// <summary>
        /// Report templates keyed by template name (MBMC); only the first template seen for a name
        /// is kept.
        /// </summary>
        Dictionary<String, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// Report category code; annual modes prefix it with "N" once, giving "NZL1001027", and it
        /// keys the status list and external procedure calls.
        /// </summary>
        String CWBBLBDM = "ZL1001027";
        String SBZTBM;
        ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        /// <summary>
        /// Set to true after a correction-mode load finishes.
        /// </summary>
        bool IsRepayAKindness;
        String selectedDatePickerName;
        private Dictionary<String, System.IO.MemoryStream> dReportStream = new Dictionary<String, System.IO.MemoryStream>();

        #region  报表及单元格公式名
        /// <summary>
        /// Formula names for the income/expense and medical detail tables; annual modes append
        /// "NB", e.g. "YYKJ_SRFYZB" becomes "YYKJ_SRFYZBNB".
        /// </summary>
        string ReportFormulaName_YYKJ_SRFYZB = "YYKJ_SRFYZB";
        String ReportFormulaName_YYKJ_YLSRFYMXB = "YYKJ_YLSRFYMXB";
        #endregion

        /// <summary>
        /// Grids for each statement; the NB grids are the annual versions and the non-NB ones are
        /// hidden for a twelve-month period, or the reverse.
        /// </summary>
        ReportDataGrid<YYKJ_ZCFZBEntity> rdgYYKJ_ZCFZB;
        ReportDataGrid<YYKJ_SRFYZBEntity> rdgYYKJ_SRFYZB;
        ReportDataGrid<YYKJ_SRFYZBEntity> rdgYYKJ_SRFYZBNB;
        ReportDataGrid<YYKJ_YLSRFYMXBEntity> rdgYYKJ_YLSRFYMXB;
        ReportDataGrid<YYKJ_YLSRFYMXBEntity> rdgYYKJ_YLSRFYMXBNB;
        ReportDataGrid<YYKJ_XJLLBEntity> rdgYYKJ_XJLLB;
        ReportDataGrid<YYKJ_CZBZSZQKB_1Entity> rdgYYKJ_CZBZSZQKB_1;
        ReportDataGrid<YYKJ_CZBZSZQKB_2Entity> rdgYYKJ_CZBZSZQKB_2;
        ReportDataGrid<YYKJ_CZBZSZQKB_3Entity> rdgYYKJ_CZBZSZQKB_3;

        String strTJNR = "网上申报>纳税申报>财务报表月季报>打开";
        /// <summary>
        /// When true, DoWork runs the external load procedure and may close the tab based on its
        /// return code.
        /// </summary>
        Boolean IsLoadCWBBProcedure = true;
        /// <summary>
        /// True when the tab was opened as a correction of an already filed report; it can be reset
        /// to false if no filed report is found and the user chose to fill anew.
        /// </summary>
        bool IsUpdateReport = false;
        #endregion
        #region 初始化
        /// <summary>
        /// Shared result dictionary; DoWork clears it at the start of each load.
        /// </summary>
        Dictionary<String, Object> dicReport = new Dictionary<String, Object>();
        /// <summary>
        /// Builds the UI, copies the logged-in user into userEntity, and starts loading off the UI
        /// thread so the tab appears before data arrives.
        /// </summary>
        public UCYYKJ_CWBB()
        {
            InitializeComponent();
            Common.CopyToAll(App.loginResultEntity.userEntity, userEntity);
            BackgroundWorker reportLoadingWorker = new BackgroundWorker();
            reportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            reportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            reportLoadingWorker.RunWorkerAsync();
        }
        /// <summary>
        /// Runs on a worker thread, so every step that touches controls, App state used by the UI,
        /// or the grids is wrapped in Dispatcher.Invoke; only the server time and template read run
        /// on the worker itself.
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                #region  参数修改
                dicReport.Clear();
                bool isTabClosed = false;
                Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        // The control's Name picks the mode: the first case is the annual variant,
                        // the second is correction mode, and the third is correction plus annual.
                        switch (this.Name)
                        {
                            case "JID82HFK9C094FAYU78427D02D15FYY2":
                                strTJNR = "网上申报>纳税申报>财务报表年报>打开";
                                // The "N" check keeps the prefix and "NB" suffixes from being
                                // applied twice if this code runs again on the same instance.
                                if (CWBBLBDM.IndexOf("N") == -1)
                                {
                                    CWBBLBDM = "N" + CWBBLBDM;
                                    ReportFormulaName_YYKJ_SRFYZB += "NB";
                                    ReportFormulaName_YYKJ_YLSRFYMXB += "NB";
                                }
                                break;
                            case "S42c4f3af86f14adb8750c1f8ea458c8":
                                {
                                    IsUpdateReport = true;
                                }
                                break;
                            case "Sa8e9d6aa55cd4a6b844321e7c54e783":
                                {
                                    IsUpdateReport = true;
                                    if (CWBBLBDM.IndexOf("N") == -1)
                                    {
                                        CWBBLBDM = "N" + CWBBLBDM;
                                        ReportFormulaName_YYKJ_SRFYZB += "NB";
                                        ReportFormulaName_YYKJ_YLSRFYMXB += "NB";
                                    }
                                }
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                    // Must follow the switch, because the status list lookup uses CWBBLBDM after
                    // any "N" prefix was added.
                    dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQQ);
                    dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
                    if (IsLoadCWBBProcedure)
                    {
                        // QS tells the external load procedure which mode applies: "00" for a new
                        // report, "02" for a correction.
                        String QS = "";
                        if (!IsUpdateReport)
                        {
                            QS = "00";
                        }
                        else
                        {
                            QS = "02";
                        }
                        String ReturnCode = CWBBProcedureHandle.ExternalCallMethodLoad(CWBBLBDM, dtSSKSRQ, dtSSJSRQ, QS);
                        //获取存储过程返回代码
                        if (ReturnCode.Equals("02"))
                        {
                            Common.CloseTabItemByUserControl(this);
                            // This return only leaves the dispatched lambda. The flag tells the
                            // worker to stop once the tab has been closed.
                            isTabClosed = true;
                            return;
                        }
                        else if (ReturnCode.Equals("01"))
                        {
                            SBZTBM = "00";
                            // Return code "01" only leaves the lambda with state "00"; isTabClosed
                            // stays false, so loading continues as for a fresh report.
                            return;
                        }
                        else
                        {
                            // For any other return code the declaration state comes from the
                            // enterprise status list.
                            SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM;
                        }
                    }
                }));
                if (isTabClosed)
                {
                    return;
                }
                #endregion
                // Fetched after the mode is settled; used below as the upper bound of the
                // filed-report query.
                serverDate = Common.GetServerDataTime();
                #region 报表模板方式加载
                // Reads every template in the "EA_YYKJ" category; a null result leaves dTemplate
                // empty.
                List<UC_SB_BBMBEntity> BBMB = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "EA_YYKJ" });
                if (BBMB != null)
                {
                    foreach (UC_SB_BBMBEntity model in BBMB)
                    {
                        if (!dTemplate.ContainsKey(model.MBMC))
                        {
                            // Exact text of one cash-flow-table formula element; it is removed
                            // from each template's content before the template is stored, so that
                            // formula is not applied.
                            string xs = @"<Formula><Category>Operation</Category><Cell ToolTip=""“金额”第38行=“金额”第15+26+36+37行""><Row>37</Row><Column>3</Column><UserControlName>YYKJ_XJLLB</UserControlName></Cell><Cell><Row>14</Row><Column>3</Column><UserControlName>YYKJ_XJLLB</UserControlName></Cell><Cell><Row>25</Row><Column>3</Column><UserControlName>YYKJ_XJLLB</UserControlName></Cell><Cell><Row>35</Row><Column>3</Column><UserControlName>YYKJ_XJLLB</UserControlName></Cell><Cell><Row>36</Row><Column>3</Column><UserControlName>YYKJ_XJLLB</UserControlName></Cell><MathematicalFormula>{0:N2} + {1:N2} + {2:N2} + {3:N2}</MathematicalFormula></Formula>";
                            model.MBNR = model.MBNR.Replace(xs, "");
                            dTemplate.Add(model.MBMC, model);
                        }
                    }
                }


                #endregion

                #region 加载


                // Correction mode looks up the report already filed for the same period and
                // category; new mode goes straight to ReportLoading.
                if (IsUpdateReport)
                {
                    //加载系统中已申报的报表
                    Dispatcher.Invoke(new Action(() =>
                    {

                        List<UC_JRQYCWGYXXFKEntity> lReport = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 01), serverDate);
                        UC_JRQYCWGYXXFKEntity FinanceReportSummary = lReport.Find(p =>
                        {
                            // A filed report matches when its period start and end equal this
                            // period as "yyyy-MM-dd" strings and its category code is contained in
                            // CWBBLBDM, so "ZL1001027" matches "NZL1001027" too.
                            return p.SSSQQ == dtSSKSRQ.ToString("yyyy-MM-dd") && p.SSSQZ == dtSSJSRQ.ToString("yyyy-MM-dd") && CWBBLBDM.Contains(p.CWBBLBDM);
                        });
                        //加载SJZX中初始数据
                        if (FinanceReportSummary == null)
                        {
                            // ChoiceForUpdate is nullable; only an explicit true switches to
                            // new-report mode and loads normally, while false or null just
                            // initialises empty grids.
                            if (CWBBProcedureHandle.ChoiceForUpdate != null && CWBBProcedureHandle.ChoiceForUpdate == true)
                            {
                                IsUpdateReport = false;

                                ReportLoading();
                            }
                            else
                            {
                                Initialization();
                            }
                        }
                        else
                        {
                            UpdateReportLoading(FinanceReportSummary);
                        }
                        // Reached in every correction-mode branch, including when the mode was
                        // switched back to new.
                        SetDatePickerIsEnabled(true);
                        IsRepayAKindness = true;
                        Common.ExecuteDataWriteBack("数据统计", "网上申报 > 纳税申报 > 财务报表月季报申报更正 > 打开"
                                    , App.SelectedQYXX.QYSH, "true", this.Name);
                    }));
                }
                else
                {
                    Dispatcher.Invoke(new Action(() =>
                    {
                        ReportLoading();
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开"
                            , App.SelectedQYXX.QYSH, "true", this.Name);
                    }));
                }

                #endregion

                // The button is hidden only if correction mode survived the lookup; when the mode
                // was reset at the fallback it stays visible.
                Dispatcher.Invoke(new Action(() =>
                {
                    if (IsUpdateReport)
                    {
                        btnRepayAKindness.Visibility = Visibility.Collapsed;
                    }
                }));
            }
            catch (Exception ex)
            {
                // Any failure while loading is logged with "false" and shown as a message; the
                // worker then completes and RunWorkerCompleted still runs.
                Dispatcher.Invoke(new Action(() =>
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开"
                           , App.SelectedQYXX.QYSH, "false", this.Name);
                    Common.ShowErrorMesssgeBoxMibeto(ex.Message);
                }));
            }
        }

        /// <summary>
        /// Called from inside a UI-thread Dispatcher.Invoke in DoWork, so its own Invoke calls run
        /// synchronously on the UI thread.
        /// </summary>
        private void UpdateReportLoading(UC_JRQYCWGYXXFKEntity FinanceReportSummary)
        {
            try
            {
                Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        // Replaces the placeholder window; this shown instance is the one
                        // RunWorkerCompleted closes.
                        ldwindow = new LoadlingWindow("正在提取您在税务系统的数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                    }
                    catch (System.Exception ex)
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));

                // Taxpayer ID captured once and passed to the database fallback below.
                string old_QYSH = App.SelectedQYXX.QYSH;

                //通过接口来加载更正申报系统现有的数据
                Dispatcher.Invoke(new Action(() =>
                {
                    Initialization();
                    // This local hides the dicReport field, so results built here never reach the
                    // field cleared in DoWork.
                    Dictionary<String, Object> dicReport = null;

                    if (FinanceReportSummary != null)
                    {
                        dicReport = CWBBReportShow.ReportLoadingFromSummaryInformations(FinanceReportSummary, dTemplate, false);
                    }
                    //收入费用总表 资产负债表 采用老方式加载
                    if (dicReport == null || (dicReport.ContainsKey("returnCode") && !dicReport["returnCode"].Equals("100")))
                    {
                        if (dicReport != null)
                        {
                            dicReport.Clear();
                        }
                        // Fills _TBZT and _CZWDBH by reference from the stored data for this
                        // period and taxpayer.
                        dicReport = DrawReportFromDataBase(ref _TBZT, ref _CZWDBH, dtSSKSRQ, dtSSJSRQ, old_QYSH, dTemplate, SBZTBM);  //从数据库拉取数据
                    }
                    else
                    {
                        // On the summary path no handle comes from the database, so the key is
                        // built from category code and period.
                        _CZWDBH = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);

                    }
                    List<String> erroes = new List<String>();
                    if (dicReport != null)
                    {
                        //更正申报系统加载数据
                        ReportShow(dicReport, erroes);
                    }

                    // Month difference 11 marks an annual period, e.g. January to December is 12 −
                    // 1 = 11, while a January–March quarter gives 2 and keeps the monthly grids.
                    if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                    {
                        rdgYYKJ_SRFYZB.Visibility = Visibility.Collapsed;
                        rdgYYKJ_YLSRFYMXB.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        rdgYYKJ_SRFYZBNB.Visibility = Visibility.Collapsed;
                        rdgYYKJ_YLSRFYMXBNB.Visibility = Visibility.Collapsed;
                    }
                }));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends, whether or not loading succeeded, and closes
        /// the loading window.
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
        /// 保存报表到数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // Saving a correction whose last save failed (_TBZT "0") needs the correction
                // permission; without it the click does nothing.
                if (_TBZT == "0" && IsUpdateReport
                    && !Common.WriteDataByFuncPower("使用财务报表更正功能"))
                {
                    return;
                }
                // SaveReport returns a non-empty string on success; the state and buttons follow
                // that result.
                String s = SaveReport();
                if (!String.IsNullOrEmpty(s))
                {

                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存"
                                    , App.SelectedQYXX.QYSH, "true", this.Name);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "保存成功。");
                }
                else
                {
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存"
                                    , App.SelectedQYXX.QYSH, "false", this.Name);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "保存失败。");
                }

            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存"
                                    , App.SelectedQYXX.QYSH, "false", this.Name);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }

        }

        /// <summary>
        /// 按照税务的规则进行审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // Verification always saves first; if the save yields nothing, no message is shown
                // and state is unchanged.
                if (!String.IsNullOrEmpty(SaveReport()))
                {

                    Dictionary<String, NewMessageEntity> mVerificationList = VerificationForm();
                    // Key "0" in the result means every table passed, so the state moves to "2";
                    // key "1" carries the error text and code, and the state drops back to "1".
                    if (mVerificationList.ContainsKey("0"))
                    {
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        // Same twelve-month test as in loading decides whether the annual or
                        // monthly table names are listed.
                        if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "《资产负债表》校验通过√" + Environment.NewLine
                            + "《收入费用总表-年报》校验通过√" + Environment.NewLine
                            + "《现金流量表》校验通过√" + Environment.NewLine
                            + "《医疗收入费用明细表-年报》校验通过√" + Environment.NewLine
                            + "《财政补助收支情况表》校验通过√" + Environment.NewLine
                            + "请点击“提交”按钮将表单提交到税务局。"
                            , "校验通过", MibetoMessageButtonType.Ok);
                        }
                        else
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "《资产负债表》校验通过√" + Environment.NewLine
                            + "《收入费用总表-月报》校验通过√" + Environment.NewLine
                            + "《现金流量表》校验通过√" + Environment.NewLine
                            + "《医疗收入费用明细表-月报》校验通过√" + Environment.NewLine
                            + "《财政补助收支情况表》校验通过√" + Environment.NewLine
                            + "请点击“提交”按钮将表单提交到税务局。"
                            , "校验通过", MibetoMessageButtonType.Ok);
                        }
                    }
                    else if (mVerificationList.ContainsKey("1"))
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);

                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, mVerificationList["1"].XXNR, "校验错误", MibetoMessageButtonType.Ok, mVerificationList["1"].XXDM);
                    }
                    else
                    {
                        // Neither key present is treated as a save failure during verification.
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Stop, "校验过程中保存失败。");
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 保存数据到数据库，校验通过后确认并提交报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // The external submit check runs before anything else; if it refuses, nothing is
                // saved or sent.
                if (!CWBBProcedureHandle.ExternalCallMethodSubmit(CWBBLBDM, dtSSKSRQ, dtSSJSRQ, IsUpdateReport))
                {
                    return;
                }

                // Refreshes shared Common data on the minimum apply time and the submitted reports
                // list, using the server date from loading.
                Common.VATMinApplyTime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
                Common.ListCWBBSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 01), serverDate);

                String notice = "";
                // The confirmation text names the annual tables for a twelve-month period and the
                // monthly ones otherwise.
                if (dtSSJSRQ.Month - dtSSKSRQ.Month == 11)
                {
                    notice = "请您确认《资产负债表》、《收入费用总表-年报》、《医疗收入费用明细表-年报》、《现金流量表》和《财政补助收支情况表》是否都已填写完毕，如已填写完毕，点击“是”进行提交；否则，请点击“否”进行修改。";
                }
                else
                {
                    notice = "请您确认《资产负债表》、《收入费用总表》、《医疗收入费用明细表》、《现金流量表》和《财政补助收支情况表》是否都已填写完毕，如已填写完毕，点击“是”进行提交；否则，请点击“否”进行修改。";
                }

                // Submit runs only after a successful save, a passing verification (key "0") and a
                // Yes answer; a No answer leaves state unchanged without logging.
                if (!String.IsNullOrEmpty(SaveReport()))
                {

                    Dictionary<String, NewMessageEntity> mVerificationList = VerificationForm();
                    if (mVerificationList.ContainsKey("0"))
                    {
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, notice) == MibetoMessageResult.Yes)
                        {
                            Submit();
                        }
                    }
                    else if (mVerificationList.ContainsKey("1"))
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交"
                                    , App.SelectedQYXX.QYSH, "false", this.Name);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, mVerificationList["1"].XXNR, "校验错误", MibetoMessageButtonType.Ok, mVerificationList["1"].XXDM);
                    }

                }
                else
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交"
                                    , App.SelectedQYXX.QYSH, "false", this.Name);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Stop, "申报过程中保存失败。");
                }

            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交"
                                    , App.SelectedQYXX.QYSH, "false", this.Name);
                // Re-enables the control in the error path so the user can retry after a failure.
                this.IsEnabled = true;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }


        #endregion
    }
}
