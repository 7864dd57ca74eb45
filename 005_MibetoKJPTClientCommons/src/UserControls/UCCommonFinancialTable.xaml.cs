/*
 * Hosts a set of tax and financial report grids for one declaration type and drives loading,
 * saving, checking and a headless zero submission over them. The parameterless constructor starts
 * a BackgroundWorker, but its DoWork runs everything inside Dispatcher.Invoke, so the work happens
 * on the UI thread. That work picks an open mode from Name and gyxx and fills dicLondingReports
 * with the report grids; the completed handler then closes the loading window. Save and
 * Verification both call ReportSaveClass.TermSaveReport before their own service call. They share
 * _PZZLDM, the period dates dtSSKSRQ/dtSSJSRQ, the fill state _TBZT and dicLondingReports, which
 * the load step must set first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Effects;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Collections.ObjectModel;
using System.Windows.Media.Animation;

using System.ComponentModel;
using System.Windows.Threading;
using Mibeto.KJPT.ClientEntity;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.IO.Compression;
using Xceed.Wpf.Toolkit;
using CSharpDevelopmentTool;
using System.Web.Script.Serialization;
using ChnCharInfo;
using System.Web;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Exceptions;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using Mibeto.KJPT.ClientDAL;
using BaseEntity = Mibeto.KJPT.Client.Server.MibetoService.BaseEntity;


namespace Mibeto.KJPT.Client.Commons.UserControls
{
    public partial class UCCommonFinancialTable : UserControl
    {
        public bool isZeroSB = false;

        //所属文档编号
        string _CZWDBH;
        //填报状态
        string _TBZT;
        //是政审申报的时候用到的填报状态 1是保存。
        string _TBZTZNSB;
        //哪个界面打开该报表的，1为正常打开，2从选择表框焦点而开打开，3是自然年度，按季打开。
        string _LondingFrom;
        //开始时间
        DateTime dtSSKSRQ;
        //结束时间
        DateTime dtSSJSRQ;
        //凭证种类代码
        string _PZZLDM;

        string selectedDatePickerName;

        string SBZTBM;

        /// <summary>
        /// Three levels of string-keyed lookup data, passed together with the loaded reports to
        /// CellValueChangeClass.DistinguishCountry before a save or a check.
        /// </summary>
        Dictionary<string, Dictionary<string, Dictionary<string, string>>> ReportComboxData;

        //获取季度或月份报
        Dictionary<string, Dictionary<object, object>> GetListJRQYSumbited = new Dictionary<string, Dictionary<object, object>>();

        /// <summary>
        /// Filled only in the SDANBReport branch, and only while null, so reopening that mode
        /// reuses the first list from ServerConfigManager.ScreenMode.
        /// </summary>
        List<TableControlEntity> ListTable;

        //报表存储加载第一层字典
        Dictionary<string, Dictionary<object, object>> dicReportTemp = new Dictionary<string, Dictionary<object, object>>();

        //报表加载
        Dictionary<string, Dictionary<object, object>> dicLondingReports = new Dictionary<string, Dictionary<object, object>>();

        //TAB存储字典
        Dictionary<string, Dictionary<object, object>> dicTab = new Dictionary<string, Dictionary<object, object>>();

        //存储所有的报表
        Dictionary<string, ReportDataGrid<SB_MBBEntity>> reportList = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>(); 

        Dictionary<object, object> dicLondiedReports = new Dictionary<object, object>();

        //报表名及报表DataGrid控件
        ReportDataGrid<SB_MBBEntity> TBBD;

        //底稿标签
        TabItem TabA00000;

        TabItem TabBD;

        /// <summary>
        /// Created on the UI thread at the start of loading; closed by the completed handler, by
        /// the load error path, and by SaveData when the calculation check fails.
        /// </summary>
        LoadlingWindow load;

        /// <summary>
        /// Text sent with every ExecuteDataWriteBack call; loading rebuilds it from the matching
        /// function's JDMC, and SaveData changes "打开" or "提交" to "保存".
        /// </summary>
        string SendToOrangeMessage = "网上申报>纳税申报>财务报表月季报>打开";

        /// <summary>
        /// Passed to TermSaveReport on save and check; on save, a non-null value also enables the
        /// per-item-name rebuild for BDA0610994.
        /// </summary>
        object ReportDataBase;

        object SpecialReportDataBase;

        object GoodInterface;

        //加载模式
        public ReportOpenStaus ReportStaus = ReportOpenStaus.defult;

        string strFormualXML;

        //待新加的报表，但是还没有点击加载的
        List<string> ListChioseReportNew = new List<string>();

        bool isneedload = true;
        bool isloadYHS = true;

        //临时保存操作后的报表list
        List<string> listOrcalChioseReport = new List<string>();

        //临时保存默认选择的报表。
        List<string> lisDefaultChioseReport = new List<string>();

        //临时保存操作后的报表list
        List<string> ListLastChioseReport = new List<string>();

        //临时保存操作后的报表list
        List<string> ListChioseReport = new List<string>();
        //存储要从主界面删除的报表，可能有多张。
        List<string> ListReportAdd = new List<string>();

        /// <summary>
        /// False while the load step runs and set to true only after the completed handler has run.
        /// </summary>
        bool ReportIsLoadOver = false;

        /// <summary>
        /// When true at load completion, the A100000 grid's linked formulas are run again and the
        /// flag is cleared, so the recompute happens once per load.
        /// </summary>
        bool isUpdateChoiceTable = false;

        /// <summary>
        /// Inside this class, Margin, Width and Height refer to these private fields and not to the
        /// control's layout properties of the same names.
        /// </summary>
        private Thickness Margin = new Thickness(20, 0, 0, 0);

        private double Width = 60;

        private double Height = 25;

        //年报处理状态
        YearReportProcessEnum YearReportProcess;

        //年报保存状态
        YearSaveStatusEnum YearSaveStatus;

        List<Button> ListButton;

        ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();

        /// <summary>
        /// Sheets keyed by string, imported into the loaded reports by ReportInPutSDSALNB2017 while
        /// IsReportJCXXB is false.
        /// </summary>
        Dictionary<string, ISheet> dicsheet = new Dictionary<string, ISheet>();

        /// <summary>
        /// Together with ISZNSBSaveReport, switches the save of a BDA0610611 smart report to
        /// SmallZNSBSave when either one is true.
        /// </summary>
        private bool ISznsbReset;

        private bool IsSmartReport;

        private bool ISZNSBSaveReport;

        private string A100000_23 = "";

        /// <summary>
        /// Interactive constructor: the load step reads Name and gyxx when the dispatched delegate
        /// runs, not at construction time.
        /// </summary>
        public UCCommonFinancialTable()
        {
            InitializeComponent();
            // Resets the shared selection index before any report is loaded.
            ReportInitClass.SelectIndex = -1;
            System.ComponentModel.BackgroundWorker ReportLoadingWorker = new System.ComponentModel.BackgroundWorker();
            ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            ReportLoadingWorker.RunWorkerAsync();
        }
        /// <summary>
        /// Result codes for the headless path: 100 holds the success text and 101 holds an error
        /// text; on failure the whole dictionary is replaced by ReportVerificationClass.ErrMessage.
        /// </summary>
        public Dictionary<int, string> ReturnMessage = new Dictionary<int, string>();

        /// <summary>
        /// Headless zero declaration: initialize from GNZJ, check that zero declaration is allowed,
        /// load, run the pre-submit setup, verify, submit, then record the outcome in ReturnMessage
        /// without showing the grid.
        /// </summary>
        public UCCommonFinancialTable(string GNZJ)
        {
            try
            {
                InitializeComponent();

                //赋值功能字id等信息
                ReportZeroInit(GNZJ);

                //验证是否可以一键零申报
                Boolean blnIsSbSbsdsh = ReportVerificationClass.ReportVerificationForZeroSumbit(_PZZLDM);
                // If the zero check fails, nothing is loaded and ReturnMessage takes the
                // verification errors.
                if (blnIsSbSbsdsh)
                {
                    // Set before ReportLoading, so the load step can tell it is running for a zero
                    // submission.
                    ISSubmitZero = true;
                    ReportLoading();//加载报表逻辑
                    // A non-empty StrZeroreturnMess left by the load step stops the flow before
                    // verification, and the text is reported under code 101.
                    if (StrZeroreturnMess != null && StrZeroreturnMess != "")
                    {
                        ReportVerificationClass.ErrMessage.Add(101, StrZeroreturnMess);
                        ReturnMessage = ReportVerificationClass.ErrMessage;
                        return;
                    }

                    // Uses the period and _PZZLDM that ReportZeroInit set and the grids that
                    // ReportLoading placed in dicLondingReports.
                    ReportInitClass.ReportYSBSQInit(GNZJ, dtSSKSRQ, dtSSJSRQ, _PZZLDM, dicLondingReports);

                    // Verification mode 3 with the last flag false; _TBZT is passed by ref, so the
                    // value handed to ReportSubmit is the one verification left.
                    bool blnIsHJOrBJFH = ReportVerificationClass.ReportVerification(3, _PZZLDM, _CZWDBH, this.Name, dtSSKSRQ, dtSSJSRQ, dicLondingReports, ref _TBZT,false);
                    bool blnIsSubmitted = false;
                    if (blnIsHJOrBJFH)
                    {
                        // CA is switched off only around the submit and is restored right after it
                        // and in the catch block, so an exception cannot leave it off.
                        Common.ISNeedCA = false;
                        blnIsSubmitted = ReportSubmitClass.ReportSubmit(3, _PZZLDM, _CZWDBH, this.Name, dtSSKSRQ, dtSSJSRQ, dicLondingReports, _TBZT, 3, this,false);
                        Common.ISNeedCA = true;
                    }
                    if (blnIsSubmitted)
                    {
                        // The submit record is updated only after a successful submit; one GNZJ
                        // also triggers a follow-up message to the tax side.
                        UpdateSBJL();
                        if (GNZJ == "S63625f420ad940feae73db0476f8f2e")
                        {
                            BravatorMiddleWare.SendMessageToTax(MibetoTaxMessage.下载公众公告, "S63625f420ad940feae73db0476f8f2e");
                        }
                        ReturnMessage.Add(100, "申报成功");
                    }
                    // For example, if verification passes but the submit returns false, the "申报成功"
                    // entry is never added and ReturnMessage becomes ErrMessage.
                    if (!blnIsHJOrBJFH || !blnIsSubmitted || !blnIsSbSbsdsh)
                    {
                        ReturnMessage = ReportVerificationClass.ErrMessage;
                    }
                }
                else
                {
                    ReturnMessage = ReportVerificationClass.ErrMessage;
                }
            }
            catch (Exception e)
            {
                Common.ISNeedCA = true;
                ReturnMessage.Add(101, e.Message);
                throw;
            }
        }

        /// <summary>
        /// The whole body runs through Dispatcher.Invoke, so the worker thread only waits while the
        /// UI thread does the loading.
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Clears the shared loading registry and marks loading as unfinished before any
                // grid is built.
                ReportHelper.dLoadingReports.Clear();

                ReportIsLoadOver = false;

                Dispatcher.Invoke(new Action(() =>
                    {
                        load = new LoadlingWindow("正在加载报表，请稍候……");
                        load.Topmost = true;
                        load.Show();

                        // First throws if no function in the login result has ZJ equal to Name;
                        // the catch below then closes this tab.
                        SendToOrangeMessage = "网上申报>纳税申报> " + App.loginResultEntity.functionList.First(p => p.ZJ == this.Name).JDMC + ">打开";
                        #region 研发新的智能申报

                        IsSmartReport = ReportInitClass.IsSmartReport(Name);

                        // ChangeThisName runs before ReportChoice, so the mode is chosen from
                        // whatever Name it leaves.
                        if (IsSmartReport)
                        {
                            ChangeThisName();
                        }

                        #endregion
                        ReportStaus = ReportInitClass.ReportChoice(Name);


                        #region 如果点击修改申报信息则打开更新报表
                        // A non-null gyxx always overrides the chosen mode with one of the two
                        // update modes, picked by Name.
                        if (gyxx != null)
                        {
                            if (this.Name == "S51e78837f0f74ca5a8c5acdedc667d7")
                            {
                                ReportStaus = ReportOpenStaus.UpdateSDANBReport;
                            }
                            else
                            {
                                ReportStaus = ReportOpenStaus.UpdateNormalReport;
                            }
                        }
                        #endregion
                        switch (ReportStaus)
                        {
                            case ReportOpenStaus.SDANBReport:                           
                                // Only a smart report with no process state yet starts at
                                // OpenHSQJReport; an existing state is kept.
                                if (IsSmartReport)
                                {
                                    if(YearReportProcess == YearReportProcessEnum.None)
                                    {                                        
                                        YearReportProcess = YearReportProcessEnum.OpenHSQJReport;
                                    }
                                }
                                if (ListTable == null)
                                {
                                    ListTable = ServerConfigManager.ScreenMode(new SB_SBGNGLEntity() { F_GNZJ = Name, QYBZ = "1" }, false);
                                }
                                //有个开始打开从界面中点开，还是主动加载生成报表的，这个是从客户端中点开年报的
                                ChioseReport(ListTable);                                
                                // The sheet import runs only while IsReportJCXXB is false; after
                                // an OpenAllReport import, dicsheet is emptied so the same sheets
                                // are not imported again.
                                if (dicsheet != null && IsReportJCXXB == false)
                                    ReportInPutClass.ReportInPutSDSALNB2017(dicsheet, dicLondingReports, YearReportProcess, IsReportJCXXB);//基础信息安模式加载
                                if (YearReportProcess == YearReportProcessEnum.OpenAllReport)
                                {
                                    dicsheet.Clear();
                                }
                                break;
                            case ReportOpenStaus.UpdateSDANBReport:
                                UpdateSDANBReport(null);
                                break;
                            case ReportOpenStaus.NormalReport:
                                    // The report type code comes from Name, and the period bounds
                                    // come from the selected enterprise's status entry for that
                                    // code; a missing key throws and goes to the catch.
                                    _PZZLDM = ReportInitClass.SetPZZLDM(Name, null);
                                    dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQQ);
                                    dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQZ);

                                // For codes containing "ZL", the external call result decides:
                                // "02" skips loading, "01" resets SBZT_DM to "00" and then loads,
                                // and any other value loads unchanged.
                                if (_PZZLDM.Contains("ZL"))
                                {
                                    string strExternalCallMethodLoad = CWBBProcedureHandle.ExternalCallMethodLoad(_PZZLDM, dtSSKSRQ, dtSSJSRQ, "00");
                                    if (!strExternalCallMethodLoad.Equals("02"))
                                    {
                                        if (strExternalCallMethodLoad.Equals("01"))
                                        {
                                            App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBZT_DM = "00";
                                        }
                                        ReportLoading();
                                    }
                                }
                                else
                                {
                                    ReportLoading();
                                }
                                break;
                            case ReportOpenStaus.UpdateNormalReport:
                                UpdateNormalReport(null);
                                break;
                            case ReportOpenStaus.UpdateFinanceReport:
                                _PZZLDM = ReportInitClass.SetPZZLDM(Name, null);
                                dtSSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQQ);
                                dtSSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQZ);
                                // Same gate as above with argument "02": a result of "02" leaves
                                // the finance correction grids unloaded.
                                string strExternalCallMethodLoad2 = CWBBProcedureHandle.ExternalCallMethodLoad(_PZZLDM, dtSSKSRQ, dtSSJSRQ, "02");
                                if (!strExternalCallMethodLoad2.Equals("02"))
                                {
                                    UpdateFinanceReportLoading(dtSSKSRQ, dtSSJSRQ, false);
                                }
                                break;
                            default:
                                ReportLoading();
                                break;
                        }
                        // Runs after every branch, including the ones that skipped loading.
                        Initialization();
                    }));   
            }
            catch (Exception ex)
            {
                Dispatcher.Invoke(new Action(() =>
                {
                    load.Close();
                    Common.ShowErrorMesssgeBoxMibeto(ex.Message);
                    Common.ExecuteDataWriteBack("数据统计", SendToOrangeMessage, App.SelectedQYXX.QYSH, "false", Name);
                    Common.CloseTabItemByUserControl(this, ex.Message);
                }));
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns; DoWork catches its own exceptions, so this
        /// still runs after a failed load.
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (isUpdateChoiceTable)
                {
                    isUpdateChoiceTable = false;                   
                    //一些编辑后需要去进行计算的。
                    ReportDataGrid<SB_MBBEntity> TBBD_A = ReportInitClass.ReportDataGridByReportName(dicLondingReports, "A100000");
                    // A recompute is needed only when the A100000 grid is among the loaded
                    // reports; if it is absent, only the flag is cleared.
                    if(TBBD_A != null)
                        TBBD_A.RepeatComputationalFormulaGLBB();

                }
                ReportIsLoadOver = true;
                load.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }

        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // For BDA0610994, the country split is applied only when A108000 has been loaded.
                if (_PZZLDM.Equals("BDA0610994"))
                {
                    if (CellValueChangeClass.IsLoadingA108000)
                    {
                        CellValueChangeClass.DistinguishCountry(dicLondingReports, ReportComboxData);
                    }
                }
                if (ReportOpenStaus.UpdateFinanceReport == ReportStaus)
                {
                    // Without the correction permission the save ends here, with no state changed.
                    if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
                    {
                        return;
                    }
                }

                //年报保存
                if (YearSaveStatus == YearSaveStatusEnum.ChooseReportSave)
                {
                    YearSaveStatus = YearSaveStatusEnum.AllReportSave;
                }

                if (YearReportProcess == YearReportProcessEnum.OpenHSQJReport)
                {
                    //只保存核算期间这个表格
                    YearSaveStatus = YearSaveStatusEnum.HSQJReportSave;
                    _TBZTZNSB = "1";
                }

                // Builds a map from item name to grid over all loaded reports; when two grids
                // share an item name, the first one found is kept.
                if (_PZZLDM.Contains("BDA0610994") && ReportDataBase != null)
                {
                    Dictionary<string, ReportDataGrid<SB_MBBEntity>> dictReportDataGrid = new Dictionary<string, ReportDataGrid<SB_MBBEntity>>();
                    foreach (KeyValuePair<string, Dictionary<object, object>> keyValuePair in dicLondingReports)
                    {
                        Dictionary<object, object> dictobject = keyValuePair.Value;
                        foreach (KeyValuePair<object, object> keyValuePairs in dictobject)
                        {
                            SB_BBMBEntity key = keyValuePairs.Key as SB_BBMBEntity;
                            if (!dictReportDataGrid.ContainsKey(key.ITEMNANE))
                            {
                                //页面财务报表数据 
                                ReportDataGrid<SB_MBBEntity> ReportBD = keyValuePairs.Value as ReportDataGrid<SB_MBBEntity>;
                                dictReportDataGrid.Add(key.ITEMNANE, ReportBD);
                            }
                        }
                    }
                    CellValueChangeClass.CellValueChange_NewA000000_109(dictReportDataGrid);
                }

                // Runs with the status computed above; for example, a smart annual report in
                // OpenHSQJReport saves with HSQJReportSave and marks _TBZTZNSB as "1".
                SaveData(YearSaveStatus);
            }
            catch (Exception ex)
            {
                // The write-back here sends the exception text in the last argument, where the
                // other calls send Name.
                ServerConfigManager.MibetoUserRecord("保存->" + App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].PZZL_MC, ex.Message);
                Common.ExecuteDataWriteBack("数据统计", SendToOrangeMessage, App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Read by the load step to tell the headless zero flow apart from an interactive open.
        /// </summary>
        public bool ISSubmitZero;

        /// <summary>
        /// Filled during loading for a zero submission; a non-empty value stops that flow with
        /// error 101.
        /// </summary>
        public string StrZeroreturnMess;

        /// <summary>
        /// Non-null switches loading to UpdateSDANBReport or UpdateNormalReport.
        /// </summary>
        public Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses.UC_GYXXEntity gyxx;

        //存储保存方法后操作
        private void SaveData(YearSaveStatusEnum YearSaveStatus = YearSaveStatusEnum.None, bool IsShowMesssgeBox = true)
        {
            try
            {
                    // Mode 0 is the save variant; the check button calls the same method with 1.
                    ReportSaveClass.TermSaveReport(_PZZLDM, _TBZT, dtSSKSRQ, dtSSJSRQ, 0, dicLondingReports, ReportDataBase);

                    // When this calculation check fails, nothing is saved and only the loading
                    // window is closed; the buttons still refresh below.
                    if (IsXSXWCalculation.IsDoXWCalculation(dicLondingReports, Name, _TBZT, _PZZLDM))
                    {
                        SendToOrangeMessage = SendToOrangeMessage.Replace("打开", "保存").Replace("提交", "保存");

                        //智能申报公司报表
                        if (_PZZLDM == "BDA0610611" && IsSmartReport)
                        {
                            if (ISznsbReset == true || ISZNSBSaveReport == true)
                            {
                                YearSaveStatus = YearSaveStatusEnum.SmallZNSBSave;
                            }
                        }

                        // The storage location is looked up by this class's full name and must be
                        // present in App.dStorageLocation.
                        bool blnIsSavse = ReportSaveClass.SaveReport(App.dStorageLocation["Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable"], _PZZLDM, _CZWDBH, Name, dtSSKSRQ, dtSSJSRQ, dicLondingReports, IsShowMesssgeBox, YearSaveStatus);
                        if (blnIsSavse)
                        {
                            // Fill state "1" marks a saved report; the check sets "2" and a failed
                            // save sets "0".
                            _TBZT = "1";
                            ChangeButtonStatus(_TBZT);

                            // After a successful save, the smart-save button is enabled and given
                            // the active button style.
                            if (IsSmartReport)
                            {
                                btnSaveZNSB.IsEnabled = true;
                                btnSaveZNSB.Style = this.FindResource("DataGridTitleButtonActivate") as Style;
                            }

                            if (IsShowMesssgeBox)
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "保存成功。");
                            }

                            Common.ExecuteDataWriteBack("数据统计", SendToOrangeMessage, App.SelectedQYXX.QYSH, "true", Name);

                            // After a successful save, every row not in the ADDED state is set to
                            // MODIFIED, while ADDED rows keep their state.
                            foreach (KeyValuePair<string, Dictionary<object, object>> keyValuePair in dicLondingReports)
                            {
                                Dictionary<object, object> dictobject = keyValuePair.Value;
                                foreach (KeyValuePair<object, object> keyValuePairs in dictobject)
                                {
                                    ReportDataGrid<SB_MBBEntity> TBBD_new = keyValuePairs.Value as ReportDataGrid<SB_MBBEntity>;
                                    foreach (SB_MBBEntity item in TBBD_new.DataSource)
                                    {
                                        if (item.BES != BaseEntity.BaseEntityState.ADDED)
                                            item.BES = BaseEntity.BaseEntityState.MODIFIED;
                                    }
                                }
                            }

                        }
                        else
                        {
                            _TBZT = "0";
                            Common.ExecuteDataWriteBack("数据统计", SendToOrangeMessage, App.SelectedQYXX.QYSH, "false", Name);
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "保存失败。");
                        }
                    }
                    else
                    {
                        load.Close();
                    }

                // Refreshes the buttons from the final _TBZT on every path, so a successful save
                // refreshes them twice.
                ChangeButtonStatus(_TBZT);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #region 校验
        //校验
        private void btnVerification_Click(object sender, RoutedEventArgs e)
        {
            // Checks the current data: an intermediate save in mode 1, verification, then a
            // message that names the form.
            try
            {
                if (ReportOpenStaus.UpdateFinanceReport == ReportStaus)
                {
                    if (!Common.WriteDataByFuncPower("使用财务报表更正功能"))
                    {
                        return;
                    }
                }

                // Unlike save, the country split here runs for any report type whenever A108000 is
                // loaded.
                if (CellValueChangeClass.IsLoadingA108000)
                {
                    CellValueChangeClass.DistinguishCountry(dicLondingReports, ReportComboxData);
                }
                ReportSaveClass.TermSaveReport(_PZZLDM, _TBZT, dtSSKSRQ, dtSSJSRQ, 1, dicLondingReports, ReportDataBase);

                // A pass sets _TBZT to "2"; on a failure, _TBZT keeps whatever verification wrote
                // through ref, and the buttons reflect that value.
                if (ReportVerificationClass.ReportVerification(App.dStorageLocation["Mibeto.KJPT.Client.Commons.UserControls.UCCommonFinancialTable"], _PZZLDM, _CZWDBH, Name, dtSSKSRQ, dtSSJSRQ, dicLondingReports, ref _TBZT, true))
                {
                    _TBZT = "2";
                    ChangeButtonStatus(_TBZT);

                    ServerConfigManager.MibetoUserRecord("校验->" + App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].PZZL_MC, "校验通过");

                    //临时加入财务报表校验消息
                    switch (Name)
                    {
                        //小规模
                        case "S58619e36924a425b9eb88db54d2aaf7":
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "　　您现填报的  增值税（小规模）申报 校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                            break;
                        case "S51e78837f0f74ca5a8c5acdedc667d7"://年度纳税申报表（A类，2017版）
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "　　您现填报的 企业所得税年度纳税申报表（A类,2017版） 校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                            break;
                        case "S107d15506bf54f47a24ba5621920650":
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "　　您现填报的 " + App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].PZZL_MC + " 校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                            break;

                        case "S63625f420ad940feae73db0476f8f2e":
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "　　您现填报的 附加税（费）申报表 校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                            break;

                        case "S0a9d80e06c4c410eb204ebb80683a06":
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "　　您现填报的 印花税纳税申报（报告）表 校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                            break;
                        case "S47bbaae7d8e14ac7a2ab410f516494f":
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "　　您现填报的 航空运输企业年度清算表 校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                            break;

                        case "Sbc73ca7b0899464b8e8776f942bc899":  //非居民企业（据实申报）企业所得税年度纳税申报表（2015年版
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "　　您现填报的 非居民企业(据实申报)企业所得税年度纳税申报表(2015版)  校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                            break;
                        case "S494eeb6158974ef9a25399b0edf5dda":  //非居民企业（据实申报）企业所得税季度纳税申报表（2015年版）   非居民企业(据实申报)企业所得税月（季）度纳税申报表（2015版）  
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "　　您现填报的 非居民企业(据实申报)企业所得税季度纳税申报表(2015版)  校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                            break;

                        case "Sdd3f7f17674a4b4d80e8d739a58ed64":  //非居民企业 核定  2017-4-20         
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "　　您现填报的 非居民企业（核定征收）所得税季度纳税申报表（2015版）  校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                            break;
                        case "Sdd3f7f17674a4b4d80e8d739a58ed65":  //非居民企业 核定  2017-4-20         
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "　　您现填报的 非居民企业（核定征收）所得税年度纳税申报表（2015版）  校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                            break;

                        case "Sf0f294c323144f35b5377a8c9857d80":  //居民企业（核定征收）企业所得税年度申报
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "　　您现填报的 居民企业（核定征收）企业所得税年度申报   校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                            break;
                        case "Se9ac1ba00a204c07babf024a5c14252":  //居民企业（核定征收）企业所得税月（季）度申报表
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "　　您现填报的 居民企业（核定征收）企业所得税月（季）度申报   校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                            break;


                        case "S87669e7b8acf44a3a501e79c81a114c":  //居民企业（查账征收）企业所得税月（季）度申报表
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "　　您现填报的 居民企业（查账征收）企业所得税月（季）度申报表   校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                            break;

                        // Fallback name order: CWBBLB_MC, then PZZL_MC, then no name; for example,
                        // an empty CWBBLB_MC with a set PZZL_MC shows the PZZL_MC text.
                        default:
                            if (!string.IsNullOrWhiteSpace(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].CWBBLB_MC))
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "　　您现填报的 " + App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].CWBBLB_MC + " 校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                            }
                            else if (!string.IsNullOrWhiteSpace(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].PZZL_MC))
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "　　您现填报的 " + App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].PZZL_MC + " 校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                            }
                            else
                            {
                                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, " 校验通过；" + Environment.NewLine + "请点击“提交”按钮将表单提交到税务局。", "校验通过", MibetoMessageButtonType.OK);
                            }
                            break;
                    }
                }
                else
                {
                    ChangeButtonStatus(_TBZT);
                }
            }
            catch (Exception ex)
            {
                // Check errors are recorded under the form's PZZL_MC; the system error dialog is
                // used here instead of the plain message box.
                ServerConfigManager.MibetoUserRecord("校验->" + App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].PZZL_MC, ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        #endregion

        #region 风险提示

        /// <summary>
        /// Shows only a notice that the risk service is unavailable; no scan is run.
        /// </summary>
        private void btnFXTSFW_Click(object sender, RoutedEventArgs e)
        {
            var load = new LoadlingWindow("正在进行风险服务扫描...");

            try
            {

                Common.ShowMesssgeBoxMibeto(MibetoMessageType.InformationMessage, "      风险提示服务功能正在优化中，暂时无法使用！若需提交申报，请点击提交按钮！", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "确定" });
            }
            catch (Exception ex)
            {
                load.Close();
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }
        #endregion

    }
}
