using System.Runtime.Serialization;

namespace Mibeto.KJPT.ClientEntity
{
    //国地2016年企业所得税年度纳税申报表（A类）
    [DataContract(IsReference = true)]
    public class UC_SB_GN2016BTEntity : BaseEntity
    {
        #region 基础

        /// <summary>
        /// Each record is sent with DataContract(IsReference = true). If the same instance appears
        /// twice in one graph, it is written once and later appearances point back to it, so the
        /// receiver gets one shared object and not copies. Every member is a DataMember with
        /// IsRequired = true. A payload that lacks any of these elements fails to deserialize, so
        /// client and server must both carry the full set of members.
        /// </summary>
        private string _TaxpayerName;

        /// <summary>
        /// 纳税人名称
        /// </summary>
        [DataMember(IsRequired = true)]
        public string TaxpayerName
        {
            get { return _TaxpayerName; }
            // The string passed to RaisePropertyChanged must match the property name exactly. A
            // mismatched literal still compiles, but screens bound to TaxpayerName would stop
            // refreshing. The event is raised on every assignment, including one that stores the
            // same value again.
            set { _TaxpayerName = value; RaisePropertyChanged("TaxpayerName"); }
        }

        private string _TaxpayerIdentificationNumber;

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        [DataMember(IsRequired = true)]
        public string TaxpayerIdentificationNumber
        {
            get { return _TaxpayerIdentificationNumber; }
            // The identification number is held as text, so leading zeros and letters are kept as
            // typed. No length or format rule is applied here.
            set { _TaxpayerIdentificationNumber = value; RaisePropertyChanged("TaxpayerIdentificationNumber"); }
        }

        private string _IndustryDetailCode;

        /// <summary>
        /// 所属行业明细代码
        /// </summary>
        [DataMember(IsRequired = true)]
        public string IndustryDetailCode
        {
            get { return _IndustryDetailCode; }
            set { _IndustryDetailCode = value; RaisePropertyChanged("IndustryDetailCode"); }
        }

        /// <summary>
        /// CYRS104 is used as it stands. The text it holds is stored and sent without parsing, so a
        /// blank or non-numeric entry passes through this record unchanged.
        /// </summary>
        private string _CYRS104;

        /// <summary>
        /// 从业人数
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CYRS104
        {
            get { return _CYRS104; }
            set { _CYRS104 = value; RaisePropertyChanged("CYRS104"); }
        }

        /// <summary>
        /// Amounts in this record are strings. An empty string, null and "0" all remain distinct
        /// values here, and any numeric meaning has to be decided by whatever reads them.
        /// </summary>
        private string _TotalAssetsAmount;

        /// <summary>
        /// 资产总额
        /// </summary>
        [DataMember(IsRequired = true)]
        public string TotalAssetsAmount
        {
            get { return _TotalAssetsAmount; }
            set { _TotalAssetsAmount = value; RaisePropertyChanged("TotalAssetsAmount"); }
        }

        private string _ForeignControlledEnterpriseFlag;

        /// <summary>
        /// 境外注册中资控股居民企业
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ForeignControlledEnterpriseFlag
        {
            get { return _ForeignControlledEnterpriseFlag; }
            set { _ForeignControlledEnterpriseFlag = value; RaisePropertyChanged("ForeignControlledEnterpriseFlag"); }
        }

        private string _ForeignControlledBalance;

        /// <summary>
        /// 从事国家非限制和禁止行业
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ForeignControlledBalance
        {
            get { return _ForeignControlledBalance; }
            set { _ForeignControlledBalance = value; RaisePropertyChanged("ForeignControlledBalance"); }
        }

        private string _OverseasRelatedTransactionsCode;

        /// <summary>
        /// 境外关联交易
        /// </summary>
        [DataMember(IsRequired = true)]
        public string OverseasRelatedTransactionsCode
        {
            get { return _OverseasRelatedTransactionsCode; }
            set { _OverseasRelatedTransactionsCode = value; RaisePropertyChanged("OverseasRelatedTransactionsCode"); }
        }

        private string _AffiliatedCompanyCount;

        /// <summary>
        /// This member has no summary, but IsRequired still applies. Serialized data must contain
        /// the element even when the value is null, and a null is written as a nil element and not
        /// omitted.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string AffiliatedCompanyCount
        {
            get { return _AffiliatedCompanyCount; }
            set { _AffiliatedCompanyCount = value; RaisePropertyChanged("AffiliatedCompanyCount"); }
        }
                 
        #endregion

        /// <summary>
        /// Renaming a DataMember property changes its element name on the wire. Both ends must be
        /// changed together or deserialization fails on the now-missing required element.
        /// </summary>
        private string _EnterpriseSocialCode;

        [DataMember(IsRequired = true)]
        public string EnterpriseSocialCode
        {
            get { return _EnterpriseSocialCode; }
            set { _EnterpriseSocialCode = value; RaisePropertyChanged("EnterpriseSocialCode"); }
        }

        //企业名称
        private string _EnterpriseName;

        [DataMember(IsRequired = true)]
        public string EnterpriseName
        {
            get { return _EnterpriseName; }
            set { _EnterpriseName = value; RaisePropertyChanged("EnterpriseName"); }
        }

        //企业成立日期
        private string _EnterpriseEstablishmentDate;

        /// <summary>
        /// Dates in this record are plain strings. Nothing here parses them or checks that the
        /// reporting start date falls before the end date.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string EnterpriseEstablishmentDate
        {
            get { return _EnterpriseEstablishmentDate; }
            set { _EnterpriseEstablishmentDate = value; RaisePropertyChanged("EnterpriseEstablishmentDate"); }
        }

