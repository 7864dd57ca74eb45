/*
 * Builds and runs an annual declaration report tab. The constructor starts a background load that
 * fetches base data and templates off the UI thread, then draws, fills and sums the report inside
 * one synchronous Dispatcher.Invoke. The shared string reportStatus carries the form's state:
 * loading sets "-1", DrawReport may change it, saving sets "1" or "0", and a passing verification
 * sets "2"; ChangeButtonStatus maps each value to button states. Verify and submit both save
 * first. Reset deletes the saved data, clears the form and reruns the same worker. The rest
 * handles the dropdown menu and keeps linked radio buttons in step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientBLL.ReportFormsBLL.GLYWWL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.AssetReport
{
    /// <summary>
    /// DeclarationReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class DeclarationReportControl : UserControl
    {
        /// <summary>
        /// Base data fetched on the worker thread during each load. The whole object is replaced on
        /// every load, its returnCode decides whether the report is drawn at all, and it is then
        /// handed to WriteReportBasicData.
        /// </summary>
        private Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData.GLYWWLBaseDataEntity GLYWWLBaseData = new Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData.GLYWWLBaseDataEntity();
        /// <summary>
        /// Cell names passed to ReportShow and then by ref to WriteReportBasicData, which may
        /// therefore replace the list during a load.
        /// </summary>
        List<string> formulaCellNames = new List<string>();
        bool IsWriteA000000_400 = true;
        /// <summary>
        /// Filled in the constructor from Common.GLLXDMMC before InitializeComponent runs, so the
        /// lookup exists before any control from the markup is created.
        /// </summary>
        Dictionary<string, string> InitGLLXdic = new Dictionary<string, string>();

        #region 模板参数

        /// <summary>
        /// 所属日期起始日期
        /// </summary>
        private DateTime period1Start = new DateTime();

        /// <summary>
        /// 所属日期结束日期
        /// </summary>
        private DateTime period1End = new DateTime();

        /// <summary>
        /// 所属日期起始日期
        /// </summary>
        private DateTime period2Start = new DateTime();

        /// <summary>
        /// 所属日期结束日期
        /// </summary>
        private DateTime period2End = new DateTime();

        /// <summary>
        /// 二进制报表文件集合
        /// </summary>
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, System.IO.MemoryStream>();

        /// <summary>
        /// Holds a field-by-field copy of the logged-in user, made with CopyToAll in the
        /// constructor.
        /// </summary>
        private Mibeto.KJPT.Client.Server.GLYWWLNBService.UserManagementEntity userEntity = new Mibeto.KJPT.Client.Server.GLYWWLNBService.UserManagementEntity();

        /// <summary>
        /// Tree of report nodes built once in the constructor by GetListNode; a reset does not
        /// rebuild it. GetFatherAndSonNode walks trees of this same nodeInformation shape.
        /// </summary>
        List<nodeInformation> listTableNode = new List<nodeInformation>();

        /// <summary>
        /// 行业明细缓存
        /// </summary>
        Dictionary<string, string> industryDetails = new Dictionary<string, string>();

        /// <summary>
        /// Like industryDetails, this is replaced during each load (by GetJJXZ) before
        /// Initialization and DrawReport run.
        /// </summary>
        Dictionary<string, string> economicNatures = new Dictionary<string, string>();

        #endregion

        /// <summary>
        /// Second key into App.EnterpriseReportStatusList under the selected enterprise, used to
        /// read the reporting period start and end; reset also passes it to GetApplyKey to build
        /// the delete key.
        /// </summary>
        private string voucherTypeCode = "BDA0610922";

        private string enterpriseTypeCode = "";

        ///<summary>
        ///菜单栏集合
        ///</summary>
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();

        Dictionary<string, string> dicOldChecked = new Dictionary<string, string>();

        Dictionary<string, string> dicNewChecked = new Dictionary<string, string>();

        /// <summary>
        /// Replaced during each load by GetdicGJZD; it is public, so code outside this control can
        /// read it after loading.
        /// </summary>
        public Dictionary<string, string> keyFields = new Dictionary<string, string>();

        /// <summary>
        /// This and the following lookup dictionaries that the load assigns (yes/no, DJS codes,
        /// currency, registered asset types and the three Initdic maps) are replaced wholesale on
        /// every load, so their initializers only matter until the first load reaches them.
        /// </summary>
        private Dictionary<string, string> yesNoDictionary = new Dictionary<string, string>();

        private Dictionary<string, string> djsCodeDictionary = new Dictionary<string, string>();

        private Dictionary<string, string> djsHistoryDictionary = new Dictionary<string, string>();

        public Dictionary<string, string> currencyDictionary = new Dictionary<string, string>();

        public Dictionary<string, string> registeredAssetTypes = new Dictionary<string, string>();

        private Dictionary<string, string> InitdicForSFZLX = new Dictionary<string, string>();

        private Dictionary<string, string> InitdicForGLJYLX = new Dictionary<string, string>();

        private Dictionary<string, string> InitdicForYXSJNR = new Dictionary<string, string>();

        public M_SB_GN2016_JWGLXXEntity overseasRelationEntity = new M_SB_GN2016_JWGLXXEntity();

        /// <summary>
        /// 构造函数
        /// </summary>
        public DeclarationReportControl()
        {
            InitGLLXdic = Mibeto.KJPT.Client.Commons.Common.GLLXDMMC();
            InitializeComponent();
            // Copies the logged-in user's data from the app-wide login result into this control's
            // own userEntity instance.
            Mibeto.KJPT.Client.Commons.Common.CopyToAll(App.loginResultEntity.userEntity, userEntity);
            SetToolTip();
            // Built once here, before loading starts, so the node tree exists whatever the outcome
            // of the asynchronous load.
            listTableNode = GetListNode();
            // The base-data fetch is done on a BackgroundWorker so it does not block the UI
            // thread; every control access inside DoWork is sent back to the UI thread through
            // Dispatcher.Invoke.
            BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
            ReportLoadingWorker.DoWork += ReportLoadingWorker_DoWork;
            ReportLoadingWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
            // The constructor returns at once; the report is drawn later, when the worker has
            // fetched the data.
            ReportLoadingWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread. Order: show the loading window, fetch base data, and if the
        /// code is "100" load templates and build the report on the UI thread; otherwise, or on any
        /// exception, log a failed open, close the loading window, show the error and close the
        /// tab.
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Dispatcher.Invoke is synchronous, so btnChoose is disabled and the loading
                // window is visible before the fetch below begins. reportStatus starts at "-1",
                // which hides the report tab items unless DrawReport changes it.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        btnChoose.IsEnabled = false;
                        ldwindow = new Mibeto.KJPT.Client.Commons.LoadlingWindow("正在提取您在税务系统的基础数据，请稍候……");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        reportStatus = "-1";
                    }
                    catch (Exception ex)
                    {
                        // A failure here only shows the error; the fetch below still runs.
                        Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                }));
                // Runs on the worker thread. The period start and end come from the status entry
                // for the selected enterprise and voucherTypeCode; any exception from these
                // lookups, the date conversion or the fetch lands in the outer catch, which closes
                // the tab.
                GLYWWLBaseData = Mibeto.KJPT.Client.Commons.GetReportBaseData.GetGLYWWLBaseData(App.SelectedQYXX.QYSH,
                   Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQQ),
                   Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQZ));
                // Only returnCode "100" goes on to draw the report; every other code takes the
                // else branch, which shows returnMessage and closes the tab.
                if (GLYWWLBaseData.returnCode.Equals("100"))
                {
                    UC_SB_GLYWWLBBMBBLL ReportUC_SB_BBMBBLL = new UC_SB_GLYWWLBBMBBLL();
                    // Templates are queried on the worker thread, filtered by category MBLB
                    // "YearConnectionBussiness".
                    List<UC_SB_BBMBEntity> ListTemplateOld = ReportUC_SB_BBMBBLL.ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "YearConnectionBussiness" });
                    // dTemplate is keyed by template name MBMC and the first template with a given
                    // name wins. Example: templates named A, B, A give a dictionary holding the
                    // first A and B. A null list leaves it empty.
                    dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (ListTemplateOld != null)
                    {
                        foreach (UC_SB_BBMBEntity ubbme in ListTemplateOld)
                        {
                            if (!dTemplate.ContainsKey(ubbme.MBMC))
                            {
                                dTemplate.Add(ubbme.MBMC,
                                    ubbme);
                            }
                        }
                    }
                    // Passed to DrawReport empty; nothing in this method fills it.
                    Dictionary<string, UC_SB_BBMBEntity> dTemplate_GLB = new Dictionary<string, UC_SB_BBMBEntity>();

                    // Everything left touches controls, so it runs as one synchronous block on the
                    // UI thread; the worker waits for it to finish.
                    this.Dispatcher.Invoke(new Action(() =>
                                                          {
                                                              try
                                                              {
                                                                  // Fixed value handed to DrawReport as its last
                                                                  // argument.
                                                                  String SWJGDM = "01";
                                                                  // Re-read from the same status entry used for the
                                                                  // fetch. periodEndDate is kept in the field because
                                                                  // reset later uses it to build the delete key.
                                                                  periodStartDate = Convert.ToDateTime(
                                                                            App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQQ);
                                                                  periodEndDate = Convert.ToDateTime(
                                                                            App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][voucherTypeCode].SBSSQZ);
                                                                  // Despite its name, createYear holds
                                                                  // App.SelectedQYXX.QYSH, the same enterprise key
                                                                  // used above, and it is passed to DrawReport in that
                                                                  // position.
                                                                  String createYear = App.SelectedQYXX.QYSH;
                                                                  LegalRepresentative = App.SelectedQYXX.QYFRDB;
                                                                  // The lookup dictionaries are filled before
                                                                  // Initialization and DrawReport, so they are ready
                                                                  // by the time the report is built.
                                                                  industryDetails = GetHYMX();
                                                                  economicNatures = GetJJXZ();
                                                                  InitdicForSFZLX = GetSFZLX();
                                                                  InitdicForGLJYLX = GetGLJYLX();
                                                                  InitdicForYXSJNR = GetYXSJNR();
                                                                  keyFields = GetdicGJZD();
                                                                  yesNoDictionary = GetdicSF();
                                                                  djsCodeDictionary = GetdicDJS();
                                                                  currencyDictionary = GetBZ();
                                                                  registeredAssetTypes = GetDJZCLX();

                                                                  // Return values are not used here; these calls run
                                                                  // for their effect before Initialization.
                                                                  GetYXZCSYQJYLXG102000();
                                                                  GetYXZCSYQJYLXG103000();
                                                                  GetYXZCSYQJYLXG104000();
                                                                  GetYXZCSYQJYLXG106000();
                                                                  GetYXZCSYQJYLXG107000();
                                                                  GetYXZCSYQJYLXG108000();
                                                                  GetYXZCSYQJYLXSSHY();
                                                                  // Cleared before Initialization and drawing begin.
                                                                  IsLoadingOver = false;
                                                                  Initialization();

                                                                  // Reset to null so that DrawReport fills it through
                                                                  // its ref parameter, instead of keeping a number
                                                                  // left from an earlier load (for example, before a
                                                                  // reset).
                                                                  documentNumber = null;
                                                                  UC_CSGLBLL UC_CSGLBLL = new UC_CSGLBLL();
                                                                  // Parameter rows for one fixed ZJ_CSLJGL key are
                                                                  // loaded into ListCsgl before the report is drawn.
                                                                  ListCsgl = UC_CSGLBLL
                                                                            .ScreenUC_CSGL(new UC_CSGLEntity()
                                                                                               {
                                                                                                   ZJ_CSLJGL = "283SFFS9272353415039532839248403"
                                                                                               });
                                                                  // DrawReport receives reportStatus and
                                                                  // documentNumber by ref and may change both. Its
                                                                  // return value is the report dictionary used by the
                                                                  // steps below.
                                                                  reportDictionary = DrawReport(ref reportStatus, ref documentNumber, periodStartDate, periodEndDate, createYear,
                                                                                                dTemplate, dTemplate_GLB, SWJGDM);
                                                                  // Snapshot of the status as drawn. The buttons are
                                                                  // set from this value at the end of the load, after
                                                                  // the later steps have run.
                                                                  lastReportStatus = reportStatus;
                                                                  // Status "-1" or "0" hides the report tab items, and
                                                                  // any other value shows them. Example: if DrawReport
                                                                  // leaves the worker's "-1" in place, the tabs stay
                                                                  // hidden.
                                                                  if (reportStatus.Equals("-1") || reportStatus.Equals("0"))
                                                                  {
                                                                      ShowOrHiddenReportTabItem(false);
                                                                  }
                                                                  else
                                                                  {
                                                                      ShowOrHiddenReportTabItem(true);
                                                                  }
                                                                  // ReportShow is skipped when DrawReport returns
                                                                  // null, but WriteReportBasicData still runs and gets
                                                                  // the dictionary by ref, so it may create or replace
                                                                  // it.
                                                                  if (reportDictionary != null)
                                                                  {
                                                                      ReportShow(reportDictionary, formulaCellNames);
                                                                  }
                                                                  // Order kept here: show the report, write the
                                                                  // fetched base data, sum, then recalculate the
                                                                  // equity grid's formulas.
                                                                  WriteReportBasicData(ref reportDictionary, GLYWWLBaseData, ref formulaCellNames);
                                                                  Getsum();
                                                                  // The formulas are recalculated only when the
                                                                  // G109000 tab is visible, which depends on the
                                                                  // show/hide decision made above.
                                                                  if (tiG109000Master.Visibility == Visibility.Visible)
                                                                  {
                                                                      EquityInvestmentGrid.RepeatComputationalFormulaGLBB();
                                                                  }
                                                                  // btnChoose is enabled again only when this block
                                                                  // gets through without an exception; on failure the
                                                                  // tab is closed instead.
                                                                  btnChoose.IsEnabled = true;
                                                                  SetCellReadOnly();
                                                                  SetSFMXBFootToolTip();
                                                                  ChangeButtonStatus(lastReportStatus);
                                                                  // Records a successful "open" action, together with
                                                                  // the enterprise key, for statistics.
                                                                  Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>打开",
                                                                                                                       App.SelectedQYXX.QYSH, "true");
                                                              }
                                                              catch (Exception ex)
                                                              {
                                                                  // Any failure while building the report shows the
                                                                  // error and closes this tab.
                                                                  Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                                                                  Mibeto.KJPT.Client.Commons.Common.CloseTabItemByUserControl(this);
                                                              }
                                                          }));
                }
                else
                {
                    // Failed fetch path: log a failed open with the server message, close the
                    // loading window, show the message as an error and close the tab.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>打开",
                                                                             App.SelectedQYXX.QYSH, "false", GLYWWLBaseData.returnMessage);
                        ldwindow.Close();
                        Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.错误, GLYWWLBaseData.returnMessage);
                        Mibeto.KJPT.Client.Commons.Common.CloseTabItemByUserControl(this);
                    }));
                }
            }
            catch (Exception ex)
            {
                // Reached by exceptions from the status lookup, the fetch or the template query;
                // it does the same cleanup as a failed fetch, with the exception message.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>打开",
                                                                         App.SelectedQYXX.QYSH, "false", ex.Message);
                    Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Mibeto.KJPT.Client.Commons.Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A non-empty key from SaveReport counts as a successful save.
                string returnKey = SaveReport();
                if (!String.IsNullOrEmpty(returnKey))
                {
                    // A successful save moves the status to "1"; a failed save moves it to "0".
                    // Both are applied at once through ChangeButtonStatus.
                    reportStatus = "1";
                    ChangeButtonStatus(reportStatus);
                    Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>保存",
                                                                         App.SelectedQYXX.QYSH, "true");
                    Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示, "保存成功。");
                }
                else
                {
                    reportStatus = "0";
                    ChangeButtonStatus(reportStatus);
                    Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>保存",
                                                                         App.SelectedQYXX.QYSH, "false", "保存失败。");
                    Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                // An exception is logged as a failed save, with its message, and reportStatus is
                // left unchanged.
                Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>保存",
                                                                     App.SelectedQYXX.QYSH, "false", ex.Message);
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 校验报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Verification always saves first and runs only when the save returns a non-empty
                // key.
                string returnKey = SaveReport();
                if (!String.IsNullOrEmpty(returnKey))
                {
                    // A null result changes nothing: no status update and no message.
                    NewMessageEntity newMessageEntity = VerificationForm();
                    if (newMessageEntity != null)
                    {
                        // Code "0" is a pass: the status moves to "2" and the user is told to
                        // submit next.
                        if (newMessageEntity.XXDM.Equals("0"))
                        {
                            reportStatus = "2";
                            ChangeButtonStatus(reportStatus);
                            Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示, "校验通过，请单击提交按钮将报表提交到税务局。");
                        }
                        else
                        {
                            // Code "-999990" is passed over silently here, leaving the status as
                            // it was. Any other code sets the status back to "1" and shows XXNR,
                            // with XXBM passed along to the message box.
                            if (!newMessageEntity.XXDM.Equals("-999990"))
                            {
                                reportStatus = "1";
                                ChangeButtonStatus(reportStatus);
                                Mibeto.KJPT.Client.Commons.Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.警告,
                                                                                      newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.确认, 
                                                                                      newMessageEntity.XXBM);
                            }
                        }
                    }
                }
                else
                {
                    // A failed save stops verification before VerificationForm is called.
                    Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.错误, "校验过程中保存失败。");
                }
            }
            catch (Exception ex)
            {
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 提交报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Nothing runs unless the user confirms with "是".
                if (Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.提问, "是否要提交本表单？") == MibetoMessageResult.是)
                {
                    // Submit repeats the save-then-verify sequence instead of relying on an
                    // earlier verification result, so the data sent are the data just saved and
                    // checked.
                    string returnKey = SaveReport();
                    if (!String.IsNullOrEmpty(returnKey))
                    {
                        NewMessageEntity newMessageEntity = VerificationForm();
                        //校验成功
                        if (newMessageEntity != null)
                        {
                            if (newMessageEntity.XXDM.Equals("0"))
                            {
                                // Submit is reached only after a non-empty save key and a
                                // verification code of "0".
                                Submit();
                            }
                            else
                            {
                                // Unlike the verify button, every non-zero code here, "-999990"
                                // included, sets the status to "1", logs a failed submit and shows
                                // the message.
                                reportStatus = "1";
                                ChangeButtonStatus(reportStatus);
                                Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交",
                                                                                     App.SelectedQYXX.QYSH, "false", newMessageEntity.XXNR);
                                Mibeto.KJPT.Client.Commons.Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.警告,
                                                                                      newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.确认, 
                                                                                      newMessageEntity.XXBM);
                            }
                        }
                    }
                    else
                    {
                        // A failed save is logged as a failed submit and reported as an error.
                        Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交", 
                                                                             App.SelectedQYXX.QYSH, "false", "申报过程中保存失败");
                        Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.错误, "申报过程中保存失败。");
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the dialog, save, verification or Submit are logged as a failed
                // submit.
                Mibeto.KJPT.Client.Commons.Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>财务报表年报>提交", 
                                                                     App.SelectedQYXX.QYSH, "false", ex.Message);
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 缴款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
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
                // Nothing is deleted unless the user confirms with "是".
                if (Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(MibetoMessageType.提问,
                                                                       "重置报表会将已填写的数据和已保存的临时数据都清空，是否确认重置报表？")
                                                                       == MibetoMessageResult.是)
                {
                    //清除所有的网络数据
                    string sbKeyDelete = Mibeto.KJPT.Client.Commons.Common.GetApplyKey(App.SelectedQYXX.QYSH, voucherTypeCode, periodEndDate);
                    // Both deletions use the same key, built from the enterprise, voucherTypeCode
                    // and the periodEndDate set by the last load.
                    DeleteGLYWWLNBReport(sbKeyDelete);
                    UC_GLYWWLDeleteReportBLL DeleteGlywwlReportBll = new UC_GLYWWLDeleteReportBLL();
                    DeleteGlywwlReportBll.DeleteGLYWWLReport(sbKeyDelete);
                    
                    // The form is torn down (tabs hidden, registered names removed, text boxes
                    // cleared) before the reload, so the redraw starts from an empty form.
                    HiddenTabItem();
                    UnregisterNameControl();
                    ClearTextBox();
                    //加载第一张报表
                    tiQyndglywwlMaster.IsSelected = true;
                    //重新加载报表数据
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    // Uses the same handlers as the constructor, so a reset repeats the whole
                    // load, including the base-data fetch and the loading window.
                    ReportLoadingWorker.DoWork += ReportLoadingWorker_DoWork;
                    ReportLoadingWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                    ReportLoadingWorker.RunWorkerAsync();

                }
            }
            catch (Exception ex)
            {
                // Errors here are shown with the full exception text in an error box, not through
                // the system-error box used elsewhere.
                Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto(
                    MibetoMessageType.错误, ex.ToString());
            }
        }

        #region 下拉菜单事件

        /// <summary>
        /// 下拉菜单按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //popup下拉菜单打开
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        ///<summary>
        ///表格选项radioButton事件
        ///</summary>
        private void ListTable_RadioButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The radio button's name carries the data: its first 7 characters are the node
                // name and the rest picks the column. Example: "G114010MainRadio" gives nodeName
                // "G114010" and LastYear true. A name shorter than 7 characters throws, and the
                // catch below reports it.
                RadioButton rd = sender as RadioButton;
                string nodeName = rd.Name.Substring(0, 7);
                bool LastYear = rd.Name.Substring(7, rd.Name.Length - 7).Equals("MainRadio") ? true : false;
                // Choosing "Main" on any of G114010, G114011, G114020 or G114021 checks "Main" on
                // the other three. Choosing it on G114030 also checks G114031's "Main".
                if (LastYear)
                {
                    //G114010至G114021的填报选项保持一致
                    if (nodeName.Equals("G114010"))
                    {
                        // Setting IsChecked in code raises Checked, not Click, so these
                        // assignments do not run this handler again.
                        G114011MainRadio.IsChecked = true;
                        G114020MainRadio.IsChecked = true;
                        G114021MainRadio.IsChecked = true;
                    }
                    if (nodeName.Equals("G114011"))
                    {
                        G114010MainRadio.IsChecked = true;
                        G114020MainRadio.IsChecked = true;
                        G114021MainRadio.IsChecked = true;
                    }
                    if (nodeName.Equals("G114020"))
                    {
                        G114010MainRadio.IsChecked = true;
                        G114011MainRadio.IsChecked = true;
                        G114021MainRadio.IsChecked = true;
                    }
                    if (nodeName.Equals("G114021"))
                    {
                        G114010MainRadio.IsChecked = true;
                        G114011MainRadio.IsChecked = true;
                        G114020MainRadio.IsChecked = true;
                    }
                    if (nodeName.Equals("G114030"))
                    {
                        G114031MainRadio.IsChecked = true;
                    }
                }
                // Any suffix other than "MainRadio" is treated as the other column: the four
                // linked nodes are switched to "Branch" together.
                if (!LastYear)
                {
                    //G114010至G114021的填报选项保持一致
                    if (nodeName.Equals("G114010"))
                    {
                        G114011BranchRadio.IsChecked = true;
                        G114020BranchRadio.IsChecked = true;
                        G114021BranchRadio.IsChecked = true;
                    }
                    if (nodeName.Equals("G114011"))
                    {
                        G114010BranchRadio.IsChecked = true;
                        G114020BranchRadio.IsChecked = true;
                        G114021BranchRadio.IsChecked = true;
                    }
                    if (nodeName.Equals("G114020"))
                    {
                        G114010BranchRadio.IsChecked = true;
                        G114011BranchRadio.IsChecked = true;
                        G114021BranchRadio.IsChecked = true;
                    }
                    if (nodeName.Equals("G114021"))
                    {
                        G114010BranchRadio.IsChecked = true;
                        G114011BranchRadio.IsChecked = true;
                        G114020BranchRadio.IsChecked = true;
                    }
                    // G114031 cannot leave "Main" while G114030's "Main" is checked: the user is
                    // told why and G114031 is put back.
                    if (nodeName.Equals("G114031"))
                    {
                        if (G114030MainRadio.IsChecked == true)
                        {
                            Mibeto.KJPT.Client.Commons.Common.ShowMesssgeBoxMibeto("当《G114030》选中时，《G114031》必填。");
                            G114031MainRadio.IsChecked = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 获取所有父节点和所有子节点
        /// </summary>
        /// <param name="nodeName"></param>
        /// <param name="listSonNodeNames"></param>
        /// <param name="listFatherNodeNames"></param>
        /// <param name="listNodes"></param>
        /// <param name="isFindNode"></param>
        /// <returns></returns>
        private bool GetFatherAndSonNode(string nodeName, List<string> listSonNodeNames,
            List<string> listFatherNodeNames, List<nodeInformation> listNodes, bool isFindNode)
        {
            // Recursive search of the node tree. Descendants of each node named nodeName go into
            // listSonNodeNames (the match itself is not added). The ancestors of a match go into
            // listFatherNodeNames, nearest first. The result is true when a match was found at
            // this level or below.
            bool isExisted;
            try
            {
                isExisted = false;
                foreach (nodeInformation node in listNodes)
                {
                    //如果当前节点是查询的节点,找它下面的子节点
                    if (node.nodeName.Equals(nodeName))
                    {
                        // A match: its whole subtree is walked with isFindNode true, which adds
                        // every descendant name. Example: tree A→B→C, searching "A", gives sons
                        // [B, C].
                        GetFatherAndSonNode(nodeName, listSonNodeNames, listFatherNodeNames, node.childNodes, true);
                        isExisted = true;
                    }
                    //否则若当前节点的父节点是查询到的节点，则将当前节点及其子节点加入list
                    else if (isFindNode)
                    {
                        // Inside a matched subtree, each node is recorded and its own children are
                        // walked in the same mode, so grandchildren are included too.
                        listSonNodeNames.Add(node.nodeName);
                        GetFatherAndSonNode(nodeName, listSonNodeNames, listFatherNodeNames, node.childNodes, true);
                    }
                    //找下一级节点
                    else if (GetFatherAndSonNode(nodeName, listSonNodeNames, listFatherNodeNames, node.childNodes, false))
                    {
                        // An ancestor is added only after the recursive call below it returns
                        // true, so the list fills from the nearest up. Example: tree A→B→C,
                        // searching "C", gives fathers [B, A].
                        listFatherNodeNames.Add(node.nodeName);
                        isExisted = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return isExisted;
        }

        /// <summary>
        /// popup下拉菜单中，鼠标进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The sender must be a StackPanel with an Image at index 0 and a Label at index 1;
                // fewer children throw, and the catch reports it. Hovering highlights the
                // background and swaps the icon for its "Invert" variant, chosen by the label
                // text.
                StackPanel stackPanel = sender as StackPanel;
                stackPanel.Background = new SolidColorBrush(Mibeto.KJPT.Client.Commons.
                    ReportHelper.ToColor("#FFFFAF03"));
                Label label = stackPanel.Children[1] as Label;
                Image image = stackPanel.Children[0] as Image;
                if (image != null && label != null)
                {
                    switch (label.Content.ToString())
                    {
                        case "报税向导":
                            // Relative URIs are resolved against the application's own resources.
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;

                        case "填写说明":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", 
                                UriKind.Relative));
                            break;

                        case "数据导入":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", 
                                UriKind.Relative));
                            break;

                        case "手工申报":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", 
                                UriKind.Relative));
                            break;

                        case "打印报表":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrintInvert.png", 
                                UriKind.Relative));
                            break;
                    }
                }

                // A label with no icon match still gets white text, so every hovered entry is
                // readable on the highlight.
                if (label != null) label.Foreground = new SolidColorBrush(Colors.White);
            }
            catch (Exception ex)
            {
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// popup下拉菜单中，鼠标离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                StackPanel stackPanel = sender as StackPanel;
                // Reverses MenuItem_MouseMove: white background, normal icon picked by the same
                // label texts, black text.
                stackPanel.Background = new SolidColorBrush(Colors.White);
                Label label = stackPanel.Children[1] as Label;
                Image image = stackPanel.Children[0] as Image;
                if (image != null && label != null)
                {
                    switch (label.Content.ToString())
                    {
                        case "报税向导":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;

                        case "填写说明":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;

                        case "数据导入":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;

                        case "手工申报":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", UriKind.Relative));
                            break;

                        case "打印报表":
                            image.Source = new BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", UriKind.Relative));
                            break;
                    }
                }

                // Restores black text even for labels not in the switch.
                if (label != null) label.Foreground = new SolidColorBrush(Colors.Black);
            }
            catch (Exception ex)
            {
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// popup下拉菜单按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                //获取填报日期
                filingDate = Mibeto.KJPT.Client.Commons.Common.GetServerDataTime();
                // The popup is closed before the action runs, so it does not stay over any window
                // the action opens.
                ppMenu.IsOpen = false;
                StackPanel sp = sender as StackPanel;
                Label label = sp.Children[1] as Label;
                // The action is picked by the label text; "数据导入" and "手工申报" do nothing here.
                switch (label.Content.ToString())
                {
                    case "数据导入":
                        break;

                    case "手工申报":
                        break;

                    case "报税向导":
                        // Opens the guide window for the given guide name, passing this control's
                        // tab control.
                        Mibeto.KJPT.Client.Commons.Common.ShowGuideMenuWindow("AnnualIncomeFZJGTax",tcQyndglywwlMaster);
                        break;

                    case "填写说明":
                        // Opens the instructions document, found under the application's base
                        // directory, with whatever program the system associates with .doc files;
                        // a missing file throws, and the catch below reports it.
                        System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\AnnualIncomeTax\\综合征管软件跨地区经营企业所得税年度纳税申报业务需求说明.doc");
                        break;
                }
            }
            catch (Exception ex)
            {
                Mibeto.KJPT.Client.Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion
    }
}
