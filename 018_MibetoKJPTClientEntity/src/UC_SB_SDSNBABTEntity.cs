using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Record for the header and filing details of the annual return. Every item is a string except
    /// the operating site sequence, and each setter raises a change notice under its own property
    /// name.
    /// </summary>
    public class UC_SB_SDSNBABTEntity : BaseEntity
	{

		public UC_SB_SDSNBABTEntity(){

		}

        #region  FIELDS
        /// <summary>
        /// The fields with a number in their name map one to one onto the properties below. The
        /// property names differ from the field names, so the field name cannot be used as the
        /// notice name.
        /// </summary>
        private string _A000000;
        private string _A100000;
        private string _A101010;
        private string _A101020;
        private string _A102010;
        private string _A102020;
        private string _A103000;
        private string _A104000;
        private string _A105000;
        private string _A105010;
        private string _A105020;
        private string _A105030;
        private string _A105040;
        private string _A105050;
        private string _A105060;
        private string _A105070;
        private string _A105080;
        private string _A105081;
        private string _A105090;
        private string _A105091;
        private string _A105100;
        private string _A105110;
        private string _A105120;
        private string _A106000;
        private string _A107010;
        private string _A107011;
        private string _A107012;
        private string _A107013;
        private string _A107014;
        private string _A107020;
        private string _A107030;
        private string _A107040;
        private string _A107041;
        private string _A107042;
        private string _A107050;
        private string _A108000;
        private string _A108010;
        private string _A108020;
        private string _A108030;
        private string _A109000;
        private string _A109010;
        private string _BBXMBM;
        private string _BBXMMC;
        private string _CHCBJSFF207;
        private string _CPFWSYGDDFW;
        private string _CSGJFXZHJZHY107;
        private string _CYRS104;
        private string _CZWDBH;
        /// <summary>
        /// This is the only value type in the record. It is nullable, so an unset sequence stays
        /// null rather than becoming zero.
        /// </summary>
        private int? _CZWDXH;
        private string _GDZCZJFF206;
        private string _GXJSQYZSBH;
        /// <summary>
        /// Dates in this record are strings. No format is enforced, and an empty value is stored as
        /// is.
        /// </summary>
        private string _GXJSQYZSQDSJ;
        private string _GXR;
        private string _GXSJ;
        private string _HZNSQY101;
        private string _HZSSHSFF208;
        private string _JCDLSCQYRDWH;
        private string _JCDLSJQYRDZSBH;
        private string _JSJXXXTJCZZDJRDZSBH;
        private string _JWGLJY108;
        private string _JWZZKGJMQY106;
        private string _JZBWB204;
        private string _KJDACFD202;
        private string _KJHSRJ203;
        private string _KJZCHGJSFSSBH205;
        private string _QYCLRQ;
        private string _QYMC;
        private string _QYSH;
        private string _RJCPDJZSBH;
        private string _RJQYRDZSBH;
        private string _RJQYZSQDRQ;
        private string _SBLX;
        private string _SDSKJHSFF209;
        private string _SDYHJDWFWGXW;
        private string _SFFSTPSXW;
        private string _SFFSZDAQZLSG;
        private string _SSGS109;
        private string _SSHYMXDM103;
        private string _SSJSRQ;
        private string _SSKSSJ;
        private string _SYDKJZZHKJZD201;
        private string _TBZT;
        private string _ZCZB102;
        private string _ZCZE105;
        private string _ZJ;
        private string _ZJGMC;
        private string _KJZGXM;
        private string _BY1;
        private string _BY2;
        private string _BY3;
        private string _BY4;
        private string _YFXMKJJKCYJKFFYQKGJB;
        private string _HZNSQYFZJGYBAYHSXQD;
        private string _YXBY1;
        private string _YXBY2;
        private string _YXBY3;
        private string _YXBY4;
        private string _YXBY5;
        private string _A000000SBLX;
        private string _A000000DLJBR;
        private string _A000000DLJBRZYZJHM;
        private string _A000000DLSBRQ;
        private string _A000000SLR;
        private string _A000000SLRQ;
        private string _A000000SLSWJG;
        #endregion

		/// <summary>
		/// 企业所得税年度纳税申报基础信息表
		/// </summary>		
        
        public string ReturnHeaderSection
        {
            set
            {
                 // Every setter in this record assigns the field before raising the notice, so
                 // listeners read the new value. The notice fires even when the value is
                 // unchanged.
                 _A000000=value;
                 // The notice name must match the property name; a mismatch silently breaks
                 // binding for that property.
                 RaisePropertyChanged("ReturnHeaderSection");
            }
            get{return _A000000;}
        }

        /// <summary>
        /// The line properties that follow all use the same pattern. Each notice string repeats its
        /// own property name, so adding a line means writing both the field and a matching name.
        /// </summary>
        public string ReturnIncomeSection
        {
            set
            {
                 _A100000=value;
                 RaisePropertyChanged("ReturnIncomeSection");
            }
            get{return _A100000;}
        }

        public string ReturnLine101010
        {
            set
            {
                 _A101010=value;
                 RaisePropertyChanged("ReturnLine101010");
            }
            get{return _A101010;}
        }

        public string ReturnLine101020
        {
            set
            {
                 _A101020=value;
                 RaisePropertyChanged("ReturnLine101020");
            }
            get{return _A101020;}
        }

        public string ReturnLine102010
        {
            set
            {
                 _A102010=value;
                 RaisePropertyChanged("ReturnLine102010");
            }
            get{return _A102010;}
        }

        public string ReturnLine102020
        {
            set
            {
                 _A102020=value;
                 RaisePropertyChanged("ReturnLine102020");
            }
            get{return _A102020;}
        }

		/// <summary>
		/// 103：所属国民经济行业名称及代码：
		/// </summary>		
        
        public string ReturnLine103000
        {
            set
            {
                 _A103000=value;
                 RaisePropertyChanged("ReturnLine103000");
            }
            get{return _A103000;}
        }

		/// <summary>
		/// 104：从业人数
		/// </summary>		
        
        public string ReturnLine104000
        {
            set
            {
                 _A104000=value;
                 RaisePropertyChanged("ReturnLine104000");
            }
            get{return _A104000;}
        }

		/// <summary>
		/// 105：资产总额
		/// </summary>		
        
        public string ReturnLine105000
        {
            set
            {
                 _A105000=value;
                 RaisePropertyChanged("ReturnLine105000");
            }
            get{return _A105000;}
        }

        public string ReturnLine105010
        {
            set
            {
                 _A105010=value;
                 RaisePropertyChanged("ReturnLine105010");
            }
            get{return _A105010;}
        }

        public string ReturnLine105020
        {
            set
            {
                 _A105020=value;
                 RaisePropertyChanged("ReturnLine105020");
            }
            get{return _A105020;}
        }

        public string ReturnLine105030
        {
            set
            {
                 _A105030=value;
                 RaisePropertyChanged("ReturnLine105030");
            }
            get{return _A105030;}
        }

        public string ReturnLine105040
        {
            set
            {
                 _A105040=value;
                 RaisePropertyChanged("ReturnLine105040");
            }
            get{return _A105040;}
        }

        public string ReturnLine105050
        {
            set
            {
                 _A105050=value;
                 RaisePropertyChanged("ReturnLine105050");
            }
            get{return _A105050;}
        }

        public string ReturnLine105060
        {
            set
            {
                 _A105060=value;
                 RaisePropertyChanged("ReturnLine105060");
            }
            get{return _A105060;}
        }

        public string ReturnLine105070
        {
            set
            {
                 _A105070=value;
                 RaisePropertyChanged("ReturnLine105070");
            }
            get{return _A105070;}
        }

        public string ReturnLine105080
        {
            set
            {
                 _A105080=value;
                 RaisePropertyChanged("ReturnLine105080");
            }
            get{return _A105080;}
        }

        public string ReturnLine105081
        {
            set
            {
                 _A105081=value;
                 RaisePropertyChanged("ReturnLine105081");
            }
            get{return _A105081;}
        }

        public string ReturnLine105090
        {
            set
            {
                 _A105090=value;
                 RaisePropertyChanged("ReturnLine105090");
            }
            get{return _A105090;}
        }

        public string ReturnLine105091
        {
            set
            {
                 _A105091=value;
                 RaisePropertyChanged("ReturnLine105091");
            }
            get{return _A105091;}
        }

        public string ReturnLine105100
        {
            set
            {
                 _A105100=value;
                 RaisePropertyChanged("ReturnLine105100");
            }
            get{return _A105100;}
        }

        public string ReturnLine105110
        {
            set
            {
                 _A105110=value;
                 RaisePropertyChanged("ReturnLine105110");
            }
            get{return _A105110;}
        }

        public string ReturnLine105120
        {
            set
            {
                 _A105120=value;
                 RaisePropertyChanged("ReturnLine105120");
            }
            get{return _A105120;}
        }

        public string ReturnLine106000
        {
            set
            {
                 _A106000=value;
                 RaisePropertyChanged("ReturnLine106000");
            }
            get{return _A106000;}
        }

        public string ReturnLine107010
        {
            set
            {
                 _A107010=value;
                 RaisePropertyChanged("ReturnLine107010");
            }
            get{return _A107010;}
        }

        public string ReturnLine107011
        {
            set
            {
                 _A107011=value;
                 RaisePropertyChanged("ReturnLine107011");
            }
            get{return _A107011;}
        }

        public string ReturnLine107012
        {
            set
            {
                 _A107012=value;
                 RaisePropertyChanged("ReturnLine107012");
            }
            get{return _A107012;}
        }

        public string ReturnLine107013
        {
            set
            {
                 _A107013=value;
                 RaisePropertyChanged("ReturnLine107013");
            }
            get{return _A107013;}
        }

        public string ReturnLine107014
        {
            set
            {
                 _A107014=value;
                 RaisePropertyChanged("ReturnLine107014");
            }
            get{return _A107014;}
        }

        public string ReturnLine107020
        {
            set
            {
                 _A107020=value;
                 RaisePropertyChanged("ReturnLine107020");
            }
            get{return _A107020;}
        }

        public string ReturnLine107030
        {
            set
            {
                 _A107030=value;
                 RaisePropertyChanged("ReturnLine107030");
            }
            get{return _A107030;}
        }

        public string ReturnLine107040
        {
            set
            {
                 _A107040=value;
                 RaisePropertyChanged("ReturnLine107040");
            }
            get{return _A107040;}
        }

        public string ReturnLine107041
        {
            set
            {
                 _A107041=value;
                 RaisePropertyChanged("ReturnLine107041");
            }
            get{return _A107041;}
        }

        public string ReturnLine107042
        {
            set
            {
                 _A107042=value;
                 RaisePropertyChanged("ReturnLine107042");
            }
            get{return _A107042;}
        }

        public string ReturnLine107050
        {
            set
            {
                 _A107050=value;
                 RaisePropertyChanged("ReturnLine107050");
            }
            get{return _A107050;}
        }

        public string ReturnLine108000
        {
            set
            {
                 _A108000=value;
                 RaisePropertyChanged("ReturnLine108000");
            }
            get{return _A108000;}
        }

        public string ReturnLine108010
        {
            set
            {
                 _A108010=value;
                 RaisePropertyChanged("ReturnLine108010");
            }
            get{return _A108010;}
        }

        public string ReturnLine108020
        {
            set
            {
                 _A108020=value;
                 RaisePropertyChanged("ReturnLine108020");
            }
            get{return _A108020;}
        }

        public string ReturnLine108030
        {
            set
            {
                 _A108030=value;
                 RaisePropertyChanged("ReturnLine108030");
            }
            get{return _A108030;}
        }

        public string ReturnLine109000
        {
            set
            {
                 _A109000=value;
                 RaisePropertyChanged("ReturnLine109000");
            }
            get{return _A109000;}
        }

        public string ReturnLine109010
        {
            set
            {
                 _A109010=value;
                 RaisePropertyChanged("ReturnLine109010");
            }
            get{return _A109010;}
        }

		/// <summary>
		/// 表单项目编码
		/// </summary>		
        
        public string ReportItemCode
        {
            set
            {
                 _BBXMBM=value;
                 RaisePropertyChanged("ReportItemCode");
            }
            get{return _BBXMBM;}
        }

		/// <summary>
		/// 表单项目名称
		/// </summary>		
        
        public string ReportItemName
        {
            set
            {
                 _BBXMMC=value;
                 RaisePropertyChanged("ReportItemName");
            }
            get{return _BBXMMC;}
        }

        public string InventoryCostMethod
        {
            set
            {
                 _CHCBJSFF207=value;
                 RaisePropertyChanged("InventoryCostMethod");
            }
            get{return _CHCBJSFF207;}
        }

        public string ProductServiceUsageScope
        {
            set
            {
                 _CPFWSYGDDFW=value;
                 RaisePropertyChanged("ProductServiceUsageScope");
            }
            get{return _CPFWSYGDDFW;}
        }

        public string ForeignInvestmentIndustryCode
        {
            set
            {
                 _CSGJFXZHJZHY107=value;
                 RaisePropertyChanged("ForeignInvestmentIndustryCode");
            }
            get{return _CSGJFXZHJZHY107;}
        }

        /// <summary>
        /// This property keeps the same name as its field. Its notice string matches the property,
        /// and that is what bindings must use.
        /// </summary>
        public string CYRS104
        {
            set
            {
                 _CYRS104=value;
                 // This string must change together with the property name if the property is ever
                 // renamed.
                 RaisePropertyChanged("CYRS104");
            }
            get{return _CYRS104;}
        }

        public string OperatingSiteCode
        {
            set
            {
                 _CZWDBH=value;
                 RaisePropertyChanged("OperatingSiteCode");
            }
            get{return _CZWDBH;}
        }

        public int? OperatingSiteSeq
        {
            set
            {
                 _CZWDXH=value;
                 RaisePropertyChanged("OperatingSiteSeq");
            }
            get{return _CZWDXH;}
        }

        public string FixedAssetDepreciationMethod
        {
            set
            {
                 _GDZCZJFF206=value;
                 RaisePropertyChanged("FixedAssetDepreciationMethod");
            }
            get{return _GDZCZJFF206;}
        }

        public string HighTechCertificateNo
        {
            set
            {
                 _GXJSQYZSBH=value;
                 RaisePropertyChanged("HighTechCertificateNo");
            }
            get{return _GXJSQYZSBH;}
        }

        public string HighTechCertificateDate
        {
            set
            {
                 _GXJSQYZSQDSJ=value;
                 RaisePropertyChanged("HighTechCertificateDate");
            }
            get{return _GXJSQYZSQDSJ;}
        }

		/// <summary>
		/// 更新人
		/// </summary>		
        
        public string UpdatedBy
        {
            set
            {
                 _GXR=value;
                 RaisePropertyChanged("UpdatedBy");
            }
            get{return _GXR;}
        }

		/// <summary>
		/// 更新时间
		/// </summary>		
        
        public string UpdatedAt
        {
            set
            {
                 _GXSJ=value;
                 RaisePropertyChanged("UpdatedAt");
            }
            get{return _GXSJ;}
        }

        public string CooperativeEnterpriseFlag
        {
            set
            {
                 _HZNSQY101=value;
                 RaisePropertyChanged("CooperativeEnterpriseFlag");
            }
            get{return _HZNSQY101;}
        }

        public string CooperativeTaxMethod
        {
            set
            {
                 _HZSSHSFF208=value;
                 RaisePropertyChanged("CooperativeTaxMethod");
            }
            get{return _HZSSHSFF208;}
        }

        public string RecordedEnterpriseNo
        {
            set
            {
                 _JCDLSCQYRDWH=value;
                 RaisePropertyChanged("RecordedEnterpriseNo");
            }
            get{return _JCDLSCQYRDWH;}
        }

        public string RecordedEnterpriseCertNo
        {
            set
            {
                 _JCDLSJQYRDZSBH=value;
                 RaisePropertyChanged("RecordedEnterpriseCertNo");
            }
            get{return _JCDLSJQYRDZSBH;}
        }

        public string ComputerInfoSystemCertNo
        {
            set
            {
                 _JSJXXXTJCZZDJRDZSBH=value;
                 RaisePropertyChanged("ComputerInfoSystemCertNo");
            }
            get{return _JSJXXXTJCZZDJRDZSBH;}
        }

        public string OverseasManagementExperience
        {
            set
            {
                 _JWGLJY108=value;
                 RaisePropertyChanged("OverseasManagementExperience");
            }
            get{return _JWGLJY108;}
        }

        public string OverseasControlledEnterprise
        {
            set
            {
                 _JWZZKGJMQY106=value;
                 RaisePropertyChanged("OverseasControlledEnterprise");
            }
            get{return _JWZZKGJMQY106;}
        }

        /// <summary>
        /// Balances and capital are stored as text and never parsed here.
        /// </summary>
        public string CapitalReserveBalance
        {
            set
            {
                 _JZBWB204=value;
                 RaisePropertyChanged("CapitalReserveBalance");
            }
            get{return _JZBWB204;}
        }

        public string AccountingRecordBasis
        {
            set
            {
                 _KJDACFD202=value;
                 RaisePropertyChanged("AccountingRecordBasis");
            }
            get{return _KJDACFD202;}
        }

        public string AccountingCalculationDate
        {
            set
            {
                 _KJHSRJ203=value;
                 RaisePropertyChanged("AccountingCalculationDate");
            }
            get{return _KJHSRJ203;}
        }

        public string AccountingPolicyChangeNo
        {
            set
            {
                 _KJZCHGJSFSSBH205=value;
                 RaisePropertyChanged("AccountingPolicyChangeNo");
            }
            get{return _KJZCHGJSFSSBH205;}
        }

        public string EnterpriseSetupDate
        {
            set
            {
                 _QYCLRQ=value;
                 RaisePropertyChanged("EnterpriseSetupDate");
            }
            get{return _QYCLRQ;}
        }

		/// <summary>
		/// 企业名称
		/// </summary>		
        
        public string EnterpriseName
        {
            set
            {
                 _QYMC=value;
                 RaisePropertyChanged("EnterpriseName");
            }
            get{return _QYMC;}
        }

		/// <summary>
		/// 企业税号
		/// </summary>		
        
        public string EnterpriseRegisterNo
        {
            set
            {
                 _QYSH=value;
                 RaisePropertyChanged("EnterpriseRegisterNo");
            }
            get{return _QYSH;}
        }

        public string SoftwareProductCertNo
        {
            set
            {
                 _RJCPDJZSBH=value;
                 RaisePropertyChanged("SoftwareProductCertNo");
            }
            get{return _RJCPDJZSBH;}
        }

        public string SoftwareEnterpriseCertNo
        {
            set
            {
                 _RJQYRDZSBH=value;
                 RaisePropertyChanged("SoftwareEnterpriseCertNo");
            }
            get{return _RJQYRDZSBH;}
        }

        public string SoftwareEnterpriseCertDate
        {
            set
            {
                 _RJQYZSQDRQ=value;
                 RaisePropertyChanged("SoftwareEnterpriseCertDate");
            }
            get{return _RJQYZSQDRQ;}
        }

		/// <summary>
		/// 申报类型
		/// </summary>		
        
        public string DeclarationType
        {
            set
            {
                 _SBLX=value;
                 RaisePropertyChanged("DeclarationType");
            }
            get{return _SBLX;}
        }

        public string IncomeTaxAccountingMethod
        {
            set
            {
                 _SDSKJHSFF209=value;
                 RaisePropertyChanged("IncomeTaxAccountingMethod");
            }
            get{return _SDSKJHSFF209;}
        }

        public string PreferentialServiceRegion
        {
            set
            {
                 _SDYHJDWFWGXW=value;
                 RaisePropertyChanged("PreferentialServiceRegion");
            }
            get{return _SDYHJDWFWGXW;}
        }

        public string TransferPricingMethod
        {
            set
            {
                 _SFFSTPSXW=value;
                 RaisePropertyChanged("TransferPricingMethod");
            }
            get{return _SFFSTPSXW;}
        }

        public string SpecialAdjustmentMethod
        {
            set
            {
                 _SFFSZDAQZLSG=value;
                 RaisePropertyChanged("SpecialAdjustmentMethod");
            }
            get{return _SFFSZDAQZLSG;}
        }

        /// <summary>
        /// This is stored as given; no set of allowed values is checked.
        /// </summary>
        public string CompanySizeClass
        {
            set
            {
                 _SSGS109=value;
                 RaisePropertyChanged("CompanySizeClass");
            }
            get{return _SSGS109;}
        }

		/// <summary>
		/// 所属行业明细代码
		/// </summary>		
        
        public string IndustryCode
        {
            set
            {
                 _SSHYMXDM103=value;
                 RaisePropertyChanged("IndustryCode");
            }
            get{return _SSHYMXDM103;}
        }

		/// <summary>
		/// 所属结束日期
		/// </summary>		
        
        public string PeriodEndDate
        {
            set
            {
                 _SSJSRQ=value;
                 RaisePropertyChanged("PeriodEndDate");
            }
            get{return _SSJSRQ;}
        }

		/// <summary>
		/// 所属开始日期
		/// </summary>		
        
        public string PeriodStartDate
        {
            set
            {
                 _SSKSSJ=value;
                 RaisePropertyChanged("PeriodStartDate");
            }
            get{return _SSKSSJ;}
        }

        public string SourceAccountingBasis
        {
            set
            {
                 _SYDKJZZHKJZD201=value;
                 RaisePropertyChanged("SourceAccountingBasis");
            }
            get{return _SYDKJZZHKJZD201;}
        }

		/// <summary>
		/// 填报状态
		/// </summary>		
        
        public string FilingStatus
        {
            // The filing status is free text here. No transition between states is enforced by
            // this record.
            set
            {
                 _TBZT=value;
                 RaisePropertyChanged("FilingStatus");
            }
            get{return _TBZT;}
        }

        public string RegisteredCapital
        {
            set
            {
                 _ZCZB102=value;
                 RaisePropertyChanged("RegisteredCapital");
            }
            get{return _ZCZB102;}
        }

        public string TotalAssets
        {
            set
            {
                 _ZCZE105=value;
                 RaisePropertyChanged("TotalAssets");
            }
            get{return _ZCZE105;}
        }

        public string Note
        {
            set
            {
                 _ZJ=value;
                 RaisePropertyChanged("Note");
            }
            get{return _ZJ;}
        }

        /// <summary>
        /// This is the only property in the record marked DataMember; no other member carries a
        /// serialization attribute.
        /// </summary>
        [DataMember]  
        public string SubsidiaryName
        {
            set
            {
                 _ZJGMC=value;
                 RaisePropertyChanged("SubsidiaryName");
            }
            get{return _ZJGMC;}
        }

        public string AccountingPolicyItem
        {
            set
            {
                 _KJZGXM=value;
                 RaisePropertyChanged("AccountingPolicyItem");
            }
            get{return _KJZGXM;}
        }

		/// <summary>
		/// 备用字段1
		/// </summary>		
        
        public string Reserved1
        {
            // The reserved values are stored and raised like any other property, and carry no
            // meaning in this record.
            set
            {
                 _BY1=value;
                 RaisePropertyChanged("Reserved1");
            }
            get{return _BY1;}
        }

		/// <summary>
		/// 备用字段2
		/// </summary>		
        
        public string Reserved2
        {
            set
            {
                 _BY2=value;
                 RaisePropertyChanged("Reserved2");
            }
            get{return _BY2;}
        }

		/// <summary>
		/// 备用字段3
		/// </summary>		
        
        public string Reserved3
        {
            set
            {
                 _BY3=value;
                 RaisePropertyChanged("Reserved3");
            }
            get{return _BY3;}
        }

		/// <summary>
		/// 备用字段4
		/// </summary>		
        
        public string Reserved4
        {
            set
            {
                 _BY4=value;
                 RaisePropertyChanged("Reserved4");
            }
            get{return _BY4;}
        }

        public string DevelopmentCostAccountingNote
        {
            set
            {
                 _YFXMKJJKCYJKFFYQKGJB=value;
                 RaisePropertyChanged("DevelopmentCostAccountingNote");
            }
            get{return _YFXMKJJKCYJKFFYQKGJB;}
        }

        public string CooperativeBranchFilingList
        {
            set
            {
                 _HZNSQYFZJGYBAYHSXQD=value;
                 RaisePropertyChanged("CooperativeBranchFilingList");
            }
            get{return _HZNSQYFZJGYBAYHSXQD;}
        }

        public string UsefulReserve1
        {
            set
            {
                 _YXBY1=value;
                 RaisePropertyChanged("UsefulReserve1");
            }
            get{return _YXBY1;}
        }

        public string UsefulReserve2
        {
            set
            {
                 _YXBY2=value;
                 RaisePropertyChanged("UsefulReserve2");
            }
            get{return _YXBY2;}
        }

        public string UsefulReserve3
        {
            set
            {
                 _YXBY3=value;
                 RaisePropertyChanged("UsefulReserve3");
            }
            get{return _YXBY3;}
        }

        public string UsefulReserve4
        {
            set
            {
                 _YXBY4=value;
                 RaisePropertyChanged("UsefulReserve4");
            }
            get{return _YXBY4;}
        }

        public string UsefulReserve5
        {
            set
            {
                 _YXBY5=value;
                 RaisePropertyChanged("UsefulReserve5");
            }
            get{return _YXBY5;}
        }

        /// <summary>
        /// This is kept separately from DeclarationType. Setting one does not change the other.
        /// </summary>
        public string ReturnDeclarationType
        {
            set
            {
                 _A000000SBLX=value;
                 RaisePropertyChanged("ReturnDeclarationType");
            }
            get{return _A000000SBLX;}
        }

		/// <summary>
		/// 申报表单中的代理人名称
		/// </summary>		
        
        public string AgentName
        {
            set
            {
                 _A000000DLJBR=value;
                 RaisePropertyChanged("AgentName");
            }
            get{return _A000000DLJBR;}
        }

		/// <summary>
		/// 代理申报人证件号码
		/// </summary>		
        
        public string AgentIdNumber
        {
            set
            {
                 _A000000DLJBRZYZJHM=value;
                 RaisePropertyChanged("AgentIdNumber");
            }
            get{return _A000000DLJBRZYZJHM;}
        }

		/// <summary>
		/// 代理申报日期
		/// </summary>		
        
        public string AgentFilingDate
        {
            set
            {
                 _A000000DLSBRQ=value;
                 RaisePropertyChanged("AgentFilingDate");
            }
            get{return _A000000DLSBRQ;}
        }

		/// <summary>
		/// 受理人
		/// </summary>		
        
        public string AcceptorName
        {
            set
            {
                 _A000000SLR=value;
                 RaisePropertyChanged("AcceptorName");
            }
            get{return _A000000SLR;}
        }

		/// <summary>
		/// 受理日期
		/// </summary>		
        
        public string AcceptDate
        {
            set
            {
                 _A000000SLRQ=value;
                 RaisePropertyChanged("AcceptDate");
            }
            get{return _A000000SLRQ;}
        }

		/// <summary>
		/// 受理税务机关
		/// </summary>		
        
        public string AcceptingTaxOffice
        {
            set
            {
                 _A000000SLSWJG=value;
                 RaisePropertyChanged("AcceptingTaxOffice");
            }
            get{return _A000000SLSWJG;}
        }
		
		
    }
}
