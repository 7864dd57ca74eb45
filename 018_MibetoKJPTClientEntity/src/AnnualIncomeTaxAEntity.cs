/*
 * Plain data classes for an annual corporate income tax return and its side forms; they carry no
 * logic, so any parsing, totalling or checking is done by the code that fills or reads them.
 * Nearly every scalar, amounts and dates included, is a string, so an unset value is null and a
 * blank one may be empty, and callers must tell these apart and convert before any arithmetic.
 * AnnualIncomeTaxBaseDataEntity is the hub: its constructor creates most of its dictionaries,
 * lists and per-table objects, so callers can add rows at once. The smaller form classes stand
 * alone, and no member shown here refers to them.
 */
using System.Collections.Generic;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// An empty class: an instance carries no values, so data for the return has to travel in the
    /// other classes here.
    /// </summary>
    public class AnnualIncomeTaxAEntity
    {
    }

    /// <summary>
    /// Every member is a string, the two dates included, so no date format is enforced here and
    /// comparing or sorting dates first needs a parse in the calling code.
    /// </summary>
    public class RelatedPartyForm
    {
        /// <summary>
        /// 申报年度
        /// </summary>
        public string TaxYear { get; set; }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string TaxpayerName { get; set; }
        /// <summary>
        /// 税务登记证号
        /// </summary>
        public string TaxpayerId { get; set; }
        /// <summary>
        /// 法定代表人
        /// </summary>
        public string LegalRepresentative { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string ContactPhone { get; set; }
        /// <summary>
        /// 申报日期
        /// </summary>
        public string DeclarationDate { get; set; }
        /// <summary>
        /// 主管税务机关名称
        /// </summary>
        public string SupervisorTaxOfficeName { get; set; }
        /// <summary>
        /// 主管税务机关代码
        /// </summary>
        public string SupervisorTaxOfficeCode { get; set; }
        /// <summary>
        /// 受理人员姓名
        /// </summary>
        public string SLRY { get; set; }
        /// <summary>
        /// 受理日期
        /// </summary>
        public string AcceptanceDate { get; set; }
        /// <summary>
        /// 税务机关联系电话
        /// </summary>
        public string TaxOfficePhone { get; set; }
    }

    /// <summary>
    /// Amount is a string but LineNumber is an int, so an instance that was never filled in reads
    /// LineNumber as 0 while Amount reads null.
    /// </summary>
    public class CorporateIncomeSummaryForm
    {
        /// <summary>
        /// 金额
        /// </summary>
        public string Amount { get; set; }
        /// <summary>
        /// 行次
        /// </summary>
        public int LineNumber { get; set; }
    }

    /// <summary>
    /// IsRevised is a string rather than a bool, so the values that count as selected are settled
    /// by whoever fills and reads this form, not by this class.
    /// </summary>
    public class TaxChangeNoticeForm
    {
        /// <summary>
        /// 表单编号
        /// </summary>
        public string ChangeNumber { get; set; }
        /// <summary>
        /// 是否选择
        /// </summary>
        public string IsRevised { get; set; }
    }
    /// <summary>
    /// 企业基础信息表
    /// </summary>
    public class EnterpriseBasicInfoForm
    {
        /// <summary>
        /// 申报类型代码
        /// </summary>
        public string ReturnTypeCode { get; set; }
        /// <summary>
        /// This code and the fields after it have no summary; like the rest they are free text, so
        /// nothing here limits them to a known set of codes.
        /// </summary>
        public string JointTaxpayerTypeCode { get; set; }
        /// <summary>
        /// A money figure held as text, so no currency, scale or rounding is fixed by this class.
        /// </summary>
        public string RegisteredCapital { get; set; }
        /// <summary>
        /// 行业明细代码
        /// </summary>
        public string IndustryDetailCode { get; set; }
        /// <summary>
        /// 从业人数
        /// </summary>
        public string EmployeeCount { get; set; }
        /// <summary>
        /// 资产总额
        /// </summary>
        public string TotalAssets { get; set; }
        /// <summary>
        /// 境外注册中资控股居民企业标志
        /// </summary>
        public string ForeignControlledExemptFlag { get; set; }
        /// <summary>
        /// Flags here are strings, so a flag may hold any text, including null or empty, and each
        /// reader has to decide what counts as set.
        /// </summary>
        public string SmallProfitEnterpriseFlag { get; set; }
        public string OverseasAssetFlag { get; set; }
        public string ParentCompanyType { get; set; }
        public string ProfitTaxCode { get; set; }
        public string AccountingPolicyBasis { get; set; }
        public string AccountingSoftwareName { get; set; }
        public string BalanceSheetType { get; set; }
        public string AccountantName { get; set; }
        public string AccountantCertifiedFlag { get; set; }
        /// <summary>
        /// Each depreciation method has its own string, so several can be marked at once; nothing
        /// in this class keeps exactly one chosen.
        /// </summary>
        public string FixedAssetDepreciationStraightLine { get; set; }
        public string FixedAssetDepreciationWorkload { get; set; }
        public string FixedAssetDepreciationDoubleDecline { get; set; }
        public string FixedAssetDepreciationSumOfYears { get; set; }

        public string FixedAssetDepreciationOther { get; set; }
        /// <summary>
        /// The inventory costing methods work the same way as the depreciation ones above: eight
        /// independent strings, with no rule here that only one is filled.
        /// </summary>
        public string InventoryCostSpecificId { get; set; }
        public string InventoryCostMovingAverage { get; set; }
        public string InventoryCostMonthlyWeightedAverage { get; set; }
        public string InventoryCostStandardPrice { get; set; }
        public string InventoryCostRetailMethod { get; set; }
        public string InventoryCostFifo { get; set; }
        public string InventoryCostCostRecovery { get; set; }
        public string InventoryCostOther { get; set; }
        /// <summary>
        /// The VAT and income tax method codes are stored separately, and setting one has no effect
        /// on the other.
        /// </summary>
        public string VatTaxMethodCode { get; set; }
        public string IncomeTaxMethodCode { get; set; }
        public string IndustryCategory { get; set; }
    }

    /// <summary>
    /// Totals such as OperatingRevenue sit beside the parts they summarise, but nothing here works
    /// a total out from its parts, so whoever fills this form must keep them consistent, e.g. a
    /// total of 150 should match parts of 100 and 50.
    /// </summary>
    public class RevenueDetailForm
    {
        /// <summary>
        /// 营业收入
        /// </summary>
        public string OperatingRevenue { get; set; }
        /// <summary>
        /// 主营业务收入
        /// </summary>
        public string MainBusinessRevenue { get; set; }
        /// <summary>
        /// 销售货物
        /// </summary>
        public string SalesOfGoods { get; set; }
        /// <summary>
        /// This and the other NonStandard fields further down are separate strings; setting one
        /// does not update SalesOfGoods or any other field.
        /// </summary>
        public string SalesOfGoodsNonStandardRevenue { get; set; }
        /// <summary>
        /// 提供劳务
        /// </summary>
        public string ServiceRevenue { get; set; }
        public string ConstructionRevenue { get; set; }
        /// <summary>
        /// 让渡资产使用权收入
        /// </summary>
        public string IntellectualPropertyRevenue { get; set; }
        /// <summary>
        /// 主营业务收入其他
        /// </summary>
        public string MainBusinessRevenueOther { get; set; }
        /// <summary>
        /// 其他业务收入
        /// </summary>
        public string OtherBusinessRevenue { get; set; }
        /// <summary>
        /// 材料销售收入
        /// </summary>
        public string TransferSalesRevenue { get; set; }
        public string TransferSalesNonStandardRevenue { get; set; }
        /// <summary>
        /// 出租固定资产收入
        /// </summary>
        public string AssetDisposalRevenue { get; set; }
        /// <summary>
        /// 出租无形资产收入
        /// </summary>
        public string IntangibleAssetDisposalRevenue { get; set; }
        /// <summary>
        /// 出租包装物收入
        /// </summary>
        public string NonMonetaryExchangeRevenue { get; set; }
        /// <summary>
        /// 其他业务收入其他
        /// </summary>
        public string OtherBusinessRevenueOther { get; set; }
        /// <summary>
        /// 营业外收入
        /// </summary>
        public string NonOperatingRevenue { get; set; }
        /// <summary>
        /// The non-operating items from here to NonOperatingRevenueOther have no summaries; each is
        /// an independent string, and NonOperatingRevenue above is not derived from them.
        /// </summary>
        public string InterestAndRentRevenue { get; set; }
        public string NonStandardRevenue { get; set; }
        public string DebtRestructuringRevenue { get; set; }
        public string GovernmentGrantRevenue { get; set; }
        public string DonationRevenue { get; set; }
        public string RentalRevenue { get; set; }
        public string ForeignExchangeRevenue { get; set; }
        public string UnpaidProvisionRevenue { get; set; }
        public string ExchangeRevenue { get; set; }
        public string NonOperatingRevenueOther { get; set; }
    }


    /// <summary>
    /// 纳税调整项目明细表
    /// A105000
    /// </summary>
    public class BalanceSheetDetailForm
    {
        /// <summary>
        /// Receivables, Inventory, FixedAsset and IntangibleAsset each open with a Total field
        /// followed by their items; as with every total in this class, none is computed from its
        /// items here.
        /// </summary>
        public string ReceivablesTotal { get; set; }
        public string ReceivablesInterestRevenue { get; set; }
        public string ReceivablesSafetyFund { get; set; }
        public string ReceivablesInvestmentIncome { get; set; }
        public string ReceivablesAdvanceRefund { get; set; }
        public string ReceivablesFinancialAssets { get; set; }
        public string ReceivablesFairValueGain { get; set; }
        public string ReceivablesGuaranteeIncome { get; set; }
        public string ReceivablesSpecialProvision { get; set; }
        public string ReceivablesSalesReturn { get; set; }
        public string ReceivablesOther { get; set; }

        /// <summary>
        /// Inventory group, with the most items in this class; InventoryTotal is stored on its own
        /// and callers have to keep it in step with the items.
        /// </summary>
        public string InventoryTotal { get; set; }
        public string InventoryCostOfSales { get; set; }
        public string InventoryEmployeeBenefits { get; set; }
        public string InventoryFinancialLiability { get; set; }
        public string InventoryPublicWelfare { get; set; }
        public string InventoryNetAssets { get; set; }
        public string InventoryInterestAsset { get; set; }
        public string InventoryProvisionForLoss { get; set; }
        public string InventoryNoticeAdjustment { get; set; }
        public string InventoryCreditLoss { get; set; }
        public string InventoryIntangibleAssets { get; set; }
        public string InventoryDeferredLiability { get; set; }
        public string InventoryGuaranteeExpense { get; set; }
        public string InventorySpecialProvision { get; set; }
        public string InventoryOpeningItems { get; set; }
        public string InventoryPeriodEndAdjustment { get; set; }
        public string InventoryOverseasTax { get; set; }
        public string InventoryOther { get; set; }

        /// <summary>
        /// FixedAssetTotal and FixedAssetNetBookValue are both plain strings, so any relation
        /// between them is up to the caller.
        /// </summary>
        public string FixedAssetTotal { get; set; }
        public string FixedAssetDepreciationProvision { get; set; }
        public string FixedAssetNetBookValue { get; set; }
        public string FixedAssetImpairment { get; set; }
        public string FixedAssetOther { get; set; }
        /// <summary>
        /// Intangible asset group; its total is filled in the same way as the groups above.
        /// </summary>
        public string IntangibleAssetTotal { get; set; }
        public string IntangibleAssetEnterpriseAmount { get; set; }
        public string IntangibleAssetCapitalized { get; set; }
        public string IntangibleAssetTechnology { get; set; }
        public string IntangibleAssetDevelopment { get; set; }
        public string IntangibleAssetOther { get; set; }
        public string LongTermInvestmentIncome { get; set; }
        public string OtherAssets { get; set; }
        /// <summary>
        /// TotalSum is the last value in the class and, like the group totals, is only stored,
        /// never added up here.
        /// </summary>
        public string TotalSum { get; set; }
    }

    /// <summary>
    /// The Is... fields are string flags, so the form does not limit them to yes or no.
    /// </summary>
    public class PreferentialCertificateForm
    {
        public string CertificateNumber { get; set; }
        public string CertificateIssueDate { get; set; }
        public string ServiceCenterName { get; set; }
        public string IsSpecialTaxIncentive { get; set; }
        public string IsFilingRelatedOperation { get; set; }
        public string IsTechnologyProjectNew { get; set; }
    }

    /// <summary>
    /// All dates and certificate or registration numbers are strings, so their format is whatever
    /// the filling code writes.
    /// </summary>
    public class HighTechCertificateForm
    {
        public string EnterpriseEstablishDate { get; set; }
        public string HighTechCertificateIssueDate { get; set; }
        public string HighTechCertificateNumber { get; set; }
        public string ProductRegistrationNumber { get; set; }
        public string TechnologyRegistrationNumber { get; set; }
        public string BasicPatentCertificateNumber { get; set; }
        public string BasicPatentEnterpriseNumber { get; set; }
    }

    /// <summary>
    /// Address, finance lead and tax office each appear twice, as a first set and a Second... set;
    /// the two sets are independent, and nothing copies one into the other.
    /// </summary>
    public class ExemptEnterpriseRegistrationForm
    {
        /// <summary>
        /// 企业(机构、人员)名称
        /// </summary>
        public string TaxpayerName { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxpayerId { get; set; }
        /// <summary>
        /// 单位地址
        /// </summary>
        public string UnitAddress { get; set; }
        /// <summary>
        /// 财务负责人
        /// </summary>
        public string FinanceLeader { get; set; }
        /// <summary>
        /// 主管税务机关（代码）
        /// </summary>
        public string SupervisorTaxOfficeCode { get; set; }
        /// <summary>
        /// 主管税务机关
        /// </summary>
        public string SupervisorTaxOfficeName { get; set; }
        /// <summary>
        /// 单位地址
        /// </summary>
        public string SecondUnitAddress { get; set; }
        /// <summary>
        /// 财务负责人
        /// </summary>
        public string SecondFinanceLeader { get; set; }
        /// <summary>
        /// The second tax office code and name are not tied together, so a caller updating one must
        /// update the other itself.
        /// </summary>
        public string SecondSupervisorTaxOfficeCode { get; set; }
        public string SecondSupervisorTaxOfficeName { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string ContactPhone { get; set; }
        /// <summary>
        /// Type and opinion fields are free text, like the rest of the form.
        /// </summary>
        public string CompanyType { get; set; }
        public string ExemptStartCompanyType { get; set; }
        public string ComprehensiveFinishPerson { get; set; }
        public string OperatingRevenueType { get; set; }
        public string ThirdPartyType { get; set; }
        public string SupervisorTaxOfficeOpinion { get; set; }
    }

    /// <summary>
    /// Period start and end are separate strings, and nothing here checks that the start falls on
    /// or before the end.
    /// </summary>
    public class VatPaymentForm
    {
        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string TaxPeriodStart { get; set; }
        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string TaxPeriodEnd { get; set; }
        /// <summary>
        /// 是否一般纳税人
        /// </summary>
        public string IsGeneralTaxpayer { get; set; }
        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectNumber { get; set; }
        /// <summary>
        /// 项目地址
        /// </summary>
        public string ProjectAddress { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }
    }

    /// <summary>
    /// AnnualIncomeTaxFZJGBaseDataEntity
    ///分支机构分配表数据
    /// </summary>
    public class AnnualIncomeTaxFZJGBaseDataEntity
    {
        /// <summary>
        /// The constructor is empty, so every property starts as null; unlike
        /// AnnualIncomeTaxBaseDataEntity, this class creates no collections.
        /// </summary>
        public AnnualIncomeTaxFZJGBaseDataEntity()
        {

        }
        /// <summary>
        /// A flag held as a string; the values it accepts are decided by callers.
        /// </summary>
        public string isSnzjg { get; set; }
        /// <summary>
        /// 主表返回编码
        /// </summary>
        public string returnCode { get; set; }
        /// <summary>
        /// 主表返回信息
        /// </summary>
        public string returnMessage { get; set; }
        /// <summary>
        /// 申报uuid
        /// </summary>
        public string sbuuid { get; set; }
        /// <summary>
        /// 纳税人登记序号
        /// </summary>
        public string zjgdjxh { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string zjgnsrsbh { get; set; }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string zjgnsrsmc { get; set; }
        /// <summary>
        /// 应纳税所得额
        /// </summary>
        public string ynsdse { get; set; }
        /// <summary>
        /// 分配的所得额(企业汇总)
        /// </summary>
        public string zjgftsdse { get; set; }
        /// <summary>
        /// 税额(企业汇总)
        /// </summary>
        public string zjgczjzfpsdse { get; set; }
        /// <summary>
        /// 分配的所得税额
        /// </summary>
        public string fzjgftdsdse { get; set; }
        /// <summary>
        /// 是否享受地方减免
        /// </summary>
        public string sfxsdfjm { get; set; }
        /// <summary>
        /// 地方减免幅度
        /// </summary>
        public string xsdfjmfd { get; set; }
        /// <summary>
        /// Another string flag; it sits between the head-office figures above and the branch
        /// figures below.
        /// </summary>
        public string isHznsqyFzjg { get; set; }
        /// <summary>
        /// 分摊的所得额(分支机构部分)
        /// </summary>
        public string fzjgftsdse { get; set; }
        /// <summary>
        /// 分配的所得额(分支机构部分)
        /// </summary>
        public string fpsdse { get; set; }
        /// <summary>
        /// 主管机构申报状态
        /// </summary>
        public string zjgSbzt { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string fzjgnsrsbh { get; set; }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string fzjgmc { get; set; }
        /// <summary>
        /// 营业收入
        /// </summary>
        public string fzjgsrze { get; set; }
        /// <summary>
        /// 职工工资
        /// </summary>
        public string fzjggzze { get; set; }
        /// <summary>
        /// 资产总额
        /// </summary>
        public string fzjgzcze { get; set; }
        /// <summary>
        /// 分配比例
        /// </summary>
        public string fpbl { get; set; }
        /// <summary>
        /// 分配的所得额
        /// </summary>
        public string fpse { get; set; }
        /// <summary>
        /// 享受地方减免金额(分支机构部分)
        /// </summary>
        public string xsdfjmje { get; set; }

    }
    /// <summary>
    /// AnnualIncomeTaxBaseDataEntity
    /// 汇算清缴主表信息实体类
    /// </summary>
    public class AnnualIncomeTaxBaseDataEntity
    {
        /// <summary>
        /// A public field rather than a property, unlike the other members of this class; the
        /// constructor still creates it as an empty list.
        /// </summary>
        public List<UC_CSGLEntity> ListUS_CSGL;

        /// <summary>
        /// The constructor creates every dictionary, list and per-table object it assigns, so
        /// callers can add entries without null checks. The sbbQysds2014NdAJcxx dictionary and
        /// qyjcxxb2018FormS are not created here and stay null until assigned. All setters are
        /// public, so any collection can later be replaced, or set to null, from outside.
        /// </summary>
        public AnnualIncomeTaxBaseDataEntity()
        {
            // The dictionaries use the default string comparer, so keys are case-sensitive.
            // Assigning through the indexer replaces an existing entry, while Add with a duplicate
            // key throws ArgumentException.
            dSSDMYHQK = new Dictionary<string, TaxCreditItem>();
            dJMXX = new Dictionary<string, JMXX>();

            NSRJBXX = new Dictionary<string, NSRJBXX>();

            SBXX = new Dictionary<string, SBXX>();
            YJXX = new Dictionary<string, YJXX>();
            // The lists start empty and keep rows in the order they are added.
            ListA000000MX1 = new List<A000000MX1>();

            ListA000000MX2 = new List<A000000MX2>();

            ListA106000JCSJ = new List<A106000JCSJ>();
            ListA109010FZJGFPB = new List<A109010FZJGFPB>();
            ListA107050JCSJ = new List<A107050JCSJ>();
            ListUS_CSGL = new List<UC_CSGLEntity>();
            ListssjmMx = new List<TaxExemptionItem>();

            // The per-table objects are created empty, so for example A105050.A105050_5H3L reads
            // null rather than throwing NullReferenceException.
            A105050 = new A105050DataBase();
            A107030 = new A107030DataBase();
            A109000 = new A109000DataBase();
            A105060 = new A105060DataBase();
            A105040 = new A105040DataBase();
            ListA000000MX3 = new List<ReportRow>();
            ListsbbQysds2014NdAJcxx = new List<sbbQysds2014NdAJcxx>();
            FHB = new List<FHBXZCTZDYNSTZMXB>();
            ListMBKSTZ = new List<MBKSTZXXEntity>();
            ListJWMBKSTZ = new List<JWMBKSTZXXEntity>();
            listJWFZJGMBKSMXB = new List<JWFZJGMBKSMXBEntity>();
            listJZZCJNSTZB = new List<JZZCJNSTZBEntity>();
            ListcwbbZCFZB = new List<cwbbZCFZB>();
            ListcwbbLRB = new List<cwbbLRB>();
            ListcwbbXJLLB = new List<cwbbXJLLB>();
            ListcwbbSYZQYBD = new List<cwbbSYZQYBD>();
        }
        /// <summary>
        /// 主表返回编码
        /// </summary>
        public string returnCode { get; set; }
        /// <summary>
        /// 主表返回信息
        /// </summary>
        public string returnMessage { get; set; }

        /// <summary>
        /// This and the following strings up to GGYWXCLJJZYHNDKCE are loose values on the entity
        /// itself, apart from any of its tables or collections.
        /// </summary>
        public string MBNDKS { get; set; }

        public string sykjzdzeDm { get; set; }

        public string YJS { get; set; }

        /// <summary>
        /// 以前年度待抵扣企业所得税额合计 ---A108020
        /// </summary>
        public string LJJE13 { get; set; }


        /// <summary>
        /// 接受其他企业向本企业划转的待弥补亏损额 ----- A108020
        /// </summary>
        public string LJJE14 { get; set; }


        /// <summary>
        /// LJJE13, LJJE14 and LJJE15 are separate strings, and none is computed from the others
        /// here.
        /// </summary>
        public string LJJE15 { get; set; }


        public string isYsbndcwbb { get; set; }


        public string isQhqy { get; set; }


        public string isYsbhbcwbb { get; set; }


        public string HZHBQYLB { get; set; }


        public string KDQZYQYLX { get; set; }


        public string kdqssfxskBz { get; set; }


        /// <summary>
        /// 是否含有分支机构
        /// </summary>
        public string sfhyfzjg { get; set; }

        /// <summary>
        /// 企业类型
        /// </summary>
        public string QYLX { get; set; }

        /// <summary>
        /// 合并企业类型
        /// </summary>
        public string HJQYLX { get; set; }

        public string HJLB { get; set; }

        public string HJYSKM { get; set; }

        public string HJYSFPBL { get; set; }

        public string YXSCYQY { get; set; }

        public string ZGJYJFLJJZYHNDKCE { get; set; }

        public string A105060QYNDZGJYJFLJJZYHNDKCE { get; set; }

        public string A105060bnggfhywxcfzc1H { get; set; }

        public string Bnzhyqsdsyjb4H_JTDYWJSDYNSDSE { get; set; }

        public string A105070HJ7L { get; set; }

        /// <summary>
        /// A107030_8H, _11H and _14H are stored on this entity directly; the A107030 object also
        /// has an A107030_11H, and the two are distinct storage, so writing one leaves the other
        /// unchanged.
        /// </summary>
        public string A107030_8H { get; set; }

        public string A107030_11H { get; set; }

        public string A107030_14H { get; set; }


        public string A107050SYNDKJZYHNDDMDSEHJ { get; set; }

        public string GGYWXCLJJZYHNDKCE { get; set; }


        /// <summary>
        /// Values are TaxCreditItem objects, whose three amounts are strings, looked up by string
        /// key.
        /// </summary>
        public Dictionary<string, TaxCreditItem> dSSDMYHQK { get; set; }


        public Dictionary<string, JMXX> dJMXX { get; set; }


        /// <summary>
        /// 纳税人基本信息
        /// </summary>
        public Dictionary<string, NSRJBXX> NSRJBXX { get; set; }

        /// <summary>
        /// Not created by the constructor, so it is null until a caller assigns it.
        /// </summary>
        public EnterpriseBasicInfoForm2018 qyjcxxb2018FormS { get; set; }

        /// <summary>
        /// Left null by the constructor even though ListsbbQysds2014NdAJcxx, with the same element
        /// type, is created there; the two are not linked, so filling one does not fill the other.
        /// </summary>
        public Dictionary<string, sbbQysds2014NdAJcxx> sbbQysds2014NdAJcxx { get; set; }

        public string A108020jwsdsdmfs { get; set; }
        public string zfjglb { get; set; }
        public string A108020JZYHNDNBDSJKSEHJ { get; set; }
        public string A108030JZYHNDDMDJWSDYJSDSEHJ { get; set; }
        public string btsldqbs { get; set; }
        public string ISHZNSQYFZJG { get; set; }
        public string tdywjsdynssdeLj { get; set; }

        /// <summary>
        /// ListA000000MX1 and ListA000000MX2 each hold their own row type, while ListA000000MX3
        /// below holds ReportRow.
        /// </summary>
        public List<A000000MX1> ListA000000MX1 { get; set; }

        public List<A000000MX2> ListA000000MX2 { get; set; }

        public List<ReportRow> ListA000000MX3 { get; set; }

        public List<A106000JCSJ> ListA106000JCSJ { get; set; }

        public List<A109010FZJGFPB> ListA109010FZJGFPB { get; set; }

        public List<A107050JCSJ> ListA107050JCSJ { get; set; }

        public List<sbbQysds2014NdAJcxx> ListsbbQysds2014NdAJcxx { get; set; }

        public List<TaxExemptionItem> ListssjmMx { get; set; }

        /// <summary>
        /// Replacing one of these table objects through its setter discards whatever the previous
        /// object held.
        /// </summary>
        public A109000DataBase A109000 { get; set; }

        public A105060DataBase A105060 { get; set; }

        public A105040DataBase A105040 { get; set; }

        public A107030DataBase A107030 { get; set; }


        public A105050DataBase A105050 { get; set; }
        /// <summary>
        /// 税费申报信息
        /// </summary>
        public Dictionary<string, SBXX> SBXX { get; set; }

        /// <summary>
        /// 预缴申报信息
        /// </summary>
        public Dictionary<string, YJXX> YJXX { get; set; }
        /// <summary>
        /// 分支机构分配表申报返回uuid
        /// </summary>
        public string fzjgfpbzjguuid { get; set; }
        /// <summary>
        /// 申报uuid
        /// </summary>
        public string sbuuid { get; set; }
        /// <summary>
        /// 税款所属期起
        /// </summary>
        public string skssqq { get; set; }
        /// <summary>
        /// 税款所属期止
        /// </summary>
        public string skssqz { get; set; }
        /// <summary>
        /// 总机构纳税人识别号 
        /// </summary>
        public string zjgnsrsbh { get; set; }
        /// <summary>
        /// 总机构登记序号
        /// </summary>
        public string zjgdjxh { get; set; }
        /// <summary>
        /// 应纳所得额
        /// </summary>
        public string ynsdse { get; set; }
        /// <summary>
        /// 分配的所得额(企业汇总)
        /// </summary>
        public string zjgftsdse { get; set; }
        /// <summary>
        /// 税额(企业汇总)
        /// </summary>
        public string zjgczjzfpsdse { get; set; }
        /// <summary>
        /// 分配的所得税额
        /// </summary>
        public string fzjgftdsdse { get; set; }
        /// <summary>
        /// 是否享受地方特定企业所得税优惠
        /// </summary>
        public string sfxsdfjm { get; set; }
        /// <summary>
        /// 享受地方减免幅度
        /// </summary>
        public string xsdfjmfd { get; set; }
        /// <summary>
        /// 凭证序号
        /// </summary>
        public string pzxh { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string nsrsbh { get; set; }
        /// <summary>
        /// 登记序号
        /// </summary>
        public string djxh { get; set; }

        /// <summary>
        /// 分配表uuid
        /// </summary>
        public string fzjgfpbfzjguuid { get; set; }

        /// <summary>
        /// This flag and the next are strings whose accepted values are set by callers.
        /// </summary>
        public string kdsAndkxqFlag { get; set; }

        public string jdftfzjgFlag { get; set; }

        /// <summary>
        /// 主管机构预缴比例
        /// </summary>
        public string jdyjbl { get; set; }
        /// <summary>
        /// 申请预缴金额
        /// </summary>
        public string sqyjje { get; set; }
        /// <summary>
        /// 可用预缴余额
        /// </summary>
        public string kyyjye { get; set; }
        /// <summary>
        /// 应预缴余额
        /// </summary>
        public string yyyjje { get; set; }
        /// <summary>
        /// Two more string flags with no summary; nothing here links them to the ratio fields
        /// around them.
        /// </summary>
        public string sfkstlbz { get; set; }
        public string kdqsssrfpBz { get; set; }
        /// <summary>
        /// 总机构分摊比例
        /// </summary>
        public string zjgFtbl { get; set; }

        /// <summary>
        /// 分支机构分摊比例
        /// </summary>
        public string fzjgFtbl { get; set; }
        /// <summary>
        /// 预缴地方减免金额
        /// </summary>
        public string yjddfjmje { get; set; }
        /// <summary>
        /// A string like its neighbours, with no default.
        /// </summary>
        public string csgjxzhjz { get; set; }

        /// <summary>
        /// 总机构自己分摊比例
        /// </summary>
        public string zjgCzjzFtbl { get; set; }
        /// <summary>
        /// A flag-named string and a message-named string sit side by side, but neither is set from
        /// the other.
        /// </summary>
        public string yqsbBz { get; set; }
        public string yqsbMes { get; set; }
        public string zyjbl { get; set; }

        /// <summary>
        /// Another string flag, null until assigned.
        /// </summary>
        public string dlscjybmFlag { get; set; }

        /// <summary>
        /// 纳税人登记日期
        /// </summary>
        public string nsrdjrq { get; set; }
        /// <summary>
        /// 纳税人注销日期
        /// </summary>
        public string nsrzxrq { get; set; }

        /// <summary>
        /// 弥补以前年度亏损
        /// </summary>
        public string jshKjzyhndmbdkseNd1 { get; set; }

        /// <summary>
        /// 其他年度 可抵扣金额
        /// </summary>
        public string qtndkce { get; set; }
        /// <summary>
        /// A string flag with no summary, null until assigned.
        /// </summary>
        public string tdywbz { get; set; }

        /// <summary>
        /// 纳税人类型
        /// </summary>
        public string tsnsrlxDm { get; set; }

        /// <summary>
        /// Created empty by the constructor, like the lists after it.
        /// </summary>
        public List<FHBXZCTZDYNSTZMXB> FHB { get; set; }

        /// <summary>
        /// These four lists are also created by the constructor; their row types are independent of
        /// each other.
        /// </summary>
        public List<MBKSTZXXEntity> ListMBKSTZ { get; set; }
        public List<JWMBKSTZXXEntity> ListJWMBKSTZ { get; set; }
        public List<JWFZJGMBKSMXBEntity> listJWFZJGMBKSMXB { get; set; }
        public List<JZZCJNSTZBEntity> listJZZCJNSTZB { get; set; }
        /// <summary>
        /// 资产负债表
        /// </summary>
        public List<cwbbZCFZB> ListcwbbZCFZB { get; set; }
        /// <summary>
        /// 利润表
        /// </summary>
        public List<cwbbLRB> ListcwbbLRB { get; set; }
        /// <summary>
        /// 现金流量表
        /// </summary>
        public List<cwbbXJLLB> ListcwbbXJLLB { get; set; }
        /// <summary>
        /// 所有者权益表
        /// </summary>
        public List<cwbbSYZQYBD> ListcwbbSYZQYBD { get; set; }
    }

    /// <summary>
    /// A109000DataBase
    /// </summary>
    public class A109000DataBase
    {
        /// <summary>
        /// 6H
        /// </summary>
        public string A109000_6H { get; set; }

        /// <summary>
        /// 7H
        /// </summary>
        public string A109000_7H { get; set; }

        /// <summary>
        /// 8H
        /// </summary>
        public string A109000_8H { get; set; }

        /// <summary>
        /// 9H
        /// </summary>
        public string A109000_9H { get; set; }

        /// <summary>
        /// 10H
        /// </summary>
        public string A109000_10H { get; set; }
    }
    /// <summary>
    /// A107030DataBase
    /// </summary>
    public class A107030DataBase
    {
        /// <summary>
        /// 4H
        /// </summary>
        public string A107030_4H { get; set; }

        /// <summary>
        /// 11H
        /// </summary>
        public string A107030_11H { get; set; }

        /// <summary>
        /// Each of A107030DataBase, A105050DataBase, A105060DataBase and A105040DataBase has its
        /// own ..._FirstTimeFillPulchritude string; they are separate values, and none is set in
        /// this code.
        /// </summary>
        public string A107030_FirstTimeFillPulchritude { get; set; }
    }
    /// <summary>
    /// A105050DataBase
    /// </summary>
    public class A105050DataBase
    {
        /// <summary>
        /// Two cell values held as strings, named after a line and column of their table.
        /// </summary>
        public string A105050_5H3L { get; set; }

        public string A105050_12H3L { get; set; }

        /// <summary>
        /// Null until a caller assigns it, like every member of these table classes.
        /// </summary>
        public string A105050_FirstTimeFillPulchritude { get; set; }
    }
    /// <summary>
    /// A105060DataBase
    /// </summary>
    public class A105060DataBase
    {
        /// <summary>
        /// A105060_13JE below is the class's other value, also a string.
        /// </summary>
        public string A105060_FirstTimeFillPulchritude { get; set; }

        /// <summary>
        /// 13JE
        /// </summary>
        public string A105060_13JE { get; set; }
    }
    /// <summary>
    /// A105040DataBase
    /// </summary>
    public class A105040DataBase
    {
        /// <summary>
        /// These members use the A105060 prefix, so this class has the same member names as
        /// A105060DataBase; the base entity holds them as two separate objects, A105040 and
        /// A105060, and which one a caller writes to decides where the value lands.
        /// </summary>
        public string A105060_FirstTimeFillPulchritude { get; set; }

        /// <summary>
        /// 13JE
        /// </summary>
        public string A105060_13JE { get; set; }
    }


    /// <summary>
    /// Three amounts held as strings; instances are stored as values in the base entity's dSSDMYHQK
    /// dictionary.
    /// </summary>
    public class TaxCreditItem
    {
        /// <summary>
        /// Stored as text, so summing these amounts first needs a parse in the calling code.
        /// </summary>
        public string ReceivedCreditAmount { get; set; }
        public string ExemptCreditAmount { get; set; }
        public string TaxFreeCreditAmount { get; set; }
    }

    /// <summary>
    /// Instances are stored as values in the base entity's dJMXX dictionary, keyed by string.
    /// </summary>
    public class JMXX
    {
        /// <summary>
        /// 征收项目代码
        /// </summary>
        public string zsxmDm { get; set; }
        /// <summary>
        /// 税费项目子目代码
        /// </summary>
        public string zspmDm { get; set; }
        /// <summary>
        /// 优惠凭证标识
        /// </summary>
        public string yhpzuuid { get; set; }
        /// <summary>
        /// 登记序号
        /// </summary>
        public string djxh { get; set; }

        /// <summary>
        /// These code fields have no summaries; each is free text with no list of allowed codes
        /// here.
        /// </summary>
        public string jmsspsxDm { get; set; }
        public string jmxmdlDm { get; set; }
        public string jmxmxlDm { get; set; }
        public string jmwjDm { get; set; }
        public string jmlxDm { get; set; }
        public string jmfsDm { get; set; }
        public string jmzlxDm { get; set; }
        /// <summary>
        /// 减免期限起
        /// </summary>
        public string jmqxq { get; set; }
        /// <summary>
        /// 减免期限止
        /// </summary>
        public string jmqxz { get; set; }
        /// <summary>
        /// 税收减免性质划分代码
        /// </summary>
        public string ssjmxzhzDm { get; set; }
        /// <summary>
        /// 税收减免性质一级代码
        /// </summary>
        public string ssjmxzdlDm { get; set; }
        /// <summary>
        /// 税收减免性质二级代码
        /// </summary>
        public string ssjmxzxlDm { get; set; }
        /// <summary>
        /// 减免幅度
        /// </summary>
        public string jzfd { get; set; }
        /// <summary>
        /// 减免税率
        /// </summary>
        public string jzsl { get; set; }
        /// <summary>
        /// 减免额度
        /// </summary>
        public string jzed { get; set; }
        /// <summary>
        /// A string with no summary; like the jmqxq and jmqxz period strings, no date format is
        /// enforced here.
        /// </summary>
        public string sjjzrq { get; set; }


        /// <summary>
        /// The upper-case members from here down sit beside similar lower-case ones such as jmlxDm;
        /// they are separate properties, and nothing keeps them in step.
        /// </summary>
        public string ZQJMFSDM { get; set; }

        public string JMS { get; set; }
        public string JMZLDM { get; set; }
        /// <summary>
        /// 减免原因代码
        /// </summary>
        public string JMYYDM { get; set; }

        /// <summary>
        /// 减免性质代码
        /// </summary>
        public string JMXZDM { get; set; }
    }
    /// <summary>
    /// 纳税人基本信息
    /// </summary>
    public class NSRJBXX
    {
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string nsrsbh { get; set; }
        /// <summary>
        /// 纳税人名称
        /// </summary>
        public string nsrmc { get; set; }
        /// <summary>
        /// 税费所属期起
        /// </summary>
        public string skssqq { get; set; }
        /// <summary>
        /// 税费所属期止
        /// </summary>
        public string skssqz { get; set; }
        /// <summary>
        /// 法定代表人姓名
        /// </summary>
        public string fddbr { get; set; }
        /// <summary>
        /// 会计主管姓名
        /// </summary>
        public string kjzgmc { get; set; }
        /// <summary>
        /// 申报日期
        /// </summary>
        public string sbrq1 { get; set; }
        /// <summary>
        /// 填表日期
        /// </summary>
        public string tbrq { get; set; }
        /// <summary>
        /// 是否汇总纳税企业
        /// </summary>
        public string hznsqy { get; set; }
        /// <summary>
        /// The strings from here to qysdsndsbtbb have no summaries; each is stored as given.
        /// </summary>
        public string qykjzd { get; set; }
        public string zczb { get; set; }
        public string jwzzkgjmqy { get; set; }
        public string sshyDm { get; set; }
        public string csgjfxzhjzhy { get; set; }
        /// <summary>
        /// 从业人数
        /// </summary>
        public string cyrs { get; set; }
        public string czjwgljy { get; set; }
        /// <summary>
        /// 资产总额
        /// </summary>
        public string zcze { get; set; }
        public string ssgs { get; set; }
        public string sykjzdzeDm { get; set; }
        public string kjdacfd { get; set; }
        public string kjhsrjmc { get; set; }
        public string kjjzbb { get; set; }
        public string kjzchgjsffsbh { get; set; }
        public string gdzczjff { get; set; }
        public string chcbjjff { get; set; }
        public string hzsshsff { get; set; }
        public string sdsjsff { get; set; }
        public string qysdsndsbtbb { get; set; }
        public string yxbz { get; set; }
        /// <summary>
        /// 代理申报日期
        /// </summary>
        public string dlsbrq { get; set; }
        /// <summary>
        /// 受理人姓名
        /// </summary>
        public string slrxm { get; set; }
        /// <summary>
        /// 受理日期
        /// </summary>
        public string slrq { get; set; }
        /// <summary>
        /// 受理税务机关代码（代码）
        /// </summary>
        public string slswjgDm { get; set; }
        /// <summary>
        /// The fields from here on that have no summary follow the same rules: strings, null until
        /// set.
        /// </summary>
        public string sbsxDm1 { get; set; }
        public string zmcsgqtzyw { get; set; }
        public string qykjzz { get; set; }
        public string xqykjzz { get; set; }
        public string sydwkjzz { get; set; }
        public string mjfylzzkjzd { get; set; }
        public string cjtjjzzkjzd { get; set; }
        public string nmzyhzscwkjzd { get; set; }
        public string kjzdqt { get; set; }
        public string sffylzz { get; set; }
        public string fszcgqhztsxswclsx { get; set; }
        public string fsfhbxzctzdynssx { get; set; }
        public string fsjsrgdynssx { get; set; }
        public string fsqyczsx { get; set; }
        public string czkssj { get; set; }
        public string czwcsj { get; set; }
        /// <summary>
        /// 法律形式改变
        /// </summary>
        public string flxsgb { get; set; }
        /// <summary>
        /// Each group here, such as zwcz_zwr, zwcz_zqr and zwcz, shares a prefix, but every member
        /// is a separate string, and none is filled from the others.
        /// </summary>
        public string zwcz_zwr { get; set; }
        public string zwcz_zqr { get; set; }
        public string zwcz { get; set; }
        public string gqsg_bsgqy { get; set; }
        public string gqsg_zrf { get; set; }
        public string gqsg_sgf { get; set; }
        public string gqsg { get; set; }
        public string zcsg_zrf { get; set; }
        public string zcsg_sgf { get; set; }
        public string zcsg { get; set; }
        public string hb_bhbqygd { get; set; }
        public string hb_bhbqy { get; set; }
        public string hb_hbqy { get; set; }
        public string hb { get; set; }
        public string fenl_bflqygd { get; set; }
        public string fenl_bflqy { get; set; }
        public string fenl_flqy { get; set; }
        public string fenl { get; set; }
        public string tbbdqk { get; set; }
        /// <summary>
        /// The base entity also has a jdyjbl; the two are distinct copies, so a caller that needs
        /// them to match must set both.
        /// </summary>
        public string jdyjbl { get; set; }
        /// <summary>
        /// 代理纳税人业务处理人姓名
        /// </summary>
        public string dljbr { get; set; }
        /// <summary>
        /// The last member of NSRJBXX, again a string that is null until set.
        /// </summary>
        public string dljbrzyzjhm { get; set; }
    }
}
