/*
 * Drives a WPF user control for filling in, checking and filing a period financial report made of
 * four report grids. The constructor starts a BackgroundWorker for the load step, but that step
 * runs its body on the UI thread through Dispatcher.Invoke. The load step reads the period bounds
 * and status for the selected enterprise from App.EnterpriseReportStatusList under CWBBLBDM, fills
 * dTemplate, and then either builds fresh grids or opens a correction of a prior filing. Save,
 * verify and submit each start with SaveReport; verify and submit then read the result of
 * VerificationForm and move _TBZT through ChangeButtonStatus. Reset deletes the stored data,
 * detaches the four grids and runs the same load worker again; export, print and a popup menu
 * complete the toolbar.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.IO;
using System.Windows.Threading;
using System.ComponentModel;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Markup;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    public partial class UCDDQY_CWBB : UserControl
    {
        #region 字段和属性

        /// <summary>
        /// Filled by Common.CopyToAll from App.loginResultEntity.userEntity in the constructor; the
        /// reset path passes App.loginResultEntity.userEntity itself to the service, not this
        /// field.
        /// </summary>
        private Client.Server.CWBBService.UserManagementEntity userEntity = new Client.Server.CWBBService.UserManagementEntity();
        /// <summary>
        /// 保存本次报表业务活动的操作ID (用于报表打印、数据统计等功能)
        /// </summary>
        private string _CZWDBH;

        /// <summary>
        /// ReportLoadingWorker_RunWorkerCompleted closes this window after each load pass,
        /// including the pass that reset starts.
        /// </summary>
        LoadlingWindow ldwindow = new LoadlingWindow();

        /// <summary>
        /// 保存本次报表业务活动的申报状态
        /// </summary>
        private string _TBZT;

        /// <summary>
        /// Start of the filing period, taken from SBSSQQ of the status entry during loading.
        /// Together with dtSSJSRQ it forms the reset key and the export file name, and its year and
        /// month are matched against submitted records.
        /// </summary>
        private DateTime dtSSKSRQ;

        /// <summary>
        /// End of the filing period, taken from SBSSQZ. The late-filing button also puts this
        /// SBSSQZ value into all four date pickers.
        /// </summary>
        private DateTime dtSSJSRQ;

        private DateTime dtTBRQ;

        /// <summary>
        /// Server clock, fetched once per load pass. It is the upper bound when submitted financial
        /// reports are listed, and the date handed to Common.GetVATMinApplyTime.
        /// </summary>
        private DateTime serverDate;

        private bool IsNormolReport;       //判断是否可以申报用的全局变量

        /// <summary>
        /// Set from IsUpdateMode at load time. It is turned back to false when a correction is
        /// opened for a period with no earlier filing and the user agrees to file directly. On
        /// submit, true leads to Submit and false to SumbitReport.
        /// </summary>
        private bool IsUpdateReport;       //判断表示是否为更新

        /// <summary>
        /// Holds SBZT_DM from the status entry as of the latest load pass.
        /// </summary>
        private string SBZTBM;             //申报状态

        /// <summary>
        /// 加个变量，标记是否被重写
        /// </summary>
        private bool IsRepayAKindness; //是否补报标志，false是正常申报

        private string selectedDatePickerName;

        /// <summary>
        /// 已申报的财务报表信息
        /// </summary>
        private List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited;

        /// <summary>
        /// The four report grids. Reset releases each grid's Name from this control's name scope
        /// and removes the last child of its host panel, so each grid must be the last child added
        /// to that panel.
        /// </summary>
        private ReportDataGrid<Mibeto.KJPT.ClientEntity.BXGS_CWBB_ZCFZBEntity> rdgBXGS_CWBB_ZCFZB;

        private ReportDataGrid<Mibeto.KJPT.ClientEntity.BXGS_CWBB_LRBEntity> rdgBXGS_CWBB_LRB;

        private ReportDataGrid<Mibeto.KJPT.ClientEntity.BXGS_CWBB_XJLLBEntity> rdgBXGS_CWBB_XJLLB;

        private ReportDataGrid<Mibeto.KJPT.ClientEntity.BXGS_CWBB_SYZQYBDBEntity> rdgBXGS_CWBB_SYZQYBDB;

         /// <summary>
         /// Templates of category "FinancialEnterprises", keyed by MBMC. The first template seen
         /// for a name is kept and later duplicates are skipped. Reset does not clear this
         /// dictionary, so names already present keep their earlier entry.
         /// </summary>
         Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        #endregion
 

        /// <summary>
        /// Report category code. It is the inner key into App.EnterpriseReportStatusList for the
        /// selected enterprise's QYSH, part of the reset key, and the value submitted records must
        /// match.
        /// </summary>
        string CWBBLBDM = "ZL1001021";

        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();

        Dictionary<string, System.IO.MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        string ReportFormulaName_SRZC = "BussinessUnitSRZC";

        /// <summary>
        /// 界面的构造函数
        /// </summary>
        public UCDDQY_CWBB()
        {
            // InitializeComponent has to run before the worker starts, because the load pass uses
            // named elements such as btnRepayAKindness and the date pickers.
            InitializeComponent();
            //复制登录人员信息
            Common.CopyToAll(App.loginResultEntity.userEntity, userEntity);

            // DoWork wraps its body in Dispatcher.Invoke, so the worker thread only waits while
            // the UI thread does the loading. RunWorkerCompleted then closes ldwindow.
            BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
            ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            ReportLoadingWorker.RunWorkerAsync();
        }

        /// <summary>
        /// 打开界面时的处理
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // An exception thrown inside Dispatcher.Invoke is rethrown on the calling worker
            // thread, so this catch logs and reports failures from both delegates below.
            try
            {
                Dispatcher.Invoke(new Action(delegate
                {
                    //判断是否为更正申报
                    IsUpdateReport = IsUpdateMode();
                    //申请结束日期
                    dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);
                    //申请开始日期
                    dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQQ);
                    //根据申报时间判断企业是否开业
                    bool IsCompanyOpen = Common.ReportInitCheckCompanyOpenTime(dtSSKSRQ, dtSSJSRQ, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].CWBBLB_MC);
                    // When the period is judged not open yet, the tab is closed. The return only
                    // leaves this delegate; the second Invoke further down still runs.
                    if (IsCompanyOpen == false)
                    {
                        //关闭当前界面
                        Common.CloseTabItemByUserControl(this);
                        return;
                    }
                    //返回最新申报状态编码
                    SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM;
                    //获取服务器时间
                    serverDate = Common.GetServerDataTime();




                    // Lists every financial report submitted under the enterprise key QYBZZD_1 up
                    // to serverDate. The correction path searches this list for the current
                    // period.
                    ListJRQYSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);



                    // Normal filing: templates are loaded first, then ReportLoading builds the
                    // grids.
                    if (IsUpdateReport == false)
                    {
                        //加载模板库
                        List<UC_SB_BBMBEntity> ltemplates = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity
                        {
                            MBLB = "FinancialEnterprises",
                        });
                        // A null template list leaves dTemplate unchanged, and ReportLoading still
                        // runs.
                        if (ltemplates != null)
                        {
                            foreach (var template in ltemplates)
                            {
                                if (!dTemplate.ContainsKey(template.MBMC))
                                {
                                    dTemplate.Add(template.MBMC, template);
                                }
                            }
                        }

                        ReportLoading();
                    }
                    else
                    {
                        //判断之前是否申报
                        var ListJRQY = ListJRQYSumbited.Find(p => { DateTime starttime = Convert.ToDateTime(p.SSSQQ); if (starttime.ToString("yyyy-MM").Equals(dtSSKSRQ.ToString("yyyy-MM"))) { if (Convert.ToDateTime(p.SSSQZ).ToString("yyyy-MM").Equals(dtSSJSRQ.ToString("yyyy-MM"))) { return p.CWBBLBDM == this.CWBBLBDM; } } return false; });
                        // The Find above returns the first entry whose SSSQQ and SSSQZ fall in the
                        // same year and month as dtSSKSRQ and dtSSJSRQ and whose CWBBLBDM equals
                        // this form's code. Days are ignored, so an entry that starts on day 15 of
                        // the start month still matches. With no match, Find returns null.
                        if (ListJRQY == null)
                        {
                            // There is no earlier filing for this period. Yes switches to normal
                            // mode and loads templates and grids as in the branch above. No calls
                            // Initialization instead of building grids.
                            if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirmation, "尊敬的纳税人：\r\n您当前所属期的财务报表未申报，无需进行财务报表更正，是否通过此功能直接申报？", "提示", MibetoMessageButtonType.YesAndNo, new ButtonMessage()
                            {
                                yesMessage = "是",
                                noMessage = "否"
                            }) == MibetoMessageResult.Yes)
                            {
                                IsUpdateReport = false;
                                List<UC_SB_BBMBEntity> ltemplates = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity
                                {
                                    MBLB = "FinancialEnterprises",
                                });
                                if (ltemplates != null)
                                {
                                    foreach (var template in ltemplates)
                                    {
                                        if (!dTemplate.ContainsKey(template.MBMC))
                                        {
                                            dTemplate.Add(template.MBMC, template);
                                        }
                                    }
                                }

                                ReportLoading();
                            }
                            else
                            {
                                Initialization();
                            }
                        }
                        else
                        {
                            //加载模板库
                            List<UC_SB_BBMBEntity> ltemplates = new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity
                            {
                                MBLB = "FinancialEnterprises",
                            });
                            if (ltemplates != null)
                            {
                                foreach (var template in ltemplates)
                                {
                                    if (!dTemplate.ContainsKey(template.MBMC))
                                    {
                                        dTemplate.Add(template.MBMC, template);
                                    }
                                }
                            }
                            // An earlier filing exists, so templates are loaded and
                            // UpdateReportLoading receives the matched entry.
                            UpdateReportLoading(ListJRQY);
                        }
                        //过滤转转登记申报状态
                        Dispatcher.Invoke(new Action(delegate
                        {
                            btnRepayAKindness.Visibility = System.Windows.Visibility.Collapsed;
                            //若是补报，也是可修改日期
                            SetDatePickerIsEnabled(true); 
                        }));
                        IsRepayAKindness = true;
                        Common.ExecuteDataWriteBack("数据统计", "网上申报 > 纳税申报 > 财务报表月季报申报更正 > 打开", App.SelectedQYXX.QYSH, "true", null);
                    }

                }));
                // Runs after the mode is settled. IsUpdateReport here already reflects any switch
                // to normal mode made above.
                Dispatcher.Invoke(new Action(delegate
                {
                    // When Common.IsZzrqOverdue is set, the export button is hidden whatever the
                    // mode.
                    if (Common.IsZzrqOverdue)
                    {
                        btnOutPut.Visibility = System.Windows.Visibility.Collapsed;
                    }
                     if (IsUpdateReport)
                    {
                        btnRepayAKindness.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }));
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }


        /// <summary>
        /// 报表加载完成后要执行的处理
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Closes the loading window on the UI dispatcher. A failure here is shown through
                // the system error box.
                this.Dispatcher.Invoke(new Action(delegate
                {
                    //关闭加载窗体
                    ldwindow.Close();
                }));
            }
            catch (Exception e1)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(e1);
            }
        }

        #region 保存和申报
        /// <summary>
        /// 保存按钮点击事件
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The string returned by SaveReport is the success signal: non-empty counts as
                // saved, null or empty as failed. Success sets _TBZT to "1" and failure sets it to
                // "0", before ChangeButtonStatus and the log entry.
                string returnString = SaveReport();
                if (!string.IsNullOrEmpty(returnString))
                {
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存", App.SelectedQYXX.QYSH, "true", null);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存成功。");
                }
                else
                {
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>保存", App.SelectedQYXX.QYSH, "false", "保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存失败。");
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
                //校验报表是否符合填报规则并获取业务规则校验结果
                string returnString = SaveReport();
                if (!string.IsNullOrEmpty(returnString))
                {
                    // The VerificationForm result is read by key. Key "0" means the check passed
                    // and sets _TBZT to "2". Key "1" carries message text XXNR and code XXDM and
                    // sets "1". If neither key is present, nothing changes and no message appears.
                    Dictionary<string, NewMessageEntity> ResultList = VerificationForm();
                    if (ResultList.ContainsKey("0"))
                    {
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "　　您现填报的 企业会计准则（典当企业）财务报表报送与信息采集财务报表 校验通过；\r\n请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OkOnly);
                    }
                    else if (ResultList.ContainsKey("1"))
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, ResultList["1"].XXNR, "校验错误", MibetoMessageButtonType.OkOnly, ResultList["1"].XXDM);
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "校验过程中保存失败。");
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
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Common.VATMinApplyTime and Common.ListCWBBSumbited are refreshed before the
                // period check by Common.SQSFSB. A non-empty result from that check is shown as an
                // error and stops the submit before anything is saved.
                Common.VATMinApplyTime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
                Common.ListCWBBSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);

                string SQSFSB = Common.SQSFSB(dtstarttime(), dtendtime());
                if (!string.IsNullOrEmpty(SQSFSB))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, SQSFSB);
                    return;
                }

                // 提交前确认
                string strMessage = "请您确认一下是否 企业会计准则（典当企业）财务报表报送与信息采集财务报表 已经填写完毕，若都填写完毕，点击“是”进行提交；如果还有未填写的报表，请点击“否”进行填写，填写完毕后再进行申报。";

                // Same save-then-verify sequence as the verify button. Only a pass plus Yes on the
                // confirmation reaches filing, which goes to Submit in correction mode and to
                // SumbitReport otherwise.
                string returnString = SaveReport();
                if (!string.IsNullOrEmpty(returnString))
                {
                    Dictionary<string, NewMessageEntity> ResultList = VerificationForm();
                    if (ResultList.ContainsKey("0"))
                    {
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirmation, strMessage) == MibetoMessageResult.Yes)
                        {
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
                    else if (ResultList.ContainsKey("1"))
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", "校验错误。");
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, ResultList["1"].XXNR, "校验错误", MibetoMessageButtonType.OkOnly, ResultList["1"].XXDM);
                    }
                }
                else
                {
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表月季报>提交", App.SelectedQYXX.QYSH, "false", "申报过程中保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "申报过程中保存失败。");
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
        /// 若转登记申报失败后，补报按钮
        /// </summary>
        private void btnRepayAKindness_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //点击按钮后，按钮变色成绿色   
                ChangeButtonStatus("3");
                // Late filing: status "3" has just gone to ChangeButtonStatus. The date pickers
                // are now enabled and IsRepayAKindness is set, so the chosen dates can differ from
                // the loaded period.
                SetDatePickerIsEnabled(true);
                IsRepayAKindness = true;
                // Refreshes the same shared Common values that submit refreshes, using the
                // serverDate from the latest load pass.
                Common.VATMinApplyTime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
                Common.ListCWBBSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 1), serverDate);
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "补报功能已开启，请在报表日期选择框中选择您要补报的月季度!");

                // All four pickers start on the period end SBSSQZ; the user then picks the month
                // or quarter to file late.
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
        #endregion

        #region 报表下方按钮
        /// <summary>
        /// 重置按钮点击事件
        /// </summary>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // After confirmation, the cached report states in ReportHelper.dLoadingReports are
                // cleared. Then the server copy and the local copy stored under the same key are
                // deleted, in that order.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Confirmation, "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？") == MibetoMessageResult.Yes)
                {
                    //报错该报表已保存的状态及数据
                    ReportHelper.dLoadingReports.Clear();
                    using (MibetoServiceClient cc = Common.GenerateMibetoServiceClient())
                    {
                        // The key is built from CWBBLBDM and both period bounds, so only this
                        // form's data for the loaded period is targeted.
                        string applyReportKey = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                        cc.GYDeleteFinancialStatementReport(App.loginResultEntity.userEntity, applyReportKey);

                        new UC_CWBBDeleteReportBLL().GYDeleteFinancialStatementReport(applyReportKey);
                    }

                    //将资产负债表里报表的内容清空
                    this.UnregisterName(this.rdgBXGS_CWBB_LRB.Name);
                    // Each grid's name is released and the last child of its host panel is
                    // removed. The LRB grid lives in gFinancialStatementSRZC_YB, and the other
                    // three grids in the panels named after their reports.
                    gFinancialStatementSRZC_YB.Children.RemoveAt(gFinancialStatementSRZC_YB.Children.Count - 1);
                    this.UnregisterName(this.rdgBXGS_CWBB_ZCFZB.Name);
                    gFinancialStatementZCFZB.Children.RemoveAt(gFinancialStatementZCFZB.Children.Count - 1);
                    this.UnregisterName(this.rdgBXGS_CWBB_XJLLB.Name);
                    gFinancialStatement2005XJLLB.Children.RemoveAt(gFinancialStatement2005XJLLB.Children.Count - 1);
                    this.UnregisterName(this.rdgBXGS_CWBB_SYZQYBDB.Name);
                    gFinancialStatementSYZQYBDB.Children.RemoveAt(gFinancialStatementSYZQYBDB.Children.Count - 1);

                    //刷新界面
                    _TBZT = "0";
                    // _CZWDBH is cleared, and the same load worker as in the constructor runs
                    // again. This rereads the period, status and server time and rebuilds the
                    // grids.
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

        #region 导出EXCEL
        /// <summary>
        /// 导出EXCEL按钮
        /// </summary>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The default file name carries both period bounds in yyyy年MM月dd日 form. An empty
                // path from Common.ExcelGetSavePath skips both the export and the success message.
                string strDefaultName = "企业会计准则（典当企业）财务报表（" + dtSSKSRQ.ToString("yyyy年MM月dd日") + "至" + dtSSJSRQ.ToString("yyyy年MM月dd日") + "）";
                string FilePath = Common.ExcelGetSavePath(strDefaultName);
                if (!string.IsNullOrEmpty(FilePath))
                {
                    ExportExcel(FilePath, false);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OkOnly, new ButtonMessage { okMessage = "知道了" });
                }
            }
            catch (Exception e1)
            {
                Common.ShowErrorMesssgeBoxMibeto(e1.Message);
            }
        }

        #endregion

        /// <summary>
        /// 打印按钮
        /// </summary>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Printing is handed entirely to PrintLoading; a failure shows only the exception
                // message.
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion

        #region 菜单按钮
        /// <summary>
        /// 单机下拉菜单图标
        /// </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the popup that holds the menu items handled by MenuItem_MouseMove.
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 鼠标移动到菜单项上使用该事件
        /// </summary>
        private void MenuItem_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                // 鼠标移动
                StackPanel temp = sender as StackPanel;
                // sender must be a StackPanel whose child 0 is an Image and child 1 a Label. A
                // sender of another type leaves temp null, and the exception ends in the catch
                // below.
                temp.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));

                Label lbMenu = ((StackPanel)temp).Children[1] as Label;
                Image iMenu = ((StackPanel)temp).Children[0] as Image;

                if (iMenu != null && lbMenu != null)
                {
                    // The label text selects the inverted icon for the highlighted item. Other
                    // texts keep the current icon but still get white text below.
                    switch (lbMenu.Content.ToString())
                    {
                        case "报税向导":
                            iMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            iMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            iMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                        case "手工申报":
                            iMenu.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", UriKind.Relative));
                            break;
                        default:
                            break;
                    }
                }
                if (lbMenu != null)
                {
                    lbMenu.Foreground = new SolidColorBrush(Colors.White);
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
