/*
 * Hosts the corporate income tax A-class quarterly report as a WPF user control, built in one of
 * two ways. The parameterless and bool constructors build the UI, show a balloon tip with the text
 * GetInitialization returns, and start a BackgroundWorker that loads the report after the
 * constructor returns. The int constructor runs a whole filing with no user input when the
 * argument is 1. It reads the period from App.EnterpriseReportStatusList, fetches base data, fills
 * and draws the report grids, saves, validates, and posts XML to the "HXZG.SDS.JDSDSASB" service.
 * It then puts a single status-and-message pair in GetReturn. The fields below are shared by these
 * steps: period dates, thresholds, the document key _CZWDBH and the fill status _TBZT.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Threading;
using System.Xml;
using Mibeto.KJPT.Client.Server.MibetoService;


namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// 企业所得税A类季报
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {

        #region 获取上级返回参数
        /// <summary>
        /// 国地税提示信息
        /// </summary>
        private Dictionary<string, object> ReturnDictionaryYSBMX = new Dictionary<string, object>();
        /// <summary>
        /// 获取纳税人信息
        /// </summary>
        private UC_GYXXEntity UC_GYXXS = new UC_GYXXEntity();
        /// <summary>
        /// 操作代码
        /// </summary>
        private string QYSH = "", SBZTBM = "";
        /// <summary>
        /// 操作返回
        /// </summary>
        public Dictionary<int, string> GetReturn = new Dictionary<int, string>();
        #endregion

        #region 参数预设
        //企业股份类型
        private Dictionary<string, string> dicGFLX = new Dictionary<string, string>();
        //减免性质
        private Dictionary<string, string> dicJMXZ = new Dictionary<string, string>();

        /// <summary>
        /// Menu entries for the data grids, shared by whichever report grids the control builds.
        /// </summary>
        ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
       
        /// <summary>
        /// Period start, period end and fill date default to the current local time; the headless
        /// filing replaces the first two with the period bounds of the pending report.
        /// </summary>
        private DateTime SSKSRQ = System.DateTime.Now, SSJSRQ = System.DateTime.Now, TBRQ = System.DateTime.Now;
        DateTime serverDate = System.DateTime.Now;
        /// <summary>
        /// Stays true while the control is being built; the headless filing clears it only after
        /// grids, read-only cells and buttons are set up.
        /// </summary>
        bool IsInitialize = true;

        /// <summary>
        /// Key into the per-taxpayer report status map and into Common.GetApplyKey, and sent as
        /// both PZZLDM and SBLBDM when the filing record is updated.
        /// </summary>
        string str_SDSA_PZZLDM = "BDA0610756";//企业所得税A款2015第一版的凭证种类代码
        string str_SDSA_szlbdm = "10104";//企业所得税A款2015第一版的凭证代码
        /// <summary>
        /// The four thresholds are kept as strings, while the two below are ints and the rates are
        /// doubles.
        /// </summary>
        string CYRS_GY = "100";//从业人数董事数阈值
        string ZCZE_GY = "30000000";//资产总额董事数阈值
        string CYRS_FGY = "80";//从业人数非董事数阈值
        string ZCZE_FGY = "10000000";//资产总额非董事数阈值
        /// <summary>
        /// Defaults to 300000, but the headless filing overwrites it with the SCSJ value of the
        /// first matching server parameter row when that value is non-empty.
        /// </summary>
        int BNLJYNSSDESX = 300000;//本年累计应纳税所得额阈值属性（高）
        int BNLJYNSSDEXX = 200000;//本年累计应纳税所得额阈值属性（低）
        double SDSJBYHSLSX = 0.15;//所得税基本优惠税率阈值属性（高）
        double SDSJBYHSLXX = 0.05;//所得税基本优惠税率阈值属性（低）
        /// <summary>
        /// Parameter tables keyed by table name; the "dic_CsglAll" entry is copied into dicAll.
        /// </summary>
        Dictionary<string, Dictionary<string, string>> dicSDSACSFL = new Dictionary<string, Dictionary<string, string>>();
        Dictionary<string, string> dicAll = new Dictionary<string, string>();
        private string FB3JMXZHC = "";
        /// <summary>
        /// 获取服务注册信息
        /// </summary>
        private Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        /// <summary>
        /// These three dictionaries start empty and the headless constructor gives each a new empty
        /// instance again.
        /// </summary>
        private Dictionary<string, string> dicHYDM = new Dictionary<string, string>();
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();

        #endregion

        #region Initialization
        /// <summary>
        /// 企业所得税A全年纳税人
        /// </summary>
        public UCIncomeTaxA()
        {
            try
            {
                // Building the visual tree first means the Menu_Def and Menu_Ora elements exist
                // before the bool constructor changes them.
                InitializeComponent();
                var strBeginMessage = GetInitialization();//错误提示信息：缺省值赋值操作提示
                Common.notifyIcon.ShowBalloonTip(1, "温馨提示", strBeginMessage, System.Windows.Forms.ToolTipIcon.Info);

                // The worker runs DoWork on a thread-pool thread, so the constructor returns
                // before the report is loaded; if any earlier step throws, the worker is never
                // started and the error box is shown instead.
                System.ComponentModel.BackgroundWorker ReportLoadingWorker = new System.ComponentModel.BackgroundWorker();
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
        /// 大集团申报；初始化申报数据
        /// </summary>
        /// <param name="state"></param>
        public UCIncomeTaxA(bool state)
        {
            try
            {
                InitializeComponent();
                var strBeginMessage = GetInitialization();//错误提示信息：缺省值赋值操作提示
                Common.notifyIcon.ShowBalloonTip(1, "温馨提示", strBeginMessage, System.Windows.Forms.ToolTipIcon.Info);
                // With true, Menu_Def is hidden and Menu_Ora shown; with false the menus keep
                // their XAML visibility.
                if (state == true)
                {
                    Menu_Def.Visibility = System.Windows.Visibility.Collapsed;
                    Menu_Ora.Visibility = System.Windows.Visibility.Visible;
                }

                System.ComponentModel.BackgroundWorker ReportLoadingWorker = new System.ComponentModel.BackgroundWorker();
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

        #region 无界面申报——申报
        /// <summary>
        /// 大集团申报
        /// </summary>
        public UCIncomeTaxA(int type)
        {
            #region 参数初始化赋值
            //上级返回参数管理
            ReturnDictionaryYSBMX = new Dictionary<string, object>();
            // Gives every field a fresh instance or the same literal its initializer already set,
            // so this path starts from known defaults.
            UC_GYXXS = new UC_GYXXEntity();
            QYSH = ""; SBZTBM = "";

            //操作返回信息
            GetReturn = new Dictionary<int, string>();

            //企业股份类型
            dicGFLX = new Dictionary<string, string>();
            //减免性质
            dicJMXZ = new Dictionary<string, string>();

            menuList = new ObservableCollection<DataGridMenuEntity>();

            SSKSRQ = System.DateTime.Now; SSJSRQ = System.DateTime.Now; TBRQ = System.DateTime.Now;
            serverDate = System.DateTime.Now;
            IsInitialize = true;

            //企业所得税A款2015第一版的凭证种类代码
            str_SDSA_PZZLDM = "BDA0610756";
            str_SDSA_szlbdm = "10104";
            CYRS_GY = "100";//从业人数董事数阈值
            ZCZE_GY = "30000000";//资产总额董事数阈值
            CYRS_FGY = "80";//从业人数非董事数阈值
            ZCZE_FGY = "10000000";//资产总额非董事数阈值
            BNLJYNSSDESX = 300000;//本年累计应纳税所得额阈值属性（高）
            BNLJYNSSDEXX = 200000;//本年累计应纳税所得额阈值属性（低）
            SDSJBYHSLSX = 0.15;//所得税基本优惠税率阈值属性（高）
            SDSJBYHSLXX = 0.05;//所得税基本优惠税率阈值属性（低）
            dicSDSACSFL = new Dictionary<string, Dictionary<string, string>>();
            dicAll = new Dictionary<string, string>();
            FB3JMXZHC = "";
            dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
            dicHYDM = new Dictionary<string, string>();
            dReportStream = new Dictionary<string, MemoryStream>();
            #endregion

            try
            {
                InitializeComponent();

                #region 企业申报模块
                // Only type 1 runs a filing; any other value leaves the control built but
                // GetReturn empty.
                if (type == 1)
                {
                    dicSDSACSFL = Common.InitCSFLSJ();
                    dicAll = dicSDSACSFL["dic_CsglAll"];

                    ISFristSubmit = true; //首次上报为否

                    string messages = "";
                    int mssType = 0;

                    // Indexes by taxpayer number then by the voucher code; a missing key or an
                    // unparsable date throws and ends in the catch, which records a failure.
                    SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].SBSSQQ);
                    SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].SBSSQZ);

                    // ReturnDictionaryYSBMX is passed by ref so the call can fill it with prompt
                    // information.
                    IncomeTaxABaseData = GetReportBaseData.GetCorporateIncomeTaxABaseData(App.SelectedQYXX.QYSH, SSKSRQ, SSJSRQ, false, null, ref ReturnDictionaryYSBMX);

                    if (IncomeTaxABaseData.returnCode.Equals("100"))//当基础数据成功后才进行下一步申报
                    {
                        #region 增加是否为小微企业判断分支

                        // The key is derived from taxpayer, voucher code and period end, and is
                        // replaced later before saving.
                        _CZWDBH = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_SDSA_PZZLDM, SSJSRQ);

                        // Only the first returned row is read; with no rows, or with a null or
                        // empty SCSJ, the limit stays at 300000. SCSJ "250000" would set it to
                        // 250000, and a non-numeric value makes int.Parse throw into the catch.
                        List<US_CSGLEntity> smallMicro = ServerConfigManager.ScreenUS_CSGL(new US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD0977ZX31211JBA", QYBZ = 1 });
                        if (smallMicro != null && smallMicro.Count > 0)
                        {
                            if ((smallMicro[0].SCSJ != null) && (smallMicro[0].SCSJ != ""))
                            {
                                BNLJYNSSDESX = int.Parse(smallMicro[0].SCSJ);
                            }
                        }
                        #endregion
                        // Base data is applied before Initialization builds the grids.
                        SETJCSJ(IncomeTaxABaseData);

                        Initialization();//初始化界面

                        #region 页面加载及数据绑定
                        // Starts as "3" and is passed by ref to DrawReport, so ChangeButtonStatus
                        // later sees whatever status DrawReport leaves.
                        _TBZT = "3";

                        #region 参数定义

                        //上期申报表状态           
                        string _SBZT = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM].SBZT_DM;
                        string _QYSH = App.SelectedQYXX.QYSH;
                        #endregion

                        varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSA_PZZLDM];

                        // This local dictionary hides the dTemplate field, so DrawReport receives
                        // the "IncomeTaxAFor2015" templates while the field keeps its empty
                        // instance.
                        Dictionary<string, UC_SB_BBMBEntity> dTemplate = Common.GetSDSJBABBMB("IncomeTaxAFor2015");

                        #region 现根据文件配置信息加载报表模板的基础信息
                        Dictionary<string, object> returnDictionaryFb = new Dictionary<string, object>();
                        returnDictionaryFb = DrawReport(ref _TBZT, ref _CZWDBH, SSKSRQ, SSJSRQ, _QYSH, dTemplate, _SBZT);
                        List<string> lstAlert = new List<string>();
                        // Cleared after DrawReport so the key is not reused; it is derived again
                        // right before saving.
                        _CZWDBH = null;
                        WriteReportBasicData(returnDictionaryFb, IncomeTaxABaseData, ref lstAlert);
                        #endregion

                        #region 将读取的数据展现到界面上
                        // The report is shown only when DrawReport returned a dictionary, and the
                        // main grid's formulas are then run over the shown data.
                        if (returnDictionaryFb != null)
                        {
                            ReportShow(returnDictionaryFb, lstAlert);
                            rdgIncomeTaxA_ZB.RepeatComputationalFormulaGLBB();
                        }
                        #endregion


                        // Read-only cells, then button status, then the end of initialization,
                        // then tooltips: this order follows the grid set-up above.
                        SetReadOnlyCell();//将各报表 非 【状态】为新增状态的单元格 设置为只读状态

                        ChangeButtonStatus(_TBZT);//首先改变操作按钮的状态

                        IsInitialize = false;//初始化过程结束
                        SetFbToolTip();              //设置提示

                        IsReset = false;
                        //恢复只读属性
                        SetFBReadOnlyFalse();


                        bdISxw.Visibility = System.Windows.Visibility.Visible;

                        #endregion

                        #region 保存 验证 申报

                        //申报
                        var soc = SaveBeforeGS();
                        // Any result other than "Y" is treated as the failure text and appended to
                        // the save-failure message.
                        if (soc == "Y")
                        {
                            _CZWDBH = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_SDSA_PZZLDM, SSJSRQ);
                            // The value returned by the save replaces the key and becomes both ZJ
                            // and CZWDBH of the filing record, while F_SBZB_ZJ gets a freshly
                            // derived key.
                            _CZWDBH = SaveReportToOracle();

                            NewMessageEntity msg = VerificationForm();
                            // A null result and a non-"0" XXDM both end as validation failures,
                            // with the message text added only when one is present.
                            if (msg != null)
                            {
                                if (msg.XXDM.Equals("0"))
                                {
                                    #region 新报送词
                                    string xml = JointSubmitXML();

                                    XmlDocument doc = new XmlDocument();
                                    string returny = Common.doServiceForNew("HXZG.SDS.JDSDSASB", xml);

                                    // A reply that is not well-formed XML makes LoadXml throw into
                                    // the catch.
                                    doc.LoadXml(returny);
                                    var returnCode = doc.SelectSingleNode("taxML/business/returnCode").InnerText;
                                    var returnMessage = "";
                                    // On code "100" the text comes from returnMessage, otherwise
                                    // from the exception node of the same business element.
                                    if (returnCode.Equals("100"))
                                    {
                                        returnMessage = doc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                                    }
                                    else
                                    {
                                        returnMessage = doc.SelectSingleNode("taxML/business/exception").InnerText;
                                    }

                                    if (returnCode.Equals("100"))
                                    {
                                        // The filing record is marked SBZT 2 only after the
                                        // service returns "100".
                                        ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity()
                                        {
                                            ZJ = _CZWDBH,
                                            CZWDBH = _CZWDBH,
                                            F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_SDSA_PZZLDM, SSJSRQ),
                                            NSRDZDAH = App.SelectedQYXX.QYBZZD_1,
                                            NSRSBH = App.SelectedQYXX.QYSH,
                                            NSRMC = App.SelectedQYXX.QYMC,
                                            PZZLDM = str_SDSA_PZZLDM,
                                            SBLBDM = str_SDSA_PZZLDM,
                                            SSSQQ = SSKSRQ,
                                            SSSQZ = SSJSRQ,
                                            SBZT = 2,
                                            BCR = App.loginResultEntity.YHGLGUID,
                                            BCSJ = Common.GetServerDataTime()
                                        });
                                        mssType = 0;
                                        messages = "申报成功";
                                        _TBZT = "3";
                                    }
                                    else
                                    {
                                        mssType = 1;
                                        // Pipe separators become line breaks, so "A|B" is shown as
                                        // two lines.
                                        messages = "申报失败：" + returnMessage.Replace("|", Environment.NewLine);
                                    }
                                    #endregion
                                }
                                else
                                {
                                    mssType = 1;
                                    messages = "校验失败：" + msg.XXNR;
                                }
                            }
                            else
                            {
                                mssType = 1;
                                messages = "校验失败";
                            }
                        }
                        else
                        {
                            mssType = 1;
                            messages = "保存失败：" + soc;
                        }
                        #endregion
                    }
                    else
                    {
                        mssType = 1;
                        messages = "获取基础数据失败：" + IncomeTaxABaseData.returnMessage;
                    }
                    // Key 0 means success and 1 means failure. This is the last step of the try,
                    // so one run adds one entry, either here or in the catch.
                    GetReturn.Add(mssType, messages);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception in the filing steps, including missing status entries and parse
                // errors, is turned into a key-1 entry instead of propagating.
                GetReturn.Add(1, ("申报出现异常！" + ex.Message));
            }
        }
        #endregion
        #region ReportLoadingWorker

        /// <summary>
        /// Flag for the background load having finished.
        /// </summary>
        bool IsLoadingOver = false;//页面加载完毕

        #endregion

        #region 取得报表信息
        bool IsUpdateReport;
        bool ISFristSubmit = false;
        EnterpriseReportStatusEntity varReportStatus;
        int IsWXQY = 0;//是否为微型企业
        /// <summary>
        /// Reference to a loading window, null when none has been created.
        /// </summary>
        LoadlingWindow ldwindow = null;
        /// <summary>
        /// 企业所得税A类报表基础数据
        /// </summary>
        CorporateIncomeTaxABaseDataEntity IncomeTaxABaseData;

        //报表初始化
        private string _CZWDBH;//操作文档编号
        /// <summary>
        /// Fill status passed by ref through DrawReport and used by ChangeButtonStatus; "3" is set
        /// before drawing and again after a successful filing.
        /// </summary>
        private string _TBZT;//填报状态

        //历史申报企业的信息，从数据库中获取对应的值刷到视图上显示

        string IsSNBXWQY = "";//是否小型微利企业
        bool IsXWQY = false;//小微企业
        string YJFSDM = "";
        string HYDM = "";//行业代码
        bool IsFZJG = false;//分支机构
        bool IsHZQY;
        bool IsKDQSSZYQY;
        double ykkse;
        double SNYNSSDE;
        bool IsReset;
        bool isNull_JMQYXX;
        /// <summary>
        /// User-entered headcount and total assets kept as text, matching the string thresholds
        /// above.
        /// </summary>
        string strSaveUserInputcyrs;
        string strSaveUserInputzcze;
        private string SBZT;
        List<US_CSGLEntity> ListSDSAJMXZ;
        /// <summary>
        /// One typed grid per report sheet, each bound to its own row entity type.
        /// </summary>
        ReportDataGrid<QuarterlyReportA2015FB1Entity> rdgIncomeTaxA_FB1;
        ReportDataGrid<QuarterlyReportA2015FB2Entity> rdgIncomeTaxA_FB2;
        ReportDataGrid<QuarterlyReportA2015FB3Entity> rdgIncomeTaxA_FB3;
        ReportDataGrid<IncomeTaxAllocationTable2014MX1Entity> rdgIncomeTaxA_FZJGFPBMX1;
        ReportDataGrid<IncomeTaxAllocationTable2014MX2Entity> rdgIncomeTaxA_FZJGFPBMX2;
        ReportDataGrid<QuarterlyReportA2014Entity> rdgIncomeTaxA_ZB;
        ReportDataGrid<JMQYCGWGQYXXBGB_MX1Entity> rdgJMQYCGWGQYXXBGB_MX1;
        ReportDataGrid<JMQYCGWGQYXXBGB_MX2Entity> rdgJMQYCGWGQYXXBGB_MX2;
        ReportDataGrid<JMQYCGWGQYXXBGB_MX3Entity> rdgJMQYCGWGQYXXBGB_MX3;
        ReportDataGrid<JMQYCGWGQYXXBGB_MX4Entity> rdgJMQYCGWGQYXXBGB_MX4;
        #endregion
    }
}
