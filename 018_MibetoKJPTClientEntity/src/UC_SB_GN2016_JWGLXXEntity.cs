namespace Mibeto.KJPT.ClientEntity
{
    /// <summary>
    ///对外股权投资基本信息
    /// </summary>
    public class UC_SB_GN2016_JWGLXXEntity : BaseEntity
    {
        private string _ReportItemCode;
        public string ReportItemCode
        {
            get { return _ReportItemCode; }
            set { _ReportItemCode = value; this.RaisePropertyChanged("ReportItemCode"); }
        }
        private string _ReportItemName;
        public string ReportItemName
        {
            get { return _ReportItemName; }
            set { _ReportItemName = value; this.RaisePropertyChanged("ReportItemName"); }
        }
        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; this.RaisePropertyChanged("Remark"); }
        }
        /// <summary>
        /// Currency fields are independent strings; the class does not tie ReportingCurrency,
        /// InvestmentCurrency or CapitalCurrency to one another.
        /// </summary>
        private string _ReportingCurrency;
        public string ReportingCurrency
        {
            get { return _ReportingCurrency; }
            set { _ReportingCurrency = value; this.RaisePropertyChanged("ReportingCurrency"); }
        }
        private string _OperatorSiteCode;
        public string OperatorSiteCode
        {
            get { return _OperatorSiteCode; }
            set { _OperatorSiteCode = value; this.RaisePropertyChanged("OperatorSiteCode"); }
        }
        /// <summary>
        /// Nullable so a missing site number stays null rather than defaulting to zero.
        /// </summary>
        private int? _OperatorSiteNo;
        public int? OperatorSiteNo
        {
            get { return _OperatorSiteNo; }
            set { _OperatorSiteNo = value; this.RaisePropertyChanged("OperatorSiteNo"); }
        }
        private string _AgentName;
        /// <summary>
        ///代理记账机构
        /// </summary>
        public string AgentName
        {
            get { return _AgentName; }
            set { _AgentName = value; this.RaisePropertyChanged("AgentName"); }
        }
        private string _AgentAccounts;
        public string AgentAccounts
        {
            get { return _AgentAccounts; }
            set { _AgentAccounts = value; this.RaisePropertyChanged("AgentAccounts"); }
        }
        private string _LegalRepresentative;
        public string LegalRepresentative
        {
            get { return _LegalRepresentative; }
            set { _LegalRepresentative = value; this.RaisePropertyChanged("LegalRepresentative"); }
        }
        private string _UpdatedBy;
        public string UpdatedBy
        {
            get { return _UpdatedBy; }
            set { _UpdatedBy = value; this.RaisePropertyChanged("UpdatedBy"); }
        }
        private string _UpdatedAt;
        public string UpdatedAt
        {
            get { return _UpdatedAt; }
            set { _UpdatedAt = value; this.RaisePropertyChanged("UpdatedAt"); }
        }
        private string _BusinessAddress;
        public string BusinessAddress
        {
            get { return _BusinessAddress; }
            set { _BusinessAddress = value; this.RaisePropertyChanged("BusinessAddress"); }
        }
        private string _BusinessAddressCountry;
        public string BusinessAddressCountry
        {
            get { return _BusinessAddressCountry; }
            set { _BusinessAddressCountry = value; this.RaisePropertyChanged("BusinessAddressCountry"); }
        }
        /// <summary>
        /// MeasurementUnit is only stored; amounts in this row are not scaled by it here.
        /// </summary>
        private string _MeasurementUnit;
        public string MeasurementUnit
        {
            get { return _MeasurementUnit; }
            set { _MeasurementUnit = value; this.RaisePropertyChanged("MeasurementUnit"); }
        }
        private string _EndDate;
        public string EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; this.RaisePropertyChanged("EndDate"); }
        }
        private string _TaxpayerName;
        public string TaxpayerName
        {
            get { return _TaxpayerName; }
            set { _TaxpayerName = value; this.RaisePropertyChanged("TaxpayerName"); }
        }
        private string _TaxpayerId;
        public string TaxpayerId
        {
            get { return _TaxpayerId; }
            set { _TaxpayerId = value; this.RaisePropertyChanged("TaxpayerId"); }
        }
        private string _StartDate;
        public string StartDate
        {
            get { return _StartDate; }
            set { _StartDate = value; this.RaisePropertyChanged("StartDate"); }
        }
        private string _Province;
        public string Province
        {
            get { return _Province; }
            set { _Province = value; this.RaisePropertyChanged("Province"); }
        }
        private string _StockCode;
        public string StockCode
        {
            get { return _StockCode; }
            set { _StockCode = value; this.RaisePropertyChanged("StockCode"); }
        }
        private string _ParentCompany;
        public string ParentCompany
        {
            get { return _ParentCompany; }
            set { _ParentCompany = value; this.RaisePropertyChanged("ParentCompany"); }
        }
        /// <summary>
        /// The property name is the abbreviation used by bindings; its notice string must stay
        /// "SSHY" to match.
        /// </summary>
        private string _SSHY;
        /// <summary>
        ///所属行业
        /// </summary>
        public string SSHY
        {
            get { return _SSHY; }
            set { _SSHY = value; this.RaisePropertyChanged("SSHY"); }
        }
        private string _Exchange;
        public string Exchange
        {
            get { return _Exchange; }
            set { _Exchange = value; this.RaisePropertyChanged("Exchange"); }
        }
        /// <summary>
        /// Notice string must stay "SSYH" to match the property name, or bound controls will not
        /// refresh.
        /// </summary>
        private string _SSYH;
        /// <summary>
        ///开户银行、证券公司
        /// </summary>
        public string SSYH
        {
            get { return _SSYH; }
            set { _SSYH = value; this.RaisePropertyChanged("SSYH"); }
        }
        private string _Location;
        public string Location
        {
            get { return _Location; }
            set { _Location = value; this.RaisePropertyChanged("Location"); }
        }
        private string _InvestmentCurrency;
        public string InvestmentCurrency
        {
            get { return _InvestmentCurrency; }
            set { _InvestmentCurrency = value; this.RaisePropertyChanged("InvestmentCurrency"); }
        }
        /// <summary>
        /// Kept as text like the other amounts; no numeric check is made on set.
        /// </summary>
        private string _TZZEJE;
        public string TZZEJE
        {
            get { return _TZZEJE; }
            set { _TZZEJE = value; this.RaisePropertyChanged("TZZEJE"); }
        }
        private string _SerialNo;
        public string SerialNo
        {
            get { return _SerialNo; }
            set { _SerialNo = value; this.RaisePropertyChanged("SerialNo"); }
        }
        private string _BusinessScope;
        public string BusinessScope
        {
            get { return _BusinessScope; }
            set { _BusinessScope = value; this.RaisePropertyChanged("BusinessScope"); }
        }
        private string _RegisteredAddress;
        public string RegisteredAddress
        {
            get { return _RegisteredAddress; }
            set { _RegisteredAddress = value; this.RaisePropertyChanged("RegisteredAddress"); }
        }
        private string _RegisteredAddressCountry;
        public string RegisteredAddressCountry
        {
            get { return _RegisteredAddressCountry; }
            set { _RegisteredAddressCountry = value; this.RaisePropertyChanged("RegisteredAddressCountry"); }
        }
        private string _CapitalCurrency;
        public string CapitalCurrency
        {
            get { return _CapitalCurrency; }
            set { _CapitalCurrency = value; this.RaisePropertyChanged("CapitalCurrency"); }
        }
        private string _CapitalAmount;
        public string CapitalAmount
        {
            get { return _CapitalAmount; }
            set { _CapitalAmount = value; this.RaisePropertyChanged("CapitalAmount"); }
        }
        /// <summary>
        /// Total is stored, not derived from CapitalAmount or TZZEJE in this class.
        /// </summary>
        private string _Total;
        public string Total
        {
            get { return _Total; }
            set { _Total = value; this.RaisePropertyChanged("Total"); }
        }
    }
}
