/*
 * Defines a WPF user control for a small-scale VAT return form, and most of its state lives in
 * fields declared here. Either constructor builds the XAML tree, writes a log entry and records a
 * log-path string, then starts a BackgroundWorker. That worker runs ReportLoadingWorker_DoWork off
 * the UI thread and ReportLoadingWorker_RunWorkerCompleted afterwards. The integration constructor
 * also stores a month-status flag first, so both handlers can read it. The constructors return
 * before loading finishes, so the grid, dictionary and flag fields stay at their initial values
 * until the handlers assign them.
 */
#region Using
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.IO;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Media.TextFormatting;
using Label = System.Windows.Controls.Label;
using TextBox = System.Windows.Controls.TextBox;
#endregion
namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVAT.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : System.Windows.Controls.UserControl
    {
        #region 变量定义
        /// <summary>
        /// 重新加载时，有些控件不需要重新绑定数据
        /// </summary>
        bool IsSubmitAgain = false;
        /// <summary>
        /// 是否是重置按钮触发的数据更新
        /// </summary>
        bool RestState = false;
        /// <summary>
        /// 打开时的文票实传税额
        /// </summary>
        string ServiceInvoiceAmount;

        #region 电子税票展示条数处理

        /// <summary>
        /// 档案中的征收率
        /// </summary>
        string TaxRate;
        /// <summary>
        /// 界面勾选的征收率
        /// </summary>
        string SecondaryTaxRate;

        #endregion
        /// <summary>
        /// 是否是首次更新数据
        /// </summary>
        bool ISFrist = false;
        /// <summary>
        /// 是否打开弹出框未点击确定按钮
        /// </summary>
        bool CurrentLimitFlag = false;
        /// <summary>
        /// 是否按月确认
        /// </summary>        
        int MonthStatus = 0;
        /// <summary>
        /// 税种代码
        /// </summary>
        string TaxCategoryCode;
        /// <summary>
        /// 该企业是否为营改增纳税人
        /// </summary>
        bool GeneralTaxpayerFlag = false;
        /// <summary>
        /// 判断月销售额是否超过了起征点 
        /// </summary>
        double dStartTaxMoney = 0;

        /// <summary>
        /// 是否销售额超30万
        /// </summary>
        bool IsXw = false;
        /// <summary>
        /// 是否即征即退(新办纳税人又有销售额又有即征即退免税额)
        /// </summary>
        bool IsGt = false;
        /// <summary>
        /// 是否明细加载结束 明细加载完毕后才加载小计
        /// </summary>
        bool IsLoadOver = false;

        /// <summary>
        /// 申报所属起始日期,授权保护使用
        /// </summary>
        DateTime TaxPeriodStart;

        /// <summary>
        /// Declared without an initializer, so it is null until assigned.
        /// </summary>
        string HideZSL;

        /// <summary>
        /// This and ReportDate hold default(DateTime), which is DateTime.MinValue, until they are
        /// assigned.
        /// </summary>
        DateTime TaxPeriodEnd;

        DateTime ReportDate;
        string OperationNodeCode;

        /// <summary>
        /// This and varReportStatus start as null, so any code that reads them before loading has
        /// completed must allow for null.
        /// </summary>
        VATBasicDataEntity vatBasicData;
        EnterpriseReportStatusEntity varReportStatus;
        string FilingStatus;

        /// <summary>
        /// Inside this class the simple name Control binds to this field, so the WPF Control type
        /// has to be written with its full namespace here.
        /// </summary>
        ControlCommon Control;

        /// <summary>
        /// 日志变量
        /// </summary>
        string strTZLR = "网上申报>纳税申报>小规模增值税>常规申报-打开";

        /// <summary>
        /// Created when the control is built, so it is never null, even before any data is loaded.
        /// </summary>
        SmallReportBaseDataEntity smallReportBaseLSBC = new SmallReportBaseDataEntity();
        /// <summary>
        /// 判断是否需要加载"是否有订单状态"
        /// </summary>
        string DeclarationSourceCode = "0";

        /// <summary>
        /// 操作第一份附表数据
        /// </summary>        
        private ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> rdgM_SMALL_ZZSSBTESTZB;
        private ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity> rdgM_SMALL_ZZSSBTESTFB1_JS3;
        private ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> rdgM_SMALL_ZZSSBTESTFB1_KC3;
        private ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity> rdgM_SMALL_ZZSSBTESTFB1_JS5;
        private ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> rdgM_SMALL_ZZSSBTESTFB1_KC5;

        private ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> ExemptionDeductionGrid;
        private ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> ExemptionDetail1Grid;
        private ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> ExemptionDetail2Grid;

        /// <summary>
        /// 智能申报附表一
        /// </summary>        
        private ReportDataGrid<M_SMALLZNBS_JSXMEntity> ExemptionDeductionDeclarationGrid;
        private ReportDataGrid<M_SMALLZNBS_MSXMEntity> ExemptionItemDeclarationGrid;
        /// <summary>
        /// Uses the same entity type as ExemptionDeductionDeclarationGrid but is a separate grid
        /// instance.
        /// </summary>
        private ReportDataGrid<M_SMALLZNBS_JSXMEntity> rdgM_SMALL_ZZSSBTESTJMSBMXB_SKSBYHXMJSXMZNSB;

        /// <summary>
        /// This flag and IsUpdateReport both start false.
        /// </summary>
        private bool IShtSubmit;
        private bool IsUpdateReport;

        #endregion

        /// <summary>
        /// 网上申报页面构造
        /// </summary>
        public UCSmallVATtest()
        {
            // Runs before the worker starts, so the named XAML elements exist by the time either
            // worker handler runs.
            InitializeComponent();

            Common.WriteData("点击增值税普通申报");
            // Sets the same text the field initializer already holds.
            strTZLR = "网上申报>纳税申报>小规模增值税>常规申报-打开";
            try
            {
                // The worker is only a local variable. RunWorkerCompleted is raised through the
                // synchronization context that was current when RunWorkerAsync was called, which
                // is the UI thread when the control is built there.
                BackgroundWorker reportWorker = new BackgroundWorker();
                reportWorker.DoWork += ReportLoadingWorker_DoWork;
                reportWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                reportWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// 针对集成方式的报表构造
        /// </summary>
        /// <param name="YYMZT"></param>
        public UCSmallVATtest(int YYMZT)
        {
            InitializeComponent();
            try
            {
                // Assigned before RunWorkerAsync, so the worker handlers see the value passed in.
                this.MonthStatus = YYMZT;
                if (MonthStatus == 1)
                {
                    Common.WriteData("点击增值税智能申报");
                    strTZLR = "网上申报>纳税申报>小规模增值税>智能申报-打开";
                }
                else
                {
                    Common.WriteData("点击增值税普通申报");
                    strTZLR = "网上申报>纳税申报>小规模增值税>常规申报-打开";
                }

                BackgroundWorker reportWorker = new BackgroundWorker();
                reportWorker.DoWork += ReportLoadingWorker_DoWork;
                reportWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
                reportWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto (ex);
            }
        }

        #region 填表操作

        #region   提示框
        /// <summary>
        /// 报表三部分等待提示框
        /// </summary>
        LoadlingWindow ldwindow = null;

        #endregion

        #endregion

        #region 增值税小规模申报
        #region 申报表格 附表一 附表二
        /// <summary>
        /// 是否打开附表一
        /// </summary>
        private bool IsFB1show = true;
        #endregion

        #region 万能表关系填充
        /// <summary>
        /// 万能表关系填充
        /// </summary>
        ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        #endregion

        #endregion
        /// <summary>
        /// 第一份附表的科目名称
        /// </summary>
        string VoucherTypeCode = "BDA0610611";

        /// <summary>
        /// Public and starts empty, so code outside the control can read or change it.
        /// </summary>
        public Dictionary<int, string> GetReturn = new Dictionary<int, string>();

        /// <summary>
        /// Both fields store the visibility as the string "Collapsed" rather than as the WPF
        /// Visibility enum value.
        /// </summary>
        string ThreeVisibility = "Collapsed";
        string FiveVisibility = "Collapsed";

        /// <summary>
        /// Maps string keys to MemoryStream objects, and starts empty.
        /// </summary>
        Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();

        /// <summary>
        /// This dictionary and InitdicForJS are separate string-to-string maps, and both start
        /// empty.
        /// </summary>
        Dictionary<string, string> InitdicForMS = new Dictionary<string, string>();
        Dictionary<string, string> InitdicForJS = new Dictionary<string, string>();

        List<M_SMALLZNBS_JSXMEntity> listM_SMALLZNBS_JSXMsk = new List<M_SMALLZNBS_JSXMEntity>();

        UC_GYXXEntity CommonInfo = new UC_GYXXEntity();

        Dictionary<string, object> ReturnDictionaryYSBMX = new Dictionary<string, object>();

        /// <summary>
        /// Holds UI elements under string keys so they can be found later by key. It starts empty.
        /// </summary>
        Dictionary<string, UIElement> dicJMSControls = new Dictionary<string, UIElement>();
    }
}
