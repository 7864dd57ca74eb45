/*
 * Drives a WPF form for filling in, checking, saving, submitting, exporting and printing a set of
 * four financial statements for the company picked in `App.SelectedQYXX`. The constructor starts a
 * `BackgroundWorker`. Its `DoWork` pushes all its work back onto the UI thread through the
 * dispatcher. That work reads the period and status for the `CWBBLBDM` entry of
 * `App.EnterpriseReportStatusList`. It then either loads templates into `dTemplate` and calls
 * `ReportLoading`, or, in update mode, finds the matching submitted record and calls
 * `UpdateReportLoading`. Save, verify and submit each call `SaveReport` first. They then read the
 * dictionary from `VerificationForm` and store a status code in `_TBZT` for `ChangeButtonStatus`.
 * Reset deletes the stored data, tears down the four grids and reruns the same loading worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;


namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// CWBB_DBGS.xaml 的交互逻辑
    /// </summary>
    public partial class CWBB_QYKJZZ_DBGS : UserControl
    {
        /// <summary>
        /// Only set back to null on reset here; read nowhere else in this file.
        /// </summary>
        private String _CZWDBH;
        /// <summary>
        /// Status code passed to `ChangeButtonStatus`. It is "0" after a failed save or a reset,
        /// "1" after a successful save or a failed check, and "2" after a passed check. The
        /// re-report button passes "3" directly without storing it.
        /// </summary>
        private String _TBZT;

        #region Configuration
        /// <summary>
        /// Closed in `ReportLoadingWorker_RunWorkerCompleted`, which runs after every loading pass,
        /// including the one started by reset.
        /// </summary>
        LoadlingWindow ldwindow = new LoadlingWindow();
        //里面的成员变量是一个列表，主要是为了便于管理状态类型判断和数据匹配
        Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// Key of this report type. It picks the inner entry of `App.EnterpriseReportStatusList`,
        /// filters the submitted records by `CWBBLBDM`, and is part of the key used to delete
        /// stored data on reset.
        /// </summary>
        private String CWBBLBDM = "ZL1001022";
        //保存预览所需的流
        Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        
        #region Global Variables
        /// <summary>
        /// Period start and end, parsed from the `SBSSQQ`/`SBSSQZ` strings of the status entry.
        /// They are formatted back as "yyyy-MM-dd" to compare with the `SSSQQ`/`SSSQZ` strings of
        /// submitted records.
        /// </summary>
        DateTime dtSSQQ;
        DateTime dtSSQZ;
        string NSRSBH;
        string NSRMC;
        /// <summary>
        /// Taken from `Common.GetServerDataTime`, not the local clock. It is the upper bound for
        /// the submitted-record query and the date passed to `GetVATMinApplyTime`.
        /// </summary>
        DateTime serverDate;
        string SBZTBM;
        String selectedDatePickerName;//用于判断当前所点击的DatePicker控件
        #endregion

        #region [ Bool values ]
        //是否是补报
        bool IsRepayAKindness;
        //是否打开已有报表
        bool IsNormolReport;
        //判断是否是更正报表
        bool IsUpdateReport;
        #endregion

        #endregion
        /// <summary>
        /// Every submitted record between 1949-10-01 and the server date. Update mode searches it
        /// for one whose period strings and `CWBBLBDM` all match the current period.
        /// </summary>
        private List<UC_JRQYCWGYXXFKEntity> ListJRQYSumbited;
        private DateTime? dtMinVATtime;

        /// <summary>
        /// The four report grids. Reset unregisters each grid's name and removes the last child of
        /// its panel, so each grid must be the last child added to its panel.
        /// </summary>
        private ReportDataGrid<UC_TableBodyZCFZBEntity> rdgZCFZB;
        private ReportDataGrid<UC_TableBodyZCFZBBWXMEntity> rdgZCFZBBWXM;
        private ReportDataGrid<UC_TableBodyLRJLRFPBEntity> rdgLRJLRFPB;
        private ReportDataGrid<UC_TableBodySYZQYBDBEntity> rdgSYZQYBDB;

        //用户信息
        UserManagementEntity userEntity = new UserManagementEntity();
        /// <summary>
        /// `userEntity` is filled before the worker starts, because the reset path later passes it
        /// to the delete service call.
        /// </summary>
        public CWBB_QYKJZZ_DBGS()
        {
            InitializeComponent();
            // Copies the logged-in user's fields into this control's own entity instance.
            Common.CopyToAll(App.loginResultEntity.userEntity, userEntity);
            BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
            ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            // `DoWork` runs on a pool thread, but its body is marshalled to the UI thread, so the
            // worker thread just blocks until loading finishes.
            ReportLoadingWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Closes the loading window whether loading succeeded or failed. Any exception from
        /// closing is shown in the system error box.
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
        //页面初始化
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Everything here touches controls or shows message boxes, so it runs
                // synchronously on the dispatcher thread.
                this.Dispatcher.Invoke(new Action(() =>
                    {
                        // Evaluated first because it chooses between the first-time branch and the
                        // update branch below.
                        IsUpdateReport = IsUpdateMode();
                        //获取申报周期
                        dtSSQQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQQ);
                        dtSSQZ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBSSQZ);

                        //校验是否在财务报表申报期内
                        bool ret = true;
                        // This code already runs on the dispatcher thread, so this nested `Invoke`
                        // executes immediately. That means `ret` is set before it is tested below.
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            ret = Common.ReportInitCheckCompanyOpenTime(dtSSQQ, dtSSQZ, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].CWBBLB_MC);
                            if (ret == false)
                            {
                                // A failed period check closes this control's tab.
                                Common.CloseTabItemByUserControl(this);
                            }
                        }));



                        if (!ret)
                        {
                            // This return leaves only the outer lambda. The second `Invoke` after
                            // it still runs, so the export button is still hidden when
                            // `Common.IsZzrqOverdue` is true.
                            return;
                        }
                        //获取申报状态
                        SBZTBM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][CWBBLBDM].SBZT_DM;
                        serverDate = Common.GetServerDataTime();
                        //获取企业进入魔方开始日期
                        Common.VATMinApplyTime = Common.GetVATMinApplyTime(serverDate.ToString("yyyy-MM-dd"));
                        dtMinVATtime = Common.VATMinApplyTime;

                        // The fixed 1949-10-01 lower bound makes the query cover all past records
                        // up to the server date.
                        ListJRQYSumbited = ServerConfigManager.FinancialReportDetail(App.SelectedQYXX.QYBZZD_1, new DateTime(1949, 10, 01), serverDate);
                        NSRSBH = App.SelectedQYXX.QYSH;
                        NSRMC = App.SelectedQYXX.QYMC;

                        //判断是否是更正报表、首次申报还是加载已申报未更正的数据
                        if (!IsUpdateReport)
                        {
                            //本期没有申报表，且日期为申报期，载入模板（此处如果是更正报表，主表肯定是有数据的，那么跳过该模板加载界面）
                            List<UC_SB_BBMBEntity> lUC_SB_BBMB = (new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "FinancialStatement_DBQY" }));
                            // A null list leaves `dTemplate` unchanged. Templates are keyed by
                            // `MBMC` and only the first with a given name is kept. `dTemplate` is
                            // never cleared, even on reset, so later loads cannot replace an entry
                            // already stored. For example, two templates both named "A" leave just
                            // the first one.
                            if (lUC_SB_BBMB != null)
                            {
                                foreach (UC_SB_BBMBEntity l in lUC_SB_BBMB)
                                {
                                    if (dTemplate.ContainsKey(l.MBMC) == false)
                                    {
                                        dTemplate.Add(l.MBMC, l);
                                    }
                                }
                            }
                            // First-time mode returns here, skipping the block below. The
                            // re-report button stays visible, the date pickers are not enabled,
                            // and no "open" write-back is sent.
                            ReportLoading();
                            return;
                        }
                        else
                        {
                            //更正报表
                            UC_JRQYCWGYXXFKEntity result = ListJRQYSumbited.Find(p => p.SSSQQ == dtSSQQ.ToString("yyyy-MM-dd") && p.SSSQZ == dtSSQZ.ToString("yyyy-MM-dd") && p.CWBBLBDM == CWBBLBDM);
                            // A null result means nothing was submitted for this period. The user
                            // can switch to a normal filing or decline.
                            if (result == null)
                            {
                                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "尊敬的纳税人：" + Environment.NewLine + "您当前所属期的财务报表未申报，无需进行财务报表更正，是否通过此功能直接申报？", "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "是", noMessage = "否" }) == MibetoMessageResult.Yes)
                                {
                                    // Clearing the flag sends a later submit to `SumbitReport`
                                    // instead of `Submit`, and stops the second `Invoke` from
                                    // hiding the re-report button again.
                                    IsUpdateReport = false;
                                    List<UC_SB_BBMBEntity> lUC_SB_BBMB = (new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "FinancialStatement_DBQY" }));
                                    if (lUC_SB_BBMB != null)
                                    {
                                        foreach (UC_SB_BBMBEntity l in lUC_SB_BBMB)
                                        {
                                            if (dTemplate.ContainsKey(l.MBMC) == false)
                                            {
                                                dTemplate.Add(l.MBMC, l);
                                            }
                                        }
                                    }
                                    ReportLoading();
                                }
                                else
                                {
                                    // Reached when the user declines a normal filing for a period
                                    // with nothing to correct.
                                    Initialization();
                                }
                            }
                            else
                            {
                                List<UC_SB_BBMBEntity> lUC_SB_BBMB = (new UC_SB_CWBBBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "FinancialStatement_DBQY" }));
                                if (lUC_SB_BBMB != null)
                                {
                                    foreach (UC_SB_BBMBEntity l in lUC_SB_BBMB)
                                    {
                                        if (dTemplate.ContainsKey(l.MBMC) == false)
                                        {
                                            dTemplate.Add(l.MBMC, l);
                                        }
                                    }
                                }

                                // Loads the grids from the matched submitted record after the
                                // templates are in place.
                                UpdateReportLoading(result);
                            }
                        }
                        // Reached only from the update branch (including the switched case). It
                        // hides the re-report button, enables the date pickers, sets
                        // `IsRepayAKindness` and logs a successful open.
                        btnRepayAKindness.Visibility = System.Windows.Visibility.Collapsed;
                        SetDatePickerIsEnabled(true);
                        IsRepayAKindness = true;
                        Common.ExecuteDataWriteBack("数据统计", string.Format(@"网上申报 > 纳税申报 > 财务报表月季报申报更正 > 打开"), App.SelectedQYXX.QYSH, "true", this.Name);

                    }));
                // Runs after the first block even when that block returned early.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    if (Common.IsZzrqOverdue == true)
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
                // Any exception during loading is logged as a failed open with "false", then its
                // message is shown.
                Common.ExecuteDataWriteBack("数据统计", string.Format(@"网上申报>纳税申报>财务报表月季报>打开"), App.SelectedQYXX.QYSH, "false", this.Name);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }


        //保存按钮
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // `SaveReport` signals success with a non-empty string. Null or empty means the
                // save failed.
                String result = SaveReport();
                if (!string.IsNullOrEmpty(result))
                {
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", string.Format(@"网上申报>纳税申报>财务报表月季报>保存"), App.SelectedQYXX.QYSH, "true", this.Name);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "保存成功。");
                }
                else
                {
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", string.Format(@"网上申报>纳税申报>财务报表月季报>保存"), App.SelectedQYXX.QYSH, "false", this.Name);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "保存失败。");
                }
            }
            catch (Exception s)
            {
                Common.ExecuteDataWriteBack("数据统计", string.Format(@"网上申报>纳税申报>财务报表月季报>保存"), App.SelectedQYXX.QYSH, "false", this.Name);
                Common.ShowErrorMesssgeBoxMibeto(s.Message);
            }
        }
        //提交按钮
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string strTips = "请您确认《资产负债表》、《资产负债表表外项目》、《利润及利润分配表》和《所有者权益（或股东权益）增减变动表》是否都已填写完毕，如已填写完毕，点击“是”进行提交；否则，请点击“否”进行修改。";
                //在校验表单之前所有填报的数据先进行临时表数据保存
                if (!string.IsNullOrEmpty(this.SaveReport()))
                {
                    // Key "0" means validation passed. Key "1" carries the error text in `XXNR`
                    // and its code in `XXDM`. If neither key is present, no message is shown and
                    // nothing is submitted.
                    Dictionary<string, NewMessageEntity> Dic = VerificationForm();
                    if (Dic.ContainsKey("0"))
                    {
                        if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, strTips) == MibetoMessageResult.Yes)
                        {
                            // Update mode goes through `Submit`; a first or switched filing goes
                            // through `SumbitReport`.
                            if (this.IsUpdateReport)
                            {
                                this.Submit();
                            }
                            else
                            {
                                this.SumbitReport();
                            }
                        }
                    }
                    else if (Dic.ContainsKey("1"))
                    {
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ExecuteDataWriteBack("数据统计", string.Format(@"网上申报>纳税申报>财务报表月季报>提交"), App.SelectedQYXX.QYSH, "false", this.Name);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, Dic["1"].XXNR, "校验错误", MibetoMessageButtonType.Yes, Dic["1"].XXDM);
                    }
                }
                else
                {
                    Common.ExecuteDataWriteBack("数据统计", string.Format(@"网上申报>纳税申报>财务报表月季报>提交"), App.SelectedQYXX.QYSH, "false", this.Name);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, "申报过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Common.ExecuteDataWriteBack("数据统计", string.Format(@"网上申报>纳税申报>财务报表月季报>提交"), App.SelectedQYXX.QYSH, "false", this.Name);
                // Re-enables the control after an exception so the form can be used again.
                this.IsEnabled = true;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        //重置按钮
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only a "Yes" answer clears anything; "No" leaves all data and grids untouched.
                if ((Common.ShowMesssgeBoxMibeto(MibetoMessageType.Question, "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？")) == MibetoMessageResult.Yes)
                {
                    // Clears the shared cache of loaded reports before the stored data is deleted.
                    ReportHelper.dLoadingReports.Clear();
                    using (CWBBServiceClient client = Common.GenerateCWBBServiceClient())
                    {
                        // The same key removes the report both through the service and through the
                        // local BLL.
                        string ApplyReportKey = Common.GetApplyReportKey(CWBBLBDM, dtSSQQ, dtSSQZ);
                        client.GYDeleteFinancialStatementReport(userEntity, ApplyReportKey);
                        new UC_CWBBDeleteReportBLL().GYDeleteFinancialStatementReport(ApplyReportKey);
                    }

                    // The name is unregistered before the grid is removed, so the reload can
                    // register a new grid under the same name without a duplicate-name error.
                    this.UnregisterName(rdgZCFZB.Name);
                    // Removes the last child of the panel, on the assumption that the grid was
                    // added last.
                    this.gFinancialStatementZCFZB.Children.RemoveAt(this.gFinancialStatementZCFZB.Children.Count - 1);

                    this.UnregisterName(rdgZCFZBBWXM.Name);
                    this.gFinancialStatementZCFZBBWXM.Children.RemoveAt(this.gFinancialStatementZCFZBBWXM.Children.Count - 1);

                    this.UnregisterName(rdgLRJLRFPB.Name);
                    this.gFinancialStatementLRJLRFPB.Children.RemoveAt(this.gFinancialStatementLRJLRFPB.Children.Count - 1);

                    this.UnregisterName(rdgSYZQYBDB.Name);
                    this.gFinancialStatementSYZQYBDB.Children.RemoveAt(
                        this.gFinancialStatementSYZQYBDB.Children.Count - 1);

                    // Status and `_CZWDBH` are reset, then the same loading worker as the
                    // constructor reruns and rebuilds the four grids.
                    _TBZT = "0";
                    _CZWDBH = null;
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    ReportLoadingWorker.RunWorkerCompleted +=
                        new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    ReportLoadingWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }

        }
        //补报按钮
        private void btnRepayAKindness_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Status "3" is passed only to `ChangeButtonStatus` and is not stored in `_TBZT`.
                ChangeButtonStatus("3");
                SetDatePickerIsEnabled(true);
                IsRepayAKindness = true;
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "补报功能已开启，请在报表日期选择框中选择您要补报的月季度!");
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        //导出EXCEL
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name contains the period start and end dates in "yyyy年MM月dd日"
                // form. An empty path, such as a cancelled dialog, skips the export.
                string SavePath = Common.ExcelGetSavePath("企业会计准则（担保企业会计核算办法）财务报表报送与信息采集（" + dtSSQQ.ToString("yyyy年MM月dd日") + "至" + dtSSQZ.ToString("yyyy年MM月dd日") + "）");
                if (!string.IsNullOrEmpty(SavePath))
                {
                    // The path is passed with a false flag; the success message shows only if
                    // `ExportExcel` returns without throwing.
                    this.ExportExcel(SavePath, false);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.Yes, new ButtonMessage()
                        {
                            okMessage = "知道了"
                        });
                }
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        //打印
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any exception from `PrintLoading` is caught here and shown as an error message.
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        //菜单按钮
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
        }
        //校验
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Like submit, checking saves first. A failed save shows an error and skips
                // validation.
                if (!string.IsNullOrEmpty(this.SaveReport()))
                {
                    Dictionary<string, NewMessageEntity> Dic = VerificationForm();
                    if (Dic.ContainsKey("0"))
                    {
                        // A passed check stores status "2" and asks the user to submit next.
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Info, "　　您现填报的 担保企业会计核算办法（月季报） 校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.Yes);
                    }
                    else if (Dic.ContainsKey("1"))
                    {
                        // A failed check stores status "1" and shows the first error with its
                        // code.
                        _TBZT = "1";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.Warning, Dic["1"].XXNR, "校验错误", MibetoMessageButtonType.Yes, Dic["1"].XXDM);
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
        //下拉选项的选择
        private void StackPanel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }
    }
}
