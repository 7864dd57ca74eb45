/*
 * Sets up the small-scale VAT filing screen as a WPF UserControl whose fields hold per-period
 * filing state, report grids and lookup dictionaries. Each constructor builds the XAML content,
 * fixes the filing mode in pageStatus and the exit-reason text, writes a log entry, and starts a
 * BackgroundWorker. Loading then continues in the worker's DoWork handler off the UI thread,
 * followed by RunWorkerCompleted, so most state fields are filled only after the constructor has
 * returned.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Commons;
using System.ComponentModel;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    public partial class UCSmallVATtestNew : UserControl
    {
        /// <summary>
        /// 返回vlaue中禁用的标签
        /// </summary>
        public Dictionary<int, string> GetReturn = new Dictionary<int, string>();
        /// <summary>
        /// 视图控制1
        /// </summary>
        private string ThreeVisibility = "Collapsed";
        /// <summary>
        /// 视图控制2
        /// </summary>
        private string FiveVisibility = "Collapsed";

        /// <summary>
        /// 再次提交
        /// </summary>
        private bool IsSubmitAgain = false;
        /// <summary>
        /// 重置后状态
        /// </summary>
        private bool RestState = false;
        /// <summary>是否回退修改</summary>
        private bool IShtSubmit;
        /// <summary>是否是修正申报</summary>
        private bool IsUpdateReport = false;
        private SmallReportBaseDataEntity smallReportBaseLSBC = new SmallReportBaseDataEntity();
        /// <summary>
        /// Starts as the regular-filing exit text; both constructors assign it again, so the
        /// smart-filing text appears only when pageStatus is 1.
        /// </summary>
        private string strTZLR = "网上申报>纳税申报>小规模增值税>常规申报-打开";
        private string ButtonState = "0";

        /// <summary>
        /// 智能申报: 1
        /// 普通申报: 其他值
        /// </summary>
        private int pageStatus = 1;
        private bool IsFB1show = true;

        private string ServiceInvoiceAmount;
        private string TaxRate;
        private string SecondaryTaxRate;
        private bool ISFrist = false;
        private bool IsCurrentLimitFlag = false;
        private string CategoryCode;
        private bool IsVatGeneralTaxpayerFlag = false;
        private double dStartTaxMoney = 0;
        private bool IsMicroEnterprise = false;
        private bool IsGtFlag = false;
        private bool IsLoadOver = false;
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        private DateTime PeriodStartDate;
        private string HideZSL;
        private DateTime PeriodEndDate;
        private DateTime FilingDate;
        private string TaxCategoryCode = "BDA0610611";
        private string ApplyKey;

        private VATBasicDataEntity vatBasicData;
        private EnterpriseReportStatusEntity varReportStatus;
        private string FillStatus;

        private Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity userEntity = new Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity();
        private UC_GYXXEntity CommonInfo = new UC_GYXXEntity();
        private Dictionary<string, object> ReturnDictionaryYSBMX = new Dictionary<string, object>();
        private Dictionary<string, UIElement> dicJMSControls = new Dictionary<string, UIElement>();
        private Dictionary<string, string> InitdicForMS = new Dictionary<string, string>();
        private Dictionary<string, string> InitdicForJS = new Dictionary<string, string>();
        private List<M_SMALLZNBS_JSXMEntity> listM_SMALLZNBS_JSXMsk = new List<M_SMALLZNBS_JSXMEntity>();
        private LoadlingWindow ldwindow = null;
        private ControlCommon Control;

        /// <summary>
        /// The report grids all start null, so any code that touches them must run after they are
        /// assigned; ExemptionDetailOnlineGrid and rdgM_SMALL_ZZSSBTESTJMSBMXB_SKSBYHXMJSXMZNSB
        /// share the same row entity type.
        /// </summary>
        private ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> rdgM_SMALL_ZZSSBTESTZB = null;
        private ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity> rdgM_SMALL_ZZSSBTESTFB1_JS3 = null;
        private ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> rdgM_SMALL_ZZSSBTESTFB1_KC3 = null;
        private ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity> rdgM_SMALL_ZZSSBTESTFB1_JS5 = null;
        private ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> rdgM_SMALL_ZZSSBTESTFB1_KC5 = null;
        private ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> ExemptionDetailGrid = null;
        private ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> ExemptionGridMSXMMX1 = null;
        private ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> ExemptionGridMSXMMX2 = null;
        private ReportDataGrid<M_SMALLZNBS_JSXMEntity> ExemptionDetailOnlineGrid = null;
        private ReportDataGrid<M_SMALLZNBS_MSXMEntity> ExemptionGridMSXMMX1Znsb = null;
        private ReportDataGrid<M_SMALLZNBS_JSXMEntity> rdgM_SMALL_ZZSSBTESTJMSBMXB_SKSBYHXMJSXMZNSB = null;

        /// <summary>
        /// 初始化小规模增值税界面（从在线申报开始）
        /// </summary>
        public UCSmallVATtestNew()
        {
            // InitializeComponent runs before the worker starts, so the XAML-named elements
            // already exist when the worker's handlers run.
            InitializeComponent();
            Common.WriteData("点击增值税普通申报");
            strTZLR = "网上申报>纳税申报>小规模增值税>常规申报-打开";//设置退出原因
            try
            {
                // The parameterless constructor selects regular filing, matching the log and exit text.
                pageStatus = 0;
                // The worker is only a local variable, yet it keeps running after the constructor
                // returns because RunWorkerAsync hands DoWork to the thread pool.
                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                // RunWorkerAsync returns at once; DoWork runs on a pool thread, and
                // RunWorkerCompleted is raised back on the starting thread when that thread has a
                // WPF dispatcher context.
                ReportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // Only failures in the synchronous setup above reach this handler; an exception
                // thrown inside DoWork is captured by BackgroundWorker and surfaces as the Error
                // property of the completed event instead.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 初始化小规模增值税界面（从在线申报开始）
        /// </summary>
        /// <param name="YYMZT">页面状态</param>
        public UCSmallVATtestNew(int YYMZT)
        {
            InitializeComponent();
            try
            {
                // Any value other than 1 counts as regular filing; for example, passing 0 or 2
                // both take the else branch and log the regular-filing text.
                pageStatus = YYMZT;
                if (pageStatus == 1)
                {
                    Common.WriteData("点击增值税智能申报");
                    strTZLR = "网上申报>纳税申报>小规模增值税>智能申报-打开";//设置退出原因
                }
                else
                {
                    Common.WriteData("点击增值税普通申报");
                    strTZLR = "网上申报>纳税申报>小规模增值税>常规申报-打开";//设置退出原因
                }
                // Same loading sequence as the parameterless constructor; pageStatus is assigned
                // before RunWorkerAsync, so both handlers see the chosen mode.
                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                ReportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the control is still created when setup fails
                // and its fields keep their initial values, such as the null grids.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
