/*
 * Maps a reply about one enterprise. EnterpriseBasicEntity wraps a code string, a mesg string and
 * one EnterpriseBasicDetail object. The detail object holds the taxpayer's identifiers,
 * registration and production locations, tax authority, industry, bank, contact people, dates and
 * a set of flags, all as strings. Every property is a plain accessor over a private field with no
 * validation or conversion, so values keep whatever text was assigned and any value left unset
 * reads as null.
 */
namespace Mibeto.OSSP.ClientEntity.Json
{
    /// <summary>
    /// The outer object separates the outcome (code and mesg) from the payload (data), so callers
    /// can check code before touching data.
    /// </summary>
    public class EnterpriseBasicEntity
    {
        private string _code;
        /// <summary>
        /// 错误码信息
        /// </summary>
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _mesg;
        /// <summary>
        /// 错误描述信息
        /// </summary>
        public string mesg
        {
            get { return _mesg; }
            set { _mesg = value; }
        }
        /// <summary>
        /// A single object rather than an array, so one reply holds at most one detail record; it
        /// stays null when nothing is assigned.
        /// </summary>
        private EnterpriseBasicDetail _data;

        public EnterpriseBasicDetail data
        {
            get { return _data; }
            set { _data = value; }
        }
    }

    /// <summary>
    /// 企业基本信息
    /// </summary>
    public class EnterpriseBasicDetail
    {
        /// <summary>
        /// Every property below is a string over its own backing field. Null, empty or badly formed
        /// values are stored as given, and nothing is trimmed or checked.
        /// </summary>
        private string _handlerMobile;

        public string HandlerMobile
        {
            get { return _handlerMobile; }
            set { _handlerMobile = value; }
        }
        /// <summary>
        /// Stored apart from BankName further down; nothing here links the two, so updating one
        /// does not change the other.
        /// </summary>
        private string _bankAccount;

        public string BankAccount
        {
            get { return _bankAccount; }
            set { _bankAccount = value; }
        }
        /// <summary>
        /// One of several identifier strings kept side by side with RegistrationNo, OrgCode and
        /// CreditCode. None is derived from another here, so each must be set on its own.
        /// </summary>
        private string _taxpayerId;

        public string TaxpayerId
        {
            get { return _taxpayerId; }
            set { _taxpayerId = value; }
        }
        /// <summary>
        /// Flags such as this one, IsSpecialEnterprise, IsDeductionAccount and the other Is
        /// properties are strings, not bools. Any test against them must use the exact text the
        /// source supplies.
        /// </summary>
        private string _printFlag;

        public string PrintFlag
        {
            get { return _printFlag; }
            set { _printFlag = value; }
        }
        /// <summary>
        /// The production location is split into region, city and district names plus a region code
        /// and a street address. Each is set independently, with no consistency check between them.
        /// </summary>
        private string _productionRegionName;

        public string ProductionRegionName
        {
            get { return _productionRegionName; }
            set { _productionRegionName = value; }
        }
        private string _financeOfficerName;

        public string FinanceOfficerName
        {
            get { return _financeOfficerName; }
            set { _financeOfficerName = value; }
        }
        /// <summary>
        /// The code and TaxpayerStatusName below are separate fields. Nothing keeps the name in
        /// step with the code when either is changed.
        /// </summary>
        private string _taxpayerStatusCode;

        public string TaxpayerStatusCode
        {
            get { return _taxpayerStatusCode; }
            set { _taxpayerStatusCode = value; }
        }
        private string _isSpecialEnterprise;

        public string IsSpecialEnterprise
        {
            get { return _isSpecialEnterprise; }
            set { _isSpecialEnterprise = value; }
        }
        /// <summary>
        /// Pairs with ProductionRegionName above as code and name. The same is true of
        /// RegistrationAddressRegionCode and the registration region name.
        /// </summary>
        private string _productionAddressRegionCode;

        public string ProductionAddressRegionCode
        {
            get { return _productionAddressRegionCode; }
            set { _productionAddressRegionCode = value; }
        }
        private string _registrationRegionName;

        public string RegistrationRegionName
        {
            get { return _registrationRegionName; }
            set { _registrationRegionName = value; }
        }
        private string _industryName;

        public string IndustryName
        {
            get { return _industryName; }
            set { _industryName = value; }
        }
        private string _registeredPhone;

        public string RegisteredPhone
        {
            get { return _registeredPhone; }
            set { _registeredPhone = value; }
        }
        private string _taxpayerStatusName;

        public string TaxpayerStatusName
        {
            get { return _taxpayerStatusName; }
            set { _taxpayerStatusName = value; }
        }
        /// <summary>
        /// Pairs with TaxAuthorityName further down. Both must be set together for a consistent
        /// record, because neither is filled from the other.
        /// </summary>
        private string _taxAuthorityCode;

        public string TaxAuthorityCode
        {
            get { return _taxAuthorityCode; }
            set { _taxAuthorityCode = value; }
        }
        private string _productionCityName;

        public string ProductionCityName
        {
            get { return _productionCityName; }
            set { _productionCityName = value; }
        }
        private string _registrationNo;

        public string RegistrationNo
        {
            get { return _registrationNo; }
            set { _registrationNo = value; }
        }
        /// <summary>
        /// Stored as text, so an amount with units or separators passes through unparsed. A caller
        /// needing a number must parse it and handle failure itself.
        /// </summary>
        private string _registeredCapital;

        public string RegisteredCapital
        {
            get { return _registeredCapital; }
            set { _registeredCapital = value; }
        }
        private string _economicTypeCode;

