/*
 * Loads a VAT return form for the enterprise selected in App, builds its report grids from remote
 * base data and stored templates, and in one constructor also saves, validates and submits it with
 * no user input. The two-bool and UC_GYXXEntity constructors start a BackgroundWorker. Its DoWork
 * shows a loading window, then picks the regular path (ReportLoading, period from
 * App.EnterpriseReportStatusList) or the history path (UpdateReportLoading, period from
 * CommonInfo) by IsUpdateReport. Service and database calls run on the worker thread, while grid
 * and control work goes through Dispatcher.Invoke. The single-bool constructor runs synchronously
 * and reports its outcome as a code and message added to GetReturn, 0 for success and 1 for
 * failure.
 */
namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    using Mibeto.KJPT.Client.Commons;
    using Mibeto.KJPT.Client.Server;
    using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;
    using Mibeto.KJPT.Client.ZZS;
    using Mibeto.KJPT.ClientBLL;
    using Mibeto.KJPT.ClientEntity;
    using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Xml;

    public partial class UCSmallVATtest : UserControl
    {
        /// <summary>
        /// Runs the whole return synchronously when ISFristSubmitS is true: fetch base data, build
        /// and fill the grids, save, validate, then submit to the HXZG.ZZS.XGMSB service. When it
        /// is false only the component is initialised and nothing is added to GetReturn. Every
        /// failure path, including an exception, ends in one GetReturn entry with code 1 and a
        /// message naming the stage.
        /// </summary>
        public UCSmallVATtest(bool ISFristSubmitS)
        {
            try
            {
                // FilingStatus moves from "1" here to "2" after saving and validating, and to "3"
                // only after the second submission returns "100".
                this.FilingStatus = "1";
                this.InitializeComponent();
                string returnMsg = "";
                int returnCode = 0;
                if (ISFristSubmitS)
                {
                    this.IShtSubmit = true;
                    // Both period ends come from the status entry for the selected enterprise's
                    // QYSH and this VoucherTypeCode, so that entry must exist before this
                    // constructor runs.
                    this.TaxPeriodStart = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.VoucherTypeCode].SBSSQQ);
                    this.TaxPeriodEnd = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.VoucherTypeCode].SBSSQZ);
                    this.vatBasicData = new VATBasicDataEntity();
                    SmallReportBaseDataEntity smallReportBaseDataEntity = GetReportBaseData.GetSmallReportBaseData(App.SelectedQYXX.QYBZZD_1, this.TaxPeriodStart, this.TaxPeriodEnd, this.vatBasicData, false, null, ref this.ReturnDictionaryYSBMX);
                    this.smallReportBaseLSBC = smallReportBaseDataEntity;
                    // The base data service answers "100" on success; any other code goes to the
                    // else branch, which records the service's own returnMessage.
                    if (smallReportBaseDataEntity.returnCode.Equals("100"))
                    {
                        // OperationNodeCode holds the stored CZWDBH while base data and the stored
                        // report are loaded. It is then cleared before the grids are written, so
                        // the empty check below tests whether WriteReportBasicData, ReportShow or
                        // the later setup calls set it again.
                        this.OperationNodeCode = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][VoucherTypeCode].CZWDBH;
                        LoadBaseData(smallReportBaseDataEntity);
                        ReportDate = Convert.ToDateTime(smallReportBaseDataEntity.returnData.tbrq);
                        Dictionary<string, UC_SB_BBMBEntity> dictionary = GLBBMBByID(VoucherTypeCode);
                        Dictionary<string, object> dictionary1 = ReportLoadingFromOracle(false, dictionary);
                        List<string> listStr = new List<string>();
                        this.OperationNodeCode = null;
                        this.WriteReportBasicData(dictionary1, smallReportBaseDataEntity, ref listStr);
                        this.ReportShow(dictionary1, listStr);
                        this.ChangeButtonStatus(this.DeclarationSourceCode);
                        this.SetCellReadOnly();
                        this.SetSFMXBFootToolTip();
                        if (string.IsNullOrEmpty(this.OperationNodeCode))
                        {
                            // Rows 0 and 3 of BQBDCHWXZC are read before
                            // RepeatComputationalFormulaGLBB recalculates the sheet. This lets the
                            // loaded values be put back into column "5", rows "0" and "3", after
                            // the recalculation, but only where those cells are editable.
                            string CmGetCellValue = rdgM_SMALL_ZZSSBTESTZB.DataSource[0].BQBDCHWXZC;
                            string CmGetCellValue2 = rdgM_SMALL_ZZSSBTESTZB.DataSource[3].BQBDCHWXZC;
                            this.rdgM_SMALL_ZZSSBTESTZB.RepeatComputationalFormulaGLBB();
                            if (!this.rdgM_SMALL_ZZSSBTESTZB.CellIsReadOnly("5", "0") && this.IShtSubmit)
                            {

                                this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(CmGetCellValue, "5", "0", true, true);
                            }
                            if (!this.rdgM_SMALL_ZZSSBTESTZB.CellIsReadOnly("5", "3") && this.IShtSubmit)
                            {
                                this.rdgM_SMALL_ZZSSBTESTZB.SetCellValue(CmGetCellValue2, "5", "3", true, true);
                            }
                        }
                        // The stored CZWDBH is restored and then replaced by whatever
                        // SaveSmallReportToOracle returns, so the record built below uses the code
                        // from the save.
                        this.OperationNodeCode = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][VoucherTypeCode].CZWDBH;
                        this.OperationNodeCode = this.SaveSmallReportToOracle();
                        // A null result is recorded as a validation failure. XXDM "0" means the
                        // form passed. For any other code, XXNR is recorded as the failure
                        // reason.
                        NewMessageEntity entity = this.VerificationForm();
                        this.FilingStatus = "2";
                        if (entity != null)
                        {
                            if (entity.XXDM.Equals("0"))
                            {
                                // The first call sends XML built from the current grids. Its
                                // returnMessage is read whatever the code, but it is only used in
                                // the failure message when the code is not "100".
                                string str3 = this.JointSubmitXML();
                                string beSubmit = Common.doServiceForNew("HXZG.ZZS.XGMSB", str3);
                                XmlDocument doc = new XmlDocument();
                                doc.LoadXml(beSubmit);
                                string str5 = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                                string str6 = "";
                                if (str5.Equals("100"))
                                {
                                    str6 = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                }
                                else
                                {
                                    str6 = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                }
                                if (str5.Equals("100"))
                                {
                                    // A first "100" triggers a second submission built the same
                                    // way, guarded by IsSubmitAgain. If IsSubmitAgain is already
                                    // true, no further call is made and returnCode and returnMsg
                                    // keep their initial 0 and empty string.
                                    if (!this.IsSubmitAgain)
                                    {
                                        this.IsSubmitAgain = true;
                                        string str7 = this.JointSubmitXML();
                                        string str8 = Common.doServiceForNew("HXZG.ZZS.XGMSB", str7);
                                        XmlDocument document2 = new XmlDocument();
                                        document2.LoadXml(str8);
                                        string str9 = document2.SelectSingleNode("taxML/business/returnCode").InnerText;
                                        string str10 = "";
                                        if (str9.Equals("100"))
                                        {
                                            str10 = document2.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                        }
                                        else
                                        {
                                            str10 = document2.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                        }
                                        if (str9.Equals("100"))
                                        {
                                            // The record takes the node code from the save, the
                                            // report key for the periods in PeriodStartBox and
                                            // PeriodEndBox, the enterprise identifiers and the
                                            // current user. SSSQQ and SSSQZ stay null when their
                                            // box is empty, and BCSJ takes the server time only
                                            // when FilingDateBox has text.
                                            MibetoService.SB_SBJLBEntity entity2 = new MibetoService.SB_SBJLBEntity();
                                            entity2.ZJ = this.OperationNodeCode;
                                            entity2.CZWDBH = this.OperationNodeCode;
                                            entity2.F_SBZB_ZJ = Common.GetApplyReportKey(VoucherTypeCode, Convert.ToDateTime(this.PeriodStartBox.Text), Convert.ToDateTime(this.PeriodEndBox.Text));
                                            entity2.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                                            entity2.NSRSBH = App.SelectedQYXX.QYSH;
                                            entity2.NSRMC = App.SelectedQYXX.QYMC;
                                            entity2.PZZLDM = this.VoucherTypeCode;
                                            entity2.SBLBDM = this.VoucherTypeCode;
                                            if (!string.IsNullOrEmpty(this.PeriodStartBox.Text))
                                            {
                                                entity2.SSSQQ = new DateTime?(Convert.ToDateTime(this.PeriodStartBox.Text));
                                            }
                                            if (!string.IsNullOrEmpty(this.PeriodEndBox.Text))
                                            {
                                                entity2.SSSQZ = new DateTime?(Convert.ToDateTime(this.PeriodEndBox.Text));
                                            }
                                            entity2.BCR = App.loginResultEntity.YHGLGUID;
                                            if (!string.IsNullOrEmpty(this.FilingDateBox.Text))
                                            {
                                                entity2.BCSJ = new DateTime?(Common.GetServerDataTime());
                                            }
                                            returnCode = 0;
                                            returnMsg = "申报成功";
                                            this.FilingStatus = "3";
                                        }
                                        else
                                        {
                                            // Clearing IsSubmitAgain on a failed second call lets
                                            // a later run make both calls again.
                                            this.IsSubmitAgain = false;
                                            returnCode = 1;
                                            // The service separates messages with '|', so each one
                                            // goes on its own line; for example "A|B" becomes two
                                            // lines after the failure prefix.
                                            returnMsg = "申报失败：" + str10.Replace("|", Environment.NewLine);
                                        }
                                    }
                                }
                                else
                                {
                                    returnCode = 1;
                                    returnMsg = "申报失败：" + str6.Replace("|", Environment.NewLine);
                                }
                            }
                            else
                            {
                                returnCode = 1;
                                returnMsg = "校验失败：" + entity.XXNR;
                            }
                        }
                        else
                        {
                            returnCode = 1;
                            returnMsg = "校验失败：校验结果为空！";
                        }
                    }
                    else
                    {
                        string message = "";
                        message = smallReportBaseDataEntity.returnMessage;
                        returnCode = 1;
                        returnMsg = "获取基础数据失败：" + message;
                    }
                    // This is reached only when base data was requested. The code and message set
                    // above are added here.
                    this.GetReturn.Add(returnCode, returnMsg);
                }
            }
            catch (Exception ex)
            {
                this.GetReturn.Add(1, "申报出现异常：" + ex.Message);
            }
        }

        /// <summary>
        /// Opens the regular return. It logs the click and sets the strTZLR label used in every
        /// statistics write-back. When OraState is true it swaps SmallptMenu for Menu_Ora. All
        /// loading is left to the background worker. IsUpdateReport is not set here, unlike in the
        /// UC_GYXXEntity constructor.
        /// </summary>
        public UCSmallVATtest(bool OraState,bool VipState)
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

                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                // RunWorkerAsync returns at once, so this catch only sees errors from setting up
                // the menus and the worker; DoWork handles its own.
                ReportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Reopens a return from history: IsUpdateReport makes DoWork call UpdateReportLoading,
        /// which reads the tax period from the UC_GYXXEntity kept in CommonInfo. Exceptions go to
        /// the caller rather than being shown here.
        /// </summary>
        public UCSmallVATtest(UC_GYXXEntity UC_GYXX)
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
        /// Runs on the worker thread. The loading window is a UI object, so it is created and shown
        /// through Dispatcher.Invoke; it stays open until RunWorkerCompleted or an error path
        /// closes it. Any exception from either loading path that reaches this method closes the
        /// window, logs a "false" statistics record, shows the error and closes the tab hosting
        /// this control.
        /// </summary>
        void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                this.Dispatcher.Invoke((Action)(() =>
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
                if (!IsUpdateReport)
                {
                    ReportLoading();
                }
                else
                {
                    UpdateReportLoading();
                }

                this.Dispatcher.Invoke((Action)(() =>
                {

                }));
            }
            catch (Exception ex)
            {
                this.Dispatcher.Invoke((Action)(() =>
                {
                    ldwindow.Close();
                    Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", ex.Message);
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        //常规申报
        private void ReportLoading()
        {
            // Regular filing path, run on the worker thread. The base data call and the template
            // query happen here, off the UI thread, and everything that touches controls is done
            // in one Dispatcher.Invoke block.
            this.TaxPeriodStart = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.VoucherTypeCode].SBSSQQ);
            this.TaxPeriodEnd = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.VoucherTypeCode].SBSSQZ);
            this.vatBasicData = new VATBasicDataEntity();
            SmallReportBaseDataEntity smallReportBaseDataEntity = GetReportBaseData.GetSmallReportBaseData(App.SelectedQYXX.QYBZZD_1, this.TaxPeriodStart, this.TaxPeriodEnd, this.vatBasicData, false, null, ref this.ReturnDictionaryYSBMX);

            this.smallReportBaseLSBC = smallReportBaseDataEntity;
            // Only returnCode "100" builds the form. Otherwise the else branch closes the loading
            // window, shows the service message, logs a "false" record and closes the tab.
            if (smallReportBaseDataEntity.returnCode.Equals("100"))
            {

                this.ReportDate = Convert.ToDateTime(smallReportBaseDataEntity.returnData.tbrq);
                //从数据库里查找这个租租税报表模版
                List<UC_SB_BBMBEntity> lstTemplate = new UC_SB_VATBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "SmallVAT" });
                // Templates are keyed by MBMC. When two share a name the first in the list wins
                // and later ones are skipped, and a null list leaves the dictionary empty.
                Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
                if (lstTemplate != null)
                {
                    foreach (UC_SB_BBMBEntity item in lstTemplate)
                    {
                        if (!dTemplate.ContainsKey(item.MBMC))
                        {
                            dTemplate.Add(item.MBMC, item);
                        }
                    }
                }


                Dictionary<string, object> reportDictionary = null;
                // Both dates are the current time; DrawReport receives them as the report range.
                DateTime ReportStartDate = DateTime.Now;
                DateTime ReportEndDate = DateTime.Now;
                string EnterpriseCode = null;

                this.Dispatcher.Invoke((Action)(() =>
                {
                    try
                    {

                        // A szlbDm of "01" hides the FB1 page.
                        if (!string.IsNullOrEmpty(smallReportBaseDataEntity.returnData.szlbDm) && smallReportBaseDataEntity.returnData.szlbDm == "01")
                        {
                            IsFB1show = false;
                        }

                        TaxCategoryCode = smallReportBaseDataEntity.returnData.szlbDm;
                        // The threshold depends on the tax category: "01" parses zzsqzd, "02"
                        // parses zzsysfwqzd, and any other code leaves dStartTaxMoney unchanged.
                        // double.Parse throws on a null or non-numeric value, which lands in the
                        // catch below and closes the tab.
                        if (TaxCategoryCode == "01")
                        {
                            dStartTaxMoney = double.Parse(smallReportBaseDataEntity.returnData.zzsqzd);//增值税优惠额度定
                        }
                        else if (TaxCategoryCode == "02")
                        {
                            dStartTaxMoney = double.Parse(smallReportBaseDataEntity.returnData.zzsysfwqzd);//增值税优惠额度定
                        }

                        // Each of these flags is true only for the exact string "Y"; "y", null or
                        // anything else gives false.
                        CurrentLimitFlag = smallReportBaseDataEntity.returnData.dqdeBz == "Y" ? true : false;
                        IsXw = smallReportBaseDataEntity.returnData.isXW == "Y" ? true : false;
                        IsGt = smallReportBaseDataEntity.returnData.isGT == "Y" ? true : false;
                        TaxRate = smallReportBaseDataEntity.returnData.zsl;
                        SecondaryTaxRate = smallReportBaseDataEntity.returnData.zsl1;
                        GeneralTaxpayerFlag = smallReportBaseDataEntity.returnData.yqwrdzzsybnsrBz == "Y" ? true : false;

                        ServiceInvoiceAmount = smallReportBaseDataEntity.returnData.Ybdgz.fwskptfpje;
                        EnterpriseCode = App.SelectedQYXX.QYSH;
                        varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.VoucherTypeCode];
                        Initialization();

                        Control = new ControlCommon(this.Resources);

                        this.DeclarationSourceCode = "0";
                        #region 逻辑重写

                        #region 重写申报加载
                        //清除默认表格
                        reportDictionary = DrawReport(ref this.FilingStatus, ref this.OperationNodeCode, ReportStartDate, ReportEndDate, App.SelectedQYXX.QYSH, smallReportBaseDataEntity, dTemplate);
                        // WriteReportBasicData runs even when DrawReport returned null, but
                        // ReportShow is skipped in that case; sortList collects the tab order that
                        // ReportShow uses.
                        List<string> sortList = new List<string>();//页签排序
                        this.WriteReportBasicData(reportDictionary, smallReportBaseDataEntity, ref sortList);
                        if (reportDictionary != null)
                        {
                            this.ReportShow(reportDictionary, sortList);
                        }
                        #endregion

                        this.ChangeButtonStatus(this.DeclarationSourceCode);
                        this.SetTableColVisibility();
                        this.SetCellReadOnly();
                        this.SetSFMXBFootToolTip();
                        // These defaults apply only when DrawReport left OperationNodeCode empty.
                        // Formulas are recalculated, each row's QCYE in both deduction grids is
                        // copied into column "3" of the same row, and column "5" row "14" takes
                        // dqdeYsfwHdxse from the base data. For example, a grid with three rows
                        // writes rows "0", "1" and "2".
                        if (string.IsNullOrEmpty(this.OperationNodeCode))
                        {
                            this.rdgM_SMALL_ZZSSBTESTZB.RepeatComputationalFormulaGLBB();
                            if (ExemptionDeductionGrid != null && ExemptionDeductionGrid.DataSource.Count() > 0)
                            {
                                int i = 0;
                                foreach (var item in ExemptionDeductionGrid.DataSource)
                                {
                                    string CmGetCellValue = item.QCYE;
                                    ExemptionDeductionGrid.SetCellValue(CmGetCellValue, "3", i.ToString(), true, true);
                                    i++;
                                }
                            }
                            if (ExemptionDeductionDeclarationGrid != null && ExemptionDeductionDeclarationGrid.DataSource.Count() > 0)
                            {
                                int i = 0;
                                foreach (var item in ExemptionDeductionDeclarationGrid.DataSource)
                                {
                                    string CmGetCellValue = item.QCYE;
                                    ExemptionDeductionDeclarationGrid.SetCellValue(CmGetCellValue, "3", i.ToString(), true, true);
                                    i++;
                                }
                            }

                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(smallReportBaseDataEntity.returnData.dqdeYsfwHdxse, "5", "14", true, true);

                            // Each of these three calls reads a cell with GetCellValue and writes
                            // the same value back through SetCellValue with both trailing flags
                            // true, for column 4 rows 14 and 16 and column 5 row 16.
                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "14", false), "4", "14", true, true);

                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "16", false), "4", "16", true, true);

                            rdgM_SMALL_ZZSSBTESTZB.SetCellValue(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "16", false), "5", "16", true, true);
                        }
                        #endregion



                        // The exemption and reduction handlers both subscribe to CellValueChange
                        // and ButtonDelClick, so each of those events from Control runs both
                        // handlers, in the order they were added.
                        Control.CellValueChange += new ControlCommon.CellValueChangeHandler(txtTaxExemptoinCellValueChange);
                        Control.ButtonTaxExemptoinClick += new ControlCommon.ButtonTaxExemptoinClickHandler(btnTaxExemptoin_Click);
                        Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(btnDelTaxExemptoin_Click);

                        Control.CellValueChange += new ControlCommon.CellValueChangeHandler(txtTaxReductionCellValueChange);
                        Control.ButtonTaxReductionClick += new ControlCommon.ButtonTaxReductionClickHandler(btnTaxReduction_Click);
                        Control.ButtonDelClick += new ControlCommon.ButtonDelClickHandler(btnDelTaxReduction_Click);




                        this.ISFrist = true;

                        //获取申报中不合理信息（获取最近一次申报数据）
                        GetInformationMessageZNSB();

                        // A "true" statistics record is written only after the whole block
                        // succeeds; the loading window is left for RunWorkerCompleted to close.
                        Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "true", null);


                    }
                    catch (Exception ex)
                    {
                        // Errors here are caught inside the dispatcher call, so DoWork's own catch
                        // never sees them and this block does not close the loading window.
                        Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", ex.Message);
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                        Common.CloseTabItemByUserControl(this);
                    }
                }));
            }
            else
            {
                this.Dispatcher.Invoke((Action)(() =>
                {
                    string message = "";
                    message = smallReportBaseDataEntity.returnMessage;
                    ldwindow.Close();
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, message);
                    Common.ExecuteDataWriteBack("数据统计", strTZLR, App.SelectedQYXX.QYSH, "false", message);
                    Common.CloseTabItemByUserControl(this);
                }));

            }
        }
        //从历史申报中调用
        private void UpdateReportLoading()
        {
            // History path: FilingStatus starts at "2" and the period comes from CommonInfo
            // instead of the status list; LoadSmallVatReport then runs entirely on the UI thread.
            this.FilingStatus = "2";
            this.TaxPeriodStart = Convert.ToDateTime(CommonInfo.SSSQQ);
            this.TaxPeriodEnd = Convert.ToDateTime(CommonInfo.SSSQZ);
            this.vatBasicData = new VATBasicDataEntity();

            this.Dispatcher.Invoke((Action)LoadSmallVatReport);
        }

        /// <summary>
        /// Raised after DoWork returns, on the thread that called RunWorkerAsync. When
        /// ZeroSubmit_Ora.Tag converts to true, LoadReportFunc runs before the loading window
        /// closes. Convert.ToBoolean gives false for a null Tag and throws for a string other than
        /// true or false in any letter case, which goes to the catch. IsLoadOver is set only when
        /// no exception occurs.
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
