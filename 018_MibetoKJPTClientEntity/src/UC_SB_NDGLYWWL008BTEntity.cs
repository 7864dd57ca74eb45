namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    /// Header model for an invested foreign company. Every field is text apart from CellIndex, and
    /// each setter raises a change notice on every assignment, even when the value is the same.
    /// </summary>
    public class UC_SB_NDGLYWWL008BTEntity:BaseEntity
    {
        private string _ReportItemCode;
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set { _ReportItemCode = value;
            // The notice name must equal the property name, or bound screens miss the change.
            RaisePropertyChanged("ReportItemCode");
            }
        }
        private string _ReportItemName;
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value;
            RaisePropertyChanged("ReportItemName");
            }
        }
        private string _EstablishedDate;
        /// <summary>
        /// The established date is text, and no format or range is enforced here.
        /// </summary>
        public string EstablishedDate
        {
            get { return _EstablishedDate; }
            set { _EstablishedDate = value;
            RaisePropertyChanged("EstablishedDate");
            }
        }
        private string _LegalRepresentative;
        public string LegalRepresentative
        {
            get { return _LegalRepresentative; }
            set { _LegalRepresentative = value;
            RaisePropertyChanged("LegalRepresentative");
            }
        }
        private string _LegalRepAddress;
        public string LegalRepAddress
        {
            get { return _LegalRepAddress; }
            set { _LegalRepAddress = value;
            RaisePropertyChanged("LegalRepAddress");
            }
        }
        private string _ResidentCurrency;
        public string ResidentCurrency
        {
            get { return _ResidentCurrency; }
            set { _ResidentCurrency = value;
            RaisePropertyChanged("ResidentCurrency");
            }
        }
        private string _TaxYearStart;
        /// <summary>
        /// The tax year start and end are separate text values. Nothing checks their order, or that
        /// they span one year.
        /// </summary>
        public string TaxYearStart
        {
            get { return _TaxYearStart; }
            set { _TaxYearStart = value;
            RaisePropertyChanged("TaxYearStart");
            }
        }
        private string _TaxYearEnd;
        public string TaxYearEnd
        {
            get { return _TaxYearEnd; }
            set { _TaxYearEnd = value;
            RaisePropertyChanged("TaxYearEnd");
            }
        }
        private string _TaxpayerId;
        /// <summary>
        /// The taxpayer id is stored as given, with no length or character check.
        /// </summary>
        public string TaxpayerId
        {
            get { return _TaxpayerId; }
            set { _TaxpayerId = value;
            RaisePropertyChanged("TaxpayerId");
            }
        }
        private string _CompanyName;
        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value;
            RaisePropertyChanged("CompanyName");
            }
        }
        private string _RmbExchangeRate;
        /// <summary>
        /// The exchange rate is text and is never applied to any amount here. Converting amounts
        /// with it is left to the caller.
        /// </summary>
        public string RmbExchangeRate
        {
            get { return _RmbExchangeRate; }
            set { _RmbExchangeRate = value;
            RaisePropertyChanged("RmbExchangeRate");
            }
        }
        private string _RegisteredAddress;
        public string RegisteredAddress
        {
            get { return _RegisteredAddress; }
            set { _RegisteredAddress = value;
            RaisePropertyChanged("RegisteredAddress");
            }
        }
        private string _MainBusinessAddress;
        public string MainBusinessAddress
        {
            get { return _MainBusinessAddress; }
            set { _MainBusinessAddress = value;
            RaisePropertyChanged("MainBusinessAddress");
            }
        }
        private string _MainBusinessScope;
        public string MainBusinessScope
        {
            get { return _MainBusinessScope; }
            set { _MainBusinessScope = value;
            RaisePropertyChanged("MainBusinessScope");
            }
        }
        private string _CellCode;
        public string CellCode
        {
            get { return _CellCode; }
            set { _CellCode = value;
            RaisePropertyChanged("CellCode");
            }
        }
        private int? _CellIndex;
        /// <summary>
        /// A null CellIndex means unset, which is not the same as 0.
        /// </summary>
        public int? CellIndex
        {
            get { return _CellIndex; }
            set { _CellIndex = value;
            RaisePropertyChanged("CellIndex");
            }
        }
        private string _ShareholdingCountry;
        public string ShareholdingCountry
        {
            get { return _ShareholdingCountry; }
            set { _ShareholdingCountry = value;
            RaisePropertyChanged("ShareholdingCountry");
            }
        }
        /// <summary>
        /// 更新人
        /// </summary>
        private string _UpdatedBy;
        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set { _UpdatedBy = value;
            RaisePropertyChanged("UpdatedBy");
            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        private string _UpdatedTime;
        public string UpdatedTime
        {
            get { return _UpdatedTime; }
            set { _UpdatedTime = value;
            RaisePropertyChanged("UpdatedTime");
            }
        }
        private string _IsPrepared;
        /// <summary>
        /// The flag is text rather than bool, so any value, including null or empty, is stored. Its
        /// meaning depends on what the callers write.
        /// </summary>
        public string IsPrepared
        {
            get { return _IsPrepared; }
            set { _IsPrepared = value;
            RaisePropertyChanged("IsPrepared");
            }
        }
        /// <summary>
        /// 企业基本信息法定代表人
        /// </summary>
        private string _BasicInfoLegalRepresentative;
        /// <summary>
        /// The BasicInfo fields are kept apart from LegalRepresentative, TaxpayerId, CompanyName
        /// and RegisteredAddress. Setting one member of a pair never updates the other.
        /// </summary>
        public string BasicInfoLegalRepresentative
        {
            get { return _BasicInfoLegalRepresentative; }
            set { _BasicInfoLegalRepresentative = value;
            RaisePropertyChanged("BasicInfoLegalRepresentative");
            }
        }
        /// <summary>
        /// 企业基本信息纳税人识别号
        /// </summary>
        private string _BasicInfoTaxpayerId;
        public string BasicInfoTaxpayerId
        {
            get { return _BasicInfoTaxpayerId; }
            set { _BasicInfoTaxpayerId = value;
            RaisePropertyChanged("BasicInfoTaxpayerId");
            }
        }
        /// <summary>
        /// 企业基本信息企业名称
        /// </summary>
        private string _BasicInfoCompanyName;
        public string BasicInfoCompanyName
        {
            get { return _BasicInfoCompanyName; }
            set { _BasicInfoCompanyName = value;
            RaisePropertyChanged("BasicInfoCompanyName");
            }
        }
        /// <summary>
        /// 企业基本信息注册地址
        /// </summary>
        private string _BasicInfoRegisteredAddress;
        public string BasicInfoRegisteredAddress
        {
            get { return _BasicInfoRegisteredAddress; }
            set { _BasicInfoRegisteredAddress = value;
            RaisePropertyChanged("BasicInfoRegisteredAddress");
            }
        }
        private string _IsResidentTaxCountryDeclared;
        /// <summary>
        /// This is a text flag with no fixed set of values enforced here.
        /// </summary>
        public string IsResidentTaxCountryDeclared
        {
            get { return _IsResidentTaxCountryDeclared; }
            set { _IsResidentTaxCountryDeclared = value;
            RaisePropertyChanged("IsResidentTaxCountryDeclared");
            }
        }
        private string _AnnualProfitReportFlag;
        /// <summary>
        /// This is a text flag with no fixed set of values enforced here.
        /// </summary>
        public string AnnualProfitReportFlag
        {
            get { return _AnnualProfitReportFlag; }
            set { _AnnualProfitReportFlag = value;
            RaisePropertyChanged("AnnualProfitReportFlag");
            }
        }
        private string _Subtotal;
        /// <summary>
        /// Subtotal is stored as assigned, and nothing here computes it.
        /// </summary>
        public string Subtotal
        {
            get { return _Subtotal; }
            set { _Subtotal = value;
            RaisePropertyChanged("Subtotal");
            }
        }
    }
}