        //所属年度开始时间
        private string _ReportingPeriodStartDate;

        /// <summary>
        /// ReportingPeriodStartDate and ReportingPeriodEndDate are separate members with no link
        /// between them. Setting one never raises a change for the other.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ReportingPeriodStartDate
        {
            get { return _ReportingPeriodStartDate; }
            set { _ReportingPeriodStartDate = value; RaisePropertyChanged("ReportingPeriodStartDate"); }
        }

        //所属年度结束时间
        private string _ReportingPeriodEndDate;

        [DataMember(IsRequired = true)]
        public string ReportingPeriodEndDate
        {
            get { return _ReportingPeriodEndDate; }
            set { _ReportingPeriodEndDate = value; RaisePropertyChanged("ReportingPeriodEndDate"); }
        }

        private string _ProfitLossAccountingBasis;

        /// <summary>
        /// 适用的会计准则或会计制度
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ProfitLossAccountingBasis
        {
            get { return _ProfitLossAccountingBasis; }
            set { _ProfitLossAccountingBasis = value; RaisePropertyChanged("ProfitLossAccountingBasis"); }
        }

        private string _AccountingRecordMethod;

        /// <summary>
        /// 会计档案存放地
        /// </summary>
        [DataMember(IsRequired = true)]
        public string AccountingRecordMethod
        {
            get { return _AccountingRecordMethod; }
            set { _AccountingRecordMethod = value; RaisePropertyChanged("AccountingRecordMethod"); }
        }

        private string _AccountingSoftware;

        /// <summary>
        /// 会计核算软件
        /// </summary>
        [DataMember(IsRequired = true)]
        public string AccountingSoftware
        {
            get { return _AccountingSoftware; }
            set { _AccountingSoftware = value; RaisePropertyChanged("AccountingSoftware"); }
        }

        private string _NetAssetBalance;

        /// <summary>
        /// 记账本位币
        /// </summary>
        [DataMember(IsRequired = true)]
        public string NetAssetBalance
        {
            get { return _NetAssetBalance; }
            set { _NetAssetBalance = value; RaisePropertyChanged("NetAssetBalance"); }
        }

        private string _AccountingCostMethodCode;

        /// <summary>
        /// 会计政策和估计是否发生变化
        /// </summary>
        [DataMember(IsRequired = true)]
        public string AccountingCostMethodCode
        {
            get { return _AccountingCostMethodCode; }
            set { _AccountingCostMethodCode = value; RaisePropertyChanged("AccountingCostMethodCode"); }
        }

        private string _FixedAssetDepreciationMethod;

        /// <summary>
        /// 固定资产折旧方法
        /// </summary>
        [DataMember(IsRequired = true)]
        public string FixedAssetDepreciationMethod
        {
            get { return _FixedAssetDepreciationMethod; }
            set { _FixedAssetDepreciationMethod = value; RaisePropertyChanged("FixedAssetDepreciationMethod"); }
        }

        private string _CostSharingMethod;

        /// <summary>
        /// 存货成本计算方法
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CostSharingMethod
        {
            get { return _CostSharingMethod; }
            set { _CostSharingMethod = value; RaisePropertyChanged("CostSharingMethod"); }
        }

        private string _CooperativeTaxMethod;

        /// <summary>
        /// 坏账损失核算方法
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CooperativeTaxMethod
        {
            get { return _CooperativeTaxMethod; }
            set { _CooperativeTaxMethod = value; RaisePropertyChanged("CooperativeTaxMethod"); }
        }

        private string _IncomeTaxPaymentMethod;

        /// <summary>
        /// 所得税会计核算方法
        /// </summary>
        [DataMember(IsRequired = true)]
        public string IncomeTaxPaymentMethod
        {
            get { return _IncomeTaxPaymentMethod; }
            set { _IncomeTaxPaymentMethod = value; RaisePropertyChanged("IncomeTaxPaymentMethod"); }
        }

         /// <summary>
         /// The indentation differs from the lines around it, but this is an ordinary field and has
         /// no effect on the contract.
         /// </summary>
         private string _HighTechCertificateNumber;

        /// <summary>
        /// 高新技术企业证书编号
        /// </summary>
        [DataMember(IsRequired = true)]
        public string HighTechCertificateNumber
        {
            get { return _HighTechCertificateNumber; }
            set { _HighTechCertificateNumber = value; RaisePropertyChanged("HighTechCertificateNumber"); }
        }
       

        private string _HighTechCertificateIssueDate;

        /// <summary>
        /// 高新技术企业证书取得时间
        /// </summary>
        [DataMember(IsRequired = true)]
        public string HighTechCertificateIssueDate
        {
            get { return _HighTechCertificateIssueDate; }
            set { _HighTechCertificateIssueDate = value; RaisePropertyChanged("HighTechCertificateIssueDate"); }
        }

        private string _SoftwareProductRegistrationNumber;

        /// <summary>
        /// 软件产品登记证书编号
        /// </summary>
        [DataMember(IsRequired = true)]
        public string SoftwareProductRegistrationNumber
        {
            get { return _SoftwareProductRegistrationNumber; }
            set { _SoftwareProductRegistrationNumber = value; RaisePropertyChanged("SoftwareProductRegistrationNumber"); }
        }


        private string _SoftwareEnterpriseCertificateNumber;

