/*
 * Builds the small-scale VAT return control in one of three ways and fills it from the tax
 * service's base data. One constructor runs unattended: it fetches base data for the filing
 * period, loads and draws the report, saves it, validates it and, if validation passes, submits
 * the return XML to the service, recording a status code and message in GetReturn instead of
 * showing anything. The other two constructors start a BackgroundWorker whose DoWork shows a
 * loading window, then loads either a fresh return (ReportLoading) or an existing one described by
 * CommonInfo (UpdateReportLoading). The slow base-data fetch runs on the worker thread, while grid
 * and control work is marshalled to the UI thread through Dispatcher.Invoke. Failures on the
 * interactive paths are shown, logged through ExecuteDataWriteBack under the strTZLR label, and
 * end by closing the hosting tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using Microsoft.Win32;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using Mibeto.KJPT.ClientEntity;
using System.ComponentModel;
using Mibeto.KJPT.Client.Server;
using System.Windows.Media.TextFormatting;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Server.CWBBService;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    ///<summary>
    /// UCSmallVAT.xaml 的交互逻辑
    ///</summary> 
    public partial class UCSmallVATtestNew : UserControl
    {
        /// <summary>
        /// Unattended fill-save-validate-submit path. When ISFristSubmitS is false, only FillStatus
        /// and the components are set and nothing is added to GetReturn. Otherwise FillStatus moves
        /// from "1" to "2" once validation has run, and to "3" only after both submissions succeed.
        /// The outcome is reported through GetReturn as a status (0 or 1) with a message.
        /// </summary>
        public UCSmallVATtestNew(bool ISFristSubmitS)
        {
            try
            {
                //申报的标记
                FillStatus = "1";
                InitializeComponent();
                string errInfo = "";
                // These defaults are what gets recorded on paths that set neither value, for
                // example a first successful reply while IsSubmitAgain is already true.
                int StatusValue = 0;
                if (ISFristSubmitS)
                {
                    IShtSubmit = true;
                    //当前所属起始日期
                    PeriodStartDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][TaxCategoryCode].SBSSQQ);
                    //当前所属结束日期
                    PeriodEndDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][TaxCategoryCode].SBSSQZ);
                    // A fresh VATBasicDataEntity is handed to the fetch. ReturnDictionaryYSBMX
                    // goes by ref, so the fetch can replace the field itself.
                    vatBasicData = new VATBasicDataEntity();
                    //获取服务基础数据
                    SmallReportBaseDataEntity smallReportBaseDataEntity = GetReportBaseData.GetSmallReportBaseData(App.SelectedQYXX.QYBZZD_1, PeriodStartDate, PeriodEndDate, vatBasicData, false, null, ref ReturnDictionaryYSBMX);
                    // The raw base-data result is stored in a field so it outlives this
                    // constructor.
                    smallReportBaseLSBC = smallReportBaseDataEntity;


                    // "100" is the success code, the same value the submission replies are checked
                    // against below.
                    if (smallReportBaseDataEntity.returnCode.Equals("100"))
                    {
                        // ApplyKey is set while LoadBaseData and ReportLoadingFromOracle run, then
                        // cleared before the report is written and shown.
                        ApplyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, TaxCategoryCode, PeriodStartDate, PeriodEndDate);
                        //获取基础数据中的返回信息
                        LoadBaseData(smallReportBaseDataEntity);
                        FilingDate = Convert.ToDateTime(smallReportBaseDataEntity.returnData.tbrq);

                        Dictionary<string, UC_SB_BBMBEntity> dTemplate = Common.GetZZSBBMB("SmallVAT");

                        Dictionary<string, object> reportDictionary = ReportLoadingFromOracle(false, dTemplate);


                        List<string> IntYjsByhb = new List<string>();
                        // Because the key is cleared here, the IsNullOrEmpty check further down
                        // takes the recompute branch unless WriteReportBasicData or ReportShow
                        // assign ApplyKey.
                        ApplyKey = null;
                        //表数据展现
                        WriteReportBasicData(reportDictionary, smallReportBaseDataEntity, ref IntYjsByhb);
                        //报表框架展现
                        ReportShow(reportDictionary, IntYjsByhb);

                        ChangeButtonStatus(ButtonState);

                        SetCellReadOnly();

                        SetSFMXBFootToolTip();

                        if (String.IsNullOrEmpty(ApplyKey))
                        {
                            // The BQBDCHWXZC values of rows 0 and 3 are read before the formulas
                            // are rerun. Afterwards they are written into column "5", rows "0" and
                            // "3", so the loaded amounts stay in those cells when the cells are
                            // editable.
                            string strbzlshyhj1 = rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC;
                            string strbzlshyhj2 = rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC;
                            rdgM_SMALL_ZZSSBTESTZB.RepeatComputationalFormulaGLBB();

                            // IShtSubmit was set true at the start of this path, so here only each
                            // cell's read-only state decides whether the write happens.
                            if (rdgM_SMALL_ZZSSBTESTZB.CellIsReadOnly("5", "0") == false && IShtSubmit == true)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(strbzlshyhj1, "5", "0", true, true);
                            }
                            if (rdgM_SMALL_ZZSSBTESTZB.CellIsReadOnly("5", "3") == false && IShtSubmit == true)
                            {
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(strbzlshyhj2, "5", "3", true, true);
                            }
                        }

                        // The key is recomputed and then overwritten by the value
                        // SaveSmallReportToOracleNEW returns. That saved value becomes ZJ and
                        // CZWDBH of the success record, while F_SBZB_ZJ gets a freshly computed
                        // key.
                        ApplyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, TaxCategoryCode, PeriodStartDate, PeriodEndDate);
                        //执行保存
                        ApplyKey = SaveSmallReportToOracleNEW();

                        //申报公共校验
                        NewMessageEntity NewMessageEntity = VerificationForm();

                        FillStatus = "2";
                        if (NewMessageEntity != null)
                        {
                            // XXDM "0" is the only verification result that leads to submission.
                            if (NewMessageEntity.XXDM.Equals("0"))
                            {
                                //调用服务
                                string err = JointSubmitXML();

                                string strReturn = Common.doServiceForNew("HXZG.ZZS.XGMSB", err);

                                XmlDocument XMLDocServiceReturn = new XmlDocument();
                                XMLDocServiceReturn.LoadXml(strReturn);

                                // The reply is parsed as XML, and the taxML/business/returnCode
                                // node decides the outcome. If that node or returnMessage is
                                // missing, InnerText on null throws, and the catch records the
                                // exception text with status 1.
                                string serviceReturnCode = XMLDocServiceReturn.SelectSingleNode("taxML/business/returnCode").InnerText;

                                string serviceReturnMessage = "";
                                if (serviceReturnCode.Equals("100"))
                                {
                                    serviceReturnMessage = XMLDocServiceReturn.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                }
                                else
                                {
                                    serviceReturnMessage = XMLDocServiceReturn.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                }
                                if (serviceReturnCode.Equals("100"))
                                {
                                    // After a first success, the same XML is rebuilt and sent a
                                    // second time. IsSubmitAgain is set before the second call, so
                                    // within one run the pair is sent only while the flag starts
                                    // out false.
                                    if (!IsSubmitAgain)
                                    {
                                        IsSubmitAgain = true;
                                        string err1 = JointSubmitXML();

                                        string strReturn1 = Common.doServiceForNew("HXZG.ZZS.XGMSB", err1);

                                        XmlDocument XMLDocServiceReturn1 = new XmlDocument();
                                        XMLDocServiceReturn1.LoadXml(strReturn1);

                                        string serviceReturnCode1 = XMLDocServiceReturn1.SelectSingleNode("taxML/business/returnCode").InnerText;

                                        string serviceReturnMessage1 = "";
                                        if (serviceReturnCode1.Equals("100"))
                                        {
                                            serviceReturnMessage1 = XMLDocServiceReturn1.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                        }
                                        else
                                        {
                                            serviceReturnMessage1 = XMLDocServiceReturn1.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                        }
                                        if (serviceReturnCode1.Equals("100"))
                                        {


                                            // The success record is filled from the selected
                                            // enterprise and the tax category code, which is used
                                            // for both PZZLDM and SBLBDM. Period dates are parsed
                                            // only when their text boxes are non-empty.
                                            SB_SBJLBEntity submitSuccess = new SB_SBJLBEntity();

                                            submitSuccess.ZJ = ApplyKey; ;
                                            submitSuccess.CZWDBH = ApplyKey;
                                            submitSuccess.F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, TaxCategoryCode, PeriodStartDate, PeriodEndDate);
                                            submitSuccess.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                                            submitSuccess.NSRSBH = App.SelectedQYXX.QYSH;
                                            submitSuccess.NSRMC = App.SelectedQYXX.QYMC;
                                            //报表种类代码
                                            submitSuccess.PZZLDM = TaxCategoryCode;
                                            submitSuccess.SBLBDM = TaxCategoryCode;
                                            //所属起始日期
                                            if (!String.IsNullOrEmpty(TaxPeriodStartTextBox.Text))
                                            {
                                                submitSuccess.SSSQQ = Convert.ToDateTime(TaxPeriodStartTextBox.Text);
                                            }
                                            //所属截至日期
                                            if (!String.IsNullOrEmpty(TaxPeriodEndTextBox.Text))
                                            {
                                                submitSuccess.SSSQZ = Convert.ToDateTime(TaxPeriodEndTextBox.Text);
                                            }
                                            submitSuccess.BCR = App.loginResultEntity.YHGLGUID;
                                            if (!String.IsNullOrEmpty(FillDateTextBox.Text))
                                            {
                                                // BCSJ takes the server time, but it is set only
                                                // when FillDateTextBox has text; the box's own value
                                                // is not used.
                                                submitSuccess.BCSJ = Common.GetServerDataTime();
                                            }

                                            StatusValue = 0;
                                            errInfo = "申报成功";
                                            FillStatus = "3";
                                        }
                                        else
                                        {
                                            // Clearing IsSubmitAgain after a failed second call
                                            // lets a later run send the pair again.
                                            IsSubmitAgain = false;
                                            StatusValue = 1;
                                            // "|" separators in the service message become line
                                            // breaks, so a reply "a|b" is recorded as two lines
                                            // after the prefix.
                                            errInfo = "申报失败：" + serviceReturnMessage1.Replace("|", Environment.NewLine);
                                        }

                                    }
                                }
                                else
                                {
                                    StatusValue = 1;
                                    errInfo = "申报失败：" + serviceReturnMessage.Replace("|", Environment.NewLine);
                                }
                            }
                            else if (NewMessageEntity != null && NewMessageEntity.XXDM != "-999990")
                            {
                                // Any XXDM other than "0" and "-999990" counts as a validation
                                // failure, with XXNR as the reason. "-999990" sets nothing, so the
                                // default status 0 and empty message are recorded.
                                StatusValue = 1;
                                errInfo = "校验失败：" + NewMessageEntity.XXNR;
                            }
                        }
                        else
                        {
                            // A null verification result is treated as a validation failure.
                            StatusValue = 1;
                            errInfo = "校验失败：校验结果为空！";
                        }
                    }
                    else
                    {

                        string InformationVAT = "";
                        InformationVAT = smallReportBaseDataEntity.returnMessage;
                        //表示错误状态
                        StatusValue = 1;
                        // The service's own returnMessage is passed through after the prefix, with
                        // no "|" conversion.
                        errInfo = "获取基础数据失败：" + InformationVAT;
                    }

                    // This is the single record made on the normal path.
                    GetReturn.Add(StatusValue, errInfo);
                }
            }
            catch (Exception ex)
            {
                // Any exception in the path, including a failed date conversion or XML parse, is
                // recorded as status 1 with its message.
                GetReturn.Add(1, "申报出现异常：" + ex.Message);
            }

        }

        /// <summary>
        /// Interactive entry for a fresh return. It logs the click and sets strTZLR, the label
        /// every later ExecuteDataWriteBack call reports under. OraState swaps the standard menu
        /// for Menu_Ora.
        /// </summary>
        public UCSmallVATtestNew(bool OraState, bool VipState)
        {
            InitializeComponent();
            Common.WriteData("点击增值税普通申报");
            strTZLR = "网上申报>纳税申报>小规模增值税>常规申报-打开";

            try
            {
                if (OraState)
                {
                    SmallptMenu.Visibility = Visibility.Collapsed;
                    Menu_Ora.Visibility = Visibility.Visible;
                }
                // Both handlers are attached before RunWorkerAsync, so the completion handler is
                // in place whenever the work ends.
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

        /// <summary>
        /// Reopens an existing return. Setting IsUpdateReport makes DoWork call
        /// UpdateReportLoading, which reads the period from CommonInfo. strTZLR is not set here, so
        /// DoWork's failure log uses whatever label the field already holds. Setup exceptions
        /// propagate to the caller.
        /// </summary>
        public UCSmallVATtestNew(UC_GYXXEntity UC_GYXX)
        {
            try
            {
                InitializeComponent();
                IsUpdateReport = true;
                CommonInfo = UC_GYXX;
                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                ReportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs on the worker thread. The loading window is created through Dispatcher.Invoke
        /// because WPF windows belong to the UI thread. It is kept in ldwindow so either
        /// RunWorkerCompleted or this method's catch can close it.
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                this.Dispatcher.Invoke(new Action(() =>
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

                Common.GetServerDataTime();
                // IsUpdateReport chooses between a fresh load and reopening the return given to
                // the constructor.
                if (!IsUpdateReport)
                {
                    ReportLoading();
                }
                else
                {
                    UpdateReportLoading();
                }

                this.Dispatcher.Invoke(new Action(() =>
                {

                }));
            }
            catch (Exception ex)
            {
                // Failures thrown out of either loader end here. On the UI thread, the loading
                // window is closed, a "false" statistic with the message is written back, the
                // error is shown and the tab closed. RunWorkerCompleted still runs afterwards,
                // because the exception does not leave DoWork.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", ex.Message);
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));

            }
        }


        /// <summary>
        /// Fresh-return load. The period lookup, base-data fetch and template query run on the
        /// worker thread. Everything that touches controls or report state runs inside one
        /// Dispatcher.Invoke, so the UI thread is blocked only for drawing, not for the service
        /// call.
        /// </summary>
        private void ReportLoading()
        {
            try
            {
                //当前所属起始日期
                PeriodStartDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][TaxCategoryCode].SBSSQQ);
                //当前所属结束日期
                PeriodEndDate = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][TaxCategoryCode].SBSSQZ);
                vatBasicData = new VATBasicDataEntity();
                //获取服务基础数据
                SmallReportBaseDataEntity smallReportBaseDataEntity = GetReportBaseData.GetSmallReportBaseData(App.SelectedQYXX.QYBZZD_1, PeriodStartDate, PeriodEndDate, vatBasicData, false, null, ref ReturnDictionaryYSBMX);
                smallReportBaseLSBC = smallReportBaseDataEntity;

                //获取结果
                if (smallReportBaseDataEntity.returnCode.Equals("100"))
                {
                    //返回基础数据中的填表日期 
                    FilingDate = Convert.ToDateTime(smallReportBaseDataEntity.returnData.tbrq);

                    // Templates of category "SmallVAT" are keyed by MBMC. When two have the same
                    // name, the first one returned is kept, and a null list gives an empty
                    // dictionary.
                    List<UC_SB_BBMBEntity> dts = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "SmallVAT" });
                    Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                    if (dts != null)
                    {
                        foreach (UC_SB_BBMBEntity item in dts)
                        {
                            if (!dTemplate.ContainsKey(item.MBMC))
                            {
                                dTemplate.Add(item.MBMC, item);
                            }
                        }
                    }
                    Dictionary<string, object> dictionary = null;
                    DateTime SSKSSJ = DateTime.Now;
                    DateTime SSJSSJ = DateTime.Now;
                    string QYSH = null;
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            // szlbDm "01" sets IsFB1show false and takes dStartTaxMoney from
                            // zzsqzd, while "02" takes it from zzsysfwqzd. Any other code leaves
                            // dStartTaxMoney unchanged. double.Parse throws on null or non-numeric
                            // text, which ends in the inner catch and closes the tab.
                            if (!String.IsNullOrEmpty(smallReportBaseDataEntity.returnData.szlbDm) && smallReportBaseDataEntity.returnData.szlbDm == "01")
                            {
                                IsFB1show = false;
                            }
                            CategoryCode = smallReportBaseDataEntity.returnData.szlbDm;
                            //商业企业种类代码为：01。小微企业种类代码为:02
                            if (CategoryCode == "01")
                            {
                                dStartTaxMoney = double.Parse(smallReportBaseDataEntity.returnData.zzsqzd);
                            }
                            else if (CategoryCode == "02")
                            {
                                dStartTaxMoney = double.Parse(smallReportBaseDataEntity.returnData.zzsysfwqzd);
                            }

                            //当期起征点参数
                            if (smallReportBaseDataEntity.returnData.dqdeBz == "Y")
                            {
                                IsCurrentLimitFlag = true;
                            }
                            else
                            {
                                IsCurrentLimitFlag = false;
                            }

                            if (smallReportBaseDataEntity.returnData.isXW == "Y")
                            {
                                IsMicroEnterprise = true;
                            }
                            else
                            {
                                IsMicroEnterprise = false;
                            }
                            if (smallReportBaseDataEntity.returnData.isGT == "Y")
                            {
                                IsGtFlag = true;
                            }
                            else
                            {
                                IsGtFlag = false;
                            }

                            TaxRate = smallReportBaseDataEntity.returnData.zsl;
                            SecondaryTaxRate = smallReportBaseDataEntity.returnData.zsl1;
                            if (smallReportBaseDataEntity.returnData.yqwrdzzsybnsrBz == "Y")
                            {
                                IsVatGeneralTaxpayerFlag = true;
                            }
                            else
                            {
                                IsVatGeneralTaxpayerFlag = false;
                            }
                            // Ybdgz must be non-null here, or the access throws into the inner
                            // catch.
                            ServiceInvoiceAmount = smallReportBaseDataEntity.returnData.Ybdgz.fwskptfpje;

                            QYSH = App.SelectedQYXX.QYSH;
                            // This is the same status entry the period dates were read from.
                            varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][TaxCategoryCode];
                            //加载界面初始化组件
                            Initialization();

                            // ControlCommon is built from this control's Resources before the
                            // report is drawn, but its events are subscribed only at the end of
                            // this block.
                            Control = new ControlCommon(Resources);

                            // 申报填充
                            ButtonState = "0";

                            // DrawReportNEW can update FillStatus and ApplyKey through ref. The
                            // ApplyKey it leaves decides below whether the initial recomputation
                            // and defaults run. Both period arguments are the current time.
                            dictionary = DrawReportNEW(ref FillStatus, ref ApplyKey, SSKSSJ, SSJSSJ, App.SelectedQYXX.QYSH, smallReportBaseDataEntity, dTemplate);


                            List<string> IntYjsByhb = new List<string>();
                            //表数据展现
                            WriteReportBasicData(dictionary, smallReportBaseDataEntity, ref IntYjsByhb);
                            // WriteReportBasicData receives the dictionary even when it is null;
                            // only ReportShow is skipped in that case.
                            if (dictionary != null)
                            {
                                ReportShow(dictionary, IntYjsByhb);
                            }
                            ChangeButtonStatus(ButtonState);
                            SetTableColVisibility();
                            SetCellReadOnly();
                            SetSFMXBFootToolTip();

                            // With no ApplyKey, the formulas are rerun and opening balances are
                            // copied in. Each exemption row's QCYE goes into column "3" of the
                            // same row index, so the third item in DataSource lands in row "2".
                            if (String.IsNullOrEmpty(ApplyKey))
                            {
                                rdgM_SMALL_ZZSSBTESTZB.RepeatComputationalFormulaGLBB();

                                if (ExemptionDetailGrid != null)
                                {
                                    if (ExemptionDetailGrid.DataSource.Count() > 0)
                                    {
                                        int m = 0;
                                        foreach (M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity item in ExemptionDetailGrid.DataSource)
                                        {
                                            string strjmqcye = item.QCYE;
                                            ExemptionDetailGrid.SetCellValue(strjmqcye, "3", m.ToString(), true, true);
                                            m++;
                                        }
                                    }
                                }
                                if (ExemptionDetailOnlineGrid != null)
                                {
                                    if (ExemptionDetailOnlineGrid.DataSource.Count() > 0)
                                    {
                                        int n = 0;
                                        foreach (M_SMALLZNBS_JSXMEntity item in ExemptionDetailOnlineGrid.DataSource)
                                        {
                                            string strjmqcye = item.QCYE;
                                            ExemptionDetailOnlineGrid.SetCellValue(strjmqcye, "3", n.ToString(), true, true);
                                            n++;
                                        }
                                    }
                                }
                                // Column "5", row "14" takes dqdeYsfwHdxse from the base data. The
                                // next three lines write cells back from their own current values,
                                // so SetCellValue with both flags true runs for them.
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseDataEntity.returnData.dqdeYsfwHdxse, "5", "14", true, true);
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "14", false), "4", "14", true, true);
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "16", false), "4", "16", true, true);
                                rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false), "5", "16", true, true);
                            }
                            // The handlers attach only after the initial values are written, so
                            // nothing raised during that fill reaches them. CellValueChange and
                            // ButtonDelClick each get two handlers, one for exemption and one for
                            // reduction, and both run on every raise, in subscription order.
                            Control.CellValueChange += new ControlCommon.CellValueChangeHandler(txtTaxExemptoinCellValueChange);
                            Control.ButtonTaxExemptoinClick += new ControlCommon.ButtonTaxExemptoinClickHandler(btnTaxExemptoin_Click);
                            Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(btnDelTaxExemptoin_Click);
                            Control.CellValueChange += new ControlCommon.CellValueChangeHandler(txtTaxReductionCellValueChange);
                            Control.ButtonTaxReductionClick += new ControlCommon.ButtonTaxReductionClickHandler(btnTaxReduction_Click);
                            Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(btnDelTaxReduction_Click);

                            // Set only after the whole first load has succeeded.
                            ISFrist = true;

                            GetInformationMessageZNSB();
                            // A "true" statistic is written only when the entire UI setup finished
                            // without an exception.
                            Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "true", null);
                        }
                        catch (Exception ex)
                        {
                            // This code is already on the UI thread, so the inner Invoke runs its
                            // action directly.
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", ex.Message);
                                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                                Common.CloseTabItemByUserControl(this);
                            }));

                        }


                    }));
                }
                else
                {
                    // When base data fails, the service's message is shown in an OK box, logged as
                    // "false", and the tab is closed without drawing anything.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        string InformationVAT = "";
                        InformationVAT = smallReportBaseDataEntity.returnMessage;

                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.OK, InformationVAT);
                        Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", InformationVAT);
                        Common.CloseTabItemByUserControl(this);
                    }));

                }

            }
            catch (Exception ex)
            {
                // Catches failures from before the Invoke, such as the period conversion, the
                // fetch or the template query. Exceptions inside the Invoke are already handled by
                // its own catch.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", ex.Message);
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));

            }

        }

        /// <summary>
        /// Reopen path. FillStatus starts at "2" instead of "1", and the period comes from
        /// CommonInfo rather than App.EnterpriseReportStatusList. There is no catch here, so a
        /// date-conversion failure falls to DoWork's handler. LoadReportData runs on the UI thread.
        /// </summary>
        private void UpdateReportLoading()
        {
            //申报的标记
            FillStatus = "2";
            //当前所属起始日期
            PeriodStartDate = Convert.ToDateTime(CommonInfo.SSSQQ);
            //当前所属结束日期
            PeriodEndDate = Convert.ToDateTime(CommonInfo.SSSQZ);
            vatBasicData = new VATBasicDataEntity();
            this.Dispatcher.Invoke(new Action(LoadReportData));
        }

        /// <summary>
        /// Raised on the thread that started the worker, after DoWork, including after DoWork's
        /// catch has already closed the tab. Convert.ToBoolean treats a null Tag as false and
        /// "True"/"true" as true, while other text throws into the catch. LoadReportFunc runs
        /// before the loading window closes, and IsLoadOver is set only if nothing threw.
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (Convert.ToBoolean(ZeroSubmit_Ora.Tag))
                {
                    LoadReportFunc();
                }
                ldwindow.Close();
                IsLoadOver = true;
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
