/*
 * Holds the shared working state of the small-taxpayer VAT report. One FinanceInitData instance
 * lives in a static field, so every caller reading CommonSmallHelper.FinanceInitData sees the same
 * page status, template dictionary, report data and display flags. SmallReportClass groups the
 * report grid objects for the main table, its schedules and the exemption detail tables.
 * BODYEntity nested in YCSBDEntity describes a response body whose fields are all strings.
 */
using System.Collections.Generic;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.ZZS.CommonHelp
{
    public static partial class CommonSmallHelper
    {
        #region 引用全局变量
        /// <summary>
        /// Created once when CommonSmallHelper is first used. Values set by one report stay there
        /// until someone assigns a new instance or overwrites the fields.
        /// </summary>
        public static FinanceInitData FinanceInitData = new FinanceInitData();
        #endregion
    }

    public class BODYEntity
    {
        public string message { get; set; }
        public string msgCode { get; set; }
        public string value { get; set; }
        /// <summary>
        /// Kept as a string rather than a bool, so callers compare text to read the outcome.
        /// </summary>
        public string success { get; set; }
    }
    public class YCSBDEntity
    {
        public BODYEntity body { get; set; }
    }

    public class FinanceInitData : ReportLoadingData
    {
        public int PeriodStatus { get; set; }//页面状态，0为预申报，1为申报，2为审核，3为查看，4为新数据
        /// <summary>
        /// The mode and voucher type codes start with fixed defaults, so a fresh instance already
        /// carries usable values.
        /// </summary>
        public string DeclarationMode = "0";
        public string VoucherTypeCode = "BDA0610611";
       /// <summary>
       /// Keyed by string. Add with an existing key throws ArgumentException, while the indexer
       /// replaces the value.
       /// </summary>
       public Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
        public SmallReportBaseDataEntity smallReportBaseDataEntity { get; set; }//主表数据
        /// <summary>
        /// Starts as an empty entity, whereas smallReportBaseDataEntity stays null until assigned.
        /// </summary>
        public SmallReportBaseDataEntity smallReportBaseLSBC = new SmallReportBaseDataEntity();
        public SmallReportClass ReportData { get; set; }
        public LoadlingWindow ldwindow;
        public bool ZBShow = true;//ucFillTable左侧是否显示
        public bool FB1Show = true;//ucfillTable右侧是否显示
        public bool JMMXBShow = true;//减免明细表是否显示
        /// <summary>
        /// The bools without initialisers (CurrentAmountFlag, IsMicroEnterprise,
        /// IsIndividualBusiness) start false, while the three display flags above start true.
        /// </summary>
        public bool CurrentAmountFlag;
        public string InvoiceSystemTaxAmount;
        public bool IsMicroEnterprise;//是小微企业
        public bool IsIndividualBusiness;//是个体户
        public string TaxTypeCode;
    }

    public class SmallReportClass
    {
        /// <summary>
        /// All grid fields start null; each must be created before the report reads it.
        /// </summary>
        public ReportDataGrid<M_SMALL_ZZSSBTESTZBEntity> rdgM_SMALL_ZZSSBTESTZB;
        public ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX2Entity> rdgM_SMALL_ZZSSBTESTFB1_JS3;
        public ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX1Entity> rdgM_SMALL_ZZSSBTESTFB1_KC3;
        public ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX4Entity> rdgM_SMALL_ZZSSBTESTFB1_JS5;
        public ReportDataGrid<M_SMALL_ZZSSBTESTFB1MX3Entity> rdgM_SMALL_ZZSSBTESTFB1_KC5;
        public ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> rdgM_SMALL_ZZSSBTESTJMSBMXB_JSXM;
        public ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX1;
        public ReportDataGrid<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity> rdgM_SMALL_ZZSSBJMSBMXB_MSXMMX2;
        public ReportDataGrid<M_SMALLZNBS_JSXMEntity> ExemptionItemSmartGrid;
        public ReportDataGrid<M_SMALLZNBS_MSXMEntity> ExemptionDetailSmartGrid;
    }
}
