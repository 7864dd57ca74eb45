namespace Mibeto.KJPT.Client.Server.GLYWWLNBService {
    using System.Runtime.Serialization;
    using System;
    
    /// <summary>
    /// Wire contract for one cost-sharing agreement participant row. The Name and Namespace in the
    /// DataContract attribute must match the service side exactly, or the serializer will not map
    /// incoming elements to this type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_GN2016_CYFXXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_GN2016_CYFXXEntity : BaseEntity {
        
        /// <summary>
        /// Every backing field is OptionalField, so formatter-based deserialization of a stream
        /// lacking a field leaves it null instead of throwing. Keep this attribute on any field
        /// added later.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CostSharingAgreementNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationNodeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationNodeSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryRegionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RelationTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvestPaymentCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> InvestPaymentAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> InvestPaymentAmountCnyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShareCostCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ShareCostAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ShareCostAmountCnyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContributionCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ContributionAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ContributionAmountCnyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SequenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgreementProjectPartyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AgreementStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> AgreementEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CertificateNumberField;
        
        /// <summary>
        /// The DataMember Name is the element name on the wire and decides the mapping, not the
        /// property name. A property can be renamed freely, but changing Name breaks the exchange
        /// with the service.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string ReportItemCode {
            get {
                return this.ReportItemCodeField;
            }
            set {
                // Strings are compared by reference, not by content. Assigning an equal string
                // held in a different instance still stores it and raises a notification.
                // Assigning the same instance, or null over null, does neither.
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("ReportItemCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string ReportItemName {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("ReportItemName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksField, value) != true)) {
                    this.RemarksField = value;
                    this.RaisePropertyChanged("Remarks");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CBFTXYMC")]
        public string CostSharingAgreementName {
            get {
                return this.CostSharingAgreementNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CostSharingAgreementNameField, value) != true)) {
                    this.CostSharingAgreementNameField = value;
                    this.RaisePropertyChanged("CostSharingAgreementName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string OperationNodeCode {
            get {
                return this.OperationNodeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationNodeCodeField, value) != true)) {
                    this.OperationNodeCodeField = value;
                    this.RaisePropertyChanged("OperationNodeCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> OperationNodeSequence {
            get {
                return this.OperationNodeSequenceField;
            }
            set {
                // Nullable Equals compares by value. Null to null counts as unchanged, and null to
                // 0 counts as changed. Only a real change raises the notification.
                if ((this.OperationNodeSequenceField.Equals(value) != true)) {
                    this.OperationNodeSequenceField = value;
                    this.RaisePropertyChanged("OperationNodeSequence");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GJDQ")]
        public string CountryRegion {
            get {
                return this.CountryRegionField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryRegionField, value) != true)) {
                    this.CountryRegionField = value;
                    this.RaisePropertyChanged("CountryRegion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GLGXLX")]
        public string RelationType {
            get {
                return this.RelationTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.RelationTypeField, value) != true)) {
                    this.RelationTypeField = value;
                    this.RaisePropertyChanged("RelationType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string UpdatedBy {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("UpdatedBy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> UpdatedAt {
            get {
                return this.UpdatedAtField;
            }
            set {
                // DateTime equality compares ticks only, not Kind. The same instant given as Local
                // after Unspecified counts as unchanged and raises no notification.
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("UpdatedAt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JRZFBZ")]
        public string InvestPaymentCurrency {
            get {
                return this.InvestPaymentCurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.InvestPaymentCurrencyField, value) != true)) {
                    this.InvestPaymentCurrencyField = value;
                    this.RaisePropertyChanged("InvestPaymentCurrency");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JRZFJE")]
        public System.Nullable<double> InvestPaymentAmount {
            get {
                return this.InvestPaymentAmountField;
            }
            set {
                // Amounts are double, so a value that has been through arithmetic may differ from
                // a typed figure in its last bits and count as a change. Double.Equals treats NaN
                // as equal to NaN, so assigning NaN twice raises only once.
                if ((this.InvestPaymentAmountField.Equals(value) != true)) {
                    this.InvestPaymentAmountField = value;
                    this.RaisePropertyChanged("InvestPaymentAmount");
                }
            }
        }
        
        /// <summary>
        /// This holds its own value next to InvestPaymentAmount and InvestPaymentCurrency. Nothing
        /// here derives it from them, so whoever sets one of the three must keep the others
        /// consistent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JRZFRMB")]
        public System.Nullable<double> InvestPaymentAmountCny {
            get {
                return this.InvestPaymentAmountCnyField;
            }
            set {
                if ((this.InvestPaymentAmountCnyField.Equals(value) != true)) {
                    this.InvestPaymentAmountCnyField = value;
                    this.RaisePropertyChanged("InvestPaymentAmountCny");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SJFTCBBZ")]
        public string ShareCostCurrency {
            get {
                return this.ShareCostCurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.ShareCostCurrencyField, value) != true)) {
                    this.ShareCostCurrencyField = value;
                    this.RaisePropertyChanged("ShareCostCurrency");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SJFTCBJE")]
        public System.Nullable<double> ShareCostAmount {
            get {
                return this.ShareCostAmountField;
            }
            set {
                if ((this.ShareCostAmountField.Equals(value) != true)) {
                    this.ShareCostAmountField = value;
                    this.RaisePropertyChanged("ShareCostAmount");
                }
            }
        }
        
        /// <summary>
        /// This is stored independently of ShareCostAmount. Setting one never updates or notifies
        /// the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SJFTCBRMB")]
        public System.Nullable<double> ShareCostAmountCny {
            get {
                return this.ShareCostAmountCnyField;
            }
            set {
                if ((this.ShareCostAmountCnyField.Equals(value) != true)) {
                    this.ShareCostAmountCnyField = value;
                    this.RaisePropertyChanged("ShareCostAmountCny");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TCBCBZ")]
        public string ContributionCurrency {
            get {
                return this.ContributionCurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.ContributionCurrencyField, value) != true)) {
                    this.ContributionCurrencyField = value;
                    this.RaisePropertyChanged("ContributionCurrency");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TCBCJE")]
        public System.Nullable<double> ContributionAmount {
            get {
                return this.ContributionAmountField;
            }
            set {
                if ((this.ContributionAmountField.Equals(value) != true)) {
                    this.ContributionAmountField = value;
                    this.RaisePropertyChanged("ContributionAmount");
                }
            }
        }
        
        /// <summary>
        /// This is stored independently of ContributionAmount. Setting one never updates or
        /// notifies the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TCBCRMB")]
        public System.Nullable<double> ContributionAmountCny {
            get {
                return this.ContributionAmountCnyField;
            }
            set {
                if ((this.ContributionAmountCnyField.Equals(value) != true)) {
                    this.ContributionAmountCnyField = value;
                    this.RaisePropertyChanged("ContributionAmountCny");
                }
            }
        }
        
        /// <summary>
        /// Nullable short, so the values on the wire must fit in -32768..32767, or deserialization
        /// fails.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XH")]
        public System.Nullable<short> SequenceNumber {
            get {
                return this.SequenceNumberField;
            }
            set {
                if ((this.SequenceNumberField.Equals(value) != true)) {
                    this.SequenceNumberField = value;
                    this.RaisePropertyChanged("SequenceNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XYGCYFMC")]
        public string AgreementProjectPartyName {
            get {
                return this.AgreementProjectPartyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AgreementProjectPartyNameField, value) != true)) {
                    this.AgreementProjectPartyNameField = value;
                    this.RaisePropertyChanged("AgreementProjectPartyName");
                }
            }
        }
        
        /// <summary>
        /// Nothing here checks that AgreementStartDate is not later than AgreementEndDate. Either
        /// date may also be null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XYQSRQ")]
        public System.Nullable<System.DateTime> AgreementStartDate {
            get {
                return this.AgreementStartDateField;
            }
            set {
                if ((this.AgreementStartDateField.Equals(value) != true)) {
                    this.AgreementStartDateField = value;
                    this.RaisePropertyChanged("AgreementStartDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XYZZRQ")]
        public System.Nullable<System.DateTime> AgreementEndDate {
            get {
                return this.AgreementEndDateField;
            }
            set {
                if ((this.AgreementEndDateField.Equals(value) != true)) {
                    this.AgreementEndDateField = value;
                    this.RaisePropertyChanged("AgreementEndDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string CertificateNumber {
            get {
                return this.CertificateNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateNumberField, value) != true)) {
                    this.CertificateNumberField = value;
                    this.RaisePropertyChanged("CertificateNumber");
                }
            }
        }
    }

    /// <summary>
    /// Wire contract for an outbound payment or management fee row. Contract naming, optional-field
    /// and change-notification rules are the same as on the other entity types in this file.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_GN2016_DWZFEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_GN2016_DWZFEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CurrentYearOverseasPaymentAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationNodeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationNodeSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> BatchNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> OverseasManagementFeeAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CertificateNumberField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string ReportItemCode {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("ReportItemCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string ReportItemName {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("ReportItemName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BNDXJWZFJE")]
        public System.Nullable<double> CurrentYearOverseasPaymentAmount {
            get {
                return this.CurrentYearOverseasPaymentAmountField;
            }
            set {
                // Nullable double comparison: null to 0.0 raises a notification, and 0.0 to -0.0
                // does not, because the two compare equal.
                if ((this.CurrentYearOverseasPaymentAmountField.Equals(value) != true)) {
                    this.CurrentYearOverseasPaymentAmountField = value;
                    this.RaisePropertyChanged("CurrentYearOverseasPaymentAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksField, value) != true)) {
                    this.RemarksField = value;
                    this.RaisePropertyChanged("Remarks");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string OperationNodeCode {
            get {
                return this.OperationNodeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationNodeCodeField, value) != true)) {
                    this.OperationNodeCodeField = value;
                    this.RaisePropertyChanged("OperationNodeCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> OperationNodeSequence {
            get {
                return this.OperationNodeSequenceField;
            }
            set {
                if ((this.OperationNodeSequenceField.Equals(value) != true)) {
                    this.OperationNodeSequenceField = value;
                    this.RaisePropertyChanged("OperationNodeSequence");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string UpdatedBy {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("UpdatedBy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> UpdatedAt {
            get {
                return this.UpdatedAtField;
            }
            set {
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("UpdatedAt");
                }
            }
        }
        
        /// <summary>
        /// Nullable short. Values outside the short range cannot be carried.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public System.Nullable<short> BatchNumber {
            get {
                return this.BatchNumberField;
            }
            set {
                if ((this.BatchNumberField.Equals(value) != true)) {
                    this.BatchNumberField = value;
                    this.RaisePropertyChanged("BatchNumber");
                }
            }
        }
        
        /// <summary>
        /// This is held independently of CurrentYearOverseasPaymentAmount. Neither one is computed
        /// from the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JWGLFJFJE")]
        public System.Nullable<double> OverseasManagementFeeAmount {
            get {
                return this.OverseasManagementFeeAmountField;
            }
            set {
                if ((this.OverseasManagementFeeAmountField.Equals(value) != true)) {
                    this.OverseasManagementFeeAmountField = value;
                    this.RaisePropertyChanged("OverseasManagementFeeAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string ProjectName {
            get {
                return this.ProjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectNameField, value) != true)) {
                    this.ProjectNameField = value;
                    this.RaisePropertyChanged("ProjectName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string CertificateNumber {
            get {
                return this.CertificateNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateNumberField, value) != true)) {
                    this.CertificateNumberField = value;
                    this.RaisePropertyChanged("CertificateNumber");
                }
            }
        }
    }

    /// <summary>
    /// Wire contract for an overseas affiliated company row. This type has the most members, and
    /// each keeps its own DataMember Name. Two properties must never be given the same Name, or the
    /// contract becomes invalid.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_GN2016_JWGLXXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_GN2016_JWGLXXEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ForeignCurrencyReportFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OperationNodeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OperationNodeSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> AgentCorporateFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> AgentTypeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LegalRepresentativeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BusinessAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BusinessAddressCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResidencyStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ResidencyEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxpayerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxpayerIdentificationNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ActualTaxPaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ListedStockCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ListedCompanyIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndustryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StockExchangeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LocationNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvestmentCapitalCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> InvestmentCapitalAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SequenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BusinessScopeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegisteredAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegisteredAddressCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RegisteredCapitalCurrencyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> RegisteredCapitalAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CertificateNumberField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string ReportItemCode {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("ReportItemCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string ReportItemName {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("ReportItemName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksField, value) != true)) {
                    this.RemarksField = value;
                    this.RaisePropertyChanged("Remarks");
                }
            }
        }
        
        /// <summary>
        /// Stored as a nullable short code rather than bool. Any short value, or null, is accepted,
        /// and the meaning of each value is left to the caller and the service.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BZGBCWBB")]
        public System.Nullable<short> ForeignCurrencyReportFlag {
            get {
                return this.ForeignCurrencyReportFlagField;
            }
            set {
                if ((this.ForeignCurrencyReportFlagField.Equals(value) != true)) {
                    this.ForeignCurrencyReportFlagField = value;
                    this.RaisePropertyChanged("ForeignCurrencyReportFlag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string OperationNodeCode {
            get {
                return this.OperationNodeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationNodeCodeField, value) != true)) {
                    this.OperationNodeCodeField = value;
                    this.RaisePropertyChanged("OperationNodeCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> OperationNodeSequence {
            get {
                return this.OperationNodeSequenceField;
            }
            set {
                if ((this.OperationNodeSequenceField.Equals(value) != true)) {
                    this.OperationNodeSequenceField = value;
                    this.RaisePropertyChanged("OperationNodeSequence");
                }
            }
        }
        
        /// <summary>
        /// This is a short code, not bool, so values other than 0 and 1 pass through unchecked.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DLFR")]
        public System.Nullable<short> AgentCorporateFlag {
            get {
                return this.AgentCorporateFlagField;
            }
            set {
                if ((this.AgentCorporateFlagField.Equals(value) != true)) {
                    this.AgentCorporateFlagField = value;
                    this.RaisePropertyChanged("AgentCorporateFlag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DLHS")]
        public System.Nullable<short> AgentTypeCode {
            get {
                return this.AgentTypeCodeField;
            }
            set {
                if ((this.AgentTypeCodeField.Equals(value) != true)) {
                    this.AgentTypeCodeField = value;
                    this.RaisePropertyChanged("AgentTypeCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="FDDBR")]
        public string LegalRepresentative {
            get {
                return this.LegalRepresentativeField;
            }
            set {
                if ((object.ReferenceEquals(this.LegalRepresentativeField, value) != true)) {
                    this.LegalRepresentativeField = value;
                    this.RaisePropertyChanged("LegalRepresentative");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string UpdatedBy {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("UpdatedBy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> UpdatedAt {
            get {
                return this.UpdatedAtField;
            }
            set {
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("UpdatedAt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JYDZ")]
        public string BusinessAddress {
            get {
                return this.BusinessAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.BusinessAddressField, value) != true)) {
                    this.BusinessAddressField = value;
                    this.RaisePropertyChanged("BusinessAddress");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JYDZGJDQ")]
        public string BusinessAddressCountry {
            get {
                return this.BusinessAddressCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.BusinessAddressCountryField, value) != true)) {
                    this.BusinessAddressCountryField = value;
                    this.RaisePropertyChanged("BusinessAddressCountry");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JZBWB")]
        public string ResidencyStatus {
            get {
                return this.ResidencyStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ResidencyStatusField, value) != true)) {
                    this.ResidencyStatusField = value;
                    this.RaisePropertyChanged("ResidencyStatus");
                }
            }
        }
        
        /// <summary>
        /// Nothing here checks this against StartDate. Either date may be null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JZRQ")]
        public System.Nullable<System.DateTime> ResidencyEndDate {
            get {
                return this.ResidencyEndDateField;
            }
            set {
                if ((this.ResidencyEndDateField.Equals(value) != true)) {
                    this.ResidencyEndDateField = value;
                    this.RaisePropertyChanged("ResidencyEndDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NSRMC")]
        public string TaxpayerName {
            get {
                return this.TaxpayerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxpayerNameField, value) != true)) {
                    this.TaxpayerNameField = value;
                    this.RaisePropertyChanged("TaxpayerName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NSRSBH")]
        public string TaxpayerIdentificationNumber {
            get {
                return this.TaxpayerIdentificationNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxpayerIdentificationNumberField, value) != true)) {
                    this.TaxpayerIdentificationNumberField = value;
                    this.RaisePropertyChanged("TaxpayerIdentificationNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QSRQ")]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SJSF")]
        public System.Nullable<double> ActualTaxPaid {
            get {
                return this.ActualTaxPaidField;
            }
            set {
                if ((this.ActualTaxPaidField.Equals(value) != true)) {
                    this.ActualTaxPaidField = value;
                    this.RaisePropertyChanged("ActualTaxPaid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSGPDM")]
        public string ListedStockCode {
            get {
                return this.ListedStockCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ListedStockCodeField, value) != true)) {
                    this.ListedStockCodeField = value;
                    this.RaisePropertyChanged("ListedStockCode");
                }
            }
        }
        
        /// <summary>
        /// Nullable short. Null means no value was sent, which is different from 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSGS")]
        public System.Nullable<short> ListedCompanyIndex {
            get {
                return this.ListedCompanyIndexField;
            }
            set {
                if ((this.ListedCompanyIndexField.Equals(value) != true)) {
                    this.ListedCompanyIndexField = value;
                    this.RaisePropertyChanged("ListedCompanyIndex");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSHY")]
        public string Industry {
            get {
                return this.IndustryField;
            }
            set {
                if ((object.ReferenceEquals(this.IndustryField, value) != true)) {
                    this.IndustryField = value;
                    this.RaisePropertyChanged("Industry");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSJYS")]
        public string StockExchange {
            get {
                return this.StockExchangeField;
            }
            set {
                if ((object.ReferenceEquals(this.StockExchangeField, value) != true)) {
                    this.StockExchangeField = value;
                    this.RaisePropertyChanged("StockExchange");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSYH")]
        public string Bank {
            get {
                return this.BankField;
            }
            set {
                if ((object.ReferenceEquals(this.BankField, value) != true)) {
                    this.BankField = value;
                    this.RaisePropertyChanged("Bank");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SZMC")]
        public string LocationName {
            get {
                return this.LocationNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationNameField, value) != true)) {
                    this.LocationNameField = value;
                    this.RaisePropertyChanged("LocationName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TZZEBZ")]
        public string InvestmentCapitalCurrency {
            get {
                return this.InvestmentCapitalCurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.InvestmentCapitalCurrencyField, value) != true)) {
                    this.InvestmentCapitalCurrencyField = value;
                    this.RaisePropertyChanged("InvestmentCapitalCurrency");
                }
            }
        }
        
        /// <summary>
        /// This is stored separately from InvestmentCapitalCurrency. A change to one does not
        /// notify for the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TZZEJE")]
        public System.Nullable<double> InvestmentCapitalAmount {
            get {
                return this.InvestmentCapitalAmountField;
            }
            set {
                if ((this.InvestmentCapitalAmountField.Equals(value) != true)) {
                    this.InvestmentCapitalAmountField = value;
                    this.RaisePropertyChanged("InvestmentCapitalAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XH")]
        public System.Nullable<short> SequenceNumber {
            get {
                return this.SequenceNumberField;
            }
            set {
                if ((this.SequenceNumberField.Equals(value) != true)) {
                    this.SequenceNumberField = value;
                    this.RaisePropertyChanged("SequenceNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YYFW")]
        public string BusinessScope {
            get {
                return this.BusinessScopeField;
            }
            set {
                if ((object.ReferenceEquals(this.BusinessScopeField, value) != true)) {
                    this.BusinessScopeField = value;
                    this.RaisePropertyChanged("BusinessScope");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCDZ")]
        public string RegisteredAddress {
            get {
                return this.RegisteredAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.RegisteredAddressField, value) != true)) {
                    this.RegisteredAddressField = value;
                    this.RaisePropertyChanged("RegisteredAddress");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCDZGJDQ")]
        public string RegisteredAddressCountry {
            get {
                return this.RegisteredAddressCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.RegisteredAddressCountryField, value) != true)) {
                    this.RegisteredAddressCountryField = value;
                    this.RaisePropertyChanged("RegisteredAddressCountry");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCZBBZ")]
        public string RegisteredCapitalCurrency {
            get {
                return this.RegisteredCapitalCurrencyField;
            }
            set {
                if ((object.ReferenceEquals(this.RegisteredCapitalCurrencyField, value) != true)) {
                    this.RegisteredCapitalCurrencyField = value;
                    this.RaisePropertyChanged("RegisteredCapitalCurrency");
                }
            }
        }
        
        /// <summary>
        /// This is stored separately from RegisteredCapitalCurrency. A change to one does not
        /// notify for the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCZBJE")]
        public System.Nullable<double> RegisteredCapitalAmount {
            get {
                return this.RegisteredCapitalAmountField;
            }
            set {
                if ((this.RegisteredCapitalAmountField.Equals(value) != true)) {
                    this.RegisteredCapitalAmountField = value;
                    this.RaisePropertyChanged("RegisteredCapitalAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string CertificateNumber {
            get {
                return this.CertificateNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateNumberField, value) != true)) {
                    this.CertificateNumberField = value;
                    this.RaisePropertyChanged("CertificateNumber");
                }
            }
        }
    }
}
