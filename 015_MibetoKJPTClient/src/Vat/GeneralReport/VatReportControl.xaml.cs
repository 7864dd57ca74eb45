/*
 * Shows the VAT return form for general taxpayers as a WPF user control, and either loads it for
 * the user or files it in one automatic pass. Most constructors start a BackgroundWorker. Its
 * DoWork shows a loading window on the UI thread, reads the filing period and a parameter flag,
 * and fetches the report templates. It then returns to the UI thread to run ReportLoading, or
 * UpdateReportLoading on the enterprise-info edit path. The bool constructor does all of this
 * synchronously instead: it fetches base data, builds and fills the grids, saves, validates and
 * submits XML to the tax service, then puts one result into GetReturn. The period dates,
 * ReportKey, dicReport and dTemplate are shared by these steps, so they are set in the order the
 * constructors follow.
 */
using System;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Microsoft.Expression.Drawing.Core;
using System.Windows.Threading;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.ObjectModel;
using NPOI.HSSF.UserModel;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Windows.Controls.Primitives;
namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        #region 变量定义
        /// <summary>
        /// Dictionary：正式模式下获取提取的基础数据（中间表数据）
        /// </summary>
        private Dictionary<string, Object> dicReport = new Dictionary<string, Object>();
        /// <summary>
        /// TabControl初始化变量声明
        /// </summary>
        TabControl tabControl = new TabControl();
        /// <summary>
        /// Passed by ref into GetReportBaseData.GetVATReportBaseData, so that call can fill or
        /// replace this dictionary during the automatic filing path.
        /// </summary>
        Dictionary<string, object> ReturnDictionaryYSBMX = new Dictionary<string, object>();
        /// <summary>
        /// Outcome of the bool constructor's filing run, read by whoever created the control. The
        /// key is 0 for success and 1 for failure, and the value is the message text. At most one
        /// entry is added per run.
        /// </summary>
        public Dictionary<Int32, string> GetReturn = new Dictionary<int, string>();
        public Dictionary<string, string> dicDLQYLX = new Dictionary<string, string>();
        ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        List<US_CSGLEntity> listCSGLYS = new List<US_CSGLEntity>();
        /// <summary>
        /// 增值税凭证种类代码
        /// </summary>
        string str_ZZS_PZZLDM = "BDA0610606";
        /// <summary>
        /// 申报所属期起
        /// </summary>
        DateTime taxPeriodStart = default(DateTime);
        /// <summary>
        /// 申报所属期止
        /// </summary>
        DateTime taxPeriodEnd = default(DateTime);
        string ZB_28_JZJT = "0.00";
        Dictionary<string, string> InitdicForMS = new Dictionary<string, string>();
        Dictionary<string, string> InitdicForJS = new Dictionary<string, string>();
        Dictionary<string, string> InitdicForYSXM = new Dictionary<string, string>();
        Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        Dictionary<string, object> XXFPandJXFP = new Dictionary<string, object>();
        Dictionary<string, string> dicNcpxx = new Dictionary<string, string>();
        string GeneralFlag = "";
        /// <summary>
        /// 缺省比对
        /// </summary>
        string ISYBJCJCSJ = "1";
        /// <summary>
        /// Replaced by the argument of the UC_GYXXEntity constructor. On that path the period is
        /// not read from the App status list.
        /// </summary>
        UC_GYXXEntity taxPeriodInfo = new UC_GYXXEntity();
        /// <summary>
        /// 报表模板写入实体
        /// </summary>
        Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        #endregion

        #region 构造函数
        /// <summary>
        /// Default entry point. It starts background loading with the field defaults, so
        /// IsUpdateReport stays at its default and DoWork reads the period from the App status
        /// list.
        /// </summary>
        public VatReportControl()
        {
            try
            {
                // InitializeComponent must come before the worker starts, because DoWork later
                // touches the XAML grids and tabs through ReportLoading.
                InitializeComponent();
                BackgroundWorker backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                backgroundWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // Any failure while building the control or starting the worker is shown in a
                // message box rather than thrown, so the caller still gets a control instance.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 初始化值
        /// </summary>
        /// <param name="OraState"></param>
        /// <param name="VipState"></param>
        public VatReportControl(Boolean OraState, Boolean VipState)
        {
            try
            {
                InitializeComponent();
                // When OraState is true, the default menu is hidden and the alternate one is
                // shown. When it is false, both menus keep their XAML visibility.
                if (OraState)
                {
                    Menu_Def.Visibility = System.Windows.Visibility.Collapsed;
                    Menu_Ora.Visibility = System.Windows.Visibility.Visible;
                }

                // The menu visibility is settled before the worker starts, so the loading that
                // runs later sees the final menu state.
                BackgroundWorker backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                backgroundWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }


        /// <param name="ISFristSubmitS"></param>
        public VatReportControl(bool ISFristSubmitS)
        {
            try
            {
                InitializeComponent();
                // Stored before any loading, because the loader choice below tests ISFristSubmit
                // again.
                ISFristSubmit = ISFristSubmitS;

                string resultMesssge = "";
                int returnCode = 0;
                // With a false argument, only InitializeComponent runs. No worker starts, nothing
                // is loaded and GetReturn stays empty.
                if (ISFristSubmitS)
                {
                    // The period comes from the status entry keyed first by the selected
                    // taxpayer's QYSH and then by the VAT voucher kind code in str_ZZS_PZZLDM.
                    taxPeriodStart = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBSSQQ);
                    taxPeriodEnd = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBSSQZ);

                    vatBasicData = new VATBasicDataEntity();
                    VATReportBaseDataEntity returnEntity = GetReportBaseData.GetVATReportBaseData(App.SelectedQYXX.QYBZZD_1, taxPeriodStart, taxPeriodEnd, vatBasicData, false, null, ref ReturnDictionaryYSBMX);

                    // Only the "100" return code continues. Any other code skips building the
                    // report and goes straight to the failure message at the end of this branch.
                    if (returnEntity.returnCode.Equals("100"))
                    {
                        SETJCSJ(returnEntity);
                        //获取操作员单据编号
                        ReportKey = Common.GetApplyReportKey(str_ZZS_PZZLDM, taxPeriodStart, taxPeriodEnd);
                        // ReportKey is set just before this call, so Initialization and the
                        // template fetch run with the operator key in place.
                        Initialization();
                        SetTabItemIsVisable(returnEntity);
                        // 获取报表模板
                        Dictionary<string, UC_SB_BBMBEntity> dTemplate = Common.GetZZSBBMB("VATGeneralTaxpayer");
                        Dictionary<string, object> dReportDataFromMibetoService = null;
                        Process pro = Process.GetCurrentProcess();
                        // The data source depends on the host process name. Inside this branch
                        // ISFristSubmit was assigned from the same true argument, so in the first
                        // named host ReportLoadingFromNull is the call taken. The background host
                        // always uses it, and any other process loads from Oracle.
                        if (pro.ProcessName == "Orange" || pro.ProcessName == "Orange.vshost")
                        {
                            if (ISFristSubmit)
                                dReportDataFromMibetoService = ReportLoadingFromNull(false, dTemplate);//从小库里获取报表基础数据并写入表格对象
                            else
                                dReportDataFromMibetoService = ReportLoadingFromOracle(false, dTemplate);//从小库里获取报表基础数据并写入表格对象
                        }
                        else if (pro.ProcessName == "Mibeto.OSSP.ServerByBackGround.vshost" || pro.ProcessName == "Mibeto.OSSP.ServerByBackGround")
                        {
                            dReportDataFromMibetoService = ReportLoadingFromNull(false, dTemplate);//从小库里获取报表基础数据并写入表格对象
                        }
                        else
                        {
                            dReportDataFromMibetoService = ReportLoadingFromOracle(false, dTemplate);
                        }
                        // Stored in dicReport so that later methods on this control read the same
                        // extracted base data that is written into the grids below.
                        dicReport = dReportDataFromMibetoService;

                        List<string> lstFSFB = new List<string>();
                        // ReportKey is cleared after Initialization has used it and before the
                        // grids are filled. It is set again from the save result further down.
                        ReportKey = null;
                        // WriteReportBasicData fills lstFSFB by ref. ReportShow then receives that
                        // list, so the two calls must keep this order.
                        WriteReportBasicData(dReportDataFromMibetoService, returnEntity, ref lstFSFB);
                        ReportShow(dReportDataFromMibetoService, lstFSFB, taxCategoryCode);
                        // The same display pass that GetCommonFS runs: read-only cells, hidden
                        // columns, the footer tooltip, then a refresh.
                        SetCellReadOnly();
                        SetTableColVisibility();
                        SetSFMXBFootToolTip();
                        Refresh();
                        GetTabControl();

                        // Runs after all grids are filled and styled, and before the save, so
                        // whatever it changes is included in what SaveVATReportToOracle stores and
                        // VerificationForm checks.
                        rdgVATScheduleMaster.RepeatComputationalFormulaGLBB();

                        // The key returned by the save becomes ReportKey. It is later written as
                        // ZJ and CZWDBH of the filing record.
                        ReportKey = SaveVATReportToOracle();
                        NewMessageEntity verificationResult = VerificationForm();
                        // FillStatus becomes "2" once validation has run, whatever its result. It
                        // changes to "3" only after a confirmed second submission.
                        FillStatus = "2";
                        // If verificationResult is null or its XXDM is "-999990", neither branch
                        // below runs. returnCode then stays 0 and the message stays empty.
                        if (verificationResult != null)
                        {
                            if (verificationResult.XXDM.Equals("0"))
                            {
                                string InputXML = JointSubmitXML();
                                // ISNeedCA is switched off only around this first call. The catch
                                // at the end restores it to true, so an exception in the call does
                                // not leave it off.
                                Common.ISNeedCA = false;
                                string ReturnXML = Common.doServiceForNew("HXZG.ZZS.YBNSRSB", InputXML, "N");
                                Common.ISNeedCA = true;
                                XmlDocument xmldoc = new XmlDocument();
                                // With a null resolver, XmlDocument does not fetch external DTDs
                                // or entities referenced in the server reply.
                                xmldoc.XmlResolver = null;
                                xmldoc.LoadXml(ReturnXML);
                                // If the reply lacks returnCode or returnMessage, SelectSingleNode
                                // returns null and InnerText throws. The outer catch then reports
                                // "申报出现异常" with the exception text.
                                string ReturnCode = xmldoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                                string ReturnMessage = xmldoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                if (ReturnCode.Equals("100"))
                                {
                                    // A "100" on the first call leads to a second submission with
                                    // freshly built XML only when IsSubmitAgain is false. If
                                    // IsSubmitAgain is already true, nothing is recorded and the
                                    // run ends with code 0 and an empty message.
                                    if (!IsSubmitAgain)
                                    {
                                        IsSubmitAgain = true;
                                        string Again_InputXML = JointSubmitXML();
                                        // This second call runs with ISNeedCA already set back to
                                        // true, unlike the first.
                                        string Again_ReturnXML = Common.doServiceForNew("HXZG.ZZS.YBNSRSB", Again_InputXML, "N");
                                        XmlDocument Again_xmldoc = new XmlDocument();
                                        Again_xmldoc.XmlResolver = null;
                                        Again_xmldoc.LoadXml(Again_ReturnXML);
                                        string Again_ReturnCode = Again_xmldoc.SelectSingleNode("taxML/business/returnCode").InnerText;
                                        string Again_ReturnMessage = Again_xmldoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                        if (Again_ReturnCode.Equals("100"))
                                        {
                                            SB_SBJLBEntity SBJLBEntity = new SB_SBJLBEntity();
                                            // Both the primary key and the operator document
                                            // number take the key returned by
                                            // SaveVATReportToOracle. F_SBZB_ZJ is derived again
                                            // from the period text boxes.
                                            SBJLBEntity.ZJ = ReportKey;
                                            SBJLBEntity.CZWDBH = ReportKey;
                                            SBJLBEntity.F_SBZB_ZJ = Common.GetApplyReportKey(str_ZZS_PZZLDM, Convert.ToDateTime(PeriodStartTextBox.Text), Convert.ToDateTime(PeriodEndTextBox.Text));
                                            SBJLBEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                                            SBJLBEntity.NSRSBH = App.SelectedQYXX.QYSH;
                                            SBJLBEntity.NSRMC = App.SelectedQYXX.QYMC;
                                            SBJLBEntity.PZZLDM = str_ZZS_PZZLDM;
                                            SBJLBEntity.SBLBDM = str_ZZS_PZZLDM;
                                            // The start and end dates are stored only when the
                                            // text boxes hold text, so an empty box leaves the
                                            // entity's default value in place.
                                            if (!string.IsNullOrEmpty(PeriodStartTextBox.Text))
                                                SBJLBEntity.SSSQQ = Convert.ToDateTime(PeriodStartTextBox.Text);
                                            if (!string.IsNullOrEmpty(PeriodEndTextBox.Text))
                                                SBJLBEntity.SSSQZ = Convert.ToDateTime(PeriodEndTextBox.Text);
                                            SBJLBEntity.SBZT = 2;
                                            SBJLBEntity.BCR = App.loginResultEntity.YHGLGUID;
                                            // The filing-date box only gates this assignment. The
                                            // stored time comes from the server, not from the
                                            // box's text.
                                            if (!string.IsNullOrEmpty(FilingDateTextBox.Text))
                                                SBJLBEntity.BCSJ = Common.GetServerDataTime();
                                            ServerConfigManager.UpdateSB_SBJLB(SBJLBEntity);
                                            returnCode = 0;
                                            resultMesssge = "申报成功";
                                            FillStatus = "3";
                                        }
                                        else
                                        {
                                            // Resetting the flag means a later run whose first
                                            // call succeeds will submit the second time again,
                                            // instead of stopping silently.
                                            IsSubmitAgain = false;
                                            returnCode = 1;
                                            // The service separates its messages with "|". Turning
                                            // each "|" into a newline shows one message per line.
                                            resultMesssge = "申报失败：" + Again_ReturnMessage.Replace("|", Environment.NewLine);
                                        }
                                    }
                                }
                                else if (ReturnCode.Equals("101016"))
                                {
                                    //解析XML，逐字段进行比较
                                    XmlNode passiveAnalysis = xmldoc.SelectSingleNode("taxML/business/returnData");
                                    if (passiveAnalysis != null)
                                    {
                                        List<VATComparisonEntity> VATComparisonList = new List<VATComparisonEntity>();
                                        Dictionary<int, string[]> dicVATComparison = new Dictionary<int, string[]>();
                                        int comparisonNumber = 0;
                                        // Each element child of returnData yields one
                                        // VATComparisonEntity and one two-slot array, with the
                                        // name in slot 0 and the detail text in slot 1. Keys count
                                        // up from 0, so three children give keys 0, 1 and 2. A
                                        // child without a given tag leaves that field null.
                                        foreach (XmlNode xNode1 in passiveAnalysis)
                                        {
                                            if (xNode1.NodeType == XmlNodeType.Element)
                                            {
                                                VATComparisonEntity VATComparisonEntity = new VATComparisonEntity();
                                                string[] dicArray = new string[2];
                                                foreach (XmlNode xNode2 in xNode1)
                                                {
                                                    if (xNode1.NodeType == XmlNodeType.Element)
                                                    {
                                                        switch (xNode2.Name)
                                                        {
                                                            case "wbnr":
                                                                VATComparisonEntity.WBNR = xNode2.InnerText;
                                                                break;
                                                            case "wbje":
                                                                VATComparisonEntity.WBJE = xNode2.InnerText;
                                                                break;
                                                            case "sbnr":
                                                                VATComparisonEntity.SBNR = xNode2.InnerText;
                                                                break;
                                                            case "sbje":
                                                                VATComparisonEntity.SBJE = xNode2.InnerText;
                                                                break;
                                                            case "bdbfjgbcnr":
                                                                dicArray[1] = xNode2.InnerText;
                                                                break;
                                                            case "bdmc":
                                                                dicArray[0] = xNode2.InnerText;
                                                                break;
                                                        }
                                                    }
                                                }
                                                dicVATComparison.Add(comparisonNumber, dicArray);
                                                VATComparisonList.Add(VATComparisonEntity);
                                                comparisonNumber++;
                                            }
                                        }
                                        // Both collections grow together in the loop above, so
                                        // either count being above zero means at least one element
                                        // child was read.
                                        if ((VATComparisonList.Count > 0) || (dicVATComparison.Count > 0))
                                        {
                                            string message = "";
                                            // Each entry whose SBNR contains one of the six known
                                            // rule descriptions gets a fixed rule message with the
                                            // declared amount SBJE and the external amount WBJE.
                                            // Any other entry is shown as its raw WBNR and SBNR
                                            // pairs. A null SBNR makes IndexOf throw, which ends
                                            // in the outer catch.
                                            foreach (VATComparisonEntity qq in VATComparisonList)
                                            {
                                                if (qq.SBNR.IndexOf("《增值税纳税申报表附列资料（表一）》中开具增值税发票销售额（第1列）") >= 0)
                                                    message += System.Environment.NewLine + "不符合规则：" + System.Environment.NewLine + "    《附表一》【开具税控增值税专用发票】第1—5行第1列、第8—13行第1列、第18行第1列“销售额”之和（" + qq.SBJE + "元）应等于《税控发票开票系统》开具的【增值税专用发票】“销售额”之和(" + qq.WBJE + ")，请检查报表重新填写。";
                                                else if (qq.SBNR.IndexOf("《增值税纳税申报表附列资料（表一）》中开具增值税发票销项(应纳)税额（第2列）") >= 0)
                                                    message += System.Environment.NewLine + "不符合规则：" + System.Environment.NewLine + "    《附表一》【开具税控增值税专用发票】第1-5行第2列、第8-13行第2列、第18行第2列“销项税额”之和（" + qq.SBJE + "元）应等于《税控发票开票系统》开具的【增值税专用发票】“销项税额”之和(" + qq.WBJE + ")，请检查报表重新填写。";
                                                else if (qq.SBNR.IndexOf("《增值税纳税申报表附列资料（表一）》中开具其他发票销售额（第3列）") >= 0)
                                                    message += System.Environment.NewLine + "不符合规则：" + System.Environment.NewLine + "    《附表一》【开具其他发票】第1-5行第3列、第8-13行第3列、第16-19行第3列“销售额”之和（" + qq.SBJE + "元）应大于等于《税控发票开票系统》开具的【普通发票】“销售额”之和(" + qq.WBJE + ")，请检查报表重新填写。";
                                                else if (qq.SBNR.IndexOf("《增值税纳税申报表附列资料（表一）》中开具其他发票销项(应纳)税额（第4列）") >= 0)
                                                    message += System.Environment.NewLine + "不符合规则：" + System.Environment.NewLine + "    《附表一》【开具其他发票】第1-5行第4列、第8-13行第4列、第16-19行第4列“销项税额”之和（" + qq.SBJE + "元）应大于等于《税控发票开票系统》开具的【普通发票】“销项税额”之和(" + qq.WBJE + ")，请检查报表重新填写。";
                                                else if (qq.SBNR.IndexOf("《增值税纳税申报表附列资料（表二）》中第8行“运输费用结算单据”的“金额”项数据") >= 0)
                                                    message += System.Environment.NewLine + "不符合规则：" + System.Environment.NewLine + "    《附表二》第8行2列“金额”（" + qq.SBJE + "元）应小于等于《增值税运输发票抵扣清单》中“合计”行“允许计算抵扣的运费金额”+“公路、内河货物运输业发票税控系统认证允许计算抵扣的运费金额”合计数（" + qq.WBJE + ")，请检查报表重新填写。";
                                                else if (qq.SBNR.IndexOf("《增值税纳税申报表附列资料（表二）》第20栏“税额”") >= 0)
                                                    message += System.Environment.NewLine + "不符合规则：" + System.Environment.NewLine + "    《附表二》第20行2列“金额”（" + qq.SBJE + "元）) 应等于红字增值税专用发票通知单管理系统“开具红字增值税专用发票通知单”和“红字货物运输业增值税专用发票通知单”中“需要作进项税额转出”的税额（" + qq.WBJE + ")，请检查报表重新填写。";
                                                else
                                                    message += System.Environment.NewLine + qq.WBNR + "（" + qq.WBJE + "）" + System.Environment.NewLine + qq.SBNR + "为（" + qq.SBJE + "）";
                                            }
                                            //获取被动返回信息
                                            foreach (KeyValuePair<int, string[]> kvp in dicVATComparison)
                                            {
                                                // Only the first entry enumerated is used. If its
                                                // detail slot is blank, nothing is added. Otherwise
                                                // its name and detail are added once, and the loop
                                                // stops either way.
                                                if (String.IsNullOrWhiteSpace(kvp.Value[1]))
                                                    break;
                                                message += System.Environment.NewLine + kvp.Value[0];
                                                message += System.Environment.NewLine + kvp.Value[1];
                                                break;
                                            }
                                            returnCode = 1;
                                            resultMesssge = "申报失败：" + message;
                                        }
                                        else
                                        {
                                            returnCode = 1;
                                            resultMesssge = "申报失败：" + ReturnMessage.Replace("|", Environment.NewLine);
                                        }
                                    }
                                    else
                                    {
                                        returnCode = 1;
                                        resultMesssge = "申报失败：" + ReturnMessage.Replace("|", Environment.NewLine);
                                    }
                                }
                                else
                                {
                                    returnCode = 1;
                                    resultMesssge = "申报失败：" + ReturnMessage.Replace("|", Environment.NewLine);
                                }
                            }
                            else if (verificationResult != null && verificationResult.XXDM != "-999990")
                            {
                                returnCode = 1;
                                resultMesssge = "校验失败：" + verificationResult.XXNR;
                            }
                        }
                    }
                    else
                    {
                        returnCode = 1;
                        resultMesssge = "获取基础数据失败：" + returnEntity.returnMessage;
                    }
                    // Exactly one entry is added per filing run that gets this far, so a duplicate
                    // key cannot arise here.
                    GetReturn.Add(returnCode, resultMesssge);
                }
            }
            catch (Exception ex)
            {
                Common.ISNeedCA = true;
                // Reached for any exception in the synchronous path, including missing reply
                // nodes. It restores ISNeedCA and records code 1 in place of any entry that was
                // not yet added.
                GetReturn.Add(1, "申报出现异常：" + ex.Message);
            }
        }

        /// <param name="ISYBJC"></param>
        public VatReportControl(string ISYBJC)
        {
            try
            {
                InitializeComponent();
                // ISYBJCJCSJ is stored before the worker starts, so the loading steps read the
                // value passed in rather than the default "1".
                ISYBJCJCSJ = ISYBJC;
                BackgroundWorker backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                backgroundWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 企业综合信息修改填报信息定制框
        /// </summary>
        /// <param name="UC_GYXX"></param>
        public VatReportControl(UC_GYXXEntity UC_GYXX)
        {
            try
            {
                InitializeComponent();
                // These fields must be set before RunWorkerAsync. DoWork checks IsUpdateReport to
                // skip reading the period from App status and to choose UpdateReportLoading over
                // ReportLoading.
                IsUpdateReport = true;
                this.Name = "F71AFE80700F1D68E040007F01003010";
                taxPeriodInfo = UC_GYXX;
                BackgroundWorker backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                backgroundWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // Unlike the other constructors, this one passes a construction failure on to the
                // caller instead of showing a message box.
                throw ex;
            }
        }
        #endregion

        #region 流程执行方法
        /// <summary>
        /// 报表后台加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Invoke blocks until the UI thread has created and shown the loading window. The
                // later Invoke calls can therefore close it.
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
                // On the edit path the period fields are not set here. They keep whatever values
                // they already hold.
                if (!IsUpdateReport)
                {
                    taxPeriodStart = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBSSQQ);
                    taxPeriodEnd = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM].SBSSQZ);
                }
                vatBasicData = new VATBasicDataEntity();
                listKHYH = new List<KHYHXXEntity>();
                // This parameter query runs on the worker thread. Fb1SumbitIsNUll becomes true
                // only when the query returns at least one row. A null or empty result leaves the
                // flag unchanged.
                List<US_CSGLEntity> listDefCS = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity
                {
                    ZJ_CSLJGL = "CSLX0000000000000000000SBZT32115",
                    QYBZ = 1
                });
                if (listDefCS != null)
                {
                    if (listDefCS.Count > 0)
                        Fb1SumbitIsNUll = true;
                }
                //报表模板
                dTemplate = Common.GetZZSBBMB("VATGeneralTaxpayer");
                String QYSH = null;
                // All grid work runs back on the UI thread, because ReportLoading and
                // UpdateReportLoading touch controls. This Invoke also blocks the worker until
                // loading ends.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    try
                    {
                        QYSH = App.SelectedQYXX.QYSH;
                        if (!IsUpdateReport)
                        {
                            varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_ZZS_PZZLDM];
                        }
                        if (!IsUpdateReport)
                        {
                            ReportLoading();
                        }
                        else
                        {
                            UpdateReportLoading();
                        }
                        // The loading window is closed first, and then a statistics record with
                        // "true" marks a successful open.
                        ldwindow.Close();
                        Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-打开", App.SelectedQYXX.QYSH, "true", null);
                    }
                    catch (Exception ex)
                    {
                        // A failure in the UI-thread loading closes the window, shows the error,
                        // records "false" with the message and removes the tab that hosts this
                        // control.
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            ldwindow.Close();
                            Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                            Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                            Mibeto.KJPT.Client.Commons.Common.CloseTabItemByUserControl(this);
                        }));
                    }
                }));
            }
            catch (Exception ex)
            {
                // Handles failures on the worker thread itself, such as reading the App status
                // entry, the parameter query or the template fetch, and cleans up the same way as
                // the inner catch.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-打开", App.SelectedQYXX.QYSH, "false", ex.Message);
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Mibeto.KJPT.Client.Commons.Common.CloseTabItemByUserControl(this);
                }));
            }
        }

        /// <summary>
        /// Call this after report data changes so that the exemption value and the grid display
        /// settings are applied again.
        /// </summary>
        private void GetCommonFS()
        {
            try
            {
                // Only applies when the derate tab is visible. If the exemption detail grid has
                // rows, the cell at row "5", column "0" is read and written back with both flags
                // true. With no rows, the summary grid's cell at row "4", column "2" is set to
                // "0.00" instead.
                if (tiVATDerateItem.Visibility == Visibility.Visible)
                {
                    if (exemptionDetailGrid.DataSource.Count > 0)
                    {
                        string ZB0_5_0 = exemptionDetailGrid.GetCellValue("5", "0", false);
                        exemptionDetailGrid.SetCellValue(ZB0_5_0, "5", "0", true, true);
                    }
                    else
                        rdgVATJSMSSBB_MX3.SetCellValue("0.00", "4", "2", false, false);
                }
                //设置单元格不可编辑
                SetCellReadOnly();
                //设置单元格列隐藏
                SetTableColVisibility();
                // The same order as the synchronous constructor: read-only cells, hidden columns
                // and the footer tooltip come before Refresh, so the refresh shows the final
                // state.
                SetSFMXBFootToolTip();
                //刷新表格
                Refresh();
            }
            catch (Exception ex)
            {
                // Errors go back to the caller, which decides how to report them.
                throw ex;
            }
        }

        #endregion
    }
}
