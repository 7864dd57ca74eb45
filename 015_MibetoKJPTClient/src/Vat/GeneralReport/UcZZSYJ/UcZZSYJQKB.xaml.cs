/*
 * Drives a WPF form for one VAT prepayment table. A background worker fetches two base-data sets,
 * flagged "Y" and "N", and the cbOK/cbNO choice decides which one supplies rows and rates.
 * DrawReport rebuilds the grid from a record found through the UC_ BLL classes, else from the
 * service, else from the base data, and ReportShow stores that grid in rdgVATYJSKB for every later
 * step. Edits rerun JSGS for the row and the footer total, while Save, Verify and Submit move the
 * _TBZT code that ChangeButtonStatus renders. Saving goes to one store or both per
 * App.dStorageLocation, submission posts hand-built XML, and Excel export and RDLC printing read
 * the same grid.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security;
using System.ServiceModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.ZZS.PrintWindow;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;
using UserManagementEntity = Mibeto.KJPT.Client.Server.MibetoService.UserManagementEntity;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.UcZZSYJ
{
    /// <summary>
    /// UcZZSYJQKB.xaml 的交互逻辑
    /// </summary>
    public partial class UcZZSYJQKB : UserControl
    {
        #region//全局变量
        /// <summary>
        /// Set to true only in RunWorkerCompleted. RadioButton_Checked ignores events until then,
        /// so the programmatic cbOK.IsChecked = true in Initialization and DrawReport does not
        /// trigger recalculation or reset the state code during the first load.
        /// </summary>
        private bool IsLoadOver = false;
        /// <summary>
        /// One field is shared by the load, save and submit paths. Each path creates a new window
        /// here before showing it, so every Close call acts on whichever window was created last.
        /// </summary>
        private LoadlingWindow ldwindow;
        /// <summary>
        /// Written by every button handler and reset to "0" by CellValueChange on any edit. On load
        /// it is passed by ref into DrawReport, and from there into Common.GetApplyKey, so its
        /// load-time value comes through those ref parameters. The handlers call Equals on it, so
        /// it must hold a value before any button is clicked.
        /// </summary>
        private string _TBZT;//报表状态 0：小草 1：亮小草 2：闪亮小草 3：已申报 4：不可见
        /// <summary>
        /// Null or empty means nothing has been saved for this period yet. Both save methods use
        /// that to pick first-save or update, and the loaders use it as the key for querying rows.
        /// It is set only after a successful SaveVATReport or when DrawReport finds a saved header.
        /// </summary>
        private string _CZWDBH;//报表唯一标号
        /// <summary>
        /// Together with SSJSRQ, used for the base-data request and the XML period. Most other
        /// methods do not read these fields: they parse the tbSSKSSJ and tbSSJSSJ text back with
        /// Convert.ToDateTime.
        /// </summary>
        private DateTime SSKSRQ;//申报启始日期
        private DateTime SSJSRQ;//申报截止日期
        /// <summary>
        /// Assigned only in ReportShow. The three ReportLoadingFrom methods declare a local grid
        /// with the same name that shadows this field, so the field still points at the previous
        /// grid until ReportShow runs.
        /// </summary>
        ReportDataGrid<VATYJSKBEntity> rdgVATYJSKB;//报表对象
        /// <summary>
        /// 存储打印的Rdlc报表流
        /// </summary>
        Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        /// <summary>
        /// Cleared and refilled by Initialization, so repeated loads after a reset do not stack
        /// duplicate menu entries in lbPullDownMenu.
        /// </summary>
        ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();//下拉菜单列表

        /// <summary>
        /// Base data fetched with flag "Y". It is used whenever cbOK is checked. JSGS,
        /// VATDerateTaxCutItemClick and JointSubmitXML look rates up in its listYzxm by yzxmDm.
        /// </summary>
        VATDeclareInAdvanceBaseDataEntity vatDeclareInAdvanceBaseDataEntityY;//预征信息 Y
        /// <summary>
        /// Counterpart fetched with flag "N". It is used whenever cbOK is not checked, including
        /// when neither radio button is checked.
        /// </summary>
        VATDeclareInAdvanceBaseDataEntity vatDeclareInAdvanceBaseDataEntityN;//预征信息 N
        /// <summary>
        /// Used as the second key into App.EnterpriseReportStatusList for this taxpayer. It is also
        /// passed as the form code to Common.GetApplyKey and written into PZZLDM and SBLBDM of
        /// every SB_SBJLB record, so all keys built here depend on it.
        /// </summary>
        string str_ZZS_PZZLDM = "BDA0610865";

        /// <summary>
        /// Replaced on each double-click of a rate cell with the rate list of that row's item.
        /// </summary>
        List<string> listYZL = new List<string>();//选择预征率项
        #endregion

        #region//主方法
        //构造函数
        public UcZZSYJQKB()
        {
            // The constructor only builds the XAML tree and starts the loader. Network work runs
            // on the worker thread, and ReportLoadingWorker_DoWork marshals all control access
            // back through Dispatcher.Invoke.
            try
            {
                InitializeComponent();
                // A fresh worker is created for each load. btnReset_Click repeats these four steps
                // to reload after deleting the saved data.
                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                ReportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region//报表加载线程
        /// <summary>
        /// 报表加载线程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Only the service calls and the template query run here
            // directly; anything that touches controls is wrapped in Dispatcher.Invoke. Every
            // failure ends by closing the loading window, showing the error and closing the tab.
            try
            {
                // A synchronous Invoke, so the loading window exists before the slow calls below
                // start. RunWorkerCompleted closes it again at the end.
                this.Dispatcher.Invoke((Action)delegate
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
                });
                Common.GetServerDataTime();
                // Period bounds come from the status list, keyed by taxpayer id and then by form
                // code. A missing key throws KeyNotFoundException, which the outer catch turns
                // into an error box and a closed tab.
                SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBSSQQ);
                SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBSSQZ);

                // Both variants are fetched up front, so toggling the radio buttons later needs no
                // new request. The "Y"/"N" flag matches what JointSubmitXML writes into syybjsff
                // for cbOK.
                vatDeclareInAdvanceBaseDataEntityY = GetReportBaseData.GetVATDeclareInAdvanceBaseData(App.SelectedQYXX.QYBZZD_1, SSKSRQ, SSJSRQ, "Y");
                vatDeclareInAdvanceBaseDataEntityN = GetReportBaseData.GetVATDeclareInAdvanceBaseData(App.SelectedQYXX.QYBZZD_1, SSKSRQ, SSJSRQ, "N");
                VATDeclareInAdvanceBaseDataEntity vatDeclareInAdvanceBaseDataEntity = null;
                // Loading continues only when both results are present and both report returnCode
                // "100". Otherwise the else branch shows the failing result's message.
                if (vatDeclareInAdvanceBaseDataEntityY != null && vatDeclareInAdvanceBaseDataEntityY.returnCode.Equals("100")
                    && vatDeclareInAdvanceBaseDataEntityN != null && vatDeclareInAdvanceBaseDataEntityN.returnCode.Equals("100"))
                {
                    // Templates of category "VATDeclareInAdvance" are indexed by MBMC. Every
                    // loader later reads dTemplate["VATYJSKB"], so a template list without that
                    // name makes the load throw.
                    List<UC_SB_BBMBEntity> listTemplate = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "VATDeclareInAdvance" });
                    Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (listTemplate != null)
                    {
                        foreach (UC_SB_BBMBEntity entity in listTemplate)
                        {
                            // When two templates share a name, the first one in list order is kept
                            // and later ones are ignored.
                            if (!dTemplate.ContainsKey(entity.MBMC))
                            {
                                dTemplate.Add(entity.MBMC, entity);
                            }
                        }
                    }
                    Dictionary<string, object> reportDictionary = null;

                    // Local copies are captured by the UI-thread delegate below, which passes them
                    // on to DrawReport.
                    DateTime SSKSSJ = SSKSRQ;
                    DateTime SSJSSJ = SSJSRQ;
                    string QYSH = null;
                    this.Dispatcher.Invoke((Action)delegate
                    {
                        try
                        {
                            // Must run before DrawReport. DrawReport parses tbSSJSSJ.Text, which
                            // Initialization fills. Initialization also checks cbOK, so an empty
                            // report is built from the "Y" set unless a saved header flips the
                            // radio buttons.
                            Initialization();
                            if (cbOK.IsChecked == true)
                            {
                                vatDeclareInAdvanceBaseDataEntity = vatDeclareInAdvanceBaseDataEntityY;
                            }
                            else
                            {
                                vatDeclareInAdvanceBaseDataEntity = vatDeclareInAdvanceBaseDataEntityN;
                            }
                            // _TBZT and _CZWDBH are passed by ref, so DrawReport's assignments
                            // land directly in the fields. The saved state and key are in place
                            // before ChangeButtonStatus runs below.
                            reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSSJ, SSJSSJ, QYSH, dTemplate);
                            List<string> formulaCellNames = new List<string>();
                            if (reportDictionary != null)
                            {
                                // ReportShow attaches the grid and assigns rdgVATYJSKB. SetToolTip
                                // below reads that field, so this call must come first.
                                ReportShow(reportDictionary, formulaCellNames, null);
                            }

                            // Buttons reflect the state read from storage. For example, a stored
                            // "3" hides the save, verify and submit buttons and enables the
                            // prepayment button.
                            ChangeButtonStatus(_TBZT);
                            SetToolTip();
                        }
                        catch (Exception ex)
                        {
                            // The nested Invoke is needed to show the error and close the tab,
                            // because a grid that failed to build leaves the form unusable.
                            Exception tmp_ex = ex;
                            this.Dispatcher.Invoke((Action)delegate()
                            {
                                Common.ShowSystemErrorMesssgeBoxMibeto(tmp_ex);
                                Common.CloseTabItemByUserControl(this);
                            });
                        }
                    });
                }
                else
                {
                    this.Dispatcher.Invoke((Action)delegate
                    {
                        // The "Y" result is checked first, so when both fail, only the "Y" message
                        // is shown.
                        if (!vatDeclareInAdvanceBaseDataEntityY.returnCode.Equals("100"))
                        {
                            vatDeclareInAdvanceBaseDataEntity = vatDeclareInAdvanceBaseDataEntityY;
                        }
                        else if (!vatDeclareInAdvanceBaseDataEntityN.returnCode.Equals("100"))
                        {
                            vatDeclareInAdvanceBaseDataEntity = vatDeclareInAdvanceBaseDataEntityN;
                        }
                        // The window is closed here, before the message box, so it does not stay
                        // on top of the message. RunWorkerCompleted calls Close again afterwards.
                        ldwindow.Close();
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.错误信息, vatDeclareInAdvanceBaseDataEntity.returnMessage);
                        // No base data means no rows can be built, so the tab is closed instead of
                        // showing an empty form.
                        Common.CloseTabItemByUserControl(this);
                    });
                }
                this.Dispatcher.Invoke((Action)delegate
                {
                });
            }
            catch (Exception ex)
            {
                // Any exception from the period lookup or the service calls is copied to a local
                // and handled on the UI thread. The loading window is closed first.
                Exception tmp_ex = ex;
                this.Dispatcher.Invoke((Action)delegate()
                {
                    ldwindow.Close();
                    Common.ShowSystemErrorMesssgeBoxMibeto(tmp_ex);
                    Common.CloseTabItemByUserControl(this);
                });
            }
        }
        /// <summary>
        /// 报表加载线程执行完毕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // BackgroundWorker raises this event on the thread that started it, which here is the
            // UI thread, so direct control access is allowed. Setting IsLoadOver here lets the
            // radio-button handler act from now on.
            try
            {
                ldwindow.Close();
                IsLoadOver = true;
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region//界面交互

        #region//按钮点击事件
        /// <summary>
        /// 保存按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // "1" and "2" mean already saved, with no edit since, because CellValueChange
                // drops the state to "0". So success is reported without writing again.
                if (_TBZT.Equals("1") || _TBZT.Equals("2"))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示信息, "保存成功。");
                }
                else
                {
                    // Set before saving because both save methods copy _TBZT into the header's
                    // TBZT field. The stored header therefore carries "1".
                    _TBZT = "1";
                    string flag = SaveVATReport();
                    if (!string.IsNullOrEmpty(flag))
                    {
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示信息, "保存成功。");
                    }
                    else
                    {
                        // An empty key from SaveVATReport means the save failed, so the state
                        // returns to unsaved and the buttons go back to grey.
                        _TBZT = "0";
                        ChangeButtonStatus(_TBZT);
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示信息, "保存失败。");
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 校验按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // "2" means verified and unedited since then. No further check is needed and the
                // user is pointed to submission.
                if (_TBZT.Equals("2"))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示信息, "校验通过，请单击提交按钮将报表提交到国税局。");
                }
                else
                {
                    // Set before saving so the saved header carries "2". The failure branches
                    // below then lower the in-memory code to "1".
                    _TBZT = "2";
                    string flag = SaveVATReport();

                    if (!string.IsNullOrEmpty(flag))
                    {

                        // VerificationForm returns the first rule that fails, or an entity with
                        // XXDM "0" when all rules pass.
                        NewMessageEntity newMessageEntity = VerificationForm();
                        if (newMessageEntity != null)
                        {
                            if (newMessageEntity.XXDM.Equals("0"))
                            {
                                ChangeButtonStatus(_TBZT);
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示信息, "校验通过，请单击提交按钮将报表提交到国税局。");

                                // After a pass, the status record is updated to SBZT 2. Its keys
                                // are _CZWDBH, which the save above just set, and the main key
                                // rebuilt from the period end exactly as in the save methods.
                                SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();//报网标志
                                sb_sbjlbEntity.ZJ = _CZWDBH;
                                sb_sbjlbEntity.CZWDBH = _CZWDBH;
                                sb_sbjlbEntity.F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_ZZS_PZZLDM, Convert.ToDateTime(tbSSJSSJ.Text), 3);
                                sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                                sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                                sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                                sb_sbjlbEntity.PZZLDM = str_ZZS_PZZLDM;
                                sb_sbjlbEntity.SBLBDM = str_ZZS_PZZLDM;
                                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                                    sb_sbjlbEntity.SSSQQ = Convert.ToDateTime(tbSSKSSJ.Text);
                                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                                    sb_sbjlbEntity.SSSQZ = Convert.ToDateTime(tbSSJSSJ.Text);
                                sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                                sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();
                                sb_sbjlbEntity.SBZT = 2;
                                ServerConfigManager.UpdateSB_SBJLB(sb_sbjlbEntity);//报网标志
                            }
                            else if (!newMessageEntity.XXDM.Equals("-999990"))
                            {
                                // Any other failure sets the state to saved but not verified. It
                                // writes SBZT 1 to the status record and shows the returned text
                                // with its message code.
                                _TBZT = "1";
                                ChangeButtonStatus(_TBZT);

                                SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();
                                sb_sbjlbEntity.ZJ = _CZWDBH;
                                sb_sbjlbEntity.CZWDBH = _CZWDBH;
                                sb_sbjlbEntity.F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_ZZS_PZZLDM, Convert.ToDateTime(tbSSJSSJ.Text), 3);
                                sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                                sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                                sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                                sb_sbjlbEntity.PZZLDM = str_ZZS_PZZLDM;
                                sb_sbjlbEntity.SBLBDM = str_ZZS_PZZLDM;
                                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                                    sb_sbjlbEntity.SSSQQ = Convert.ToDateTime(tbSSKSSJ.Text);
                                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                                    sb_sbjlbEntity.SSSQZ = Convert.ToDateTime(tbSSJSSJ.Text);
                                sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                                sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();
                                sb_sbjlbEntity.SBZT = 1;
                                ServerConfigManager.UpdateSB_SBJLB(sb_sbjlbEntity);

                                Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.警告, newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessageEntity.XXBM);
                            }
                        }
                        else
                        {
                            // A null result can only come from Common.NewMessageShow. The status
                            // record is then set to SBZT 1 without a message, and the buttons keep
                            // the state set before the save.
                            SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();
                            sb_sbjlbEntity.ZJ = _CZWDBH;
                            sb_sbjlbEntity.CZWDBH = _CZWDBH;
                            sb_sbjlbEntity.F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_ZZS_PZZLDM, Convert.ToDateTime(tbSSJSSJ.Text), 3);
                            sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                            sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                            sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                            sb_sbjlbEntity.PZZLDM = str_ZZS_PZZLDM;
                            sb_sbjlbEntity.SBLBDM = str_ZZS_PZZLDM;
                            if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                                sb_sbjlbEntity.SSSQQ = Convert.ToDateTime(tbSSKSSJ.Text);
                            if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                                sb_sbjlbEntity.SSSQZ = Convert.ToDateTime(tbSSJSSJ.Text);
                            sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                            sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();
                            sb_sbjlbEntity.SBZT = 1;
                            ServerConfigManager.UpdateSB_SBJLB(sb_sbjlbEntity);//报网结果
                        }
                    }
                    else
                    {
                        // The save inside verification failed. The code falls back to "1" whatever
                        // the state was before the click.
                        _TBZT = "1";
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.错误信息, "校验过程中保存失败。");
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions also leave the state at "1", so a repeated click saves again instead
                // of trusting "2".
                _TBZT = "1";
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 提交按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSubmit_Click(object sender, RoutedEventArgs e)
        {
            // A snapshot of the state, so that a failed save or an exception can restore exactly
            // what was there before.
            string TBZT = _TBZT;
            try
            {
                // "2" means verified and unedited, so submission goes straight to SubToCatis
                // without saving or checking again.
                if (_TBZT.Equals("2"))
                {
                    SubToCatis();
                }
                else
                {
                    // Unlike save and verify, the state is not changed before this save, so the
                    // header stores the current code, for example "0" after an edit. Only after
                    // the save is it raised to "2" for the check.
                    string flag = SaveVATReport();
                    if (!string.IsNullOrEmpty(flag))
                    {
                        _TBZT = "2";
                        NewMessageEntity newMessageEntity = VerificationForm();
                        if (newMessageEntity != null)
                        {
                            if (newMessageEntity.XXDM.Equals("0"))
                            {
                                // SubToCatis moves the state to "3" when the service accepts the
                                // submission, or back to "2" when it rejects it.
                                SubToCatis();
                            }
                            else
                            {
                                // A failed check drops the state to "1". The message is shown for
                                // every code except "-999990", as in the verify handler.
                                _TBZT = "1";
                                ChangeButtonStatus(_TBZT);
                                if (newMessageEntity != null && newMessageEntity.XXDM != "-999990")
                                {
                                    Common.ShowNewMesssgeBoxMibeto(MibetoMessageType.警告, newMessageEntity.XXNR, "校验错误", MibetoMessageButtonType.OK, newMessageEntity.XXBM);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Restores the pre-click state, because nothing new was stored.
                        _TBZT = TBZT;
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.错误信息, "申报过程中保存失败。");
                    }
                }
            }
            catch (Exception ex)
            {
                _TBZT = TBZT;
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 重置按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Resetting is destructive, so the user must confirm first. Declining leaves both
                // stores and the form untouched.
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.询问信息, "重置报表会清空已填写的报表数据，是否确认重置报表？").Equals(MibetoMessageResult.True))
                {
                    using (MibetoServiceClient host = Common.GenerateMibetoServiceClient())
                    {
                        // The key is built the same way as the main record key in both save
                        // methods: taxpayer id, form code, period end and 3. The delete therefore
                        // targets exactly the saved report, in the service first and then through
                        // the UC BLL.
                        string CZWDBH = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_ZZS_PZZLDM, Convert.ToDateTime(tbSSJSSJ.Text), 3);
                        host.DeleteVATDeclareInAdvance(App.loginResultEntity.userEntity, CZWDBH);
                        new UC_VATDeleteReportBLL().DeleteVATDeclareInAdvance(CZWDBH);
                    }
                    //删除报表
                    if (this.FindName(rdgVATYJSKB.Name) != null)
                    {
                        // The name must be unregistered before the rebuild, because SetReportPanel
                        // registers it again and WPF's RegisterName throws when a name is already
                        // in use. RemoveAt takes the last child because SetReportPanel appends the
                        // grid at the end.
                        this.UnregisterName(rdgVATYJSKB.Name);
                        gVATYJSKB.Children.RemoveAt(gVATYJSKB.Children.Count - 1);   //删除征收报表
                    }
                    // Clearing these boxes fires the TextChanged handlers attached in
                    // SetReportPanel. Those only reset the state code, because the three project
                    // boxes are excluded from recalculation.
                    tbSSKSSJ.Text = "";
                    tbSSJSSJ.Text = "";
                    txtNSRSBH.Text = "";
                    txtNSRMC.Text = "";
                    txtXMBH.Text = "";
                    txtXMMC.Text = "";
                    txtXMDZ.Text = "";
                    cbNO.IsChecked = false;
                    cbOK.IsChecked = false;
                    // State and key are cleared before reloading. With the records deleted,
                    // DrawReport takes the empty-report path and rebuilds the rows from base data.
                    _TBZT = "0";
                    _CZWDBH = null;
                    // The same loader as the constructor. It refetches base data and runs
                    // Initialization, which fills the period texts and checks cbOK again.
                    BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                    ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                    ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                    ReportLoadingWorker.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 填写说明、报税向导
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Opens the popup whose list is bound to menuList. Clicks on its entries are
                // handled by PullDownMenu_MouseLeftButtonUp.
                ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 下拉菜单子节点鼠标左键松开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PullDownMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The popup is closed before acting, so it does not stay over the document window
                // or the form.
                ppMenu.IsOpen = false;//关闭popup
                StackPanel menuPanel = sender as StackPanel;
                // Each menu entry is a StackPanel with the Image at index 0 and the Label at index
                // 1. If the template changes that layout, this cast yields null and the switch
                // throws, which ends in the error box.
                Label menuName = menuPanel.Children[1] as Label;
                switch (menuName.Content.ToString())
                {
                    case "报税向导":
                    case "数据导入":
                        break;
                    case "填写说明":
                        // The document path is relative to the application folder. Process.Start
                        // with a file path opens it in the program associated with .docx, and a
                        // missing file throws, which ends in the error box.
                        Process.Start(AppDomain.CurrentDomain.BaseDirectory + "FillingExplanation\\VATReport\\增值税预缴税款表填表说明.docx");
                        break;
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 下拉菜单子节点鼠标滑出事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseLeave(object sender, MouseEventArgs e)
        {
            try
            {
                // Undoes MenuItem_MouseMove: white background, normal icon and black text. It uses
                // the same child-index layout as the click handler.
                StackPanel menuPanel = sender as StackPanel;
                menuPanel.Background = new SolidColorBrush(Colors.White);
                Label menuName = menuPanel.Children[1] as Label;
                Image menuImage = menuPanel.Children[0] as Image;
                // Icons are swapped only when both children have the expected types. The label
                // colour is reset whenever the label alone is found.
                if (menuImage != null && menuName != null)
                {
                    switch (menuName.Content.ToString())
                    {
                        case "报税向导":
                            menuImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            menuImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            menuImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", UriKind.Relative));
                            break;
                    }
                }
                if (menuName != null)
                {
                    menuName.Foreground = new SolidColorBrush(Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 下拉菜单子节点鼠标滑入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Highlights the entry under the mouse with the accent colour, the "Invert" icon
                // and white text. It runs on every mouse move, so the brush and bitmap are
                // reassigned repeatedly while hovering.
                StackPanel menuPanel = sender as StackPanel;
                menuPanel.Background = new SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                Label menuName = menuPanel.Children[1] as Label;
                Image menuImage = menuPanel.Children[0] as Image;
                if (menuImage != null && menuName != null)
                {
                    switch (menuName.Content.ToString())
                    {
                        case "报税向导":
                            menuImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", UriKind.Relative));
                            break;
                        case "填写说明":
                            menuImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", UriKind.Relative));
                            break;
                        case "数据导入":
                            menuImage.Source = new BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", UriKind.Relative));
                            break;
                    }
                }
                if (menuName != null)
                {
                    menuName.Foreground = new SolidColorBrush(Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 预缴按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                double total = Convert.ToDouble(rdgVATYJSKB.GetFooterCellValue("6"));
                DateTime systemdt = Common.GetServerDataTime();
                // The period passed is the current server month: day 1 through
                // AddMonths(1).AddDays(-1), so any day in a 31-day month gives day 1 to day 31.
                // The collection item code comes from the status list for this form, and the two
                // texts are the messages for amounts above and at most one yuan.
                Common.DeclarationAndCutPaymentMessage(total, this, new DateTime(systemdt.Year, systemdt.Month, 1), new DateTime(systemdt.Year, systemdt.Month, 1).AddMonths(1).AddDays(-1), App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].ZSXM_DM, "尊敬的纳税人，您本次已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本次已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要预缴", "暂不预缴");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region//单选框
        /// <summary>
        /// 是否为一般计税方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IsYBJSFF_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Switching the tax method discards the saved report in both stores, with no
                // confirmation, unlike btnReset. The rows of the other base-data set may differ,
                // so the old values cannot be kept.
                using (MibetoServiceClient host = Common.GenerateMibetoServiceClient())
                {
                    string CZWDBH = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_ZZS_PZZLDM, Convert.ToDateTime(tbSSJSSJ.Text), 3);
                    host.DeleteVATDeclareInAdvance(App.loginResultEntity.userEntity, CZWDBH);
                    new UC_VATDeleteReportBLL().DeleteVATDeclareInAdvance(CZWDBH);
                }
                //删除报表
                if (this.FindName(rdgVATYJSKB.Name) != null)
                {
                    // The grid name is unregistered and the grid removed before the rebuild, for
                    // the same RegisterName reason as in btnReset_Click.
                    this.UnregisterName(rdgVATYJSKB.Name);
                    gVATYJSKB.Children.RemoveAt(gVATYJSKB.Children.Count - 1);   //删除征收报表
                }
                // Clearing the state and key makes the rebuilt report count as new. The next save
                // then inserts instead of updating.
                _TBZT = "0";
                _CZWDBH = null;
                List<UC_SB_BBMBEntity> listTemplate = new UC_SB_BBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "VATDeclareInAdvance" });
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                if (listTemplate != null)
                {
                    foreach (UC_SB_BBMBEntity entity in listTemplate)
                    {
                        if (!dTemplate.ContainsKey(entity.MBMC))
                        {
                            dTemplate.Add(entity.MBMC, entity);
                        }
                    }
                }
                this.Dispatcher.Invoke((Action)delegate
                {
                    try
                    {
                        // With the records just deleted, DrawReport falls through to
                        // ReportLoadingFromNull. SetReportShowRow there uses the base-data set
                        // that matches the radio button now checked.
                        Dictionary<string, object> reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, null, dTemplate);
                        List<string> formulaCellNames = new List<string>();
                        if (reportDictionary != null)
                        {
                            ReportShow(reportDictionary, formulaCellNames, null);
                        }
                        // Tooltips are applied before the buttons are updated, because the
                        // empty-report path sets no read-only cells or tooltips itself.
                        SetToolTip();
                        ChangeButtonStatus(_TBZT);//改变初始按钮状态
                    }
                    catch (Exception ex)
                    {
                        Exception tmp_ex = ex;
                        this.Dispatcher.Invoke((Action)delegate()
                        {
                            Common.ShowSystemErrorMesssgeBoxMibeto(tmp_ex);
                            Common.CloseTabItemByUserControl(this);
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region//常用事件
        /// <summary>
        /// 单选按钮选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // Checked events raised while the form is still loading are ignored. After
                // loading, a switch resets the state code through CellValueChange; since the
                // sender is not a TextBox, no row is recalculated.
                if (IsLoadOver)
                {
                    RadioButton current = (RadioButton)sender;
                    RadioButton_Check(current);
                    CellValueChange(sender, e);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 单选按钮
        /// </summary>
        /// <param name="current"></param>
        private void RadioButton_Check(RadioButton current)
        {
            if (vatDeclareInAdvanceBaseDataEntityY != null && vatDeclareInAdvanceBaseDataEntityN != null)
            {
                List<YZXM> listYZXM;
                if (cbOK.IsChecked == true)
                {
                    listYZXM = vatDeclareInAdvanceBaseDataEntityY.listYzxm;
                }
                else
                {
                    listYZXM = vatDeclareInAdvanceBaseDataEntityN.listYzxm;
                }
            }
        }

        /// <summary>
        /// 点击预征率切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private bool? VATDerateTaxCutItemClick(object sender, EventArgs e)
        {
            try
            {
                // Registered in SetReportPanel as the grid's double-click handler. The cell name
                // is split on underscores: part 1 is the column, part 2 the row and part 3 the
                // grid name. For example, "<prefix>_5_2_VATYJSKB" means column 5, row 2.
                if (sender is TextBlock)
                {
                    object dtTag = (sender as TextBlock).Tag;
                    string tmp_row = (sender as TextBlock).Name.Split('_')[2];
                    string tmp_column = (sender as TextBlock).Name.Split('_')[1];
                    string tmp_col = (sender as TextBlock).Name.Split('_')[3];//判断哪列
                    string tmp_name = (sender as TextBlock).Name;
                    string czbz = rdgVATYJSKB.GetCellValue("5", tmp_row);
                    // Only rate cells, column "5", of this grid are handled. A name containing
                    // "VATYJSKB" at a position above 0 passes, and double-clicks on other columns
                    // do nothing.
                    if ((tmp_name.IndexOf("VATYJSKB") > 0) && (tmp_column == "5"))//VATDVATYJSKB实缴报表
                    {
                        Dictionary<string, string> dicForYZL = new Dictionary<string, string>();
                        if (cbOK.IsChecked == true)//判断单选项是是否选中
                        {
                            // The row's item code picks the entry in the active base-data set, and
                            // its rate list goes into listYZL. If no entry matches, FirstOrDefault
                            // returns null and the property access throws, which ends in the error
                            // box.
                            listYZL = vatDeclareInAdvanceBaseDataEntityY.listYzxm.Where(p => p.yzxmDm == rdgVATYJSKB.DataSource[Convert.ToInt32(tmp_row)].YZXMDM).FirstOrDefault().listYzl;
                        }
                        else
                        {
                            listYZL = vatDeclareInAdvanceBaseDataEntityN.listYzxm.Where(p => p.yzxmDm == rdgVATYJSKB.DataSource[Convert.ToInt32(tmp_row)].YZXMDM).FirstOrDefault().listYzl;
                        }
                        for (int i = 0; i < listYZL.Count; i++)
                        {
                            if (!string.IsNullOrEmpty(listYZL[i]))
                            {
                                dicForYZL.Add((double.Parse(listYZL[i])).ToString("N3"), "");
                            }
                        }
                        //预征税额
                        JSGS(tmp_row);
                        _TBZT = "0";//未保存状态
                        (rdgVATYJSKB.DataSource[int.Parse(tmp_row)]).BES = BaseEntity.BaseEntityState.Modified;
                        ChangeButtonStatus(_TBZT);//设置按钮状态
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            // Every path returns null, because the grid's handler delegate needs a bool? result.
            return null;
        }
        #endregion

        #region DataGrid方法
        /// <summary>
        /// TextBox_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Attached to the three project text boxes in SetReportPanel. Every edit there goes
            // through CellValueChange, which only resets the state code for these boxes.
            CellValueChange(sender, e);
        }
        /// <summary>
        /// CellValueChange
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Any edit, whether a grid cell, a project box or a radio switch, invalidates the
                // saved and verified states, so the user must save and verify again.
                _TBZT = "0";
                ChangeButtonStatus("0");
                TextBox textBox = sender as TextBox;
                // The project boxes are excluded because their names do not follow the four-part
                // pattern below, and indexing the split would throw. The grid must already hold
                // rows.
                if (textBox != null && rdgVATYJSKB != null && rdgVATYJSKB.DataSource != null && rdgVATYJSKB.DataSource.Count > 0
                    && textBox != txtXMBH && textBox != txtXMDZ && textBox != txtXMMC)
                {
                    // Grid cell names look like "<prefix>_<column>_<row>_<grid>". Only the row and
                    // grid parts are used here.
                    string tmp_row = textBox.Name.Split('_')[2];
                    string tmp_col = textBox.Name.Split('_')[1];
                    string tmp_name = textBox.Name.Split('_')[3];
                    // A lone "-" is skipped while the user starts typing a negative number,
                    // because converting it in JSGS would throw.
                    if (tmp_name.Equals("VATYJSKB")&& !textBox.Text.Equals("-"))
                    {
                        JSGS(tmp_row);
                    }

                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            // Returns null on every path, because the grid's CellValueChange delegate needs bool?.
            return default(bool?);
        }
        /// <summary>
        /// 显示数据后操作
        /// </summary>
        /// <param name="uc"></param>
        /// <returns></returns>
        private bool? DataBindingFinish(UserControl uc)
        {
            return default(bool?);
        }
        /// <summary>
        /// 计算
        /// </summary>
        /// <param name="row">行</param>
        private void JSGS(string row)
        {
            // Sales, column 3, and deduction, column 4, are converted with Convert.ToDecimal, so a
            // null cell counts as 0 while empty or non-numeric text throws. The exception is
            // rethrown to the caller: CellValueChange and the double-click handler turn it into an
            // error box.
            try
            {
                //预征税额=（销售额-扣除金额）/（1+税率或征收率）*预征率
                string xm = rdgVATYJSKB.DataSource[Convert.ToInt32(row)].XM;
                var vatyjskb = rdgVATYJSKB.DataSource[Convert.ToInt32(row)];
                decimal xse = Convert.ToDecimal(rdgVATYJSKB.GetCellValue("3", row));
                decimal kce = Convert.ToDecimal(rdgVATYJSKB.GetCellValue("4", row));
                decimal sl1 = 0;
                if (cbOK.IsChecked == true)
                {
                    // sl1 comes from the active base-data entry with the row's code, and a missing
                    // entry throws. For example, a construction row with sales 11100, deduction
                    // 200, sl1 0.09 and rate 0.02 gives (11100 − 200) ÷ 1.09 × 0.02 = 200.
                    sl1 = Convert.ToDecimal((vatDeclareInAdvanceBaseDataEntityY.listYzxm.Where(p => p.yzxmDm == vatyjskb.YZXMDM).FirstOrDefault()).sl1);
                }
                else
                {
                    sl1 = Convert.ToDecimal((vatDeclareInAdvanceBaseDataEntityN.listYzxm.Where(p => p.yzxmDm == vatyjskb.YZXMDM).FirstOrDefault()).sl1);
                }
                decimal yzl = Convert.ToDecimal(rdgVATYJSKB.GetCellValue("5", row));
                decimal yzse = 0;
                // The formula depends on the row's XM label, which SetReportShowRow or the saved
                // data set. Sale and lease rows ignore the deduction: sales 10500, sl1 0.05 and
                // rate 0.03 give 10500 ÷ 1.05 × 0.03 = 300. Any other label leaves 0.
                switch (xm)
                {
                    case "建筑服务":
                        yzse = (xse - kce) / (1 + sl1) * yzl;
                        break;
                    case "销售不动产":
                    case "出租不动产":
                        yzse = xse / (1 + sl1) * yzl;
                        break;
                }
                // The unrounded decimal string is written to column 6 of this row, for example
                // 194.1747572815533980582524272. Any rounding or display format is left to the
                // grid.
                rdgVATYJSKB.SetCellValue(yzse.ToString(), "6", row ?? "", true, true);
                // The footer is rebuilt from scratch each time by summing column 6 over all rows
                // as double and skipping empty cells, so it stays consistent after any single-row
                // change.
                double total = 0;
                for (int i = 0; i < rdgVATYJSKB.DataSource.Count; i++)
                {
                    string cellvalue = rdgVATYJSKB.GetCellValue("6", i.ToString());
                    if (!string.IsNullOrEmpty(cellvalue))
                        total += double.Parse(cellvalue);
                }
                // The footer total in column 6 is what SubToCatis shows for confirmation, what
                // btnCutPayment and the declaration message pass on, and what the export and print
                // total rows use.
                rdgVATYJSKB.SetCellValue(total.ToString(), "6", "0", true, true, ReportHelper.Location.Footer);//预征税额
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #endregion

        #region//方法

        #region//初始化方法
        /// <summary>
        /// 木有数据初始化
        /// </summary>
        private void Initialization()
        {
            try
            {
                // The menu is rebuilt on each load, so the popup always lists exactly these three
                // entries.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity()
                {
                    imgPath = "/Images/iDataGrid/iGuideMenu.png",
                    menuName = "报税向导"
                });

                menuList.Add(new DataGridMenuEntity()
                {
                    imgPath = "/Images/iDataGrid/iFillingExplanation.png",
                    menuName = "填写说明"
                });

                menuList.Add(new DataGridMenuEntity()
                {
                    imgPath = "/Images/iDataGrid/iDataInput.png",
                    menuName = "数据导入"
                });
                lbPullDownMenu.ItemsSource = menuList;
                // The taxpayer id and name come from the selected enterprise. The save methods
                // later copy these boxes into the header's NSRSBH and NSRMC.
                if (App.SelectedQYXX != null)
                {
                    txtNSRSBH.Text = App.SelectedQYXX.QYSH;
                    txtNSRMC.Text = App.SelectedQYXX.QYMC;
                }
                else
                {
                    txtNSRSBH.Text = null;
                    txtNSRMC.Text = null;
                }
                if (App.EnterpriseReportStatusList != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH) && !string.IsNullOrEmpty(SSJSRQ.ToString()))
                {
                    // Other methods turn this text back into a DateTime with Convert.ToDateTime to
                    // build keys with GetApplyKey and to fill saved dates. Changing this format
                    // therefore changes what they parse.
                    tbSSKSSJ.Text = SSKSRQ.ToString("yyyy年MM月dd日");
                    tbSSJSSJ.Text = SSJSRQ.ToString("yyyy年MM月dd日");

                }
                // The default choice is the "Y" variant. DrawReport, which runs next, may switch
                // to cbNO when a saved header says "否".
                cbOK.IsChecked = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region//报表初始化
        /// <summary>
        /// 有数据初始化
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSSJ, DateTime SSJSSJ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // The lookup goes in this order: a main record through the UC BLL, then the
                // service's main record, then an empty report. When a main record exists but its
                // header does not, the dictionary stays empty, and ReportShow's "VATYJSKB" lookup
                // throws, which the caller reports.
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                // The key joins taxpayer id, form code, period end and 3. The ref overload may
                // also write the state code through TBZT, which is the caller's _TBZT field.
                string appliKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_ZZS_PZZLDM, Convert.ToDateTime(tbSSJSSJ.Text), 3, ref TBZT);
                UC_SB_SBZBEntity uc_sb_sbzbEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(appliKey);
                if (uc_sb_sbzbEntity != null)
                {
                    UC_SB_ZZSYJNSSBBBTEntity uc_sb_zzsyjnssbbbtEntity = new UC_SB_ZZSYJNSSBBBTBLL().QueryUC_SB_ZZSYJNSSBBBTByGUID(uc_sb_sbzbEntity.ZJ);
                    if (uc_sb_zzsyjnssbbbtEntity != null)
                    {
                        txtXMBH.Text = uc_sb_zzsyjnssbbbtEntity.XMBH;
                        txtXMMC.Text = uc_sb_zzsyjnssbbbtEntity.XMMC;
                        txtXMDZ.Text = uc_sb_zzsyjnssbbbtEntity.XMDZ;
                        // A saved "是" or "否" restores the radio buttons. Any other or empty value
                        // keeps the default set by Initialization.
                        if (!string.IsNullOrEmpty(uc_sb_zzsyjnssbbbtEntity.ISYBNSR))
                        {
                            if (uc_sb_zzsyjnssbbbtEntity.ISYBNSR.Equals("是"))
                            {
                                cbOK.IsChecked = true;
                                cbNO.IsChecked = false;
                            }
                            else if (uc_sb_zzsyjnssbbbtEntity.ISYBNSR.Equals("否"))
                            {
                                cbNO.IsChecked = true;
                                cbOK.IsChecked = false;
                            }
                        }
                        // CZWDBH is the caller's _CZWDBH passed by ref, so this assignment updates
                        // the field at once. ReportLoadingFromAccess relies on that when it
                        // queries rows by _CZWDBH on the next line.
                        CZWDBH = uc_sb_zzsyjnssbbbtEntity.F_SQZB_ZJ;
                        reportDictionary = ReportLoadingFromAccess(false, dTemplate);
                    }
                }
                else
                {
                    // The service is asked only when the UC BLL has no main record, so the UC BLL
                    // copy takes precedence whenever both exist.
                    SB_SBZBEntity sb_sbzbEntity = ServerConfigManager.QuerySB_SBZBByGUID(appliKey);
                    if (sb_sbzbEntity != null)
                    {
                        SB_ZZSYJNSSBBBTEntity sb_zzsyjnssbbbtEntity = QuerySB_ZZSYJNSSBBBTByGUID(sb_sbzbEntity.ZJ);
                        if (sb_zzsyjnssbbbtEntity != null)
                        {
                            txtXMBH.Text = sb_zzsyjnssbbbtEntity.XMBH;
                            txtXMMC.Text = sb_zzsyjnssbbbtEntity.XMMC;
                            txtXMDZ.Text = sb_zzsyjnssbbbtEntity.XMDZ;
                            if (!string.IsNullOrEmpty(sb_zzsyjnssbbbtEntity.ISYBNSR))
                            {
                                if (sb_zzsyjnssbbbtEntity.ISYBNSR.Equals("是"))
                                {
                                    cbOK.IsChecked = true;
                                    cbNO.IsChecked = false;
                                }
                                else if (sb_zzsyjnssbbbtEntity.ISYBNSR.Equals("否"))
                                {
                                    cbNO.IsChecked = true;
                                    cbOK.IsChecked = false;
                                }
                            }
                            // As in the first branch, the field is updated through the ref
                            // parameter before ReportLoadingFromOracle reads _CZWDBH for its row
                            // query.
                            CZWDBH = sb_zzsyjnssbbbtEntity.F_SQZB_ZJ;
                            reportDictionary = ReportLoadingFromOracle(false, dTemplate);
                        }
                    }
                    else
                    {
                        // Nothing is saved for this period, so the report starts unsaved and
                        // without a key, and its rows come from base data.
                        TBZT = "0";
                        CZWDBH = null;
                        reportDictionary = ReportLoadingFromNull(false, dTemplate);
                    }
                }

                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 国税局状态
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNationalTaxBureau(Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 申报本地化
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // The shared ReportHelper.dLoadingReports is cleared before GenerateForm builds
                // the new grid.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                // Rows saved through the UC BLL are fetched by the key DrawReport just placed in
                // _CZWDBH.
                List<UC_SB_YBNSR_ZZSSBZZSYJSKBEntity> listVATReport = new UC_SB_YBNSR_ZZSSBZZSYJSKBBLL().ScreenUC_SB_YBNSR_ZZSSBZZSYJSKB(new UC_SB_YBNSR_ZZSSBZZSYJSKBEntity() { CZWDBH = _CZWDBH });
                List<VATYJSKBEntity> listVATYJSKB_Template = ReportHelper.GetTemplate<VATYJSKBEntity>("VATYJSKB", dTemplate["VATYJSKB"].MBNR);
                if (listVATReport != null)
                {
                    // When more rows are saved than the template has, blank entities are appended.
                    // For example, a one-row template with three saved rows gets two new rows
                    // before copying. Extra template rows beyond the saved count keep their
                    // template values.
                    while (listVATYJSKB_Template.Count < listVATReport.Count)
                    {
                        listVATYJSKB_Template.Add(new VATYJSKBEntity());
                    }
                    for (int i = 0; i < listVATReport.Count; i++)
                    {
                        // Rows are matched by position, and only non-empty saved values overwrite
                        // the template. An empty saved value keeps the template default.
                        if (!string.IsNullOrEmpty(listVATReport[i].ZJ))
                        {
                            (listVATYJSKB_Template[i]).ZJ = listVATReport[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listVATReport[i].BBXMBM))
                        {
                            (listVATYJSKB_Template[i]).YZXMDM = listVATReport[i].BBXMBM;
                        }
                        if (!string.IsNullOrEmpty(listVATReport[i].LC))
                        {
                            (listVATYJSKB_Template[i]).LC = listVATReport[i].LC;
                        }
                        if (!string.IsNullOrEmpty(listVATReport[i].XM))
                        {
                            (listVATYJSKB_Template[i]).XM = listVATReport[i].XM;
                        }
                        if (!string.IsNullOrEmpty(listVATReport[i].XSE))
                        {
                            (listVATYJSKB_Template[i]).XSE = listVATReport[i].XSE;
                        }
                        if (!string.IsNullOrEmpty(listVATReport[i].KCJE))
                        {
                            (listVATYJSKB_Template[i]).KCJE = listVATReport[i].KCJE;
                        }
                        if (!string.IsNullOrEmpty(listVATReport[i].YZL))
                        {
                            (listVATYJSKB_Template[i]).YZL = listVATReport[i].YZL;
                        }
                        if (!string.IsNullOrEmpty(listVATReport[i].YZSE))
                        {
                            (listVATYJSKB_Template[i]).YZSE = listVATReport[i].YZSE;
                        }

                        (listVATYJSKB_Template[i]).BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }

                // The grid is generated from the same template text with the merged list. Marking
                // every row Unchanged beforehand means only later edits carry Modified.
                ReportDataGrid<VATYJSKBEntity> rdgVATYJSKB = ReportHelper.GenerateForm<VATYJSKBEntity>("VATYJSKB", "VATYJSKB", dTemplate["VATYJSKB"].MBNR, listVATYJSKB_Template, IsReadOnly);
                rdgVATYJSKB.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 1 }, false);
                for (int i = 0; i < rdgVATYJSKB.DataSource.Count; i++)
                {
                    // Sale and lease rows get column 4 read-only, because JSGS ignores the
                    // deduction for them.
                    if (rdgVATYJSKB.DataSource[i].XM == "销售不动产" || rdgVATYJSKB.DataSource[i].XM == "出租不动产")
                    {
                        rdgVATYJSKB.SetCellIsReadOnly("4," + i, true);
                    }
                    // The tooltip points users at the double-click handler on column 5.
                    rdgVATYJSKB.SetCellTooltip("5", i.ToString(), "双击选择预征率");
                }
                reportDictionary.Add("VATYJSKB", rdgVATYJSKB);

                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 本核心
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // Mirrors ReportLoadingFromAccess for rows fetched from the service, which
                // ScreenSB_YBNSR_ZZSSBZZSYJSKB returns sorted by CZWDXH. Unlike the UC path, this
                // one also skips copying when the template list is null.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                List<SB_YBNSR_ZZSSBZZSYJSKBEntity> listSB_YBNSR_ZZSSBZZSYJSKBEntity = ScreenSB_YBNSR_ZZSSBZZSYJSKB(new SB_YBNSR_ZZSSBZZSYJSKBEntity() { CZWDBH = _CZWDBH });
                List<VATYJSKBEntity> listVATYJSKB_Template = ReportHelper.GetTemplate<VATYJSKBEntity>("VATYJSKB", dTemplate["VATYJSKB"].MBNR);
                if (listSB_YBNSR_ZZSSBZZSYJSKBEntity != null && listVATYJSKB_Template != null)
                {
                    while (listVATYJSKB_Template.Count < listSB_YBNSR_ZZSSBZZSYJSKBEntity.Count)
                    {
                        listVATYJSKB_Template.Add(new VATYJSKBEntity());
                    }
                    for (int i = 0; i < listSB_YBNSR_ZZSSBZZSYJSKBEntity.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listSB_YBNSR_ZZSSBZZSYJSKBEntity[i].ZJ))
                        {
                            (listVATYJSKB_Template[i]).ZJ = listSB_YBNSR_ZZSSBZZSYJSKBEntity[i].ZJ;
                        }
                        if (!string.IsNullOrEmpty(listSB_YBNSR_ZZSSBZZSYJSKBEntity[i].BBXMBM))
                        {
                            (listVATYJSKB_Template[i]).YZXMDM = listSB_YBNSR_ZZSSBZZSYJSKBEntity[i].BBXMBM;
                        }
                        if (!string.IsNullOrEmpty(listSB_YBNSR_ZZSSBZZSYJSKBEntity[i].LC))
                        {
                            (listVATYJSKB_Template[i]).LC = listSB_YBNSR_ZZSSBZZSYJSKBEntity[i].LC;
                        }
                        if (!string.IsNullOrEmpty(listSB_YBNSR_ZZSSBZZSYJSKBEntity[i].XM))
                        {
                            (listVATYJSKB_Template[i]).XM = listSB_YBNSR_ZZSSBZZSYJSKBEntity[i].XM;
                        }
                        // Nullable service values are copied only when present and turned into
                        // strings. A decimal keeps its scale, so a saved 10000.00 shows as
                        // "10000.00". YZSE is already text and is copied as it is.
                        if (listSB_YBNSR_ZZSSBZZSYJSKBEntity[i].XSE.HasValue)
                        {
                            (listVATYJSKB_Template[i]).XSE = Convert.ToDecimal(listSB_YBNSR_ZZSSBZZSYJSKBEntity[i].XSE).ToString();
                        }
                        if (listSB_YBNSR_ZZSSBZZSYJSKBEntity[i].KCJE.HasValue)
                        {
                            (listVATYJSKB_Template[i]).KCJE = Convert.ToDecimal(listSB_YBNSR_ZZSSBZZSYJSKBEntity[i].KCJE).ToString();
                        }
                        if (listSB_YBNSR_ZZSSBZZSYJSKBEntity[i].YZL.HasValue)
                        {
                            (listVATYJSKB_Template[i]).YZL = Convert.ToDecimal(listSB_YBNSR_ZZSSBZZSYJSKBEntity[i].YZL).ToString();
                        }
                        if (listSB_YBNSR_ZZSSBZZSYJSKBEntity[i].YZSE != null)
                        {
                            (listVATYJSKB_Template[i]).YZSE = listSB_YBNSR_ZZSSBZZSYJSKBEntity[i].YZSE;
                        }

                        (listVATYJSKB_Template[i]).BES = BaseEntity.BaseEntityState.Unchanged;
                    }
                }
                ReportDataGrid<VATYJSKBEntity> rdgVATYJSKB = ReportHelper.GenerateForm<VATYJSKBEntity>("VATYJSKB", "VATYJSKB", dTemplate["VATYJSKB"].MBNR, listVATYJSKB_Template, IsReadOnly);
                rdgVATYJSKB.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 1 }, false);
                for (int i = 0; i < rdgVATYJSKB.DataSource.Count; i++)
                {
                    if (rdgVATYJSKB.DataSource[i].XM == "销售不动产" || rdgVATYJSKB.DataSource[i].XM == "出租不动产")
                    {
                        rdgVATYJSKB.SetCellIsReadOnly("4," + i, true);
                    }
                    rdgVATYJSKB.SetCellTooltip("5", i.ToString(), "双击选择预征率");
                }
                reportDictionary.Add("VATYJSKB", rdgVATYJSKB);

                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 空报表
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                // The rows come only from base data. Read-only cells and tooltips are not set
                // here; SetToolTip, which the callers run right after ReportShow, applies them.
                List<VATYJSKBEntity> listVATYJSKB_Template = SetReportShowRow(dTemplate);
                ReportDataGrid<VATYJSKBEntity> dgFiling = ReportHelper.GenerateForm<VATYJSKBEntity>("VATYJSKB", "VATYJSKB", dTemplate["VATYJSKB"].MBNR, listVATYJSKB_Template, IsReadOnly);
                dgFiling.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 1 }, false);
                reportDictionary.Add("VATYJSKB", dgFiling);
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //设置报表
        private void SetToolTip()
        {
            try
            {
                // The tooltip names the rate as "税率" for the "Y" method and "征收率" otherwise,
                // matching the base-data set that JSGS uses.
                string SL = "";//税率或征收率
                if (cbOK.IsChecked == true)
                {
                    SL = "税率";
                }
                else
                {
                    SL = "征收率";
                }
                for (int i = 0; i < rdgVATYJSKB.DataSource.Count; i++)
                {
                    // The read-only setting is repeated here so the empty-report path, which sets
                    // none itself, also locks column 4 for sale and lease rows. The tooltip text
                    // spells out the JSGS formula for each row type.
                    if (rdgVATYJSKB.DataSource[i].XM == "销售不动产" || rdgVATYJSKB.DataSource[i].XM == "出租不动产")
                    {
                        rdgVATYJSKB.SetCellIsReadOnly("4," + i, true);
                        //预征税额
                        rdgVATYJSKB.SetCellTooltip("6", i + "", "“" + rdgVATYJSKB.DataSource[i].XM + "”“预征税额”列=“销售额”列 ÷ (1 + “" + SL + "”)×“预征率”列");
                    }
                    else
                    {
                        rdgVATYJSKB.SetCellTooltip("6", i + "", "“建筑服务”“预征税额”列=(“销售额”列 - “扣除金额”列) ÷ (1 + “" + SL + "”)×“预征率”列");
                    }
                    //预征率
                    rdgVATYJSKB.SetCellTooltip("5", i.ToString(), "双击选择预征率");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        //报表行赋值
        private List<VATYJSKBEntity> SetReportShowRow(Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // The template is loaded only to obtain a list, and all its rows are removed.
                // Every row then comes from the active base-data set.
                List<VATYJSKBEntity> reportList = ReportHelper.GetTemplate<VATYJSKBEntity>("VATYJSKB", dTemplate["VATYJSKB"].MBNR);
                reportList.RemoveAll(p => true);
                VATDeclareInAdvanceBaseDataEntity vdiabde = null;
                if (cbOK.IsChecked == true)
                {
                    vdiabde = vatDeclareInAdvanceBaseDataEntityY;
                }
                else
                {
                    vdiabde = vatDeclareInAdvanceBaseDataEntityN;
                }
                if (vdiabde != null && vdiabde.listYzxm != null)
                {
                    for (int i = 0; i < vdiabde.listYzxm.Count; i++)
                    {
                        // Items with a null code are skipped. A code shorter than seven characters
                        // makes Substring throw, which is rethrown to the loader.
                        if (vdiabde.listYzxm[i].yzxmDm != null)
                        {
                            // The first seven characters of the code choose the XM label, and that
                            // label later decides the JSGS formula and the read-only rule. Codes
                            // that match no case add no row.
                            switch (vdiabde.listYzxm[i].yzxmDm.Substring(0, 7))
                            {
                                case "1010171":
                                    VATYJSKBEntity vatDVATYJSKBEntity1 = new VATYJSKBEntity();
                                    vatDVATYJSKBEntity1.XM = "建筑服务";
                                    // LC and ZJ use the item's position in listYzxm, not a running
                                    // count. If items 0 and 2 match while item 1 does not, the
                                    // rows are numbered "1" and "3". The first rate in listYzl is
                                    // the default, and an empty rate list throws.
                                    vatDVATYJSKBEntity1.LC = (i + 1).ToString();
                                    vatDVATYJSKBEntity1.YZL = vdiabde.listYzxm[i].listYzl[0];
                                    vatDVATYJSKBEntity1.YZXMDM = vdiabde.listYzxm[i].yzxmDm;
                                    vatDVATYJSKBEntity1.ZJ = (i + 1).ToString();
                                    reportList.Add(vatDVATYJSKBEntity1);
                                    break;
                                case "1010177":
                                    VATYJSKBEntity vatDVATYJSKBEntity2 = new VATYJSKBEntity();
                                    vatDVATYJSKBEntity2.XM = "销售不动产";
                                    vatDVATYJSKBEntity2.LC = (i + 1).ToString();
                                    vatDVATYJSKBEntity2.YZL = vdiabde.listYzxm[i].listYzl[0];
                                    vatDVATYJSKBEntity2.YZXMDM = vdiabde.listYzxm[i].yzxmDm;
                                    vatDVATYJSKBEntity2.ZJ = (i + 1).ToString();
                                    reportList.Add(vatDVATYJSKBEntity2);
                                    break;
                                case "1010166":
                                    VATYJSKBEntity vatDVATYJSKBEntity3 = new VATYJSKBEntity();
                                    vatDVATYJSKBEntity3.XM = "出租不动产";
                                    vatDVATYJSKBEntity3.LC = (i + 1).ToString();
                                    vatDVATYJSKBEntity3.YZL = vdiabde.listYzxm[i].listYzl[0];
                                    vatDVATYJSKBEntity3.YZXMDM = vdiabde.listYzxm[i].yzxmDm;
                                    vatDVATYJSKBEntity3.ZJ = (i + 1).ToString();
                                    reportList.Add(vatDVATYJSKBEntity3);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }

                return reportList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //报表文本赋值
        private Dictionary<string, object> WriteReportBasicData(Dictionary<string, object> reportDictionary, VATDeclareInAdvanceBaseDataEntity vatDeclareInAdvanceBaseDataEntity, ref List<string> formulaCellNames)
        {
            try
            {
                return reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //将页签添加到PanelItems中显示
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames, string SZLBDM)
        {
            try
            {
                // The grid is taken from the dictionary. A dictionary without "VATYJSKB" throws
                // here, which the caller reports before closing the tab.
                rdgVATYJSKB = reportDictionary["VATYJSKB"] as ReportDataGrid<VATYJSKBEntity>;
                // The grid is placed in row 4 of gVATYJSKB and, because SetReportPanel appends it,
                // it becomes the container's last child, which the reset and method-switch
                // handlers rely on when removing it.
                this.SetReportPanel(gVATYJSKB, 4, rdgVATYJSKB);
                //单选按钮交互
                RadioButton_Check(cbOK.IsChecked == true ? cbOK : cbNO);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //将报表添加到Panel容器中
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // The grid is appended as the last child. btnReset_Click and IsYBJSFF_Click remove
                // Children[Count - 1] on the assumption that this grid is last.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                if (reportDataGrid.Name == "VATYJSKB")
                {
                    // Only the grid named "VATYJSKB" gets the double-click rate handler.
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(VATDerateTaxCutItemClick);//双击
                }
                // Cell edits and the project text boxes share CellValueChange, so any change
                // resets the state code. The text-box handlers are added again on each call, so
                // after a reload one change runs CellValueChange once per attachment.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);//field数据渐变
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);//label加载完毕，执行操作
                reportDataGrid.FormTheInitialization = false;
                // The grid is registered under its name so the reset and method-switch handlers
                // can find and unregister it. Registering again without unregistering first
                // throws.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
                txtXMBH.TextChanged += new TextChangedEventHandler(TextBox_TextChanged);
                txtXMDZ.TextChanged += new TextChangedEventHandler(TextBox_TextChanged);
                txtXMMC.TextChanged += new TextChangedEventHandler(TextBox_TextChanged);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region//报表保存
        //报表保存
        private string SaveVATReport()
        {
            try
            {
                // The loading window is shown on the UI thread, and the save below runs
                // synchronously on that same thread.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string CZWDBH = null;
                // The mode is read by a literal key equal to this class's full name. 1 saves
                // through the UC BLL only, 2 through the service only, and 3 through the service
                // and then the UC BLL with the service's key. Any other value uses the UC BLL. A
                // missing key throws KeyNotFoundException.
                switch (App.dStorageLocation["Mibeto.KJPT.Client.ZZS.UCZZS.UcZZSYJ.UcZZSYJQKB"])
                {
                    case 1:
                        CZWDBH = SaveVATReportToAccess(null);
                        break;
                    case 2:
                        CZWDBH = SaveVATReportToOracle();
                        break;
                    case 3:
                        CZWDBH = SaveVATReportToOracle();
                        // In mode 3 the UC BLL save runs only after the service returned a key. An
                        // empty key skips it and the whole save counts as failed.
                        if (!string.IsNullOrEmpty(CZWDBH))
                        {
                            CZWDBH = SaveVATReportToAccess(CZWDBH);
                        }
                        break;
                    default:
                        CZWDBH = SaveVATReportToAccess(null);
                        break;
                }
                // A non-empty key means success. Every row except Deleted is reset to Unchanged,
                // so the states sent on the next save reflect only later edits.
                if (!string.IsNullOrEmpty(CZWDBH))
                {
                    foreach (VATYJSKBEntity item in rdgVATYJSKB.DataSource)
                    {
                        //状态不为删除 都重置为未改变
                        if (item.BES != BaseEntity.BaseEntityState.Deleted)
                        {
                            item.BES = BaseEntity.BaseEntityState.Unchanged;
                        }


                    }
                    // The key is stored only after success. Both save methods test _CZWDBH for
                    // their first-save flag, so it must stay empty until the first save has gone
                    // through.
                    _CZWDBH = CZWDBH;
                    ldwindow.Close();
                    return CZWDBH;
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The loading window is closed before the exception goes on to the button handler,
                // which shows the error.
                ldwindow.Close();
                throw ex;
            }
        }
        //报表保存Access
        private string SaveVATReportToAccess(string oracleCZWDBH)
        {
            try
            {
                int? storageLocation = App.dStorageLocation["Mibeto.KJPT.Client.ZZS.UCZZS.UcZZSYJ.UcZZSYJQKB"];
                UC_SB_SBZBEntity uc_sb_sbzbEntity = new UC_SB_SBZBEntity();
                // The main record key is derived exactly as in DrawReport, so a later load finds
                // this record.
                uc_sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_ZZS_PZZLDM, Convert.ToDateTime(tbSSJSSJ.Text), 3);
                uc_sb_sbzbEntity.SBBLB = str_ZZS_PZZLDM;

                UC_SB_ZZSYJNSSBBBTEntity uc_sb_zzsyjnssbbbtEntity = new UC_SB_ZZSYJNSSBBBTEntity();
                uc_sb_zzsyjnssbbbtEntity.CZWDBH = uc_sb_sbzbEntity.ZJ;
                // In mode 3 the header takes the key the service returned, so both stores share
                // one report key. Otherwise it reuses _CZWDBH or, on first save, a new GUID
                // formatted "N" and uppercased: 32 hex digits without hyphens.
                if (storageLocation != null && storageLocation == 3 && !string.IsNullOrEmpty(oracleCZWDBH))
                {
                    uc_sb_zzsyjnssbbbtEntity.F_SQZB_ZJ = oracleCZWDBH;
                }
                else
                {
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        uc_sb_zzsyjnssbbbtEntity.F_SQZB_ZJ = Guid.NewGuid().ToString("N").ToUpper();
                    }
                    else
                    {
                        uc_sb_zzsyjnssbbbtEntity.F_SQZB_ZJ = _CZWDBH;
                    }
                }
                uc_sb_zzsyjnssbbbtEntity.NSRSBH = txtNSRSBH.Text;
                uc_sb_zzsyjnssbbbtEntity.NSRMC = txtNSRMC.Text;
                // The period is stored as the displayed text here, whereas SaveVATReportToOracle
                // converts it to DateTime.
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                    uc_sb_zzsyjnssbbbtEntity.SKQSRQ = tbSSKSSJ.Text;
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                    uc_sb_zzsyjnssbbbtEntity.SKZZRQ = tbSSJSSJ.Text;
                // When neither radio button is checked, ISYBNSR stays unset. DrawReport then keeps
                // the default radio choice on reload.
                if (cbOK.IsChecked == true)
                {
                    uc_sb_zzsyjnssbbbtEntity.ISYBNSR = "是";
                }
                else if (cbNO.IsChecked == true)
                {
                    uc_sb_zzsyjnssbbbtEntity.ISYBNSR = "否";
                }
                if (!string.IsNullOrEmpty(txtXMBH.Text))
                    uc_sb_zzsyjnssbbbtEntity.XMBH = txtXMBH.Text;
                if (!string.IsNullOrEmpty(txtXMMC.Text))
                    uc_sb_zzsyjnssbbbtEntity.XMMC = txtXMMC.Text;
                if (!string.IsNullOrEmpty(txtXMDZ.Text))
                    uc_sb_zzsyjnssbbbtEntity.XMDZ = txtXMDZ.Text;
                uc_sb_zzsyjnssbbbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                uc_sb_zzsyjnssbbbtEntity.GXSJ = Common.GetServerDataTime().ToString();
                // The caller sets _TBZT before saving, so the header records the state the button
                // aimed for.
                uc_sb_zzsyjnssbbbtEntity.TBZT = _TBZT;

                // The grid rows are mapped with the header key as their CZWDBH, which
                // ReportLoadingFromAccess later uses to fetch them.
                Dictionary<string, object> dRerportes = ReportTemplateToReportAccessEntity(uc_sb_zzsyjnssbbbtEntity.F_SQZB_ZJ);
                UC_SaveVATDeclareInAdvancePeportEntity uc_SaveVATDeclareInAdvancePeportEntity = new UC_SaveVATDeclareInAdvancePeportEntity();
                uc_SaveVATDeclareInAdvancePeportEntity.uc_sb_sbzbEntity = uc_sb_sbzbEntity;
                uc_SaveVATDeclareInAdvancePeportEntity.uc_sb_zzsyjnssbbbtEntity = uc_sb_zzsyjnssbbbtEntity;
                if (dRerportes["VATYJSKB"] is List<UC_SB_YBNSR_ZZSSBZZSYJSKBEntity>)
                {
                    uc_SaveVATDeclareInAdvancePeportEntity.listUC_SB_YBNSR_ZZSSBZZSYJSKBEntity = dRerportes["VATYJSKB"] as List<UC_SB_YBNSR_ZZSSBZZSYJSKBEntity>;
                }


                string CZWDBH = null;
                // An empty _CZWDBH selects the first-save call. In mode 3 the field is still empty
                // during the first save, because SaveVATReport sets it only afterwards.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    CZWDBH = new UC_VATSaveReportBLL().SaveZZSYJNSSBReport(uc_SaveVATDeclareInAdvancePeportEntity, true);
                }
                else
                {
                    CZWDBH = new UC_VATSaveReportBLL().SaveZZSYJNSSBReport(uc_SaveVATDeclareInAdvancePeportEntity, false);
                }
                // The status record is written here unless this is the second half of mode 3,
                // where SaveVATReportToOracle already sent it inside its payload. It is inserted
                // on first save and updated afterwards, with SBZT 1.
                if (storageLocation != 3 || string.IsNullOrEmpty(oracleCZWDBH))
                {
                    SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();//报网标志
                    sb_sbjlbEntity.ZJ = uc_sb_zzsyjnssbbbtEntity.F_SQZB_ZJ;
                    sb_sbjlbEntity.CZWDBH = uc_sb_zzsyjnssbbbtEntity.F_SQZB_ZJ;
                    sb_sbjlbEntity.F_SBZB_ZJ = uc_sb_sbzbEntity.ZJ;
                    sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                    sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                    sb_sbjlbEntity.PZZLDM = str_ZZS_PZZLDM;
                    sb_sbjlbEntity.SBLBDM = str_ZZS_PZZLDM;
                    if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                        sb_sbjlbEntity.SSSQQ = Convert.ToDateTime(tbSSKSSJ.Text);
                    if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                        sb_sbjlbEntity.SSSQZ = Convert.ToDateTime(tbSSJSSJ.Text);
                    sb_sbjlbEntity.SBZT = 1;
                    sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                    sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sb_sbjlbEntity);//报网标志
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sb_sbjlbEntity);//报网标志
                    }
                }
                return CZWDBH;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //报表保存Oracle
        private string SaveVATReportToOracle()
        {
            try
            {
                SB_SBZBEntity sb_sbzbEntity = new SB_SBZBEntity();
                // Here the header's CZWDBH and F_SQZB_ZJ both equal this main key, unlike the UC
                // path, which uses a GUID or _CZWDBH. That key is what mode 3 passes on to
                // SaveVATReportToAccess.
                sb_sbzbEntity.ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_ZZS_PZZLDM, Convert.ToDateTime(tbSSJSSJ.Text), 3);
                sb_sbzbEntity.SBBLB = str_ZZS_PZZLDM;

                SB_ZZSYJNSSBBBTEntity sb_zzsyjnssbbbtEntity = new SB_ZZSYJNSSBBBTEntity();
                sb_zzsyjnssbbbtEntity.CZWDBH = sb_sbzbEntity.ZJ;
                sb_zzsyjnssbbbtEntity.F_SQZB_ZJ = sb_sbzbEntity.ZJ;

                sb_zzsyjnssbbbtEntity.NSRSBH = txtNSRSBH.Text;
                sb_zzsyjnssbbbtEntity.NSRMC = txtNSRMC.Text;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                    sb_zzsyjnssbbbtEntity.SKQSRQ = Convert.ToDateTime(tbSSKSSJ.Text);
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                    sb_zzsyjnssbbbtEntity.SKZZRQ = Convert.ToDateTime(tbSSJSSJ.Text);
                if (cbOK.IsChecked == true)
                {
                    sb_zzsyjnssbbbtEntity.ISYBNSR = "是";
                }
                else if (cbNO.IsChecked == true)
                {
                    sb_zzsyjnssbbbtEntity.ISYBNSR = "否";
                }
                if (!string.IsNullOrEmpty(txtXMBH.Text))
                    sb_zzsyjnssbbbtEntity.XMBH = txtXMBH.Text;
                if (!string.IsNullOrEmpty(txtXMMC.Text))
                    sb_zzsyjnssbbbtEntity.XMMC = txtXMMC.Text;
                if (!string.IsNullOrEmpty(txtXMDZ.Text))
                    sb_zzsyjnssbbbtEntity.XMDZ = txtXMDZ.Text;
                sb_zzsyjnssbbbtEntity.GXR = App.loginResultEntity.userEntity.Guid;
                // The server time is turned into a string and parsed back, so the stored value has
                // only the precision of the default DateTime text, and fractions of a second are
                // dropped.
                sb_zzsyjnssbbbtEntity.GXSJ = Convert.ToDateTime(Common.GetServerDataTime().ToString());
                sb_zzsyjnssbbbtEntity.TBZT = _TBZT;

                // The status record with SBZT 1 goes into the same payload, so the service writes
                // it together with the report.
                SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();
                sb_sbjlbEntity.ZJ = sb_zzsyjnssbbbtEntity.F_SQZB_ZJ;
                sb_sbjlbEntity.CZWDBH = sb_zzsyjnssbbbtEntity.F_SQZB_ZJ;
                sb_sbjlbEntity.F_SBZB_ZJ = sb_sbzbEntity.ZJ;
                sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                sb_sbjlbEntity.PZZLDM = str_ZZS_PZZLDM;
                sb_sbjlbEntity.SBLBDM = str_ZZS_PZZLDM;
                if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                    sb_sbjlbEntity.SSSQQ = Convert.ToDateTime(tbSSKSSJ.Text);
                if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                    sb_sbjlbEntity.SSSQZ = Convert.ToDateTime(tbSSJSSJ.Text);
                sb_sbjlbEntity.SBZT = 1;
                sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();

                // Rows are mapped with the header key. Placeholder and empty cells become 0 during
                // mapping.
                Dictionary<string, object> dRerportes = ReportTemplateToReportOracleEntity(sb_zzsyjnssbbbtEntity.F_SQZB_ZJ);
                SaveVATDeclareInAdvanceEntity saveVATDeclareInAdvanceEntity = new SaveVATDeclareInAdvanceEntity();
                saveVATDeclareInAdvanceEntity.sb_sbzbEntity = sb_sbzbEntity;
                saveVATDeclareInAdvanceEntity.sb_zzsyjnssbbbtEntity = sb_zzsyjnssbbbtEntity;
                saveVATDeclareInAdvanceEntity.sb_sbjlb = sb_sbjlbEntity;
                if (dRerportes["VATYJSKB"] is List<SB_YBNSR_ZZSSBZZSYJSKBEntity>)
                {
                    saveVATDeclareInAdvanceEntity.listSB_YBNSR_ZZSSBZZSYJSKBEntity = (dRerportes["VATYJSKB"] as List<SB_YBNSR_ZZSSBZZSYJSKBEntity>).ToArray();
                }

                string CZWDBH = null;
                // The first-save flag follows _CZWDBH as in the UC path. The returned key becomes
                // the report key in SaveVATReport.
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    CZWDBH = SaveVATDeclareInAdvance(App.loginResultEntity.userEntity, saveVATDeclareInAdvanceEntity, true);
                }
                else
                {
                    CZWDBH = SaveVATDeclareInAdvance(App.loginResultEntity.userEntity, saveVATDeclareInAdvanceEntity, false);
                }
                return CZWDBH;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //报表模板映射到实体「Oracle」
        private Dictionary<string, object> ReportTemplateToReportOracleEntity(string CZWDBH)
        {
            try
            {
                Dictionary<string, object> dReport = new Dictionary<string, object>();

                List<SB_YBNSR_ZZSSBZZSYJSKBEntity> listVATYJ = new List<SB_YBNSR_ZZSSBZZSYJSKBEntity>();
                // Every grid row is mapped, including Deleted ones, so the service receives their
                // state as well.
                foreach (VATYJSKBEntity item in rdgVATYJSKB.DataSource)
                {

                    SB_YBNSR_ZZSSBZZSYJSKBEntity sb_ybnsr_zzssbzzsyjskbEntity = new SB_YBNSR_ZZSSBZZSYJSKBEntity();
                    sb_ybnsr_zzssbzzsyjskbEntity.ZJ = item.ZJ;
                    sb_ybnsr_zzssbzzsyjskbEntity.CZWDBH = CZWDBH;
                    // The row number comes from the entity's ID as Int16, so an ID above 32767
                    // throws. ScreenSB_YBNSR_ZZSSBZZSYJSKB sorts by this value on reload.
                    sb_ybnsr_zzssbzzsyjskbEntity.CZWDXH = Convert.ToInt16(item.ID);
                    sb_ybnsr_zzssbzzsyjskbEntity.XM = item.XM;
                    sb_ybnsr_zzssbzzsyjskbEntity.BBXMBM = item.YZXMDM;
                    sb_ybnsr_zzssbzzsyjskbEntity.LC = item.LC;
                    // Empty cells and the "— —" placeholder become 0. Any other text must parse as
                    // decimal or the save throws. YZSE goes through decimal and back to a string,
                    // so "194.50" stays "194.50".
                    sb_ybnsr_zzssbzzsyjskbEntity.XSE = !string.IsNullOrEmpty(item.XSE) && item.XSE != "— —" ? (Convert.ToDecimal(item.XSE)) : 0m;
                    sb_ybnsr_zzssbzzsyjskbEntity.KCJE = !string.IsNullOrEmpty(item.KCJE) && item.KCJE != "— —" ? (Convert.ToDecimal(item.KCJE)) : 0m;
                    sb_ybnsr_zzssbzzsyjskbEntity.YZL = !string.IsNullOrEmpty(item.YZL) && item.YZL != "— —" ? (Convert.ToDecimal(item.YZL)) : 0m;
                    sb_ybnsr_zzssbzzsyjskbEntity.YZSE = !string.IsNullOrEmpty(item.YZSE) && item.YZSE != "— —" ? (Convert.ToDecimal(item.YZSE)).ToString() : "0";
                    // The client-side state is converted with ToProxyState to the service's own
                    // state type.
                    sb_ybnsr_zzssbzzsyjskbEntity.BES = item.BES.ToProxyState();
                    listVATYJ.Add(sb_ybnsr_zzssbzzsyjskbEntity);
                }
                dReport.Add("VATYJSKB", listVATYJ);
                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //报表模板映射到实体「Access」
        private Dictionary<string, object> ReportTemplateToReportAccessEntity(string CZWDBH)
        {
            try
            {
                Dictionary<string, object> dReport = new Dictionary<string, object>();

                List<UC_SB_YBNSR_ZZSSBZZSYJSKBEntity> listVATYJ = new List<UC_SB_YBNSR_ZZSSBZZSYJSKBEntity>();
                // Unlike the service mapping, values are copied as raw strings, including "— —"
                // placeholders, and the state is passed on unchanged.
                foreach (VATYJSKBEntity item in rdgVATYJSKB.DataSource)
                {
                    UC_SB_YBNSR_ZZSSBZZSYJSKBEntity uc_sb_ybnsr_zzssbzzsyjskbEntity = new UC_SB_YBNSR_ZZSSBZZSYJSKBEntity();
                    uc_sb_ybnsr_zzssbzzsyjskbEntity.ZJ = item.ZJ;
                    uc_sb_ybnsr_zzssbzzsyjskbEntity.CZWDBH = CZWDBH;
                    uc_sb_ybnsr_zzssbzzsyjskbEntity.CZWDXH = Convert.ToInt16(item.ID);
                    uc_sb_ybnsr_zzssbzzsyjskbEntity.XM = item.XM;
                    uc_sb_ybnsr_zzssbzzsyjskbEntity.BBXMBM = item.YZXMDM;
                    uc_sb_ybnsr_zzssbzzsyjskbEntity.LC = item.LC;
                    uc_sb_ybnsr_zzssbzzsyjskbEntity.XSE = item.XSE;
                    uc_sb_ybnsr_zzssbzzsyjskbEntity.KCJE = item.KCJE;
                    uc_sb_ybnsr_zzssbzzsyjskbEntity.YZL = item.YZL;
                    uc_sb_ybnsr_zzssbzzsyjskbEntity.YZSE = item.YZSE;
                    uc_sb_ybnsr_zzssbzzsyjskbEntity.BES = item.BES;
                    listVATYJ.Add(uc_sb_ybnsr_zzssbzzsyjskbEntity);
                }
                dReport.Add("VATYJSKB", listVATYJ);
                return dReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region//改变按钮的状态
        //改变提交、保存、校验按钮的状态
        private void ChangeButtonStatus(string TBZT)
        {
            try
            {
                // "0" greys all three progress bars, "1" lights the first and "2" the first two.
                // "3" hides the workflow and enables prepayment, and "4" hides everything. Any
                // other value changes nothing. Cases "0" to "2" do not restore Visibility, so
                // controls collapsed by "3" or "4" stay hidden.
                switch (TBZT)
                {
                    case "0":
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        // Prepayment is enabled only in state "3", after a successful submission.
                        btnCutPayment.IsEnabled = false;
                        break;

                    case "1":
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnCutPayment.IsEnabled = false;
                        break;

                    case "2":
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        baSubmitAndCutPayment.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSubmitAndCutPayment.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = this.FindResource("DataGridTitleButtonNormal") as Style;
                        btnCutPayment.IsEnabled = false;
                        break;

                    case "3":
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        baSubmitAndCutPayment.Visibility = Visibility.Collapsed;

                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        btnCutPayment.IsEnabled = true;
                        break;

                    case "4":
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        baSubmitAndCutPayment.Visibility = Visibility.Collapsed;

                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        btnCutPayment.Visibility = Visibility.Collapsed;
                        break;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region//校验
        //校验方法
        private NewMessageEntity VerificationForm()
        {

            try
            {
                NewMessageEntity newMessageEntity = new NewMessageEntity();
                newMessageEntity.XXDM = "1";
                #region 基本信息校验
                // The rules are checked in order and the first failure returns a message built
                // from its code by Common.NewMessageShow. The first rule requires one radio button
                // to be checked.
                if (cbNO.IsChecked != true && cbOK.IsChecked != true)
                {
                    return Common.NewMessageShow("11021148");
                }

                #endregion
                #region 表单校验
                if (rdgVATYJSKB.DataSource != null && rdgVATYJSKB.DataSource.Count > 0)
                {
                    for (int i = 0; i < rdgVATYJSKB.DataSource.Count; i++)
                    {
                        // Per row: a zero rate fails, negative sales fail, and zero sales with a
                        // negative deduction fails. Rows are checked top to bottom, and the first
                        // failing row stops the check.
                        if (Convert.ToDouble(rdgVATYJSKB.GetCellValue("5", i.ToString())) == 0)
                        {
                            return Common.NewMessageShow("11021400");
                        }
                        //内容逻辑校验
                        if (Convert.ToDouble(rdgVATYJSKB.GetCellValue("3", i.ToString())) < 0)
                        {
                            return Common.NewMessageShow("11021149");
                        }
                        if (Convert.ToDouble(rdgVATYJSKB.GetCellValue("3", i.ToString())) == 0 && Convert.ToDouble(rdgVATYJSKB.GetCellValue("4", i.ToString())) < 0)
                        {
                            return Common.NewMessageShow("11021189");
                        }
                    }
                    // Stays true only if every row has zero sales and zero deduction. That case is
                    // rejected after the loop.
                    bool jsssT = true;
                    //计税销售额和扣除金额的校验
                    for (int i = 0; i < rdgVATYJSKB.DataSource.Count; i++)
                    {
                        double XSE = Convert.ToDouble(rdgVATYJSKB.GetCellValue("3", i.ToString()));
                        double KCE = Convert.ToDouble(rdgVATYJSKB.GetCellValue("4", i.ToString()));
                        if ((XSE != 0) || (KCE != 0))
                        {
                            jsssT = false;
                        }
                        if ((XSE != 0) || (KCE != 0))
                        {
                            // A row with any non-zero amount needs sales strictly above the
                            // deduction. For example, sales 500 and deduction 500 fail, and the
                            // message gets the 1-based row number i + 1.
                            if (XSE <= KCE)
                            {
                                return Common.NewMessageShow("11019110", i + 1);
                            }
                        }
                    }
                    if (jsssT)//两处都为0
                    {
                        return Common.NewMessageShow("11019111");
                    }
                }
                #endregion
                newMessageEntity.XXDM = "0";
                return newMessageEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region//连接国税局
        //连接国税局
        private void SubToCatis()
        {
            try
            {
                #region 申报温馨提示
                // The footer total from column 6 is shown in the confirmation text. Answering "否"
                // returns without any change.
                string tmps = rdgVATYJSKB.GetFooterCellValue("6");
                if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.询问信息, ReportCommon.YHSumbitInfomationTOW(tmps), "提示", MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "是", noMessage = "否" }).Equals(MibetoMessageResult.True))
                {
                    #endregion
                    ldwindow = new LoadlingWindow("请稍候，正在将您的数据报送至税务系统……");
                    ldwindow.Topmost = true;
                    ldwindow.Show();
                    string XmlStirng = JointSubmitXML();
                    // The XML is posted to the service id "HXZG.ZZS.ZZSYJNSSB". The reply is
                    // parsed with XmlResolver set to null, so it cannot pull in external
                    // resources. A reply without the returnCode or returnMessage node throws, and
                    // the catch closes the window.
                    string returnXmlStirng = Common.doServiceForNew("HXZG.ZZS.ZZSYJNSSB", XmlStirng);

                    XmlDocument returnXml = new XmlDocument();
                    returnXml.XmlResolver = null;
                    returnXml.LoadXml(returnXmlStirng);

                    string returnCode = returnXml.SelectSingleNode("taxML/business/returnCode").InnerText;
                    string returnMessage = returnXml.SelectSingleNode("taxML/business/returnMessage").InnerText;

                    // "100" is treated as accepted: state "3", status record SBZT 3, tree node
                    // text updated, payment prompt shown and grid disabled. Any other code puts
                    // the state back to "2".
                    if (returnCode.Equals("100"))
                    {
                        _TBZT = "3";
                        ChangeButtonStatus(_TBZT);

                        SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();//报网标志
                        sb_sbjlbEntity.ZJ = _CZWDBH;
                        sb_sbjlbEntity.CZWDBH = _CZWDBH;
                        sb_sbjlbEntity.F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_ZZS_PZZLDM, Convert.ToDateTime(tbSSJSSJ.Text), 3);
                        sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                        sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                        sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                        sb_sbjlbEntity.PZZLDM = str_ZZS_PZZLDM;
                        sb_sbjlbEntity.SBLBDM = str_ZZS_PZZLDM;
                        if (!string.IsNullOrEmpty(tbSSKSSJ.Text))
                            sb_sbjlbEntity.SSSQQ = Convert.ToDateTime(tbSSKSSJ.Text);
                        if (!string.IsNullOrEmpty(tbSSJSSJ.Text))
                            sb_sbjlbEntity.SSSQZ = Convert.ToDateTime(tbSSJSSJ.Text);
                        sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                        sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();
                        sb_sbjlbEntity.SBZT = 3;
                        ServerConfigManager.UpdateSB_SBJLB(sb_sbjlbEntity);//报网标志
                        // The navigation tree is found by walking this control's parents as
                        // TabItem, then TabControl, then Grid. If the control is hosted any other
                        // way, a cast gives null and the next access throws.
                        TreeView gridTreev = ((((this.Parent as TabItem).Parent as TabControl).Parent as Grid)).FindName("GuideTreeView") as TreeView;
                        Common.SetTreeNodeTextByID(gridTreev, "F71AFE80700F1D68E040007FYJSKl010", "已申报", str_ZZS_PZZLDM);
                        ldwindow.Close();

                        // Unlike btnCutPayment, the payment prompt here uses the declared period
                        // from the form and the literal item code "03".
                        Common.DeclarationAndCutPaymentMessage(Convert.ToDouble(rdgVATYJSKB.GetFooterCellValue("6")), this, Convert.ToDateTime(tbSSKSSJ.Text), Convert.ToDateTime(tbSSJSSJ.Text), "03", "尊敬的纳税人，您本次已申报成功，请在【缴款管理】模块发起缴款并查询缴款结果。", "尊敬的纳税人，您本次已申报成功，根据税总【2012】第25号公告，本期应缴纳税款≤1元，不会产生缴款信息。", "我要预缴", "暂不预缴");

                        // The grid is disabled and state "3" hides the save, verify and submit
                        // buttons, so an accepted report cannot be edited in this form.
                        gVATYJSKB.IsEnabled = false;
                    }
                    else
                    {
                        ldwindow.Close();
                        _TBZT = "2";
                        ChangeButtonStatus(_TBZT);
                        // The service separates message lines with "|". They are turned into line
                        // breaks for the message box.
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.错误信息, returnMessage.Replace("|", Environment.NewLine));
                    }
                }
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                throw ex;
            }
        }
        //拼接提交国税局XML
        private string JointSubmitXML()
        {
            try
            {
                // The request is built by string concatenation. The three user-typed project
                // fields are escaped with SecurityElement.Escape, while the other values are
                // inserted as they are.
                StringBuilder tmpStringBuilder = new StringBuilder();
                tmpStringBuilder.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + Environment.NewLine);
                tmpStringBuilder.Append("<taxML xsi:type=\"HXZGSB01799Request\" bbh=\"String\" xmlbh=\"String\" xmlmc=\"String\" xsi:schemaLocation=\"http://www.chinatax.gov.cn/dataspec/ TaxMLBw_HXZG_SB_01799_Request_V1.0.xsd\" xmlns=\"http://www.chinatax.gov.cn/dataspec/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" + Environment.NewLine);
                tmpStringBuilder.Append("<zzsyjnssbSaveVO>" + Environment.NewLine);

                tmpStringBuilder.Append("<nsrxxVO>" + Environment.NewLine);
                // djxh gets QYBZZD_1, the same value that the base-data fetch used for this
                // taxpayer.
                tmpStringBuilder.Append("<djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" + Environment.NewLine);
                tmpStringBuilder.Append("<skssqq>" + Common.ConvertToStringForJS(SSKSRQ) + "</skssqq>" + Environment.NewLine);
                tmpStringBuilder.Append("<skssqz>" + Common.ConvertToStringForJS(SSJSRQ) + "</skssqz>" + Environment.NewLine);
                tmpStringBuilder.Append("<xmbh>" + SecurityElement.Escape(txtXMBH.Text) + "</xmbh>" + Environment.NewLine);
                tmpStringBuilder.Append("<xmmc>" + SecurityElement.Escape(txtXMMC.Text) + "</xmmc>" + Environment.NewLine);
                tmpStringBuilder.Append("<xmdz>" + SecurityElement.Escape(txtXMDZ.Text) + "</xmdz>" + Environment.NewLine);
                // Y or N follows cbOK, matching the base-data set that supplied the rows and
                // rates.
                tmpStringBuilder.Append("<syybjsff>" + (cbOK.IsChecked == true ? "Y" : "N") + "</syybjsff>" + Environment.NewLine);
                tmpStringBuilder.Append("</nsrxxVO>" + Environment.NewLine);

                tmpStringBuilder.Append("<yzxmGridVO>" + Environment.NewLine);
                //预征项目GRID
                if (tiVATYJSKB.Visibility == Visibility.Visible)
                {
                    for (int i = 0; i < rdgVATYJSKB.DataSource.Count; i++)
                    {
                        // The loop stops at the first row whose column "1" reads "合计", so only the
                        // rows above it are sent.
                        if (rdgVATYJSKB.GetCellValue("1", i.ToString()).Equals("合计"))
                        {
                            //当到最后一行“合计”列的时候,退出循环
                            break;
                        }
                        tmpStringBuilder.Append("<yzxmItemVO>" + Environment.NewLine);
                        // The "— —" placeholder is sent as "0" for the item code and, on the lines
                        // below, for each amount.
                        tmpStringBuilder.Append("<yzxmDm>" + (rdgVATYJSKB.DataSource[i].XM != "— —" ? rdgVATYJSKB.DataSource[i].YZXMDM : "0") + "</yzxmDm>" + Environment.NewLine);
                        if (cbOK.IsChecked == true)
                        {
                            // sl1 is looked up again from the active base-data set by the row's
                            // item code. A missing entry throws and ends the submission.
                            tmpStringBuilder.Append("<sl1>" + (vatDeclareInAdvanceBaseDataEntityY.listYzxm.Where(p => p.yzxmDm == rdgVATYJSKB.DataSource[i].YZXMDM).FirstOrDefault()).sl1 + "</sl1>" + Environment.NewLine);
                        }
                        else
                        {
                            tmpStringBuilder.Append("<sl1>" + (vatDeclareInAdvanceBaseDataEntityN.listYzxm.Where(p => p.yzxmDm == rdgVATYJSKB.DataSource[i].YZXMDM).FirstOrDefault()).sl1 + "</sl1>" + Environment.NewLine);
                        }
                        tmpStringBuilder.Append("<xse>" + (rdgVATYJSKB.DataSource[i].XSE != "— —" ? rdgVATYJSKB.DataSource[i].XSE : "0") + "</xse>" + Environment.NewLine);
                        tmpStringBuilder.Append("<kcje>" + (rdgVATYJSKB.DataSource[i].KCJE != "— —" ? rdgVATYJSKB.DataSource[i].KCJE : "0") + "</kcje>" + Environment.NewLine);
                        tmpStringBuilder.Append("<yzl>" + (rdgVATYJSKB.DataSource[i].YZL != "— —" ? rdgVATYJSKB.DataSource[i].YZL : "0") + "</yzl>" + Environment.NewLine);
                        tmpStringBuilder.Append("<yzse>" + (rdgVATYJSKB.DataSource[i].YZSE != "— —" ? rdgVATYJSKB.DataSource[i].YZSE : "0") + "</yzse>" + Environment.NewLine);
                        tmpStringBuilder.Append("</yzxmItemVO>" + Environment.NewLine);
                    }
                }
                tmpStringBuilder.Append("</yzxmGridVO>" + Environment.NewLine);
                tmpStringBuilder.Append("<slxxVO>" + Environment.NewLine);
                tmpStringBuilder.Append("<zxsb>Y</zxsb>" + Environment.NewLine);
                tmpStringBuilder.Append("<dlrxm>" + App.SelectedQYXX.QYSH + "</dlrxm>" + Environment.NewLine);
                tmpStringBuilder.Append("<dlrdz>代理人地址</dlrdz>" + Environment.NewLine);
                tmpStringBuilder.Append("<slr>demo0000001</slr>" + Environment.NewLine);
                // The acceptance date is today's server date in yyyy-MM-dd format.
                tmpStringBuilder.Append("<slrq>" + Common.GetServerDataTime().ToString("yyyy-MM-dd") + "</slrq>" + Environment.NewLine);//受理日期
                // slswjg takes the tax authority code stored on the selected enterprise.
                tmpStringBuilder.Append("<slswjg>" + App.SelectedQYXX.SWJGBM + "</slswjg>" + Environment.NewLine);
                tmpStringBuilder.Append("</slxxVO>" + Environment.NewLine);
                tmpStringBuilder.Append("</zzsyjnssbSaveVO>" + Environment.NewLine);
                tmpStringBuilder.Append("</taxML>" + Environment.NewLine);

                // Every comma is removed from the finished string, which strips thousands
                // separators from amounts, so "1,234.50" becomes "1234.50". Commas typed into the
                // project number, name or address are removed too.
                return tmpStringBuilder.ToString().Replace(",", "");

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region//查询
        public List<SB_YBNSR_ZZSSBZZSYJSKBEntity> ScreenSB_YBNSR_ZZSSBZZSYJSKB(SB_YBNSR_ZZSSBZZSYJSKBEntity entity)
        {
            try
            {
                using (MibetoServiceClient host = Common.GenerateMibetoServiceClient())
                {
                    // The rows are fetched through the service. Sorting by CZWDXH restores the
                    // order in which ReportTemplateToReportOracleEntity numbered them. A null
                    // reply is returned as null, and the loader then keeps the template rows.
                    SB_YBNSR_ZZSSBZZSYJSKBEntity[] TempSB_YBNSR_ZZSSBZZSYJSKB = host.ScreenSB_YBNSR_ZZSSBZZSYJSKB(App.loginResultEntity.userEntity, entity);
                    if (TempSB_YBNSR_ZZSSBZZSYJSKB != null)
                    {
                        return TempSB_YBNSR_ZZSSBZZSYJSKB.OrderBy(u => u.CZWDXH).ToList();
                    }
                    else
                    {
                        return null;
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public SB_ZZSYJNSSBBBTEntity QuerySB_ZZSYJNSSBBBTByGUID(string queryGUID)
        {
            try
            {
                using (MibetoServiceClient host = Common.GenerateMibetoServiceClient())
                {
                    // Returns the service's header for the key, or null, which makes DrawReport
                    // fall through to the empty report.
                    SB_ZZSYJNSSBBBTEntity TempSB_ZZSYJNSSBBBT = host.QuerySB_ZZSYJNSSBBBTByGUID(App.loginResultEntity.userEntity, queryGUID);
                    return TempSB_ZZSYJNSSBBBT;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="listReport"></param>
        /// <param name="IsFirstSave"></param>
        public string SaveVATDeclareInAdvance(UserManagementEntity userEntity, SaveVATDeclareInAdvanceEntity listReport, bool IsFirstSave)
        {
            try
            {
                using (MibetoServiceClient host = Common.GenerateMibetoServiceClient())
                {
                    // Returns the key the service assigned, or null or empty on failure, which
                    // SaveVATReport treats as a failed save. The using block disposes the client
                    // after the call.
                    return host.SaveVATDeclareInAdvance(userEntity, listReport, IsFirstSave);
                }

            }
            catch (FaultException<ExceptionDetail> ex)
            {
                throw ex;
            }

        }
        #endregion

        #region//导出excel
        /// <summary>
        /// 导出excel
        /// </summary>
        /// <param name="savePath"></param>
        private void ExportExcel(string savePath)
        {
            try
            {
                // The extension chooses the template and the NPOI workbook type: HSSF for .xls and
                // XSSF for .xlsx. Any other extension leaves both workbooks and both sheets null,
                // and the first sheet access below throws.
                string excelExtension = Path.GetExtension(savePath);
                HSSFWorkbook hssfworkbook_97_2003 = null;
                XSSFWorkbook workbook2007 = null;
                ISheet sheetBiao = null;
                ISheet sheetBiaoWei = null;
                string excelTemplatePath = "";
                switch (excelExtension)
                {
                    case ".xls":
                        excelTemplatePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2016Report\\" + "增值税预缴导出模板.xls";
                        hssfworkbook_97_2003 = Common.ExcelOpen_97_2003(excelTemplatePath);
                        break;
                    case ".xlsx":
                        excelTemplatePath = AppDomain.CurrentDomain.BaseDirectory + "ExcelTemplate\\2016Report\\" + "增值税预缴导出模板.xlsx";
                        workbook2007 = Common.ExcelOpen_2007(excelTemplatePath);
                        break;

                }
                sheetBiaoWei = null;
                if (hssfworkbook_97_2003 != null)
                {
                    sheetBiaoWei = hssfworkbook_97_2003.GetSheet("表尾");
                }
                if (workbook2007 != null)
                {
                    sheetBiaoWei = workbook2007.GetSheet("表尾");
                }
                sheetBiao = null;
                if (hssfworkbook_97_2003 != null)
                {
                    sheetBiao = hssfworkbook_97_2003.GetSheet("增值税预缴税款表");
                }
                if (workbook2007 != null)
                {
                    sheetBiao = workbook2007.GetSheet("增值税预缴税款表");
                }
                if (tiVATYJSKB.Visibility == Visibility.Visible)
                {
                    // The header text goes into fixed cells of rows 1 to 5 of the main sheet, so
                    // the template's layout must keep those positions.
                    sheetBiao.GetRow(1).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("税款所属时间：" + tbSSKSSJ.Text + " 至 " + tbSSJSSJ.Text);
                    sheetBiao.GetRow(2).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("纳税人识别号：" + txtNSRSBH.Text);
                    // The ticked box marks the checked radio button. With neither checked, both
                    // boxes stay empty.
                    string selectedFont = "☑";
                    string noSelectedFont = "□";
                    string sfxzzsybnsrOK = "";
                    string sfxzzsybnsrNo = "";
                    if (cbOK.IsChecked == true)
                    {
                        sfxzzsybnsrOK = selectedFont;
                        sfxzzsybnsrNo = noSelectedFont;
                    }
                    else if (cbNO.IsChecked == true)
                    {
                        sfxzzsybnsrOK = noSelectedFont;
                        sfxzzsybnsrNo = selectedFont;
                    }
                    else
                    {
                        sfxzzsybnsrOK = noSelectedFont;
                        sfxzzsybnsrNo = noSelectedFont;
                    }
                    sheetBiao.GetRow(2).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("是否适用一般计税方法： 是" + sfxzzsybnsrOK + "  否" + sfxzzsybnsrNo);
                    sheetBiao.GetRow(3).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtNSRMC.Text);
                    sheetBiao.GetRow(4).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtXMBH.Text);
                    sheetBiao.GetRow(4).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtXMMC.Text);
                    sheetBiao.GetRow(5).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(txtXMDZ.Text);
                    // Deleted rows are left out. Column 1 is written as i + 1, so the export
                    // renumbers rows 1 to n, while printing uses each row's saved LC.
                    List<VATYJSKBEntity> listVATYJSKBEntity = rdgVATYJSKB.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();
                    for (int i = 0; i < listVATYJSKBEntity.Count; i++)
                    {
                        //插入新行，大部分行由新行模板复制产生，表尾行不在此复制循环之内
                        if (i != 0)
                        {
                            // The first data row reuses template row 8 as it is; each later row is
                            // inserted with Common.ExcelAddRow from template row 8. With three
                            // rows, data sits in rows 8, 9 and 10, the total row in 11 and the
                            // footer in 12.
                            Common.ExcelAddRow(sheetBiao, i + 8, 8);
                        }
                        sheetBiao.GetRow(i + 8).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(listVATYJSKBEntity[i].XM);
                        sheetBiao.GetRow(i + 8).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue((i + 1).ToString());
                        sheetBiao.GetRow(i + 8).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(listVATYJSKBEntity[i].XSE);
                        sheetBiao.GetRow(i + 8).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(listVATYJSKBEntity[i].KCJE);
                        sheetBiao.GetRow(i + 8).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(listVATYJSKBEntity[i].YZL);
                        sheetBiao.GetRow(i + 8).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(listVATYJSKBEntity[i].YZSE);
                    }

                    //插入新行，合计行将由模板行复制产生
                    Common.ExcelAddRow(sheetBiao, listVATYJSKBEntity.Count + 8, 8);
                    // The total row takes its amounts from the grid footer: sales and deduction
                    // from columns 3 and 4, prepaid tax from column 6. Count and rate are shown as
                    // "——".
                    sheetBiao.GetRow(listVATYJSKBEntity.Count + 8).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("合  计");
                    sheetBiao.GetRow(listVATYJSKBEntity.Count + 8).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    sheetBiao.GetRow(listVATYJSKBEntity.Count + 8).GetCell(2, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgVATYJSKB.GetFooterCellValue("3", "0"));
                    sheetBiao.GetRow(listVATYJSKBEntity.Count + 8).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgVATYJSKB.GetFooterCellValue("4", "0"));
                    sheetBiao.GetRow(listVATYJSKBEntity.Count + 8).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue("——");
                    sheetBiao.GetRow(listVATYJSKBEntity.Count + 8).GetCell(5, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(rdgVATYJSKB.GetFooterCellValue("6", "0"));
                    int startRownumber = listVATYJSKBEntity.Count + 9;
                    //插入新行，表尾将由模板行复制产生
                    Common.ExcelAddRow(sheetBiao, startRownumber, 8);
                    // NPOI row heights are in twentieths of a point, so 2200 gives a 110-point
                    // footer row for the signature text.
                    sheetBiao.GetRow(startRownumber).Height = 2200;
                    // The footer text is copied from row 0 of the "表尾" sheet, cells 0, 1, 3 and 4.
                    // Cells are merged in column ranges 1–2, 3 and 4–5 to match.
                    sheetBiao.GetRow(startRownumber).GetCell(0, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(((object)sheetBiaoWei.GetRow(0).GetCell(0)).ToString());
                    sheetBiao.GetRow(startRownumber).GetCell(1, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(((object)sheetBiaoWei.GetRow(0).GetCell(1)).ToString());
                    Common.ExcelMergeCells(hssfworkbook_97_2003, workbook2007, sheetBiao, startRownumber, 1, startRownumber, 2, NPOI.SS.UserModel.HorizontalAlignment.Left);
                    sheetBiao.GetRow(startRownumber).GetCell(3, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(((object)sheetBiaoWei.GetRow(0).GetCell(3)).ToString());
                    Common.ExcelMergeCells(hssfworkbook_97_2003, workbook2007, sheetBiao, startRownumber, 3, startRownumber, 3, NPOI.SS.UserModel.HorizontalAlignment.Center);
                    sheetBiao.GetRow(startRownumber).GetCell(4, MissingCellPolicy.CREATE_NULL_AS_BLANK).SetCellValue(((object)sheetBiaoWei.GetRow(0).GetCell(4)).ToString());
                    Common.ExcelMergeCells(hssfworkbook_97_2003, workbook2007, sheetBiao, startRownumber, 4, startRownumber, 5, NPOI.SS.UserModel.HorizontalAlignment.Left);
                }
                else
                {//如果没有报表，删除非法Sheet
                    // When the table tab is not visible, the main sheet is removed, so the file
                    // keeps only what is left after the "表尾" sheet is removed as well.
                    Common.ExcelRemoveSheet(hssfworkbook_97_2003, workbook2007, sheetBiao);
                }
                // The "表尾" sheet is only a source for the footer text and is removed before
                // saving. The first sheet is then selected and the workbook protected.
                Common.ExcelRemoveSheet(hssfworkbook_97_2003, workbook2007, sheetBiaoWei);
                Common.ExcelSetSelectedSheetIndex(hssfworkbook_97_2003, workbook2007, 0);
                Common.ExcelSetProtect(hssfworkbook_97_2003, workbook2007);
                Common.ExcelSave(hssfworkbook_97_2003, workbook2007, savePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutPut_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The suggested file name includes the year and month of the period start. An
                // empty path means the dialog was cancelled and nothing is written.
                string savePath = Common.ExcelGetSavePath("增值税预缴税款表（" + Convert.ToDateTime(tbSSKSSJ.Text).ToString("yyyy年MM月") + "）");
                if (!string.IsNullOrEmpty(savePath))
                {
                    ExportExcel(savePath);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.提示信息, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region//打印
        /// <summary>
        /// 打印按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                PrintLoading();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 装载打印报表
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                // Printing requires the tab to be not Collapsed, so a Hidden tab still prints,
                // whereas export requires Visible.
                if (tiVATYJSKB.Visibility != System.Windows.Visibility.Collapsed)
                {//增值税预缴税款表
                    listReport = FillVATSchedule(listReport);
                    // dReportStream, filled by AddRdlcToMemoryStream, is passed with the parameter
                    // list so the preview window can load the report definition.
                    ReportPrintWindow reportPrintWindow = new ReportPrintWindow(listReport, dReportStream);
                    reportPrintWindow.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //组装增值税预缴税款表报表预览数据
        private Dictionary<string, PrintPreviewEntity> FillVATSchedule(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> TextBlockHeader = new List<CellEntity>();
                CellEntity cellEntity = new CellEntity();
                // Header values are passed as string parameters whose names must match the
                // parameters defined in the .rdlc file.
                cellEntity.CellDataType = DataType._String;
                cellEntity.ParameterName = "P_SKSSQQ";
                cellEntity.CellValue = tbSSKSSJ.Text;
                TextBlockHeader.Add(cellEntity);

                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType._String;
                cellEntity.ParameterName = "P_SKSSQZ";

                cellEntity.CellValue = tbSSJSSJ.Text;
                TextBlockHeader.Add(cellEntity);

                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType._String;
                cellEntity.ParameterName = "P_NSRMC";
                cellEntity.CellValue = txtNSRMC.Text;
                TextBlockHeader.Add(cellEntity);

                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType._String;
                cellEntity.ParameterName = "P_NSRSBH";
                cellEntity.CellValue = txtNSRSBH.Text;
                TextBlockHeader.Add(cellEntity);

                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType._String;
                cellEntity.ParameterName = "P_SFXZZSYBNSR";
                // The ticked box follows the checked radio button. cbNO is tested first, and with
                // neither checked both boxes print empty.
                if (cbNO.IsChecked == true)
                {
                    cellEntity.CellValue = "是否适用一般计税方法 □是  ☑否";
                }
                else if (cbOK.IsChecked == true)
                {
                    cellEntity.CellValue = "是否适用一般计税方法 ☑是  □否";
                }
                else
                {
                    cellEntity.CellValue = "是否适用一般计税方法 □是  □否";
                }
                TextBlockHeader.Add(cellEntity);

                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType._String;
                cellEntity.ParameterName = "P_XMBH";
                cellEntity.CellValue = txtXMBH.Text;
                TextBlockHeader.Add(cellEntity);

                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType._String;
                cellEntity.ParameterName = "P_XMDZ";
                cellEntity.CellValue = txtXMDZ.Text;
                TextBlockHeader.Add(cellEntity);

                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType._String;
                cellEntity.ParameterName = "P_XMMC";
                cellEntity.CellValue = txtXMMC.Text;
                TextBlockHeader.Add(cellEntity);

                // Deleted rows are left out of the printed table, as in the export.
                List<VATYJSKBEntity> RdgDataSource = rdgVATYJSKB.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Deleted).ToList();//增值税预缴税款表实缴
                dsPrintVAT.PR_XGM_ZZSYJSKBDataTable vatTable = new dsPrintVAT.PR_XGM_ZZSYJSKBDataTable();
                int i = 0;
                // With no rows, the table holds only the total row, so the report still prints a
                // total line.
                if (RdgDataSource.Count == 0)
                {
                    DataRow hjRow = vatTable.NewRow();
                    hjRow["XM"] = "合  计";
                    hjRow["LC"] = "——";
                    hjRow["XSE"] = rdgVATYJSKB.GetFooterCellValue("3", "0");
                    hjRow["CKJE"] = rdgVATYJSKB.GetFooterCellValue("4", "0");
                    hjRow["YZL"] = "——";
                    hjRow["YZSE"] = rdgVATYJSKB.GetFooterCellValue("6", "0");
                    vatTable.Rows.Add(hjRow);
                }
                foreach (VATYJSKBEntity item in RdgDataSource)
                {
                    i += 1;
                    DataRow drWZX = vatTable.NewRow();
                    drWZX["XM"] = item.XM;
                    drWZX["LC"] = item.LC;
                    drWZX["XSE"] = item.XSE;
                    // The deduction goes into the table's "CKJE" column, the name the print
                    // dataset defines.
                    drWZX["CKJE"] = item.KCJE;
                    drWZX["YZL"] = item.YZL;
                    drWZX["YZSE"] = item.YZSE;
                    vatTable.Rows.Add(drWZX);
                    // The total row is appended right after the last data row, so two rows produce
                    // item 1, item 2, then the total.
                    if (i == RdgDataSource.Count)
                    {
                        DataRow hjRow = vatTable.NewRow();
                        hjRow["XM"] = "合  计";
                        hjRow["LC"] = "——";
                        hjRow["XSE"] = rdgVATYJSKB.GetFooterCellValue("3", "0");
                        hjRow["CKJE"] = rdgVATYJSKB.GetFooterCellValue("4", "0");
                        hjRow["YZL"] = "——";
                        hjRow["YZSE"] = rdgVATYJSKB.GetFooterCellValue("6", "0");
                        vatTable.Rows.Add(hjRow);
                    }
                }
                TextBlockHeader.Add(new CellEntity() { CellValue = vatTable, CellDataType = DataType._dataTable, ParameterName = "PR_XGM_ZZSYJSKBData" });

                // The report file is loaded from the application folder and refreshed through
                // AddRdlcToMemoryStream on each print.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_XGM_ZZSYJSKB.rdlc";
                AddRdlcToMemoryStream(reportPath);
                listReport.Add("增值税预缴税款表", new PrintPreviewEntity() { ReportPath = reportPath, CellEntities = TextBlockHeader, ReportName = "增值税预缴税款表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 添加rdlc文件到MemoryStream
        /// </summary>
        /// <param name="ReportPath">rdlc完整路径</param>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // The stream is replaced on every call, not just on the first, so the latest file
                // content is used on each print.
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
        /// rdlc文件存储到MemoryStream
        /// </summary>
        /// <param name="reportName">RDLC报表路径</param>
        /// <returns>MemoryStream</returns>
        private MemoryStream GetRdlc(string reportName)
        {
            try
            {
                Assembly a = Assembly.GetExecutingAssembly();
                Stream stream = a.GetManifestResourceStream(reportName);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(stream);
                return new MemoryStream(Encoding.UTF8.GetBytes(xmlDoc.InnerXml));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
    }

}
