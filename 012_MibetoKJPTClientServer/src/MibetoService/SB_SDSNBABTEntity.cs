namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBABTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBABTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> FormVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgentHandlerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgentLicenseNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgentFilingDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilingKindField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AcceptedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AcceptedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AcceptingTaxOfficeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line100000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line101010Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line101020Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line102010Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line102020Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line103000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line104000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line105000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line105010Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line105020Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line105030Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line105040Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line105050Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line105060Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line105070Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line105080Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line105081Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line105090Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line105091Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line105100Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line105110Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line105120Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line106000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line107010Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line107011Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line107012Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line107013Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line107014Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line107020Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line107030Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line107040Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line107041Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line107042Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line107050Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line108000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line108010Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line108020Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line108030Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line109000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> Line109010Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReservedText1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReservedText2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ReservedCount3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ReservedDate4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CostMethodCode207Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LeasedPropertyUseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RiskAdjustment107Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CYRS104Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TableSerialNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SequenceNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DepreciationMethod206Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HighTechCertificateNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HighTechCertificateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JointVentureTaxCode101Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JointVentureOrgLimitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CompensationMethod208Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManufacturerQualifyingNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RetailerCertificateNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoftwareCertificateNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> OverseasManagementFee108Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ForeignControlledEnterprise106Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CapitalSurplus204Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountingPolicyCode202Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountingSoftwareName203Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> AccountingStandardCode205Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountingItemNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EnterpriseEstablishedDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompanyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxIdentificationNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoftwareProductCertificateNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SoftwareEnterpriseCertificateNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SoftwareEnterpriseCertificateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> FilingTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IncomeTaxAccountingMethod209Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> PreferentialServiceScopeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> TransferPricingMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CostAllocationMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SubsidiaryCount109Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndustryCode103Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodEndDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PeriodStartDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyConversionBasis201Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> FillStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ForeignDevelopmentFundCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtraText1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtraText2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtraText3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtraText4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtraText5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TotalAssets102Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AssetTotal105Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentityNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentityDocumentNameField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A000000")]
        public System.Nullable<short> A000000 {
            get {
                return this.FormVersionField;
            }
            set {
                if ((this.FormVersionField.Equals(value) != true)) {
                    this.FormVersionField = value;
                    this.RaisePropertyChanged("A000000");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A000000DLJBR")]
        public string A000000DLJBR {
            get {
                return this.AgentHandlerField;
            }
            set {
                if ((object.ReferenceEquals(this.AgentHandlerField, value) != true)) {
                    this.AgentHandlerField = value;
                    this.RaisePropertyChanged("A000000DLJBR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A000000DLJBRZYZJHM")]
        public string A000000DLJBRZYZJHM {
            get {
                return this.AgentLicenseNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AgentLicenseNumberField, value) != true)) {
                    this.AgentLicenseNumberField = value;
                    this.RaisePropertyChanged("A000000DLJBRZYZJHM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A000000DLSBRQ")]
        public string A000000DLSBRQ {
            get {
                return this.AgentFilingDateField;
            }
            set {
                if ((object.ReferenceEquals(this.AgentFilingDateField, value) != true)) {
                    this.AgentFilingDateField = value;
                    this.RaisePropertyChanged("A000000DLSBRQ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A000000SBLX")]
        public string A000000SBLX {
            get {
                return this.FilingKindField;
            }
            set {
                if ((object.ReferenceEquals(this.FilingKindField, value) != true)) {
                    this.FilingKindField = value;
                    this.RaisePropertyChanged("A000000SBLX");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A000000SLR")]
        public string A000000SLR {
            get {
                return this.AcceptedByField;
            }
            set {
                if ((object.ReferenceEquals(this.AcceptedByField, value) != true)) {
                    this.AcceptedByField = value;
                    this.RaisePropertyChanged("A000000SLR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A000000SLRQ")]
        public string A000000SLRQ {
            get {
                return this.AcceptedDateField;
            }
            set {
                if ((object.ReferenceEquals(this.AcceptedDateField, value) != true)) {
                    this.AcceptedDateField = value;
                    this.RaisePropertyChanged("A000000SLRQ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A000000SLSWJG")]
        public string A000000SLSWJG {
            get {
                return this.AcceptingTaxOfficeField;
            }
            set {
                if ((object.ReferenceEquals(this.AcceptingTaxOfficeField, value) != true)) {
                    this.AcceptingTaxOfficeField = value;
                    this.RaisePropertyChanged("A000000SLSWJG");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A100000")]
        public System.Nullable<short> A100000 {
            get {
                return this.Line100000Field;
            }
            set {
                if ((this.Line100000Field.Equals(value) != true)) {
                    this.Line100000Field = value;
                    this.RaisePropertyChanged("A100000");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A101010")]
        public System.Nullable<short> A101010 {
            get {
                return this.Line101010Field;
            }
            set {
                if ((this.Line101010Field.Equals(value) != true)) {
                    this.Line101010Field = value;
                    this.RaisePropertyChanged("A101010");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A101020")]
        public System.Nullable<short> A101020 {
            get {
                return this.Line101020Field;
            }
            set {
                if ((this.Line101020Field.Equals(value) != true)) {
                    this.Line101020Field = value;
                    this.RaisePropertyChanged("A101020");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A102010")]
        public System.Nullable<short> A102010 {
            get {
                return this.Line102010Field;
            }
            set {
                if ((this.Line102010Field.Equals(value) != true)) {
                    this.Line102010Field = value;
                    this.RaisePropertyChanged("A102010");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A102020")]
        public System.Nullable<short> A102020 {
            get {
                return this.Line102020Field;
            }
            set {
                if ((this.Line102020Field.Equals(value) != true)) {
                    this.Line102020Field = value;
                    this.RaisePropertyChanged("A102020");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A103000")]
        public System.Nullable<short> A103000 {
            get {
                return this.Line103000Field;
            }
            set {
                if ((this.Line103000Field.Equals(value) != true)) {
                    this.Line103000Field = value;
                    this.RaisePropertyChanged("A103000");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A104000")]
        public System.Nullable<short> A104000 {
            get {
                return this.Line104000Field;
            }
            set {
                if ((this.Line104000Field.Equals(value) != true)) {
                    this.Line104000Field = value;
                    this.RaisePropertyChanged("A104000");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A105000")]
        public System.Nullable<short> A105000 {
            get {
                return this.Line105000Field;
            }
            set {
                if ((this.Line105000Field.Equals(value) != true)) {
                    this.Line105000Field = value;
                    this.RaisePropertyChanged("A105000");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A105010")]
        public System.Nullable<short> A105010 {
            get {
                return this.Line105010Field;
            }
            set {
                if ((this.Line105010Field.Equals(value) != true)) {
                    this.Line105010Field = value;
                    this.RaisePropertyChanged("A105010");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A105020")]
        public System.Nullable<short> A105020 {
            get {
                return this.Line105020Field;
            }
            set {
                if ((this.Line105020Field.Equals(value) != true)) {
                    this.Line105020Field = value;
                    this.RaisePropertyChanged("A105020");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A105030")]
        public System.Nullable<short> A105030 {
            get {
                return this.Line105030Field;
            }
            set {
                if ((this.Line105030Field.Equals(value) != true)) {
                    this.Line105030Field = value;
                    this.RaisePropertyChanged("A105030");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A105040")]
        public System.Nullable<short> A105040 {
            get {
                return this.Line105040Field;
            }
            set {
                if ((this.Line105040Field.Equals(value) != true)) {
                    this.Line105040Field = value;
                    this.RaisePropertyChanged("A105040");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A105050")]
        public System.Nullable<short> A105050 {
            get {
                return this.Line105050Field;
            }
            set {
                if ((this.Line105050Field.Equals(value) != true)) {
                    this.Line105050Field = value;
                    this.RaisePropertyChanged("A105050");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A105060")]
        public System.Nullable<short> A105060 {
            get {
                return this.Line105060Field;
            }
            set {
                if ((this.Line105060Field.Equals(value) != true)) {
                    this.Line105060Field = value;
                    this.RaisePropertyChanged("A105060");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A105070")]
        public System.Nullable<short> A105070 {
            get {
                return this.Line105070Field;
            }
            set {
                if ((this.Line105070Field.Equals(value) != true)) {
                    this.Line105070Field = value;
                    this.RaisePropertyChanged("A105070");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A105080")]
        public System.Nullable<short> A105080 {
            get {
                return this.Line105080Field;
            }
            set {
                if ((this.Line105080Field.Equals(value) != true)) {
                    this.Line105080Field = value;
                    this.RaisePropertyChanged("A105080");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A105081")]
        public System.Nullable<short> A105081 {
            get {
                return this.Line105081Field;
            }
            set {
                if ((this.Line105081Field.Equals(value) != true)) {
                    this.Line105081Field = value;
                    this.RaisePropertyChanged("A105081");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A105090")]
        public System.Nullable<short> A105090 {
            get {
                return this.Line105090Field;
            }
            set {
                if ((this.Line105090Field.Equals(value) != true)) {
                    this.Line105090Field = value;
                    this.RaisePropertyChanged("A105090");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A105091")]
        public System.Nullable<short> A105091 {
            get {
                return this.Line105091Field;
            }
            set {
                if ((this.Line105091Field.Equals(value) != true)) {
                    this.Line105091Field = value;
                    this.RaisePropertyChanged("A105091");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A105100")]
        public System.Nullable<short> A105100 {
            get {
                return this.Line105100Field;
            }
            set {
                if ((this.Line105100Field.Equals(value) != true)) {
                    this.Line105100Field = value;
                    this.RaisePropertyChanged("A105100");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A105110")]
        public System.Nullable<short> A105110 {
            get {
                return this.Line105110Field;
            }
            set {
                if ((this.Line105110Field.Equals(value) != true)) {
                    this.Line105110Field = value;
                    this.RaisePropertyChanged("A105110");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A105120")]
        public System.Nullable<short> A105120 {
            get {
                return this.Line105120Field;
            }
            set {
                if ((this.Line105120Field.Equals(value) != true)) {
                    this.Line105120Field = value;
                    this.RaisePropertyChanged("A105120");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A106000")]
        public System.Nullable<short> A106000 {
            get {
                return this.Line106000Field;
            }
            set {
                if ((this.Line106000Field.Equals(value) != true)) {
                    this.Line106000Field = value;
                    this.RaisePropertyChanged("A106000");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A107010")]
        public System.Nullable<short> A107010 {
            get {
                return this.Line107010Field;
            }
            set {
                if ((this.Line107010Field.Equals(value) != true)) {
                    this.Line107010Field = value;
                    this.RaisePropertyChanged("A107010");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A107011")]
        public System.Nullable<short> A107011 {
            get {
                return this.Line107011Field;
            }
            set {
                if ((this.Line107011Field.Equals(value) != true)) {
                    this.Line107011Field = value;
                    this.RaisePropertyChanged("A107011");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A107012")]
        public System.Nullable<short> A107012 {
            get {
                return this.Line107012Field;
            }
            set {
                if ((this.Line107012Field.Equals(value) != true)) {
                    this.Line107012Field = value;
                    this.RaisePropertyChanged("A107012");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A107013")]
        public System.Nullable<short> A107013 {
            get {
                return this.Line107013Field;
            }
            set {
                if ((this.Line107013Field.Equals(value) != true)) {
                    this.Line107013Field = value;
                    this.RaisePropertyChanged("A107013");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A107014")]
        public System.Nullable<short> A107014 {
            get {
                return this.Line107014Field;
            }
            set {
                if ((this.Line107014Field.Equals(value) != true)) {
                    this.Line107014Field = value;
                    this.RaisePropertyChanged("A107014");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A107020")]
        public System.Nullable<short> A107020 {
            get {
                return this.Line107020Field;
            }
            set {
                if ((this.Line107020Field.Equals(value) != true)) {
                    this.Line107020Field = value;
                    this.RaisePropertyChanged("A107020");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A107030")]
        public System.Nullable<short> A107030 {
            get {
                return this.Line107030Field;
            }
            set {
                if ((this.Line107030Field.Equals(value) != true)) {
                    this.Line107030Field = value;
                    this.RaisePropertyChanged("A107030");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A107040")]
        public System.Nullable<short> A107040 {
            get {
                return this.Line107040Field;
            }
            set {
                if ((this.Line107040Field.Equals(value) != true)) {
                    this.Line107040Field = value;
                    this.RaisePropertyChanged("A107040");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A107041")]
        public System.Nullable<short> A107041 {
            get {
                return this.Line107041Field;
            }
            set {
                if ((this.Line107041Field.Equals(value) != true)) {
                    this.Line107041Field = value;
                    this.RaisePropertyChanged("A107041");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A107042")]
        public System.Nullable<short> A107042 {
            get {
                return this.Line107042Field;
            }
            set {
                if ((this.Line107042Field.Equals(value) != true)) {
                    this.Line107042Field = value;
                    this.RaisePropertyChanged("A107042");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A107050")]
        public System.Nullable<short> A107050 {
            get {
                return this.Line107050Field;
            }
            set {
                if ((this.Line107050Field.Equals(value) != true)) {
                    this.Line107050Field = value;
                    this.RaisePropertyChanged("A107050");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A108000")]
        public System.Nullable<short> A108000 {
            get {
                return this.Line108000Field;
            }
            set {
                if ((this.Line108000Field.Equals(value) != true)) {
                    this.Line108000Field = value;
                    this.RaisePropertyChanged("A108000");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A108010")]
        public System.Nullable<short> A108010 {
            get {
                return this.Line108010Field;
            }
            set {
                if ((this.Line108010Field.Equals(value) != true)) {
                    this.Line108010Field = value;
                    this.RaisePropertyChanged("A108010");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A108020")]
        public System.Nullable<short> A108020 {
            get {
                return this.Line108020Field;
            }
            set {
                if ((this.Line108020Field.Equals(value) != true)) {
                    this.Line108020Field = value;
                    this.RaisePropertyChanged("A108020");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A108030")]
        public System.Nullable<short> A108030 {
            get {
                return this.Line108030Field;
            }
            set {
                if ((this.Line108030Field.Equals(value) != true)) {
                    this.Line108030Field = value;
                    this.RaisePropertyChanged("A108030");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A109000")]
        public System.Nullable<short> A109000 {
            get {
                return this.Line109000Field;
            }
            set {
                if ((this.Line109000Field.Equals(value) != true)) {
                    this.Line109000Field = value;
                    this.RaisePropertyChanged("A109000");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="A109010")]
        public System.Nullable<short> A109010 {
            get {
                return this.Line109010Field;
            }
            set {
                if ((this.Line109010Field.Equals(value) != true)) {
                    this.Line109010Field = value;
                    this.RaisePropertyChanged("A109010");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string BBXMBM {
            get {
                return this.ReportItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemCodeField, value) != true)) {
                    this.ReportItemCodeField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.ReportItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportItemNameField, value) != true)) {
                    this.ReportItemNameField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BY1")]
        public string BY1 {
            get {
                return this.ReservedText1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReservedText1Field, value) != true)) {
                    this.ReservedText1Field = value;
                    this.RaisePropertyChanged("BY1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BY2")]
        public string BY2 {
            get {
                return this.ReservedText2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ReservedText2Field, value) != true)) {
                    this.ReservedText2Field = value;
                    this.RaisePropertyChanged("BY2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BY3")]
        public System.Nullable<int> BY3 {
            get {
                return this.ReservedCount3Field;
            }
            set {
                if ((this.ReservedCount3Field.Equals(value) != true)) {
                    this.ReservedCount3Field = value;
                    this.RaisePropertyChanged("BY3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BY4")]
        public System.Nullable<System.DateTime> BY4 {
            get {
                return this.ReservedDate4Field;
            }
            set {
                if ((this.ReservedDate4Field.Equals(value) != true)) {
                    this.ReservedDate4Field = value;
                    this.RaisePropertyChanged("BY4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CHCBJSFF207")]
        public string CHCBJSFF207 {
            get {
                return this.CostMethodCode207Field;
            }
            set {
                if ((object.ReferenceEquals(this.CostMethodCode207Field, value) != true)) {
                    this.CostMethodCode207Field = value;
                    this.RaisePropertyChanged("CHCBJSFF207");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CPFWSYGDDFW")]
        public string CPFWSYGDDFW {
            get {
                return this.LeasedPropertyUseField;
            }
            set {
                if ((object.ReferenceEquals(this.LeasedPropertyUseField, value) != true)) {
                    this.LeasedPropertyUseField = value;
                    this.RaisePropertyChanged("CPFWSYGDDFW");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CSGJFXZHJZHY107")]
        public System.Nullable<short> CSGJFXZHJZHY107 {
            get {
                return this.RiskAdjustment107Field;
            }
            set {
                if ((this.RiskAdjustment107Field.Equals(value) != true)) {
                    this.RiskAdjustment107Field = value;
                    this.RaisePropertyChanged("CSGJFXZHJZHY107");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CYRS104 {
            get {
                return this.CYRS104Field;
            }
            set {
                if ((object.ReferenceEquals(this.CYRS104Field, value) != true)) {
                    this.CYRS104Field = value;
                    this.RaisePropertyChanged("CYRS104");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.TableSerialNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TableSerialNumberField, value) != true)) {
                    this.TableSerialNumberField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.SequenceNumberField;
            }
            set {
                if ((this.SequenceNumberField.Equals(value) != true)) {
                    this.SequenceNumberField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GDZCZJFF206")]
        public string GDZCZJFF206 {
            get {
                return this.DepreciationMethod206Field;
            }
            set {
                if ((object.ReferenceEquals(this.DepreciationMethod206Field, value) != true)) {
                    this.DepreciationMethod206Field = value;
                    this.RaisePropertyChanged("GDZCZJFF206");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXJSQYZSBH")]
        public string GXJSQYZSBH {
            get {
                return this.HighTechCertificateNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.HighTechCertificateNumberField, value) != true)) {
                    this.HighTechCertificateNumberField = value;
                    this.RaisePropertyChanged("GXJSQYZSBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXJSQYZSQDSJ")]
        public System.Nullable<System.DateTime> GXJSQYZSQDSJ {
            get {
                return this.HighTechCertificateDateField;
            }
            set {
                if ((this.HighTechCertificateDateField.Equals(value) != true)) {
                    this.HighTechCertificateDateField = value;
                    this.RaisePropertyChanged("GXJSQYZSQDSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string GXR {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.UpdatedAtField;
            }
            set {
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HZNSQY101")]
        public System.Nullable<short> HZNSQY101 {
            get {
                return this.JointVentureTaxCode101Field;
            }
            set {
                if ((this.JointVentureTaxCode101Field.Equals(value) != true)) {
                    this.JointVentureTaxCode101Field = value;
                    this.RaisePropertyChanged("HZNSQY101");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HZNSQYFZJGYBAYHSXQD")]
        public System.Nullable<short> HZNSQYFZJGYBAYHSXQD {
            get {
                return this.JointVentureOrgLimitField;
            }
            set {
                if ((this.JointVentureOrgLimitField.Equals(value) != true)) {
                    this.JointVentureOrgLimitField = value;
                    this.RaisePropertyChanged("HZNSQYFZJGYBAYHSXQD");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HZSSHSFF208")]
        public System.Nullable<short> HZSSHSFF208 {
            get {
                return this.CompensationMethod208Field;
            }
            set {
                if ((this.CompensationMethod208Field.Equals(value) != true)) {
                    this.CompensationMethod208Field = value;
                    this.RaisePropertyChanged("HZSSHSFF208");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JCDLSCQYRDWH")]
        public string JCDLSCQYRDWH {
            get {
                return this.ManufacturerQualifyingNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ManufacturerQualifyingNumberField, value) != true)) {
                    this.ManufacturerQualifyingNumberField = value;
                    this.RaisePropertyChanged("JCDLSCQYRDWH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JCDLSJQYRDZSBH")]
        public string JCDLSJQYRDZSBH {
            get {
                return this.RetailerCertificateNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RetailerCertificateNumberField, value) != true)) {
                    this.RetailerCertificateNumberField = value;
                    this.RaisePropertyChanged("JCDLSJQYRDZSBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JSJXXXTJCZZDJRDZSBH")]
        public string JSJXXXTJCZZDJRDZSBH {
            get {
                return this.SoftwareCertificateNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SoftwareCertificateNumberField, value) != true)) {
                    this.SoftwareCertificateNumberField = value;
                    this.RaisePropertyChanged("JSJXXXTJCZZDJRDZSBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JWGLJY108")]
        public System.Nullable<short> JWGLJY108 {
            get {
                return this.OverseasManagementFee108Field;
            }
            set {
                if ((this.OverseasManagementFee108Field.Equals(value) != true)) {
                    this.OverseasManagementFee108Field = value;
                    this.RaisePropertyChanged("JWGLJY108");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JWZZKGJMQY106")]
        public System.Nullable<short> JWZZKGJMQY106 {
            get {
                return this.ForeignControlledEnterprise106Field;
            }
            set {
                if ((this.ForeignControlledEnterprise106Field.Equals(value) != true)) {
                    this.ForeignControlledEnterprise106Field = value;
                    this.RaisePropertyChanged("JWZZKGJMQY106");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JZBWB204")]
        public System.Nullable<short> JZBWB204 {
            get {
                return this.CapitalSurplus204Field;
            }
            set {
                if ((this.CapitalSurplus204Field.Equals(value) != true)) {
                    this.CapitalSurplus204Field = value;
                    this.RaisePropertyChanged("JZBWB204");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="KJDACFD202")]
        public string KJDACFD202 {
            get {
                return this.AccountingPolicyCode202Field;
            }
            set {
                if ((object.ReferenceEquals(this.AccountingPolicyCode202Field, value) != true)) {
                    this.AccountingPolicyCode202Field = value;
                    this.RaisePropertyChanged("KJDACFD202");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="KJHSRJ203")]
        public string KJHSRJ203 {
            get {
                return this.AccountingSoftwareName203Field;
            }
            set {
                if ((object.ReferenceEquals(this.AccountingSoftwareName203Field, value) != true)) {
                    this.AccountingSoftwareName203Field = value;
                    this.RaisePropertyChanged("KJHSRJ203");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="KJZCHGJSFSSBH205")]
        public System.Nullable<short> KJZCHGJSFSSBH205 {
            get {
                return this.AccountingStandardCode205Field;
            }
            set {
                if ((this.AccountingStandardCode205Field.Equals(value) != true)) {
                    this.AccountingStandardCode205Field = value;
                    this.RaisePropertyChanged("KJZCHGJSFSSBH205");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="KJZGXM")]
        public string KJZGXM {
            get {
                return this.AccountingItemNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountingItemNameField, value) != true)) {
                    this.AccountingItemNameField = value;
                    this.RaisePropertyChanged("KJZGXM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QYCLRQ")]
        public System.Nullable<System.DateTime> QYCLRQ {
            get {
                return this.EnterpriseEstablishedDateField;
            }
            set {
                if ((this.EnterpriseEstablishedDateField.Equals(value) != true)) {
                    this.EnterpriseEstablishedDateField = value;
                    this.RaisePropertyChanged("QYCLRQ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QYMC")]
        public string QYMC {
            get {
                return this.CompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CompanyNameField, value) != true)) {
                    this.CompanyNameField = value;
                    this.RaisePropertyChanged("QYMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QYSH")]
        public string QYSH {
            get {
                return this.TaxIdentificationNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxIdentificationNumberField, value) != true)) {
                    this.TaxIdentificationNumberField = value;
                    this.RaisePropertyChanged("QYSH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="RJCPDJZSBH")]
        public string RJCPDJZSBH {
            get {
                return this.SoftwareProductCertificateNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SoftwareProductCertificateNumberField, value) != true)) {
                    this.SoftwareProductCertificateNumberField = value;
                    this.RaisePropertyChanged("RJCPDJZSBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="RJQYRDZSBH")]
        public string RJQYRDZSBH {
            get {
                return this.SoftwareEnterpriseCertificateNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SoftwareEnterpriseCertificateNumberField, value) != true)) {
                    this.SoftwareEnterpriseCertificateNumberField = value;
                    this.RaisePropertyChanged("RJQYRDZSBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="RJQYZSQDRQ")]
        public System.Nullable<System.DateTime> RJQYZSQDRQ {
            get {
                return this.SoftwareEnterpriseCertificateDateField;
            }
            set {
                if ((this.SoftwareEnterpriseCertificateDateField.Equals(value) != true)) {
                    this.SoftwareEnterpriseCertificateDateField = value;
                    this.RaisePropertyChanged("RJQYZSQDRQ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SBLX")]
        public System.Nullable<short> SBLX {
            get {
                return this.FilingTypeField;
            }
            set {
                if ((this.FilingTypeField.Equals(value) != true)) {
                    this.FilingTypeField = value;
                    this.RaisePropertyChanged("SBLX");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SDSKJHSFF209")]
        public System.Nullable<short> SDSKJHSFF209 {
            get {
                return this.IncomeTaxAccountingMethod209Field;
            }
            set {
                if ((this.IncomeTaxAccountingMethod209Field.Equals(value) != true)) {
                    this.IncomeTaxAccountingMethod209Field = value;
                    this.RaisePropertyChanged("SDSKJHSFF209");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SDYHJDWFWGXW")]
        public System.Nullable<short> SDYHJDWFWGXW {
            get {
                return this.PreferentialServiceScopeField;
            }
            set {
                if ((this.PreferentialServiceScopeField.Equals(value) != true)) {
                    this.PreferentialServiceScopeField = value;
                    this.RaisePropertyChanged("SDYHJDWFWGXW");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SFFSTPSXW")]
        public System.Nullable<short> SFFSTPSXW {
            get {
                return this.TransferPricingMethodField;
            }
            set {
                if ((this.TransferPricingMethodField.Equals(value) != true)) {
                    this.TransferPricingMethodField = value;
                    this.RaisePropertyChanged("SFFSTPSXW");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SFFSZDAQZLSG")]
        public System.Nullable<short> SFFSZDAQZLSG {
            get {
                return this.CostAllocationMethodField;
            }
            set {
                if ((this.CostAllocationMethodField.Equals(value) != true)) {
                    this.CostAllocationMethodField = value;
                    this.RaisePropertyChanged("SFFSZDAQZLSG");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSGS109")]
        public System.Nullable<short> SSGS109 {
            get {
                return this.SubsidiaryCount109Field;
            }
            set {
                if ((this.SubsidiaryCount109Field.Equals(value) != true)) {
                    this.SubsidiaryCount109Field = value;
                    this.RaisePropertyChanged("SSGS109");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSHYMXDM103")]
        public string SSHYMXDM103 {
            get {
                return this.IndustryCode103Field;
            }
            set {
                if ((object.ReferenceEquals(this.IndustryCode103Field, value) != true)) {
                    this.IndustryCode103Field = value;
                    this.RaisePropertyChanged("SSHYMXDM103");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSJSRQ")]
        public System.Nullable<System.DateTime> SSJSRQ {
            get {
                return this.PeriodEndDateField;
            }
            set {
                if ((this.PeriodEndDateField.Equals(value) != true)) {
                    this.PeriodEndDateField = value;
                    this.RaisePropertyChanged("SSJSRQ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSKSSJ")]
        public System.Nullable<System.DateTime> SSKSSJ {
            get {
                return this.PeriodStartDateField;
            }
            set {
                if ((this.PeriodStartDateField.Equals(value) != true)) {
                    this.PeriodStartDateField = value;
                    this.RaisePropertyChanged("SSKSSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SYDKJZZHKJZD201")]
        public string SYDKJZZHKJZD201 {
            get {
                return this.CurrencyConversionBasis201Field;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyConversionBasis201Field, value) != true)) {
                    this.CurrencyConversionBasis201Field = value;
                    this.RaisePropertyChanged("SYDKJZZHKJZD201");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TBZT")]
        public System.Nullable<short> TBZT {
            get {
                return this.FillStatusField;
            }
            set {
                if ((this.FillStatusField.Equals(value) != true)) {
                    this.FillStatusField = value;
                    this.RaisePropertyChanged("TBZT");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YFXMKJJKCYJKFFYQKGJB")]
        public System.Nullable<short> YFXMKJJKCYJKFFYQKGJB {
            get {
                return this.ForeignDevelopmentFundCodeField;
            }
            set {
                if ((this.ForeignDevelopmentFundCodeField.Equals(value) != true)) {
                    this.ForeignDevelopmentFundCodeField = value;
                    this.RaisePropertyChanged("YFXMKJJKCYJKFFYQKGJB");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YXBY1")]
        public string YXBY1 {
            get {
                return this.ExtraText1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ExtraText1Field, value) != true)) {
                    this.ExtraText1Field = value;
                    this.RaisePropertyChanged("YXBY1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YXBY2")]
        public string YXBY2 {
            get {
                return this.ExtraText2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ExtraText2Field, value) != true)) {
                    this.ExtraText2Field = value;
                    this.RaisePropertyChanged("YXBY2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YXBY3")]
        public string YXBY3 {
            get {
                return this.ExtraText3Field;
            }
            set {
                if ((object.ReferenceEquals(this.ExtraText3Field, value) != true)) {
                    this.ExtraText3Field = value;
                    this.RaisePropertyChanged("YXBY3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YXBY4")]
        public string YXBY4 {
            get {
                return this.ExtraText4Field;
            }
            set {
                if ((object.ReferenceEquals(this.ExtraText4Field, value) != true)) {
                    this.ExtraText4Field = value;
                    this.RaisePropertyChanged("YXBY4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YXBY5")]
        public string YXBY5 {
            get {
                return this.ExtraText5Field;
            }
            set {
                if ((object.ReferenceEquals(this.ExtraText5Field, value) != true)) {
                    this.ExtraText5Field = value;
                    this.RaisePropertyChanged("YXBY5");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCZB102")]
        public string ZCZB102 {
            get {
                return this.TotalAssets102Field;
            }
            set {
                if ((object.ReferenceEquals(this.TotalAssets102Field, value) != true)) {
                    this.TotalAssets102Field = value;
                    this.RaisePropertyChanged("ZCZB102");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZCZE105")]
        public string ZCZE105 {
            get {
                return this.AssetTotal105Field;
            }
            set {
                if ((object.ReferenceEquals(this.AssetTotal105Field, value) != true)) {
                    this.AssetTotal105Field = value;
                    this.RaisePropertyChanged("ZCZE105");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.IdentityNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentityNumberField, value) != true)) {
                    this.IdentityNumberField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJGMC")]
        public string ZJGMC {
            get {
                return this.IdentityDocumentNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentityDocumentNameField, value) != true)) {
                    this.IdentityDocumentNameField = value;
                    this.RaisePropertyChanged("ZJGMC");
                }
            }
        }
    }
}