        public string EconomicTypeCode
        {
            get { return _economicTypeCode; }
            set { _economicTypeCode = value; }
        }
        private string _registrationAddressRegionCode;

        public string RegistrationAddressRegionCode
        {
            get { return _registrationAddressRegionCode; }
            set { _registrationAddressRegionCode = value; }
        }
        private string _productionAddress;

        public string ProductionAddress
        {
            get { return _productionAddress; }
            set { _productionAddress = value; }
        }
        /// <summary>
        /// Like RegistrationDate, this date is a string with no enforced format, so parsing,
        /// comparison and time zone handling are left to the caller.
        /// </summary>
        private string _openDate;

        public string OpenDate
        {
            get { return _openDate; }
            set { _openDate = value; }
        }
        private string _businessScope;

        public string BusinessScope
        {
            get { return _businessScope; }
            set { _businessScope = value; }
        }
        private string _registrationDistrictName;

        public string RegistrationDistrictName
        {
            get { return _registrationDistrictName; }
            set { _registrationDistrictName = value; }
        }
        /// <summary>
        /// A string flag with no fixed set of allowed values here. Null means it was never
        /// assigned, not false.
        /// </summary>
        private string _isDeductionAccount;

        public string IsDeductionAccount
        {
            get { return _isDeductionAccount; }
            set { _isDeductionAccount = value; }
        }
        private string _productionDistrictName;

        public string ProductionDistrictName
        {
            get { return _productionDistrictName; }
            set { _productionDistrictName = value; }
        }
        private string _taxpayerName;

        public string TaxpayerName
        {
            get { return _taxpayerName; }
            set { _taxpayerName = value; }
        }
        /// <summary>
        /// Pairs with IndustryName above. As with the other code and name pairs, no lookup joins
        /// them.
        /// </summary>
        private string _industryCode;

        public string IndustryCode
        {
            get { return _industryCode; }
            set { _industryCode = value; }
        }
        /// <summary>
        /// Pairs with RegistrationTypeName further down as code and display name, each stored
        /// independently.
        /// </summary>
        private string _registrationTypeCode;

        public string RegistrationTypeCode
        {
            get { return _registrationTypeCode; }
            set { _registrationTypeCode = value; }
        }
        /// <summary>
        /// Three contact roles are kept: legal representative, finance officer and handler. Each
        /// has a separate name and mobile property, with no format check on the numbers.
        /// </summary>
        private string _legalRepName;

        public string LegalRepName
        {
            get { return _legalRepName; }
            set { _legalRepName = value; }
        }
        private string _financeOfficerMobile;

        public string FinanceOfficerMobile
        {
            get { return _financeOfficerMobile; }
            set { _financeOfficerMobile = value; }
        }
        private string _registrationCityName;

        public string RegistrationCityName
        {
            get { return _registrationCityName; }
            set { _registrationCityName = value; }
        }
        private string _registrationDate;

        public string RegistrationDate
        {
            get { return _registrationDate; }
            set { _registrationDate = value; }
        }
        private string _registrationTypeName;

        public string RegistrationTypeName
        {
            get { return _registrationTypeName; }
            set { _registrationTypeName = value; }
        }
        private string _productionPhone;

        public string ProductionPhone
        {
            get { return _productionPhone; }
            set { _productionPhone = value; }
        }
        private string _orgCode;

        public string OrgCode
        {
            get { return _orgCode; }
            set { _orgCode = value; }
        }
        private string _creditCode;

        public string CreditCode
        {
            get { return _creditCode; }
            set { _creditCode = value; }
        }
        /// <summary>
        /// Another text flag. A missing value stays null, so callers should treat null separately
        /// from any explicit value.
        /// </summary>
        private string _isNonResidentFlag;

        public string IsNonResidentFlag
        {
            get { return _isNonResidentFlag; }
            set { _isNonResidentFlag = value; }
        }
        private string _registrationAddress;

        public string RegistrationAddress
        {
            get { return _registrationAddress; }
            set { _registrationAddress = value; }
        }
        private string _isMajorTaxpayer;

        public string IsMajorTaxpayer
        {
            get { return _isMajorTaxpayer; }
            set { _isMajorTaxpayer = value; }
        }
        /// <summary>
        /// Pairs with AccountingSoftwareCode at the end of the class; name and code are stored
        /// separately and not kept in step.
        /// </summary>
        private string _accountingSoftwareName;

        public string AccountingSoftwareName
        {
            get { return _accountingSoftwareName; }
            set { _accountingSoftwareName = value; }
        }
        private string _taxAuthorityName;

        public string TaxAuthorityName
        {
            get { return _taxAuthorityName; }
            set { _taxAuthorityName = value; }
        }
        private string _bankName;

        public string BankName
        {
            get { return _bankName; }
            set { _bankName = value; }
        }
        private string _legalRepMobile;

        public string LegalRepMobile
        {
            get { return _legalRepMobile; }
            set { _legalRepMobile = value; }
        }
        private string _isServiceTaxEnterprise;

        public string IsServiceTaxEnterprise
        {
            get { return _isServiceTaxEnterprise; }
            set { _isServiceTaxEnterprise = value; }
        }
        private string _handlerName;

        public string HandlerName
        {
            get { return _handlerName; }
            set { _handlerName = value; }
        }
        private string _isCooperative;

        public string IsCooperative
        {
            get { return _isCooperative; }
            set { _isCooperative = value; }
        }
        private string _accountingSoftwareCode;

        public string AccountingSoftwareCode
        {
            get { return _accountingSoftwareCode; }
            set { _accountingSoftwareCode = value; }
        }
        
    }
}
