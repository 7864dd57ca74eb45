/*
 * Part of a WPF user control that loads, fills, saves and submits one tax return form, as either a
 * year or a month/quarter report. The report kind is worked out from the control's Name, which
 * sets the report code, the navigation label and the configurable upper income limit. Three
 * constructors show a tip balloon and start a BackgroundWorker: DoWork shows a loading window on
 * the UI thread and loads the report, and RunWorkerCompleted closes the window. The int
 * constructor instead does the whole load, save and submission in one go, and records the outcome
 * in GetReturn. The save button saves the form and records the result.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Xml;

using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.SDSJB;
using Mibeto.KJPT.Client.SDSJB.UserControls;

using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HSSF.Util;
using System.Windows.Threading;
using Mibeto.KJPT.ClientEntity.ReportFormsEntity.ReportBaseData;
using ToolTipIcon = System.Windows.Forms.ToolTipIcon;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// UCIncomeTaxB.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxB : UserControl
    {
        /// <summary>
        /// Filled only by the int constructor when type is 1, with one entry: key 0 with "申报成功" on
        /// success, or key 1 with the failure or exception text. It stays empty for other type
        /// values and for the other constructors.
        /// </summary>
        public Dictionary<int, string> GetReturn = new Dictionary<int, string>();

        /// <summary>
        /// 菜单明细集合
        /// </summary>
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        /// <summary>
        /// 本年累计应纳税所得额适用上限
        /// </summary>
        int BNLJYNSSDESX = 300000;
        /// <summary>
        /// 本年累计应纳税所得额适用下限
        /// </summary>
        int BNLJYNSSDEXX = 200000;
        /// <summary>
        /// 税率适用上限
        /// </summary>
        double SDSJBYHSLSX = 0.15;
        /// <summary>
        /// 税率适用下限
        /// </summary>
        double SDSJBYHSLXX = 0.05;

        /// <summary>
        /// 从业人员适用系数
        /// </summary>
        string CYRS_FGY = "80";
        /// <summary>
        /// 资产总额适用系数
        /// </summary>
        string ZCZE_FGY = "10000000";
        /// <summary>
        /// 从业人员适用系数
        /// </summary>
        string CYRS_GY = "100";
        /// <summary>
        /// 资产总额适用系数
        /// </summary>
        string ZCZE_GY = "30000000";


        private DateTime dtSSKSSJ = DateTime.Now; //税款所属期起始日期
        private DateTime dtSSJSSJ = DateTime.Now; //税款所属期截至日期
        private string isHznsqyFzjg = "";         //是否总机构汇总纳税企业分支机构
        private string strYJS = "";               //月季税
        private string HDZSDM = "";               //核定征收代码
        private string strHDSE = "";              //核定征收金额
        private String strTreeNodeID = "";
        /// <summary>
        /// Report streams keyed by string.
        /// </summary>
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        /// <summary>
        /// Navigation label sent with each statistics write-back; it is switched between the
        /// month/quarter and year wording for open and save.
        /// </summary>
        private string strTZNR = "网上申报>纳税申报>所得税月季报>打开";
        private LoadlingWindow ldwindow;                             //数据提取进度条窗口
        private ReportDataGrid<InComTaxReportBEntity> rdgInComTaxReportB;       //创建报表对象           
        /// <summary>
        /// Message dictionary kept alongside the submission data.
        /// </summary>
        private Dictionary<string, object> sbgzDic = new Dictionary<string, object>();//报文
        /// <summary>
        /// Replaced by the caller's shared data in the simple-declaration constructor; the other
        /// constructors keep a fresh empty instance.
        /// </summary>
        private UC_GYXXEntity ysbGyxx = new UC_GYXXEntity();

        /// <summary>
        /// Set to true only by the int constructor for type 1.
        /// </summary>
        private bool ISFristSubmit;
        /// <summary>
        /// Record key for this return. The int constructor clears it, sets it to the apply key,
        /// then replaces it with the value the save step returns; that value becomes ZJ and CZWDBH
        /// of the record updated after a successful submission.
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// Status passed to ChangeButtonStatus. Values set here: "0" at start or after a failed
        /// save, "1" after saving, "2" from the simple-declaration constructor, and "3" after a
        /// successful submission.
        /// </summary>
        private string _TBZT;
        private double row_20_YBTSE;
        /// <summary>
        /// Stays null until it is resolved from this.Name. Because of the null check, the
        /// resolution runs only once per instance; "BDA0610779" is the value that makes the form a
        /// year report.
        /// </summary>
        private string str_SDSB_PZZLDM;
        private bool isYearReport;
        private string SBZT;
        /// <summary>
        /// Set to true only by the simple-declaration constructor. It makes DoWork call
        /// upDateReportLoading instead of reportLoading, is passed to GetInComeTaxBReportBaseData,
        /// and makes a save set status "1" before saving.
        /// </summary>
        private bool IsUpdateReport;

        public UCIncomeTaxB()
        {
            InitializeComponent();

            // Default balloon text; it is used only when the parameter lookup below gives no
            // non-empty SCSJ.
            String content = "尊敬的用户：" + Environment.NewLine +
                "    如您无法准确判定自己能否享受小型微利企业所得税优惠政策，对累计应纳税所得额或累计实际利润额低于50万元的，" +
                "我们已为您贴心打造了系统自动计算处理模式，系统将自动引导您完成相关操作。祝您申报愉快！谢谢合作！";
            // Parameter lookup by key with QYBZ = 1; only the first returned entry's SCSJ is used.
            List<US_CSGLEntity> APPENTITY = ServerConfigManager.ScreenUS_CSGL(
            new US_CSGLEntity()
            {
                ZJ_CSLJGL = "5CA2BC51FDA456D285E5B391122A1313",
                QYBZ = 1
            });
            if (APPENTITY != null && APPENTITY.Count > 0 && !string.IsNullOrEmpty(APPENTITY[0].SCSJ))
                content = APPENTITY[0].SCSJ;
            // The balloon is asked to stay up for 30000 ms, with an info icon.
            Common.notifyIcon.ShowBalloonTip(30000, "温馨提示", content, ToolTipIcon.Info);
            _TBZT = "0";
            // Loading runs on a worker thread. DoWork hands UI work to the Dispatcher, and
            // RunWorkerCompleted closes the loading window.
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Same start-up as the default constructor. When state is true, Menu_Ora is shown in place
        /// of Menu_Def before loading begins.
        /// </summary>
        public UCIncomeTaxB(bool state)
        {
            InitializeComponent();

            String content = "尊敬的用户：" + Environment.NewLine +
                "    如您无法准确判定自己能否享受小型微利企业所得税优惠政策，对累计应纳税所得额或累计实际利润额低于50万元的，" +
                "我们已为您贴心打造了系统自动计算处理模式，系统将自动引导您完成相关操作。祝您申报愉快！谢谢合作！";
            List<US_CSGLEntity> APPENTITY = ServerConfigManager.ScreenUS_CSGL(
            new US_CSGLEntity()
            {
                ZJ_CSLJGL = "5CA2BC51FDA456D285E5B391122A1313",
                QYBZ = 1
            });
            if (APPENTITY != null && APPENTITY.Count > 0 && !string.IsNullOrEmpty(APPENTITY[0].SCSJ))
                content = APPENTITY[0].SCSJ;
            Common.notifyIcon.ShowBalloonTip(30000, "温馨提示", content, ToolTipIcon.Info);
            _TBZT = "0";

            if (state)
            {
                Menu_Def.Visibility = Visibility.Collapsed;
                Menu_Ora.Visibility = Visibility.Visible;
            }

            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            bw.RunWorkerAsync();
        }

        /// <summary>
        /// Runs the whole return without the background worker: it resolves the report, loads base
        /// data, builds and saves the form, submits it, and records the result in GetReturn. Only
        /// type 1 does more than InitializeComponent. Any exception is caught and recorded as key
        /// 1, so the constructor itself does not throw from this part.
        /// </summary>
        public UCIncomeTaxB(int type)
        {
            // Every field is reset to the same start values the field initializers give.
            GetReturn = new Dictionary<int, string>();
            menuList = new ObservableCollection<DataGridMenuEntity>();
            BNLJYNSSDESX = 300000;
            BNLJYNSSDEXX = 200000;
            SDSJBYHSLSX = 0.15;
            SDSJBYHSLXX = 0.05;
            CYRS_FGY = "80";
            ZCZE_FGY = "10000000";
            CYRS_GY = "100";
            ZCZE_GY = "30000000";
            dtSSKSSJ = DateTime.Now;
            dtSSJSSJ = DateTime.Now;
            isHznsqyFzjg = "";
            strYJS = "";
            HDZSDM = "";
            strHDSE = "";
            strTreeNodeID = "";
            dReportStream = new Dictionary<string, MemoryStream>();
            strTZNR = "网上申报>纳税申报>所得税月季报>打开";
            sbgzDic = new Dictionary<string, object>();
            ysbGyxx = new UC_GYXXEntity();

            try
            {
                InitializeComponent();

                //新纳税人首次进入企业所得税B表为免申报
                if (type == 1)
                {
                    ISFristSubmit = true;
                    string ReturnType = "";
                    int flag = 0;

                    // Fixing Name to this value means the switch below takes the month/quarter
                    // branch. As a result, isYearReport is false and the asset-total LostFocus
                    // handler is not attached.
                    this.Name = "F71AFE80700F1D68E040007F01003039";
                    if (str_SDSB_PZZLDM == null)
                    {
                        switch (this.Name)
                        {
                            case "F71AFE80700F1D68E040007F02005039":
                                strTZNR = "网上申报>纳税申报>所得税年报>打开";
                                str_SDSB_PZZLDM = "BDA0610779";
                                strTreeNodeID = Common.newTabItemTreeNodeID;
                                isYearReport = true;
                                List<US_CSGLEntity> APPENTITYYear = ServerConfigManager.ScreenUS_CSGL(
                                new US_CSGLEntity()
                                {
                                    ZJ_CSLJGL = "579E414981B44D0ABD0977ZX31211JBB",
                                    QYBZ = 1
                                });
                                // Same override rule as in DoWork: a non-empty SCSJ replaces the
                                // upper limit through int.Parse.
                                if (APPENTITYYear != null && APPENTITYYear.Count > 0 && !string.IsNullOrEmpty(APPENTITYYear[0].SCSJ))
                                    BNLJYNSSDESX = int.Parse(APPENTITYYear[0].SCSJ);
                                break;
                            case "F71AFE80700F1D68E040007F01003039":
                                strTZNR = "网上申报>纳税申报>所得税月季报>打开";
                                str_SDSB_PZZLDM = "BDA0610764";
                                strTreeNodeID = Common.newTabItemTreeNodeID;
                                isYearReport = false;
                                List<US_CSGLEntity> APPENTITY = ServerConfigManager.ScreenUS_CSGL(
                                new US_CSGLEntity()
                                {
                                    ZJ_CSLJGL = "579E414981B44D0ABD0977ZX31211NBB",
                                    QYBZ = 1
                                });
                                if (APPENTITY != null && APPENTITY.Count > 0 && !string.IsNullOrEmpty(APPENTITY[0].SCSJ))
                                    BNLJYNSSDESX = int.Parse(APPENTITY[0].SCSJ);
                                break;

                        }
                    }
                    if (str_SDSB_PZZLDM == "BDA0610779")
                    {
                        isYearReport = true;
                        txtZCZE.LostFocus += new RoutedEventHandler(txtZCZE_LostFocus);
                    }
                    else
                    {
                        isYearReport = false;
                    }
                    // Status lookup by taxpayer ID, then by report code. It throws
                    // KeyNotFoundException if either key is absent, and that is caught below as
                    // "申报出现异常".
                    varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSB_PZZLDM];
                    #region "获取表格模版"
                    // Template set for the "IncomTaxB2015" report; DrawReport is given it to build
                    // the grids.
                    Dictionary<string, UC_SB_BBMBEntity> newmodels = Common.GetSDSJBABBMB("IncomTaxB2015");
                    #endregion
                    #region 报表数据提取 申请表数据读取
                    List<string> rtnMessage = new List<string>();
                    // The tax period start and end come from the report status and drive both the
                    // base data fetch and the record key.
                    dtSSKSSJ = Convert.ToDateTime(varReportStatus.SBSSQQ);
                    dtSSJSSJ = Convert.ToDateTime(varReportStatus.SBSSQZ);
                    string SBZT = varReportStatus.SBZT_DM;
                    //报表一般属性页基本信息的申请类提取
                    incomeTaxBBaseDate = new ClientEntity.ReportFormsEntity.ReportBaseData.IncomeTaxBBaseDate();

                    // The result dictionary uses the key "999" to carry an error message. When
                    // that key is present, the whole build and submit is skipped and the message
                    // goes into GetReturn.
                    Dictionary<string, string> result = GetReportBaseData.GetInComeTaxBReportBaseData(dtSSKSSJ, dtSSJSSJ, ref incomeTaxBBaseDate, isYearReport, IsUpdateReport, null);
                    if (!result.ContainsKey("999"))
                    {
                        // Must run before Initialization, because Initialization reads HYDM, which
                        // is set here.
                        GetJCSJ(incomeTaxBBaseDate);

                        Initialization();
                        Dictionary<string, object> reports = DrawReport(ref _TBZT, ref _CZWDBH, dtSSJSSJ,
                            newmodels, SBZT);//情况说明数据提取
                        BackgroundasicData(reports, result);//数据提取

                        _CZWDBH = null;

                        // The "IncomTaxB2015" entry of the drawn reports is kept as the main grid;
                        // the later cell merge and alignment act on it.
                        rdgInComTaxReportB = reports["IncomTaxB2015"] as ReportDataGrid<InComTaxReportBEntity>;
                        WriteReportBasicData(reports, result, ref rtnMessage, true);//数据写入

                        if (reports != null)
                        {
                            ReportShow(reports, rtnMessage);//报表创建
                        }

                        //小标题设置居左
                        rdgInComTaxReportB.MergeCells(new GridPointEntity { RowPoint = 1, ColumnPoint = 1 }, new GridPointEntity { RowPoint = 1, ColumnPoint = 5 }, false);
                        rdgInComTaxReportB.SetTitleCellAlignment("1", "1", TextAlignment.Left);
                        bdJB.Visibility = Visibility.Visible;
                        bdNB.Visibility = Visibility.Visible;

                        _CZWDBH = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_SDSB_PZZLDM, dtSSJSSJ);
                        //保存申报记录到oracle数据库
                        _CZWDBH = SaveReportToOracle();

                        #region "微利企业最低税率报送"
                        #region "构建报文"
                        string strXML = JointSubmitXML();                //构建报文 
                        #endregion
                        #region "申报报文提交"
                        string strResult = null;
                        // The service name depends on the report kind: the year report and the
                        // month/quarter report are sent to different services. The "Y" argument is
                        // passed in both cases.
                        if (isYearReport)
                        {
                            strResult = Common.doServiceForNew("HXZG.SDS.NDSDSBSB", strXML, "Y");
                        }
                        else
                        {
                            strResult = Common.doServiceForNew("HXZG.SDS.JDSDSBSB", strXML, "Y");
                        }
                        #endregion
                        #region "处理返回报文"
                        string returnCode = null; //申报成功返回码
                        string returnMesg = null; //申报成功返回信息
                        XmlDocument rtnDoc = new XmlDocument();
                        // With no resolver, LoadXml does not fetch external DTDs or entities
                        // referenced by the reply.
                        rtnDoc.XmlResolver = null;
                        rtnDoc.LoadXml(strResult);
                        // The reply is read from taxML/business. Only its element children named
                        // returnCode and returnMessage are kept; other children are ignored.
                        XmlNode rtnNode = rtnDoc.SelectSingleNode("taxML/business");
                        foreach (XmlNode rtn1 in rtnNode.ChildNodes)
                        {
                            if (rtn1.NodeType == XmlNodeType.Element)
                            {
                                switch (rtn1.Name)
                                {
                                    case "returnCode":
                                        returnCode = rtn1.InnerText;
                                        break;
                                    case "returnMessage":
                                        returnMesg = rtn1.InnerText;
                                        break;
                                }
                            }
                        }
                        // "100" is the only return code treated as success; any other code goes to
                        // the failure branch with returnMessage.
                        if (returnCode.Equals("100"))
                        {
                            var sb = new SB_SBJLBEntity();
                            sb.ZJ = _CZWDBH;
                            sb.CZWDBH = _CZWDBH;
                            // The period dates are read back from the text boxes that
                            // Initialization filled with the "yyyy年MM月dd日" format.
                            string key = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_SDSB_PZZLDM, Convert.ToDateTime(tbSSJSSJ.Text));
                            sb.F_SBZB_ZJ = key;
                            sb.NSRDZDAH = App.SelectedQYXX.QYBZZD_1;
                            sb.NSRSBH = App.SelectedQYXX.QYSH;
                            sb.NSRMC = App.SelectedQYXX.QYMC;
                            sb.PZZLDM = str_SDSB_PZZLDM;
                            sb.SBLBDM = str_SDSB_PZZLDM;
                            sb.SSSQQ = Convert.ToDateTime(tbSSKSSJ.Text);
                            sb.SSSQZ = Convert.ToDateTime(tbSSJSSJ.Text);
                            // Record status 2 is written to the stored record, and the control
                            // status moves to "3" below.
                            sb.SBZT = 2;
                            sb.BCR = App.loginResultEntity.YHGLGUID;
                            sb.BCSJ = Common.GetServerDataTime();
                            ServerConfigManager.UpdateSB_SBJLB(sb);
                            flag = 0;
                            ReturnType = "申报成功";
                            _TBZT = "3";
                        }
                        else
                        {
                            flag = 1;
                            // Each "|" in the returned message becomes a line break, so "a|b"
                            // shows as two lines.
                            ReturnType = "申报失败：" + returnMesg.Replace("|", Environment.NewLine);
                        }
                        #endregion
                        #endregion
                    }
                    else
                    {
                        flag = 1;
                        ReturnType = "获取基础数据失败：" + result["999"];
                    }
                    // Dictionary.Add throws on a duplicate key. This is the only Add on the
                    // success and failure path, so one entry is recorded.
                    GetReturn.Add(flag, ReturnType);
                    #endregion
                }
            }
            catch (Exception ex)
            {
                GetReturn.Add(1, "申报出现异常：" + ex.Message);
            }
        }

        #region 简易申报组件初始化
        /// <summary>
        /// 构造函数--简易申报调用
        /// </summary>
        /// <param name="UC_GYXX">简易申报共用信息对象</param>
        public UCIncomeTaxB(UC_GYXXEntity UC_GYXX)
        {
            InitializeComponent();
            IsUpdateReport = true;
            ysbGyxx = UC_GYXX;

            String content = "尊敬的用户：" + Environment.NewLine +
                "    如您无法准确判定自己能否享受小型微利企业所得税优惠政策，对累计应纳税所得额或累计实际利润额低于50万元的，" +
                "我们已为您贴心打造了系统自动计算处理模式，系统将自动引导您完成相关操作。祝您申报愉快！谢谢合作！";
            List<US_CSGLEntity> APPENTITY = ServerConfigManager.ScreenUS_CSGL(
            new US_CSGLEntity()
            {
                ZJ_CSLJGL = "5CA2BC51FDA456D285E5B391122A1313",
                QYBZ = 1
            });
            if (APPENTITY != null && APPENTITY.Count > 0 && !string.IsNullOrEmpty(APPENTITY[0].SCSJ))
                content = APPENTITY[0].SCSJ;
            Common.notifyIcon.ShowBalloonTip(30000, "温馨提示", content, ToolTipIcon.Info);
            _TBZT = "2";
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
            bw.RunWorkerAsync();

        }
        #endregion

        /// <summary>
        /// Fills the menu and the header fields from the selected enterprise and the period dates.
        /// For a year report it also resets the industry, asset total, headcount and yes/no inputs
        /// to empty and editable. HYDM must already be set by GetJCSJ.
        /// </summary>
        private void Initialization()
        {
            try
            {
                menuList.Clear();
                menuList.Add(new ClientEntity.DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                lbPullDownMenu.ItemsSource = menuList;

                this.txtNSRSBH.Text = App.SelectedQYXX.QYSH;
                this.tbNSRXM.Text = App.SelectedQYXX.QYMC;
                this.tbSSKSSJ.Text = dtSSKSSJ.ToString("yyyy年MM月dd日");
                this.tbSSJSSJ.Text = dtSSJSSJ.ToString("yyyy年MM月dd日");

                if (isYearReport)
                {
                    // Only HYDM values "1" and "9" set the industry text; any other value leaves
                    // txtSSHY as it was.
                    if (HYDM == "1")
                    {
                        this.txtSSHY.Text = "工业企业";
                    }
                    else if (HYDM == "9")
                    {
                        this.txtSSHY.Text = "其他企业";
                    }
                    // Removing the backgrounds and clearing read-only lets the user type asset
                    // total and headcount for a year report.
                    this.bdZCZE.Background = null;
                    this.txtZCZE.IsReadOnly = false;
                    this.txtZCZE.Text = "";
                    this.bdCYRS.Background = null;
                    this.txtCYRS.IsReadOnly = false;
                    this.txtCYRS.Text = "";
                    this.bdIsYes.Background = null;
                    this.bdIsNo.Background = null;
                    this.rbIs_JZHY.IsEnabled = true;
                    this.rbNo_JZHY.IsEnabled = true;
                    this.rbIs_JZHY.IsChecked = false;
                    this.rbNo_JZHY.IsChecked = false;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 后台提取报表基础数据
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Creating the loading window and resolving the report kind both touch UI objects,
                // so they run synchronously on the UI thread before the worker continues.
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

                    // Name picks the report kind: the "F71AFE80700F1D68E040007F02005039" value
                    // gives a year report and the "F71AFE80700F1D68E040007F01003039" value gives a
                    // month/quarter report. Each branch sets the label, the report code and the
                    // tree node ID, and may override the upper limit from its own parameter key.
                    // Any other Name leaves the code null.
                    if (str_SDSB_PZZLDM == null)
                    {
                        switch (this.Name)
                        {
                            case "F71AFE80700F1D68E040007F02005039":
                                strTZNR = "网上申报>纳税申报>所得税年报>打开";
                                str_SDSB_PZZLDM = "BDA0610779";
                                strTreeNodeID = Common.newTabItemTreeNodeID;
                                isYearReport = true;
                                List<US_CSGLEntity> APPENTITYYear = ServerConfigManager.ScreenUS_CSGL(
                                new US_CSGLEntity()
                                {
                                    ZJ_CSLJGL = "579E414981B44D0ABD0977ZX31211JBB",
                                    QYBZ = 1
                                });
                                if (APPENTITYYear != null && APPENTITYYear.Count > 0 && !string.IsNullOrEmpty(APPENTITYYear[0].SCSJ))
                                    BNLJYNSSDESX = int.Parse(APPENTITYYear[0].SCSJ);
                                break;
                            case "F71AFE80700F1D68E040007F01003039":
                                strTZNR = "网上申报>纳税申报>所得税月季报>打开";
                                str_SDSB_PZZLDM = "BDA0610764";
                                strTreeNodeID = Common.newTabItemTreeNodeID;
                                isYearReport = false;

                                List<US_CSGLEntity> APPENTITY = ServerConfigManager.ScreenUS_CSGL(
                                new US_CSGLEntity()
                                {
                                    ZJ_CSLJGL = "579E414981B44D0ABD0977ZX31211NBB",
                                    QYBZ = 1
                                });
                                if (APPENTITY != null && APPENTITY.Count > 0 && !string.IsNullOrEmpty(APPENTITY[0].SCSJ))
                                    BNLJYNSSDESX = int.Parse(APPENTITY[0].SCSJ);
                                break;
                        }
                    }

                }));



                // For a year report, leaving the asset total box triggers txtZCZE_LostFocus.
                if (str_SDSB_PZZLDM == "BDA0610779")
                {
                    isYearReport = true;
                    txtZCZE.LostFocus += new RoutedEventHandler(txtZCZE_LostFocus);
                }
                else
                {
                    isYearReport = false;
                }
                varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSB_PZZLDM];
                // Update mode loads through upDateReportLoading; a new return loads through
                // reportLoading.
                if (IsUpdateReport)
                {
                    upDateReportLoading();
                }
                else
                {
                    reportLoading();
                }
                this.Dispatcher.Invoke(new Action(() =>
                {
                }));
            }
            catch (Exception ex)
            {
                // On failure the loading window is closed, a failed statistics record is written
                // with the exception message, the error is shown, and the tab hosting this control
                // is closed.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow.Close();
                    Common.ExecuteDataWriteBack("数据统计", strTZNR, App.SelectedQYXX.QYSH, "false", ex.Message);
                    Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    Common.CloseTabItemByUserControl(this);
                }));
            }
        }
        /// <summary>
        /// Status entry for the selected taxpayer and report code. It supplies the period start
        /// (SBSSQQ), the period end (SBSSQZ) and the status code (SBZT_DM).
        /// </summary>
        private EnterpriseReportStatusEntity varReportStatus;

        IncomeTaxBBaseDate incomeTaxBBaseDate;
        private string IsXWQY = "";                       //是否核定征收小微企业
        double SYNDYNSDSE = 0.0;                          //上一年度应纳所得税额 
        string HYDM = "";                                 //行业代码
        /// <summary>
        /// 是否享受小微企业
        /// </summary>
        bool isXWLQY = false;
        string strSaveUserInputcyrs = "";                 //保存从业人数数据
        string strSaveUserInputzcze = "";                 //保存资产总额数据
        string stISXWLQY = "";                            //界面上反馈的是否小微企业信号。Yes和No
        /// <summary>
        /// 加载报表数据
        /// </summary>
        private void GetJCSJ(IncomeTaxBBaseDate IncomeTaxBBaseDate)
        {
            try
            {
                isHznsqyFzjg = incomeTaxBBaseDate.isHZNSQYFZJG;
                IsXWQY = incomeTaxBBaseDate.isXWQY;
                SYNDYNSDSE = Convert.ToDouble(incomeTaxBBaseDate.SYNYNSSDE);
                HYDM = incomeTaxBBaseDate.HYDM;
                strYJS = incomeTaxBBaseDate.YJS;
                HDZSDM = incomeTaxBBaseDate.HDZSLXDM;
                strHDSE = incomeTaxBBaseDate.HDSE;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 写入报表数据
        /// </summary>
        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // LoadReportFunc runs only when ZeroSubmit_Ora.Tag converts to true. The loading
                // window is closed in both cases, unless LoadReportFunc throws first.
                if (Convert.ToBoolean(ZeroSubmit_Ora.Tag))
                {
                    LoadReportFunc();
                }
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                this.Dispatcher.Invoke(new Action(() =>
                    {
                        Common.ShowSystemErrorMesssgeBoxMibeto(ex);
                    }));
            }
        }

        /// <summary>
        /// SaveApplyReport's result chooses the outcome. "SuccessNoSave" returns silently. Any
        /// other non-empty value sets status "1" and reports success. Null or empty sets status "0"
        /// and reports failure. Each outcome except the silent return writes a statistics record.
        /// </summary>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // In update mode the buttons switch to status "1" before the save, whatever the
                // save result.
                if (IsUpdateReport)
                {
                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                }
                strTZNR = "网上申报>纳税申报>所得税月季报>保存";
                // The label recorded for statistics is switched to the year-report wording when
                // needed.
                if (isYearReport)
                {
                    strTZNR = "网上申报>纳税申报>所得税年报>保存";
                }
                string SD = SaveApplyReport();
                if (!string.IsNullOrEmpty(SD))
                {
                    if (SD == "SuccessNoSave")
                    {
                        return;
                    }

                    _TBZT = "1";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", strTZNR, App.SelectedQYXX.QYSH, "true", null);
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存成功。");
                }
                else
                {
                    _TBZT = "0";
                    ChangeButtonStatus(_TBZT);
                    Common.ExecuteDataWriteBack("数据统计", strTZNR, App.SelectedQYXX.QYSH, "false", "保存失败。");
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "保存失败。");
                }
            }
            catch (Exception ex)
            {
                // An exception is logged as a failed save with its message and shown to the user,
                // and the button status is left as it was.
                Common.ExecuteDataWriteBack("数据统计", strTZNR, App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private int saveFlag = 0;//保存状态标识
        private double ykkse = 0;//预缴扣除金额
        private int XXWLQYNum = 0;
        private int GJXZNum = 0;

        private static System.Action gy;
    }
}
