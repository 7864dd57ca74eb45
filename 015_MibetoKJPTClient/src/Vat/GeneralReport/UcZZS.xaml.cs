/*
 * The WPF user control for the VAT main return keeps its instance state in this part of the class.
 * The state covers flags for the report's submit and update mode, status and entity references,
 * per-schedule marker strings and lists, running numeric totals, and one ReportDataGrid for each
 * schedule entity type. Nothing in this part assigns these fields after construction, so each one
 * holds its initializer or the language default until other members of the class set it.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Expression.Shapes;

namespace Mibeto.KJPT.Client.Vat.GeneralReport//pc端增值税正式申报企业主表
{
    /// <summary>
    /// 交互逻辑pc端增值税正式申报企业主表
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        /// <summary>
        /// These flags have no initializer, so they are false when the control is created.
        /// </summary>
        private bool IsUpdateReport;
        private bool IsSubmitAgain;
        private bool ISFristSubmit;
        /// <summary>
        /// These references start null, so code that reads them must run after they have been
        /// assigned.
        /// </summary>
        private CPYGXCMXBEntity cpygxcqkmxb;
        private EnterpriseReportStatusEntity varReportStatus;
        private string ReportKey;
        private string FillStatus;
        private LoadlingWindow ldwindow;

        #region 附表数据填报相关的变量
        /// <summary>
        /// Each of these marker strings starts as string.Empty rather than null. A comparison such
        /// as == string.Empty works on them before any value is loaded.
        /// </summary>
        string taxCategoryCode = string.Empty;
        string TLYSBZ = string.Empty;//铁路运输标识
        string JYBZ = string.Empty;
        string ISFWSKQY = string.Empty;
        string HZJNZG = string.Empty;
        string YZSKDFPBZ = string.Empty;
        string FZFGDFPYZL = string.Empty;
        string ZCDTLZG = string.Empty;
        /// <summary>
        /// Both lists are created along with the control, so items can be added without a null
        /// check. Until then they are empty rather than null.
        /// </summary>
        List<string> ysxm_zzsslhzsl = new List<string>();
        List<string> ysxm_yyssl = new List<string>();
        string ZB_28_YBHW = string.Empty;//主表28行集合
        string isTutoringPeriod = string.Empty;
        /// <summary>
        /// This field and the three lists below have no initializer, so they stay null until
        /// assigned.
        /// </summary>
        VATBasicDataEntity vatBasicData;//增值税申报需要的基础信息
        bool isValue;
        List<KHYHXXEntity> listKHYH;//开户银行集合
        List<SummaryTaxBranchEntity> listZZSHZNSFJZG;
        List<VATYGJMXB> dicYSXMDM;
        List<VATYGZSFMXB> dicVATYGZSFMXB;
        string YGZQYBZ = string.Empty;
        string YGZSFQYBBBZ = string.Empty;
        string IsJzjtbz = string.Empty;
        string TljsjjBz = string.Empty;
        /// <summary>
        /// The declaration status starts as the string "0", not empty like the other markers.
        /// </summary>
        string DeclarationStatus = "0";//申报状态
        /// <summary>
        /// This field has no initializer, so it starts null rather than string.Empty.
        /// </summary>
        string ZJGNSRFPBLZ;

        /// <summary>
        /// This flag starts false when the control is created.
        /// </summary>
        bool IsloadingOver;

        /// <summary>
        /// This flag also starts false.
        /// </summary>
        bool Fb1SumbitIsNUll;
        /// <summary>
        /// These two totals start at 0.
        /// </summary>
        double dbybhw;
        double dbjzjt;


        /// <summary>
        /// The four L1 to L4 values start at 0, one value per suffix.
        /// </summary>
        double dbZB24L1;
        double dbZB24L2;
        double dbZB24L3;
        double dbZB24L4;

        #endregion
        #region 申报表附表一 （本期销售情况明细）
        /// <summary>
        /// Each ReportDataGrid&lt;T&gt; is bound to a single entity type, so each grid holds rows
        /// of exactly one schedule. All the grid fields start null.
        /// </summary>
        ReportDataGrid<VATFixedAssetsEntity> rdgVATFixedAssets;
        ReportDataGrid<VATRefinedOilSalesToSaveEntity> rdgVATRefinedOilSalesToSave;
        ReportDataGrid<VATSchedule1Entity> rdgVATSchedule1;//【增值税纳税申报表附列资料（一）】本期销售情况明细

        #endregion

        #region 申报表附表二 （本期进项税额明细）
        /// <summary>
        /// Schedule two is split across four detail grids, MX1 to MX4, each typed to its own
        /// entity.
        /// </summary>
        ReportDataGrid<VATSchedule2_MX1Entity> rdgVATSchedule2_MX1;
        ReportDataGrid<VATSchedule2_MX2Entity> rdgVATSchedule2_MX2;
        ReportDataGrid<VATSchedule2_MX3Entity> rdgVATSchedule2_MX3;
        ReportDataGrid<VATSchedule2_MX4Entity> rdgVATSchedule2_MX4;
        #endregion

        #region 申报表附表三、四
        ReportDataGrid<VATSchedule3Entity> rdgVATSchedule3;
        ReportDataGrid<VATSchedule4Entity> rdgVATSchedule4;
        #endregion

        /// <summary>
        /// The master schedule has its own grid, separate from the numbered schedules.
        /// </summary>
        ReportDataGrid<VATScheduleMasterEntity> rdgVATScheduleMaster;

        ReportDataGrid<VATTaxableDeduction_MX1Entity> rdgVATTaxableDeduction_MX1;
        ReportDataGrid<VATTaxableDeduction_MX2Entity> rdgVATTaxableDeduction_MX2;
        ReportDataGrid<VATTaxableDeduction_MX3Entity> rdgVATTaxableDeduction_MX3;

        ReportDataGrid<VATTheCustomsDutyOnEntity> rdgVATTheCustomsDutyOn;

        ReportDataGrid<VATTransportInvoiceDeductionEntity> rdgVATTransportInvoiceDeduction;

        ReportDataGrid<VATProductSalesStatisticsEntity> rdgVATProductSalesStatistics;

        /// <summary>
        /// These two detail grids follow the same one-grid-per-entity pattern under descriptive
        /// names instead of the rdg prefix.
        /// </summary>
        ReportDataGrid<VATJSMSSBB_MX1Entity> reductionDetailGrid;
        ReportDataGrid<VATJSMSSBB_MX2Entity> exemptionDetailGrid;
        ReportDataGrid<VATJSMSSBB_MX3Entity> rdgVATJSMSSBB_MX3;
        ReportDataGrid<VATDXQYFZJG_MX1Entity> rdgVATDXQYFZJG_MX1;
        ReportDataGrid<VATDXQYFZJG_MX2Entity> rdgVATDXQYFZJG_MX2;
        ReportDataGrid<VATYBNSRZZSHZNSZJGXXEntity> generalTaxInfoGrid;
        ReportDataGrid<VATHZNSQY_FZJGXXEntity> rdgVATHZNSQY_FZJGXX;
        ReportDataGrid<VATBQDKJXSEJGMXBEntity> rdgVATBQDKJXSEJGMXB;
        ReportDataGrid<VATTLJSJJNSSBBEntity> rdgVATTLJSJJNSSBB;
        ReportDataGrid<VATFB5Entity> rdgVATFB5;
        ReportDataGrid<VATYGZSFFXCSMXBEntity> differenceDetailGrid;
        ReportDataGrid<VATYZQY_XXCDD_MX1Entity> gridPostalDetail1;
        ReportDataGrid<VATYZQY_XXCDD_MX2Entity> gridPostalDetail2;
        ReportDataGrid<VATTLQY_XXCDD_MX1Entity> gridRailwayDetail1;
        ReportDataGrid<VATTLQY_XXCDD_MX2Entity> gridRailwayDetail2;
        ReportDataGrid<VATDLQY_CDD_MX1Entity> rdgVATDLQY_CDD_MX1;
        ReportDataGrid<VATDLQY_CDD_MX2Entity> rdgVATDLQY_CDD_MX2;
        ReportDataGrid<VATDLQY_CDD_MX3Entity> rdgVATDLQY_CDD_MX3;
        ReportDataGrid<VATHKQY_XXCDD_MX1Entity> rdgVATHKQY_XXCDD_MX1;
        ReportDataGrid<VATHKQY_XXCDD_MX2Entity> rdgVATHKQY_XXCDD_MX2;
        ReportDataGrid<VATHZTYCDD_MX1Entity> rdgVATHZTYCDD_MX1;
        ReportDataGrid<VATHZTYCDD_MX2Entity> rdgVATHZTYCDD_MX2;
        /// <summary>
        /// The five grids NCPFB1 to NCPFB5 each take a distinct entity type, so rows cannot be
        /// moved between them without conversion.
        /// </summary>
        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB1Entity> rdgYBNSR_NCPFB1;
        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB2Entity> rdgYBNSR_NCPFB2;
        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB3Entity> rdgYBNSR_NCPFB3;
        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB4Entity> rdgYBNSR_NCPFB4;
        ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB5Entity> rdgYBNSR_NCPFB5;

    }
}