        /// <summary>
        /// 软件企业认定证书编号
        /// </summary>
        [DataMember(IsRequired = true)]
        public string SoftwareEnterpriseCertificateNumber
        {
            get { return _SoftwareEnterpriseCertificateNumber; }
            set { _SoftwareEnterpriseCertificateNumber = value; RaisePropertyChanged("SoftwareEnterpriseCertificateNumber"); }
        }

        private string _SoftwareEnterpriseCertificateStartDate;

        /// <summary>
        /// 软件企业证书取得日期
        /// </summary>
        [DataMember(IsRequired = true)]
        public string SoftwareEnterpriseCertificateStartDate
        {
            get { return _SoftwareEnterpriseCertificateStartDate; }
            set { _SoftwareEnterpriseCertificateStartDate = value; RaisePropertyChanged("SoftwareEnterpriseCertificateStartDate"); }
        }

        private string _ProductServiceScope;

        /// <summary>
        /// 产品（服务）属于《国家重点支持的高新技术领域》规定的范围
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ProductServiceScope
        {
            get { return _ProductServiceScope; }
            set { _ProductServiceScope = value; RaisePropertyChanged("ProductServiceScope"); }
        }

        private string _TaxIncentiveBehavior;

        [DataMember(IsRequired = true)]
        public string TaxIncentiveBehavior
        {
            get { return _TaxIncentiveBehavior; }
            set { _TaxIncentiveBehavior = value; RaisePropertyChanged("TaxIncentiveBehavior"); }
        }

        private string _ShareTransferFlag;

        [DataMember(IsRequired = true)]
        public string ShareTransferFlag
        {
            get { return _ShareTransferFlag; }
            set { _ShareTransferFlag = value; RaisePropertyChanged("ShareTransferFlag"); }
        }

        private string _SafetyQualityAuditFlag;

        /// <summary>
        /// 是否发生重大安全生产（质量）事故
        /// </summary>
        [DataMember(IsRequired = true)]
        public string SafetyQualityAuditFlag
        {
            get { return _SafetyQualityAuditFlag; }
            set { _SafetyQualityAuditFlag = value; RaisePropertyChanged("SafetyQualityAuditFlag"); }
        }

        //公共字段
        private string _ReportStatus;

        /// <summary>
        /// The fields from here down also appear, by the same names, in the other records in this
        /// file. Their notification strings and wire names must stay identical across classes if
        /// shared code handles them by name.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ReportStatus
        {
            get { return _ReportStatus; }
            set { _ReportStatus = value; RaisePropertyChanged("ReportStatus"); }
        }

        private string _Remarks;

