namespace Mibeto.KJPT.Client.Server.MibetoService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SKWGQYXXBGB_BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SKWGQYXXBGB_BTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReporterTaxNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReporterCompanyNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShareholdingDocumentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RelatedDealingsNonShareholderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RelatedDealingsAnnualFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RelatedDealingsTransactionTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ForeignEnterpriseActivityLocationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ProcessedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PayeeLegalRepresentativeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PayeeResidencyStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PayeeTaxYearStartField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PayeeTaxYearEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PayeeTaxNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PayeeCompanyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PayeeRegisteredAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> PayeeIncomeInCnyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PayeeBusinessScopeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ForeignEnterpriseConditionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentityDocumentNumberField;

        [System.Runtime.Serialization.DataMemberAttribute(Name="BGRNSRSBH")]
        public string BGRNSRSBH {
            get {
                return this.ReporterTaxNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.ReporterTaxNumberField, value) != true)) {
                    this.ReporterTaxNumberField = value;
                    this.RaisePropertyChanged("BGRNSRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BGRQYMC")]
        public string BGRQYMC {
            get {
                return this.ReporterCompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReporterCompanyNameField, value) != true)) {
                    this.ReporterCompanyNameField = value;
                    this.RaisePropertyChanged("BGRQYMC");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
        public string BZ {
            get {
                return this.RemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksField, value) != true)) {
                    this.RemarksField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.RowCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RowCodeField, value) != true)) {
                    this.RowCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.RowSequenceField;
            }
            set {
                if ((this.RowSequenceField.Equals(value) != true)) {
                    this.RowSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="F_SQZB_ZJ")]
        public string F_SQZB_ZJ {
            get {
                return this.ShareholdingDocumentField;
            }
            set {
                if ((object.ReferenceEquals(this.ShareholdingDocumentField, value) != true)) {
                    this.ShareholdingDocumentField = value;
                    this.RaisePropertyChanged("F_SQZB_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LWQKFDSGJ")]
        public string LWQKFDSGJ {
            get {
                return this.RelatedDealingsNonShareholderField;
            }
            set {
                if ((object.ReferenceEquals(this.RelatedDealingsNonShareholderField, value) != true)) {
                    this.RelatedDealingsNonShareholderField = value;
                    this.RaisePropertyChanged("LWQKFDSGJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LWQKNDLRSFBGY")]
        public string LWQKNDLRSFBGY {
            get {
                return this.RelatedDealingsAnnualFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.RelatedDealingsAnnualFlagField, value) != true)) {
                    this.RelatedDealingsAnnualFlagField = value;
                    this.RaisePropertyChanged("LWQKNDLRSFBGY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LWQKSJSF")]
        public string LWQKSJSF {
            get {
                return this.RelatedDealingsTransactionTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.RelatedDealingsTransactionTypeField, value) != true)) {
                    this.RelatedDealingsTransactionTypeField = value;
                    this.RaisePropertyChanged("LWQKSJSF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="LWSKWGQYHDSD")]
        public string LWSKWGQYHDSD {
            get {
                return this.ForeignEnterpriseActivityLocationField;
            }
            set {
                if ((object.ReferenceEquals(this.ForeignEnterpriseActivityLocationField, value) != true)) {
                    this.ForeignEnterpriseActivityLocationField = value;
                    this.RaisePropertyChanged("LWSKWGQYHDSD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SKRCLSJ")]
        public System.Nullable<System.DateTime> SKRCLSJ {
            get {
                return this.ProcessedAtField;
            }
            set {
                if ((this.ProcessedAtField.Equals(value) != true)) {
                    this.ProcessedAtField = value;
                    this.RaisePropertyChanged("SKRCLSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SKRFDDBR")]
        public string SKRFDDBR {
            get {
                return this.PayeeLegalRepresentativeField;
            }
            set {
                if ((object.ReferenceEquals(this.PayeeLegalRepresentativeField, value) != true)) {
                    this.PayeeLegalRepresentativeField = value;
                    this.RaisePropertyChanged("SKRFDDBR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SKRJZBWHB")]
        public string SKRJZBWHB {
            get {
                return this.PayeeResidencyStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.PayeeResidencyStatusField, value) != true)) {
                    this.PayeeResidencyStatusField = value;
                    this.RaisePropertyChanged("SKRJZBWHB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SKRNSNDQ")]
        public string SKRNSNDQ {
            get {
                return this.PayeeTaxYearStartField;
            }
            set {
                if ((object.ReferenceEquals(this.PayeeTaxYearStartField, value) != true)) {
                    this.PayeeTaxYearStartField = value;
                    this.RaisePropertyChanged("SKRNSNDQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SKRNSNDZ")]
        public string SKRNSNDZ {
            get {
                return this.PayeeTaxYearEndField;
            }
            set {
                if ((object.ReferenceEquals(this.PayeeTaxYearEndField, value) != true)) {
                    this.PayeeTaxYearEndField = value;
                    this.RaisePropertyChanged("SKRNSNDZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SKRNSRSBH")]
        public string SKRNSRSBH {
            get {
                return this.PayeeTaxNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PayeeTaxNumberField, value) != true)) {
                    this.PayeeTaxNumberField = value;
                    this.RaisePropertyChanged("SKRNSRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SKRQYMC")]
        public string SKRQYMC {
            get {
                return this.PayeeCompanyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PayeeCompanyNameField, value) != true)) {
                    this.PayeeCompanyNameField = value;
                    this.RaisePropertyChanged("SKRQYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SKRZCDZ")]
        public string SKRZCDZ {
            get {
                return this.PayeeRegisteredAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.PayeeRegisteredAddressField, value) != true)) {
                    this.PayeeRegisteredAddressField = value;
                    this.RaisePropertyChanged("SKRZCDZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SKRZHRMBHLXY")]
        public System.Nullable<double> SKRZHRMBHLXY {
            get {
                return this.PayeeIncomeInCnyField;
            }
            set {
                if ((this.PayeeIncomeInCnyField.Equals(value) != true)) {
                    this.PayeeIncomeInCnyField = value;
                    this.RaisePropertyChanged("SKRZHRMBHLXY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SKRZYYWFW")]
        public string SKRZYYWFW {
            get {
                return this.PayeeBusinessScopeField;
            }
            set {
                if ((object.ReferenceEquals(this.PayeeBusinessScopeField, value) != true)) {
                    this.PayeeBusinessScopeField = value;
                    this.RaisePropertyChanged("SKRZYYWFW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SKWGQYGCTJ")]
        public string SKWGQYGCTJ {
            get {
                return this.ForeignEnterpriseConditionField;
            }
            set {
                if ((object.ReferenceEquals(this.ForeignEnterpriseConditionField, value) != true)) {
                    this.ForeignEnterpriseConditionField = value;
                    this.RaisePropertyChanged("SKWGQYGCTJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TBZT")]
        public string TBZT {
            get {
                return this.ReportStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportStatusField, value) != true)) {
                    this.ReportStatusField = value;
                    this.RaisePropertyChanged("TBZT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.IdentityDocumentNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentityDocumentNumberField, value) != true)) {
                    this.IdentityDocumentNumberField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SKWGLRFPEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SKWGLRFPEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProfitAmountOneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProfitAmountTwoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProfitRatioOneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProfitRatioTwoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentityDocumentNumberField;

        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.RowCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RowCodeField, value) != true)) {
                    this.RowCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.RowSequenceField;
            }
            set {
                if ((this.RowSequenceField.Equals(value) != true)) {
                    this.RowSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="WB1")]
        public string WB1 {
            get {
                return this.ProfitAmountOneField;
            }
            set {
                if ((object.ReferenceEquals(this.ProfitAmountOneField, value) != true)) {
                    this.ProfitAmountOneField = value;
                    this.RaisePropertyChanged("WB1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="WB2")]
        public string WB2 {
            get {
                return this.ProfitAmountTwoField;
            }
            set {
                if ((object.ReferenceEquals(this.ProfitAmountTwoField, value) != true)) {
                    this.ProfitAmountTwoField = value;
                    this.RaisePropertyChanged("WB2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="WZ1")]
        public string WZ1 {
            get {
                return this.ProfitRatioOneField;
            }
            set {
                if ((object.ReferenceEquals(this.ProfitRatioOneField, value) != true)) {
                    this.ProfitRatioOneField = value;
                    this.RaisePropertyChanged("WZ1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="WZ2")]
        public string WZ2 {
            get {
                return this.ProfitRatioTwoField;
            }
            set {
                if ((object.ReferenceEquals(this.ProfitRatioTwoField, value) != true)) {
                    this.ProfitRatioTwoField = value;
                    this.RaisePropertyChanged("WZ2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.IdentityDocumentNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentityDocumentNumberField, value) != true)) {
                    this.IdentityDocumentNumberField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CYSKWGQYDZGJMGDCGXXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_CYSKWGQYDZGJMGDCGXXEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ShareholdingRatioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ShareholdingAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RowCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RowSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShareholderNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CalculatedShareRatioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CalculatedShareAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CalculatedEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CalculatedStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentityDocumentNumberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TotalShareRatioField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TotalShareAmountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TotalEndTimeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TotalStartTimeField;

        [System.Runtime.Serialization.DataMemberAttribute(Name="CGBL")]
        public System.Nullable<double> CGBL {
            get {
                return this.ShareholdingRatioField;
            }
            set {
                if ((this.ShareholdingRatioField.Equals(value) != true)) {
                    this.ShareholdingRatioField = value;
                    this.RaisePropertyChanged("CGBL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CGSL")]
        public System.Nullable<double> CGSL {
            get {
                return this.ShareholdingAmountField;
            }
            set {
                if ((this.ShareholdingAmountField.Equals(value) != true)) {
                    this.ShareholdingAmountField = value;
                    this.RaisePropertyChanged("CGSL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.RowCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RowCodeField, value) != true)) {
                    this.RowCodeField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.RowSequenceField;
            }
            set {
                if ((this.RowSequenceField.Equals(value) != true)) {
                    this.RowSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GDMC")]
        public string GDMC {
            get {
                return this.ShareholderNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ShareholderNameField, value) != true)) {
                    this.ShareholderNameField = value;
                    this.RaisePropertyChanged("GDMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JJCGBL")]
        public System.Nullable<double> JJCGBL {
            get {
                return this.CalculatedShareRatioField;
            }
            set {
                if ((this.CalculatedShareRatioField.Equals(value) != true)) {
                    this.CalculatedShareRatioField = value;
                    this.RaisePropertyChanged("JJCGBL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JJCGSL")]
        public System.Nullable<double> JJCGSL {
            get {
                return this.CalculatedShareAmountField;
            }
            set {
                if ((this.CalculatedShareAmountField.Equals(value) != true)) {
                    this.CalculatedShareAmountField = value;
                    this.RaisePropertyChanged("JJCGSL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JJJSSJ")]
        public System.Nullable<System.DateTime> JJJSSJ {
            get {
                return this.CalculatedEndTimeField;
            }
            set {
                if ((this.CalculatedEndTimeField.Equals(value) != true)) {
                    this.CalculatedEndTimeField = value;
                    this.RaisePropertyChanged("JJJSSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JJKSSJ")]
        public System.Nullable<System.DateTime> JJKSSJ {
            get {
                return this.CalculatedStartTimeField;
            }
            set {
                if ((this.CalculatedStartTimeField.Equals(value) != true)) {
                    this.CalculatedStartTimeField = value;
                    this.RaisePropertyChanged("JJKSSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.IdentityDocumentNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentityDocumentNumberField, value) != true)) {
                    this.IdentityDocumentNumberField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJCGBL")]
        public System.Nullable<double> ZJCGBL {
            get {
                return this.TotalShareRatioField;
            }
            set {
                if ((this.TotalShareRatioField.Equals(value) != true)) {
                    this.TotalShareRatioField = value;
                    this.RaisePropertyChanged("ZJCGBL");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJCGSL")]
        public System.Nullable<double> ZJCGSL {
            get {
                return this.TotalShareAmountField;
            }
            set {
                if ((this.TotalShareAmountField.Equals(value) != true)) {
                    this.TotalShareAmountField = value;
                    this.RaisePropertyChanged("ZJCGSL");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJJSSJ")]
        public System.Nullable<System.DateTime> ZJJSSJ {
            get {
                return this.TotalEndTimeField;
            }
            set {
                if ((this.TotalEndTimeField.Equals(value) != true)) {
                    this.TotalEndTimeField = value;
                    this.RaisePropertyChanged("ZJJSSJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJKSSJ")]
        public System.Nullable<System.DateTime> ZJKSSJ {
            get {
                return this.TotalStartTimeField;
            }
            set {
                if ((this.TotalStartTimeField.Equals(value) != true)) {
                    this.TotalStartTimeField = value;
                    this.RaisePropertyChanged("ZJKSSJ");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveTheSKWGQYtAXReportEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SaveTheSKWGQYtAXReportEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CYSKWGQYDZGJMGDCGXXEntity[] ShareholderHoldingEntriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SKWGLRFPEntity[] listSB_SKWGLRFPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity sb_sbjlbEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity sb_sbzbEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SKWGQYXXBGB_BTEntity sb_skwgqyxxbgb_btEntityField;

        [System.Runtime.Serialization.DataMemberAttribute(Name="listSB_CYSKWGQYDZGJMGDCGXX")]
        public SB_CYSKWGQYDZGJMGDCGXXEntity[] listSB_CYSKWGQYDZGJMGDCGXX {
            get {
                return this.ShareholderHoldingEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.ShareholderHoldingEntriesField, value) != true)) {
                    this.ShareholderHoldingEntriesField = value;
                    this.RaisePropertyChanged("listSB_CYSKWGQYDZGJMGDCGXX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SKWGLRFPEntity[] listSB_SKWGLRFP {
            get {
                return this.listSB_SKWGLRFPField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SKWGLRFPField, value) != true)) {
                    this.listSB_SKWGLRFPField = value;
                    this.RaisePropertyChanged("listSB_SKWGLRFP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBJLBEntity sb_sbjlbEntity {
            get {
                return this.sb_sbjlbEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbjlbEntityField, value) != true)) {
                    this.sb_sbjlbEntityField = value;
                    this.RaisePropertyChanged("sb_sbjlbEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBZBEntity sb_sbzbEntity {
            get {
                return this.sb_sbzbEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbzbEntityField, value) != true)) {
                    this.sb_sbzbEntityField = value;
                    this.RaisePropertyChanged("sb_sbzbEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SKWGQYXXBGB_BTEntity sb_skwgqyxxbgb_btEntity {
            get {
                return this.sb_skwgqyxxbgb_btEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_skwgqyxxbgb_btEntityField, value) != true)) {
                    this.sb_skwgqyxxbgb_btEntityField = value;
                    this.RaisePropertyChanged("sb_skwgqyxxbgb_btEntity");
                }
            }
        }
    }
}
