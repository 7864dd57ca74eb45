using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.JRQY
{
    /// <summary>
    /// 金融企业财务报告初始化数据
    /// </summary>
    public class FinanceInitData: ReportLoadingData
    {
        /// <summary>
        /// 财务报表报告类别代码
        /// </summary>
        public string cwbblb_dm { get; set; }

        /// <summary>
        /// 基础信息
        /// </summary>
        public FinancialBaseDataEntity financialBaseData { get; set; }

        /// <summary>
        /// 各报表：标题、日期等信息实体
        /// </summary>
        public FinanceReportClass FRS { get; set; }
    }

    /// <summary>
    /// 各报表基本属性类
    /// </summary>
    public class FinanceReportClass
    {
        #region 银行企业

        /// <summary>
        /// 银行企业企业资产负债表
        /// </summary>
        public ReportDataGrid<BankZCFZBEntity> rdgBankZCFZB { get; set; }

        /// <summary>
        /// 银行企业利润表
        /// </summary>
        public ReportDataGrid<BankLRBEntity> rdgBankLRB { get; set; }

        /// <summary>
        /// 银行企业现金流量表
        /// </summary>
        public ReportDataGrid<BankXJLLBEntity> rdgBankXJLLB { get; set; }

        /// <summary>
        /// 银行企业所有者权益变动表
        /// </summary>
        public ReportDataGrid<BankSYZQYBDBEntity> rdgBankSYZQYBDB { get; set; }

        #endregion

        #region 证券企业

        /// <summary>
        /// 证券企业资产负债表
        /// </summary>
        public ReportDataGrid<SecurityZCFZBEntity> rdgSecurityZCFZB { get; set; }

        /// <summary>
        /// 证券企业利润表
        /// </summary>
        public ReportDataGrid<SecurityLRBEntity> rdgSecurityLRB { get; set; }

        /// <summary>
        /// 证券企业现金流量表
        /// </summary>
        public ReportDataGrid<SecurityXJLLBEntity> rdgSecurityXJLLB { get; set; }

        /// <summary>
        /// 证券企业所有者权益变动表
        /// </summary>
        public ReportDataGrid<SecuritySYZQYBDBEntity> rdgSecuritySYZQYBDB { get; set; }

        #endregion

        #region 保险企业

        /// <summary>
        /// 保险企业资产负债表
        /// </summary>
        public ReportDataGrid<InsuranceZCFZBEntity> rdgInsuranceZCFZB { get; set; }

        /// <summary>
        /// 保险企业利润表
        /// </summary>
        public ReportDataGrid<InsuranceLRBEntity> rdgInsuranceLRB { get; set; }

        /// <summary>
        /// 保险企业现金流量表
        /// </summary>
        public ReportDataGrid<InsuranceXJLLBEntity> rdgInsuranceXJLLB { get; set; }

        /// <summary>
        /// 保险企业所有者权益变动表
        /// </summary>
        public ReportDataGrid<InsuranceSYZQYBDBEntity> rdgInsuranceSYZQYBDB { get; set; }

        #endregion

        #region 担保企业

        /// <summary>
        /// 担保企业资产负债表
        /// </summary>
        public ReportDataGrid<GuaranteeZCFZBEntity> rdgGuaranteeZCFZB { get; set; }

        /// <summary>
        /// 担保企业利润分配表（利润及利润分配表）
        /// </summary>
        public ReportDataGrid<GuaranteeLRJLRFPBEntity> rdgGuaranteeLRJLRFPB { get; set; }

        /// <summary>
        /// 担保企业所有者权益（股东权益）增减变动表
        /// </summary>
        public ReportDataGrid<GuaranteeSYZQYZJBDBEntity> rdgGuaranteeSYZQYZJBDB { get; set; }

        #endregion

        #region 小企业财务报表
        /// <summary>
        /// 小企业资产负债表
        /// </summary>
        public ReportDataGrid<SmallEnterprisesZCFZBEntity> rdgSmallEnterprisesZCFZB { get; set; }

        /// <summary>
        /// 小企业利润表(年报)
        /// </summary>
        public ReportDataGrid<SmallEnterprisesLRBNBEntity> rdgSmallEnterprisesLRB_NB { get; set; }

        /// <summary>
        /// 小企业利润表(月报)
        /// </summary>
        public ReportDataGrid<SmallEnterprisesLRBYBEntity> rdgSmallEnterprisesLRB_YB { get; set; }

        /// <summary>
        /// 小企业现金流量表(年报)
        /// </summary>
        public ReportDataGrid<SmallEnterprisesXJLLBNBEntity> rdgSmallEnterprisesXJLLB_NB { get; set; }

        /// <summary>
        /// 小企业现金流量表(月报)
        /// </summary>
        public ReportDataGrid<SmallEnterprisesXJLLBYBEntity> rdgSmallEnterprisesXJLLB_YB { get; set; }
        #endregion

        #region 一般企业

        /// <summary>
        /// 一般企业资产负债表
        /// </summary>
        public ReportDataGrid<GeneralCorporateZCFZBEntity> rdgGeneralCorporateZCFZB { get; set; }

        /// <summary>
        /// 一般企业利润表
        /// </summary>
        public ReportDataGrid<GeneralCorporateLRBEntity> rdgGeneralCorporateLRB { get; set; }

        /// <summary>
        /// 一般企业现金流量表
        /// </summary>
        public ReportDataGrid<GeneralCorporateXJLLBEntity> rdgGeneralCorporateXJLLB { get; set; }

        /// <summary>
        /// 一般企业所有者权益表，主要反映所有者权益(或股东权益)年内增减变动的情况
        /// </summary>
        public ReportDataGrid<GeneralCorporateSYZQYBDBEntity> rdgGeneralCorporateSYZQYBDB { get; set; }

        /// <summary>
        /// 一般企业年度所有者权益变动表
        /// </summary>
        public ReportDataGrid<GeneralCorporateSYZQYBDB_NBEntity> rdgGeneralCorporateSYZQYBDBNB { get; set; }
        #endregion
    }
}