        [DataMember(IsRequired = true)]
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; RaisePropertyChanged("Remarks"); }
        }

        private string _ReportItemCode;

        [DataMember(IsRequired = true)]
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set { _ReportItemCode = value; RaisePropertyChanged("ReportItemCode"); }
        }

        private string _ReportItemName;

        [DataMember(IsRequired = true)]
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; RaisePropertyChanged("ReportItemName"); }
        }

        private string _Summary;
        [DataMember(IsRequired = true)]
        public string Summary
        {
            get { return _Summary; }
            set { _Summary = value; RaisePropertyChanged("Summary"); }
        }

        private string _UpdatedBy;

        [DataMember(IsRequired = true)]
        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set { _UpdatedBy = value; RaisePropertyChanged("UpdatedBy"); }
        }

        private string _UpdatedAt;

        [DataMember(IsRequired = true)]
        public string UpdatedAt
        {
            get { return _UpdatedAt; }
            set { _UpdatedAt = value; RaisePropertyChanged("UpdatedAt"); }
        }

        /// <summary>
        /// OperatorUnitSequence is an int? so that "not set" can be told apart from zero. Because
        /// it is required, a null value is still written out as a nil element.
        /// </summary>
        private int? _OperatorUnitSequence;

        [DataMember(IsRequired = true)]
        public int? OperatorUnitSequence
        {
            get { return _OperatorUnitSequence; }
            set { _OperatorUnitSequence = value; RaisePropertyChanged("OperatorUnitSequence"); }
        }

        private string _OperatorUnitCode;

        [DataMember(IsRequired = true)]
        public string OperatorUnitCode
        {
            get { return _OperatorUnitCode; }
            set { _OperatorUnitCode = value; RaisePropertyChanged("OperatorUnitCode"); }
        }

        /// <summary>
        /// ReplyDescriptionA and ReplyDescriptionB are two independent text members. Neither setter
        /// touches the other.
        /// </summary>
        private string _ReplyDescriptionA;

        [DataMember(IsRequired = true)]
        public string ReplyDescriptionA
        {
            get { return _ReplyDescriptionA; }
            set { _ReplyDescriptionA = value; RaisePropertyChanged("ReplyDescriptionA"); }
        }

        private string _ReplyDescriptionB;

        [DataMember(IsRequired = true)]
        public string ReplyDescriptionB
        {
            get { return _ReplyDescriptionB; }
            set { _ReplyDescriptionB = value; RaisePropertyChanged("ReplyDescriptionB"); }
        }
        /// <summary>
        /// DeclarationType is the last member declared, but without an explicit Order the
        /// DataContractSerializer writes members alphabetically, with base class members first.
        /// Declaration order therefore does not set wire order, and reordering the source is
        /// harmless.
        /// </summary>
        private string _DeclarationType;

        [DataMember(IsRequired = true)]
        public string DeclarationType
        {
            get { return _DeclarationType; }
            set { _DeclarationType = value; RaisePropertyChanged("DeclarationType"); }
        }
    }

    //57-国地2016年企业所得税年度纳税申报表（A类）—填报须知
    [DataContract(IsReference = true)]
    public class UC_SB_GN2016TBXZEntity : BaseEntity
    {
        /// <summary>
        /// Each ReportLine property holds text for one line code in the filing notes. The numeric
        /// suffix is part of both the property name and the wire name, so it must not be altered on
        /// only one side.
        /// </summary>
        private string _ReportLine100000;

        [DataMember(IsRequired = true)]
        public string ReportLine100000
        {
            get { return _ReportLine100000; }
            set { _ReportLine100000 = value; RaisePropertyChanged("ReportLine100000"); }
        }

        /// <summary>
        /// ReportLine000000 is declared after ReportLine100000, but the alphabetical wire ordering
        /// places it first when serialized.
        /// </summary>
        private string _ReportLine000000;

        [DataMember(IsRequired = true)]
        public string ReportLine000000
        {
            get { return _ReportLine000000; }
            set { _ReportLine000000 = value; RaisePropertyChanged("ReportLine000000"); }
        }

        private string _ReportLine101000;

        [DataMember(IsRequired = true)]
        public string ReportLine101000
        {
            get { return _ReportLine101000; }
            set { _ReportLine101000 = value; RaisePropertyChanged("ReportLine101000"); }
        }

        private string _ReportLine102000;

        [DataMember(IsRequired = true)]
        public string ReportLine102000
        {
            get { return _ReportLine102000; }
            set { _ReportLine102000 = value; RaisePropertyChanged("ReportLine102000"); }
        }

        private string _ReportLine103000;

        [DataMember(IsRequired = true)]
        public string ReportLine103000
        {
            get { return _ReportLine103000; }
            set { _ReportLine103000 = value; RaisePropertyChanged("ReportLine103000"); }
        }

        private string _ReportLine104000;

        [DataMember(IsRequired = true)]
        public string ReportLine104000
        {
            get { return _ReportLine104000; }
            set { _ReportLine104000 = value; RaisePropertyChanged("ReportLine104000"); }
        }

        private string _ReportLine105000;

        [DataMember(IsRequired = true)]
        public string ReportLine105000
        {
            get { return _ReportLine105000; }
            set { _ReportLine105000 = value; RaisePropertyChanged("ReportLine105000"); }
        }

        private string _ReportLine106000;

        [DataMember(IsRequired = true)]
        public string ReportLine106000
        {
            get { return _ReportLine106000; }
            set { _ReportLine106000 = value; RaisePropertyChanged("ReportLine106000"); }
        }

        private string _ReportLine107000;

        [DataMember(IsRequired = true)]
        public string ReportLine107000
        {
            get { return _ReportLine107000; }
            set { _ReportLine107000 = value; RaisePropertyChanged("ReportLine107000"); }
        }

        private string _ReportLine108000;

        [DataMember(IsRequired = true)]
        public string ReportLine108000
        {
            get { return _ReportLine108000; }
            set { _ReportLine108000 = value; RaisePropertyChanged("ReportLine108000"); }
        }

        private string _ReportLine109000;

        [DataMember(IsRequired = true)]
        public string ReportLine109000
        {
            get { return _ReportLine109000; }
            set { _ReportLine109000 = value; RaisePropertyChanged("ReportLine109000"); }
        }

        private string _ReportLine110000;

        [DataMember(IsRequired = true)]
        public string ReportLine110000
        {
            get { return _ReportLine110000; }
            set { _ReportLine110000 = value; RaisePropertyChanged("ReportLine110000"); }
        }

        private string _ReportLine111000;

        [DataMember(IsRequired = true)]
        public string ReportLine111000
        {
            get { return _ReportLine111000; }
            set { _ReportLine111000 = value; RaisePropertyChanged("ReportLine111000"); }
        }

        private string _ReportLine112000;

        [DataMember(IsRequired = true)]
        public string ReportLine112000
        {
            get { return _ReportLine112000; }
            set { _ReportLine112000 = value; RaisePropertyChanged("ReportLine112000"); }
        }

        private string _ReportLine113010;

        [DataMember(IsRequired = true)]
        public string ReportLine113010
        {
            get { return _ReportLine113010; }
            set { _ReportLine113010 = value; RaisePropertyChanged("ReportLine113010"); }
        }

        private string _ReportLine113020;

        [DataMember(IsRequired = true)]
        public string ReportLine113020
        {
            get { return _ReportLine113020; }
            set { _ReportLine113020 = value; RaisePropertyChanged("ReportLine113020"); }
        }

        private string _ReportLine114010;

        [DataMember(IsRequired = true)]
        public string ReportLine114010
        {
            get { return _ReportLine114010; }
            set { _ReportLine114010 = value; RaisePropertyChanged("ReportLine114010"); }
        }

        /// <summary>
        /// Codes ending in 1 sit beside their 0 counterparts (114010 and 114011) as separate
        /// members. Each one raises its own change notice only.
        /// </summary>
        private string _ReportLine114011;

        [DataMember(IsRequired = true)]
        public string ReportLine114011
        {
            get { return _ReportLine114011; }
            set { _ReportLine114011 = value; RaisePropertyChanged("ReportLine114011"); }
        }

        private string _ReportLine114020;

        [DataMember(IsRequired = true)]
        public string ReportLine114020
        {
            get { return _ReportLine114020; }
            set { _ReportLine114020 = value; RaisePropertyChanged("ReportLine114020"); }
        }

        private string _ReportLine114021;

        [DataMember(IsRequired = true)]
        public string ReportLine114021
        {
            get { return _ReportLine114021; }
            set { _ReportLine114021 = value; RaisePropertyChanged("ReportLine114021"); }
        }

        private string _ReportLine114030;

        [DataMember(IsRequired = true)]
        public string ReportLine114030
        {
            get { return _ReportLine114030; }
            set { _ReportLine114030 = value; RaisePropertyChanged("ReportLine114030"); }
        }

        private string _ReportLine114031;

        [DataMember(IsRequired = true)]
        public string ReportLine114031
        {
            get { return _ReportLine114031; }
            // The extra spaces before RaisePropertyChanged have no effect. The setter still stores
            // the value first and then notifies, in that order, so a handler reading
            // ReportLine114031 sees the new value.
            set { _ReportLine114031 = value;     RaisePropertyChanged("ReportLine114031"); }
        }

        /// <summary>
        /// From here the usual shared members follow: summary, updater, update time and operator
        /// unit. They carry the same names and rules as in the main record.
        /// </summary>
        private string _Summary;
        [DataMember(IsRequired = true)]
        public string Summary
        {
            get { return _Summary; }
            set { _Summary = value; RaisePropertyChanged("Summary"); }
        }

        private string _UpdatedBy;

        [DataMember(IsRequired = true)]
        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set { _UpdatedBy = value; RaisePropertyChanged("UpdatedBy"); }
        }

        private string _UpdatedAt;

        [DataMember(IsRequired = true)]
        public string UpdatedAt
        {
            get { return _UpdatedAt; }
            set { _UpdatedAt = value; RaisePropertyChanged("UpdatedAt"); }
        }

        private int? _OperatorUnitSequence;

        [DataMember(IsRequired = true)]
        public int? OperatorUnitSequence
        {
            get { return _OperatorUnitSequence; }
            set { _OperatorUnitSequence = value; RaisePropertyChanged("OperatorUnitSequence"); }
        }

        private string _OperatorUnitCode;

        [DataMember(IsRequired = true)]
        public string OperatorUnitCode
        {
            get { return _OperatorUnitCode; }
            set { _OperatorUnitCode = value; RaisePropertyChanged("OperatorUnitCode"); }
        }

        private string _ReportItemCode;

        [DataMember(IsRequired = true)]
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set { _ReportItemCode = value; RaisePropertyChanged("ReportItemCode"); }
        }

        private string _ReportItemName;

        [DataMember(IsRequired = true)]
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; RaisePropertyChanged("ReportItemName"); }
        }
    }

    /// <summary>
    /// This record holds contract change text. IsReference = true keeps object identity when an
    /// instance is shared within one serialized graph.
    /// </summary>
    [DataContract(IsReference = true)]
    public class UC_SB_GN2016_CBBTEntity : BaseEntity
    {
        private string _ContractChangeSummary;

        [DataMember(IsRequired = true)]
        public string ContractChangeSummary
        {
            get { return _ContractChangeSummary; }
            set { _ContractChangeSummary = value; RaisePropertyChanged("ContractChangeSummary"); }
        }

        private string _ContractPerformanceStatus;

        [DataMember(IsRequired = true)]
        public string ContractPerformanceStatus
        {
            get { return _ContractPerformanceStatus; }
            set { _ContractPerformanceStatus = value; RaisePropertyChanged("ContractPerformanceStatus"); }
        }

        private string _Remarks;

        [DataMember(IsRequired = true)]
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; RaisePropertyChanged("Remarks"); }
        }

        private string _Summary;
        [DataMember(IsRequired = true)]
        public string Summary
        {
            get { return _Summary; }
            set { _Summary = value; RaisePropertyChanged("Summary"); }
        }

        private string _UpdatedBy;

        [DataMember(IsRequired = true)]
        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set { _UpdatedBy = value; RaisePropertyChanged("UpdatedBy"); }
        }

        private string _UpdatedAt;

        [DataMember(IsRequired = true)]
        public string UpdatedAt
        {
            get { return _UpdatedAt; }
            set { _UpdatedAt = value; RaisePropertyChanged("UpdatedAt"); }
        }

        private int? _OperatorUnitSequence;

        [DataMember(IsRequired = true)]
        public int? OperatorUnitSequence
        {
            get { return _OperatorUnitSequence; }
            set { _OperatorUnitSequence = value; RaisePropertyChanged("OperatorUnitSequence"); }
        }

        private string _OperatorUnitCode;

        [DataMember(IsRequired = true)]
        public string OperatorUnitCode
        {
            get { return _OperatorUnitCode; }
            set { _OperatorUnitCode = value; RaisePropertyChanged("OperatorUnitCode"); }
        }

        private string _ReportItemCode;

        [DataMember(IsRequired = true)]
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set { _ReportItemCode = value; RaisePropertyChanged("ReportItemCode"); }
        }

        private string _ReportItemName;

        [DataMember(IsRequired = true)]
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; RaisePropertyChanged("ReportItemName"); }
        }

        /// <summary>
        /// ChangeReasonDescription and NonContractExpenseDescription are free text. No length limit
        /// is applied in this record.
        /// </summary>
        private string _ChangeReasonDescription;

        [DataMember(IsRequired = true)]
        public string ChangeReasonDescription
        {
            get { return _ChangeReasonDescription; }
            set { _ChangeReasonDescription = value; RaisePropertyChanged("ChangeReasonDescription"); }
        }

        private string _NonContractExpenseDescription;

        [DataMember(IsRequired = true)]
        public string NonContractExpenseDescription
        {
            get { return _NonContractExpenseDescription; }
            set { _NonContractExpenseDescription = value; RaisePropertyChanged("NonContractExpenseDescription"); }
        }
    }

    /// <summary>
    /// This record holds one agreement row. SequenceNumber is kept as text, so sorting by it is by
    /// string unless the reader converts it, which puts "10" before "2".
    /// </summary>
    [DataContract(IsReference = true)]
    public class UC_SB_GN2016_CBJBXXEntity : BaseEntity
    {
        private string _SigningDate;
        /// <summary>
        /// 签订日期
        /// </summary>
        [DataMember(IsRequired = true)]
        public string SigningDate
        {
            get { return _SigningDate; }
            set { _SigningDate = value; RaisePropertyChanged("SigningDate"); }
        }
        /// <summary>
        /// ContractStartDate and ContractEndDate are unparsed strings, and no ordering between them
        /// is enforced here.
        /// </summary>
        private string _ContractStartDate;
        /// <summary>
        ///合同或协议履行的起始时间
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ContractStartDate
        {
            get { return _ContractStartDate; }
            set { _ContractStartDate = value; RaisePropertyChanged("ContractStartDate"); }
        }
        private string _ContractEndDate;
        /// <summary>
        /// 合同或协议履行的终止时间
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ContractEndDate
        {
            get { return _ContractEndDate; }
            set { _ContractEndDate = value; RaisePropertyChanged("ContractEndDate"); }
        }
        private string _EffectiveContent;
        [DataMember(IsRequired = true)]
        public string EffectiveContent
        {
            get { return _EffectiveContent; }
            set { _EffectiveContent = value; RaisePropertyChanged("EffectiveContent"); }
        }
        private string _ActualContractPaymentNote;
        [DataMember(IsRequired = true)]
        public string ActualContractPaymentNote
        {
            get { return _ActualContractPaymentNote; }
            set { _ActualContractPaymentNote = value; RaisePropertyChanged("ActualContractPaymentNote"); }
        }

        /// <summary>
        /// Each amount is paired with a separate note member. Setting the amount never changes or
        /// notifies the note, and the note never changes or notifies the amount.
        /// </summary>
        private string _ActualContractPaymentAmount;
        [DataMember(IsRequired = true)]
        public string ActualContractPaymentAmount
        {
            get { return _ActualContractPaymentAmount; }
            set { _ActualContractPaymentAmount = value; RaisePropertyChanged("ActualContractPaymentAmount"); }
        }

        private string _ActualUsedBalanceNote;
        [DataMember(IsRequired = true)]
        public string ActualUsedBalanceNote
        {
            get { return _ActualUsedBalanceNote; }
            set { _ActualUsedBalanceNote = value; RaisePropertyChanged("ActualUsedBalanceNote"); }
        }

        private string _ActualUsedBalanceAmount;
        [DataMember(IsRequired = true)]
        public string ActualUsedBalanceAmount
        {
            get { return _ActualUsedBalanceAmount; }
            set { _ActualUsedBalanceAmount = value; RaisePropertyChanged("ActualUsedBalanceAmount"); }
        }

        private string _ExpectedUsedBalanceNote;
        [DataMember(IsRequired = true)]
        public string ExpectedUsedBalanceNote
        {
            get { return _ExpectedUsedBalanceNote; }
            set { _ExpectedUsedBalanceNote = value; RaisePropertyChanged("ExpectedUsedBalanceNote"); }
        }

        /// <summary>
        /// ExpectedUsedBalanceAmount is stored as text. An empty value is kept as empty and is not
        /// turned into zero by this record.
        /// </summary>
        private string _ExpectedUsedBalanceAmount;
        [DataMember(IsRequired = true)]
        public string ExpectedUsedBalanceAmount
        {
            get { return _ExpectedUsedBalanceAmount; }
            set { _ExpectedUsedBalanceAmount = value; RaisePropertyChanged("ExpectedUsedBalanceAmount"); }
        }

        private string _ContractSharingAgreement;

        [DataMember(IsRequired = true)]
        public string ContractSharingAgreement
        {
            get { return _ContractSharingAgreement; }
            set { _ContractSharingAgreement = value; RaisePropertyChanged("ContractSharingAgreement"); }
        }

        /// <summary>
        /// The sequence number is required on the wire like every other member. A null value is
        /// still written out, as a nil element.
        /// </summary>
        private string _SequenceNumber;
        /// <summary>
        /// 序号
        /// </summary>
        [DataMember(IsRequired = true)]
        public string SequenceNumber
        {
            get { return _SequenceNumber; }
            set { _SequenceNumber = value; RaisePropertyChanged("SequenceNumber"); }
        }
        
        private string _Remarks;

        [DataMember(IsRequired = true)]
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; RaisePropertyChanged("Remarks"); }
        }

        private string _Summary;
        [DataMember(IsRequired = true)]
        public string Summary
        {
            get { return _Summary; }
            set { _Summary = value; RaisePropertyChanged("Summary"); }
        }

        private string _UpdatedBy;

        [DataMember(IsRequired = true)]
        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set { _UpdatedBy = value; RaisePropertyChanged("UpdatedBy"); }
        }

        private string _UpdatedAt;

        [DataMember(IsRequired = true)]
        public string UpdatedAt
        {
            get { return _UpdatedAt; }
            set { _UpdatedAt = value; RaisePropertyChanged("UpdatedAt"); }
        }

        private int? _OperatorUnitSequence;

        [DataMember(IsRequired = true)]
        public int? OperatorUnitSequence
        {
            get { return _OperatorUnitSequence; }
            set { _OperatorUnitSequence = value; RaisePropertyChanged("OperatorUnitSequence"); }
        }

        private string _OperatorUnitCode;

        [DataMember(IsRequired = true)]
        public string OperatorUnitCode
        {
            get { return _OperatorUnitCode; }
            set { _OperatorUnitCode = value; RaisePropertyChanged("OperatorUnitCode"); }
        }

        private string _ReportItemCode;

        [DataMember(IsRequired = true)]
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set { _ReportItemCode = value; RaisePropertyChanged("ReportItemCode"); }
        }

        private string _ReportItemName;

        [DataMember(IsRequired = true)]
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; RaisePropertyChanged("ReportItemName"); }
        }
    }
   
    /// <summary>
    /// This header record holds the period dates and the shared members. The dates are strings with
    /// no check that the start precedes the end.
    /// </summary>
    [DataContract(IsReference = true)]   
    public class UC_SB_GN2016_CWZKGBBTEntity : BaseEntity
    {
        private string _PeriodStartDate;

        [DataMember(IsRequired = true)]
        public string PeriodStartDate
        {
            get { return _PeriodStartDate; }
            set { _PeriodStartDate = value; RaisePropertyChanged("PeriodStartDate"); }
        }

        private string _PeriodEndDate;

        [DataMember(IsRequired = true)]
        public string PeriodEndDate
        {
            get { return _PeriodEndDate; }
            set { _PeriodEndDate = value; RaisePropertyChanged("PeriodEndDate"); }
        }

        private string _Remarks;

        [DataMember(IsRequired = true)]
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; RaisePropertyChanged("Remarks"); }
        }
         private string _Summary;
        [DataMember(IsRequired = true)]
        public string Summary
        {
            get { return _Summary; }
            set { _Summary = value; RaisePropertyChanged("Summary"); }
        }
         /// <summary>
         /// The deeper indentation from here to the end of the class has no effect on the contract.
         /// </summary>
         private string _UpdatedBy;

         [DataMember(IsRequired = true)]
         public string UpdatedBy
         {
             get { return _UpdatedBy; }
             set { _UpdatedBy = value; RaisePropertyChanged("UpdatedBy"); }
         }

         private string _UpdatedAt;

         [DataMember(IsRequired = true)]
         public string UpdatedAt
         {
             get { return _UpdatedAt; }
             set { _UpdatedAt = value; RaisePropertyChanged("UpdatedAt"); }
         }

         private int? _OperatorUnitSequence;

         [DataMember(IsRequired = true)]
         public int? OperatorUnitSequence
         {
             get { return _OperatorUnitSequence; }
             set { _OperatorUnitSequence = value; RaisePropertyChanged("OperatorUnitSequence"); }
         }

         private string _OperatorUnitCode;

         [DataMember(IsRequired = true)]
         public string OperatorUnitCode
         {
             get { return _OperatorUnitCode; }
             set { _OperatorUnitCode = value; RaisePropertyChanged("OperatorUnitCode"); }
         }

         private string _ReportItemCode;

         [DataMember(IsRequired = true)]
         public string ReportItemCode
         {
             get { return _ReportItemCode; }
             set { _ReportItemCode = value; RaisePropertyChanged("ReportItemCode"); }
         }

         private string _ReportItemName;

         [DataMember(IsRequired = true)]
         public string ReportItemName
         {
             get { return _ReportItemName; }
             set { _ReportItemName = value; RaisePropertyChanged("ReportItemName"); }
         }
    }

    /// <summary>
    /// This record holds one row of a transaction summary split into domestic and overseas, related
    /// and non-related parts. SubtotalAmount and TotalAmount are stored values. Nothing here
    /// recomputes them when a part changes, so they stay as last assigned.
    /// </summary>
    [DataContract(IsReference = true)]
    public class UC_SB_GN2016_CWZKGBEntity : BaseEntity
    {
        private string _ReplyDescription;

        [DataMember(IsRequired = true)]
        public string ReplyDescription
        {
            get { return _ReplyDescription; }
            set { _ReplyDescription = value; RaisePropertyChanged("ReplyDescription"); }
        }

        /// <summary>
        /// Setting SubtotalAmount raises a change only for itself. A screen that shows a sum must
        /// recompute it and assign it here.
        /// </summary>
        private string _SubtotalAmount;

        [DataMember(IsRequired = true)]
        public string SubtotalAmount
        {
            get { return _SubtotalAmount; }
            set { _SubtotalAmount = value; RaisePropertyChanged("SubtotalAmount"); }
        }

        private string _TotalAmount;

        [DataMember(IsRequired = true)]
        public string TotalAmount
        {
            get { return _TotalAmount; }
            set { _TotalAmount = value; RaisePropertyChanged("TotalAmount"); }
        }

        /// <summary>
        /// All four transaction parts are strings. Any arithmetic across them has to parse each
        /// value first and decide how to treat empty or null parts.
        /// </summary>
        private string _DomesticNonRelatedTransactions;

        [DataMember(IsRequired = true)]
        public string DomesticNonRelatedTransactions
        {
            get { return _DomesticNonRelatedTransactions; }
            set { _DomesticNonRelatedTransactions = value; RaisePropertyChanged("DomesticNonRelatedTransactions"); }
        }

        private string _DomesticRelatedTransactions;

        [DataMember(IsRequired = true)]
        public string DomesticRelatedTransactions
        {
            get { return _DomesticRelatedTransactions; }
            set { _DomesticRelatedTransactions = value; RaisePropertyChanged("DomesticRelatedTransactions"); }
        }

        private string _OverseasNonRelatedTransactions;

        [DataMember(IsRequired = true)]
        public string OverseasNonRelatedTransactions
        {
            get { return _OverseasNonRelatedTransactions; }
            set { _OverseasNonRelatedTransactions = value; RaisePropertyChanged("OverseasNonRelatedTransactions"); }
        }

        private string _OverseasRelatedTransactions;

        [DataMember(IsRequired = true)]
        public string OverseasRelatedTransactions
        {
            get { return _OverseasRelatedTransactions; }
            set { _OverseasRelatedTransactions = value; RaisePropertyChanged("OverseasRelatedTransactions"); }
        }

        /// <summary>
        /// ProjectName labels the row. It is not used as a key within this record, so duplicate
        /// names are not prevented here.
        /// </summary>
        private string _ProjectName;

        [DataMember(IsRequired = true)]
        public string ProjectName
        {
            get { return _ProjectName; }
            set { _ProjectName = value; RaisePropertyChanged("ProjectName"); }
        }

        private string _Remarks;

        [DataMember(IsRequired = true)]
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; RaisePropertyChanged("Remarks"); }
        }

        private string _Summary;
        [DataMember(IsRequired = true)]
        public string Summary
        {
            get { return _Summary; }
            set { _Summary = value; RaisePropertyChanged("Summary"); }
        }

        private string _UpdatedBy;

        [DataMember(IsRequired = true)]
        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set { _UpdatedBy = value; RaisePropertyChanged("UpdatedBy"); }
        }

        private string _UpdatedAt;

        [DataMember(IsRequired = true)]
        public string UpdatedAt
        {
            get { return _UpdatedAt; }
            set { _UpdatedAt = value; RaisePropertyChanged("UpdatedAt"); }
        }

        private int? _OperatorUnitSequence;

        [DataMember(IsRequired = true)]
        public int? OperatorUnitSequence
        {
            get { return _OperatorUnitSequence; }
            set { _OperatorUnitSequence = value; RaisePropertyChanged("OperatorUnitSequence"); }
        }

        private string _OperatorUnitCode;

        [DataMember(IsRequired = true)]
        public string OperatorUnitCode
        {
            get { return _OperatorUnitCode; }
            set { _OperatorUnitCode = value; RaisePropertyChanged("OperatorUnitCode"); }
        }

        private string _ReportItemCode;

        [DataMember(IsRequired = true)]
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set { _ReportItemCode = value; RaisePropertyChanged("ReportItemCode"); }
        }

        private string _ReportItemName;

        [DataMember(IsRequired = true)]
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; RaisePropertyChanged("ReportItemName"); }
        }
    }

    /// <summary>
    /// This record has the same member set as UC_SB_GN2016_CWZKGBBTEntity, but it is a distinct
    /// data contract type. An instance of one cannot be deserialized as the other.
    /// </summary>
    [DataContract(IsReference = true)]   
    public class UC_SB_GN2016_CWZKHBBTEntity : BaseEntity
    {
        private string _PeriodStartDate;
        [DataMember(IsRequired = true)]
        public string PeriodStartDate
        {
            get { return _PeriodStartDate; }
            set { _PeriodStartDate = value; RaisePropertyChanged("PeriodStartDate"); }
        }

        private string _PeriodEndDate;
        [DataMember(IsRequired = true)]
        public string PeriodEndDate
        {
            get { return _PeriodEndDate; }
            set { _PeriodEndDate = value; RaisePropertyChanged("PeriodEndDate"); }
        }

        private string _Remarks;
        [DataMember(IsRequired = true)]
        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; RaisePropertyChanged("Remarks"); }
        }
        private string _Summary;
        [DataMember(IsRequired = true)]
        public string Summary
        {
            get { return _Summary; }
            set { _Summary = value; RaisePropertyChanged("Summary"); }
        }
        private string _UpdatedBy;

        [DataMember(IsRequired = true)]
        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set { _UpdatedBy = value; RaisePropertyChanged("UpdatedBy"); }
        }

        private string _UpdatedAt;

        [DataMember(IsRequired = true)]
        public string UpdatedAt
        {
            get { return _UpdatedAt; }
            set { _UpdatedAt = value; RaisePropertyChanged("UpdatedAt"); }
        }
        /// <summary>
        /// As in the other records, the nullable sequence separates "unset" from zero.
        /// </summary>
        private int? _OperatorUnitSequence;

        [DataMember(IsRequired = true)]
        public int? OperatorUnitSequence
        {
            get { return _OperatorUnitSequence; }
            set { _OperatorUnitSequence = value; RaisePropertyChanged("OperatorUnitSequence"); }
        }
        private string _OperatorUnitCode;

        [DataMember(IsRequired = true)]
        public string OperatorUnitCode
        {
            get { return _OperatorUnitCode; }
            set { _OperatorUnitCode = value; RaisePropertyChanged("OperatorUnitCode"); }
        }
        private string _ReportItemCode;

        [DataMember(IsRequired = true)]
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set { _ReportItemCode = value; RaisePropertyChanged("ReportItemCode"); }
        }

        private string _ReportItemName;

        [DataMember(IsRequired = true)]
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; RaisePropertyChanged("ReportItemName"); }
        }
    }

   
}
