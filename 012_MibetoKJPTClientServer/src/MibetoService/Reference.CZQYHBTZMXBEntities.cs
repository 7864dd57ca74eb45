namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_QYHB_GDXXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA_CZ_QYHB_GDXXEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MergedEnterpriseShareholderNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MergedTaxOfficeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ShareholdingRatioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecordNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RecordSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AttachmentIdentityNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxpayerIdentificationNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentityNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BHBQYGDMC")]
        public string BHBQYGDMC {
            get {
                return this.MergedEnterpriseShareholderNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MergedEnterpriseShareholderNameField, value) != true)) {
                    this.MergedEnterpriseShareholderNameField = value;
                    this.RaisePropertyChanged("BHBQYGDMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BHBSWJG")]
        public string BHBSWJG {
            get {
                return this.MergedTaxOfficeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.MergedTaxOfficeCodeField, value) != true)) {
                    this.MergedTaxOfficeCodeField = value;
                    this.RaisePropertyChanged("BHBSWJG");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.RecordNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordNumberField, value) != true)) {
                    this.RecordNumberField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.RecordSequenceField;
            }
            set {
                if ((this.RecordSequenceField.Equals(value) != true)) {
                    this.RecordSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_CLBG_ZJ")]
        public string F_CLBG_ZJ {
            get {
                return this.AttachmentIdentityNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AttachmentIdentityNumberField, value) != true)) {
                    this.AttachmentIdentityNumberField = value;
                    this.RaisePropertyChanged("F_CLBG_ZJ");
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
                return this.UpdatedTimeField;
            }
            set {
                if ((this.UpdatedTimeField.Equals(value) != true)) {
                    this.UpdatedTimeField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NSRSBH")]
        public string NSRSBH {
            get {
                return this.TaxpayerIdentificationNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxpayerIdentificationNumberField, value) != true)) {
                    this.TaxpayerIdentificationNumberField = value;
                    this.RaisePropertyChanged("NSRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_QYHB_QYXXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA_CZ_QYHB_QYXXEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MergedTaxpayerIdentificationNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MergedEnterpriseNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MergedTaxOfficeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecordNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RecordSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AttachmentIdentityNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentityNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BHBNSRSBH")]
        public string BHBNSRSBH {
            get {
                return this.MergedTaxpayerIdentificationNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.MergedTaxpayerIdentificationNumberField, value) != true)) {
                    this.MergedTaxpayerIdentificationNumberField = value;
                    this.RaisePropertyChanged("BHBNSRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BHBQYMC")]
        public string BHBQYMC {
            get {
                return this.MergedEnterpriseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MergedEnterpriseNameField, value) != true)) {
                    this.MergedEnterpriseNameField = value;
                    this.RaisePropertyChanged("BHBQYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BHBSWJG")]
        public string BHBSWJG {
            get {
                return this.MergedTaxOfficeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.MergedTaxOfficeCodeField, value) != true)) {
                    this.MergedTaxOfficeCodeField = value;
                    this.RaisePropertyChanged("BHBSWJG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.RecordNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordNumberField, value) != true)) {
                    this.RecordNumberField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.RecordSequenceField;
            }
            set {
                if ((this.RecordSequenceField.Equals(value) != true)) {
                    this.RecordSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_CLBG_ZJ")]
        public string F_CLBG_ZJ {
            get {
                return this.AttachmentIdentityNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AttachmentIdentityNumberField, value) != true)) {
                    this.AttachmentIdentityNumberField = value;
                    this.RaisePropertyChanged("F_CLBG_ZJ");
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
                return this.UpdatedTimeField;
            }
            set {
                if ((this.UpdatedTimeField.Equals(value) != true)) {
                    this.UpdatedTimeField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_QYHB_GQZCEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA_CZ_QYHB_GQZCEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecordNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RecordSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AttachmentIdentityNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShareholderNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> OriginalNetValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TaxBasisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProjectNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentityNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.RecordNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordNumberField, value) != true)) {
                    this.RecordNumberField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.RecordSequenceField;
            }
            set {
                if ((this.RecordSequenceField.Equals(value) != true)) {
                    this.RecordSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_CLBG_ZJ")]
        public string F_CLBG_ZJ {
            get {
                return this.AttachmentIdentityNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.AttachmentIdentityNumberField, value) != true)) {
                    this.AttachmentIdentityNumberField = value;
                    this.RaisePropertyChanged("F_CLBG_ZJ");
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
                return this.UpdatedTimeField;
            }
            set {
                if ((this.UpdatedTimeField.Equals(value) != true)) {
                    this.UpdatedTimeField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GYJZ")]
        public System.Nullable<double> GYJZ {
            get {
                return this.OriginalNetValueField;
            }
            set {
                if ((this.OriginalNetValueField.Equals(value) != true)) {
                    this.OriginalNetValueField = value;
                    this.RaisePropertyChanged("GYJZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JSJC")]
        public System.Nullable<double> JSJC {
            get {
                return this.TaxBasisField;
            }
            set {
                if ((this.TaxBasisField.Equals(value) != true)) {
                    this.TaxBasisField = value;
                    this.RaisePropertyChanged("JSJC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XMMC")]
        public string XMMC {
            get {
                return this.ProjectNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ProjectNameField, value) != true)) {
                    this.ProjectNameField = value;
                    this.RaisePropertyChanged("XMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_TZMXBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA_CZ_TZMXBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CurrentYearAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CurrentYearPaidAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CurrentYearTransferAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecordNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> RecordSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> DeferredRecognizedTaxableAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> NonMonetaryAssetTransferIncomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> InstallmentRecognizedIncomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> InstallmentRecognitionYearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> OriginalNetValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TaxBasisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxpayerIdentificationNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> QERNDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> AccrualStartYearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> QSINDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> QYINDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnterpriseNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> IsRelatedEnterpriseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> AssetTransferYearField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxAuthorityCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentityNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> TotalOriginalValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BN")]
        public System.Nullable<double> BN {
            get {
                return this.CurrentYearAmountField;
            }
            set {
                if ((this.CurrentYearAmountField.Equals(value) != true)) {
                    this.CurrentYearAmountField = value;
                    this.RaisePropertyChanged("BN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNSSJE")]
        public System.Nullable<double> BNSSJE {
            get {
                return this.CurrentYearPaidAmountField;
            }
            set {
                if ((this.CurrentYearPaidAmountField.Equals(value) != true)) {
                    this.CurrentYearPaidAmountField = value;
                    this.RaisePropertyChanged("BNSSJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNZZJE")]
        public System.Nullable<double> BNZZJE {
            get {
                return this.CurrentYearTransferAmountField;
            }
            set {
                if ((this.CurrentYearTransferAmountField.Equals(value) != true)) {
                    this.CurrentYearTransferAmountField = value;
                    this.RaisePropertyChanged("BNZZJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.RecordNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordNumberField, value) != true)) {
                    this.RecordNumberField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.RecordSequenceField;
            }
            set {
                if ((this.RecordSequenceField.Equals(value) != true)) {
                    this.RecordSequenceField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DYQRSDSJE")]
        public System.Nullable<double> DYQRSDSJE {
            get {
                return this.DeferredRecognizedTaxableAmountField;
            }
            set {
                if ((this.DeferredRecognizedTaxableAmountField.Equals(value) != true)) {
                    this.DeferredRecognizedTaxableAmountField = value;
                    this.RaisePropertyChanged("DYQRSDSJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FHBXZCZRSD")]
        public System.Nullable<double> FHBXZCZRSD {
            get {
                return this.NonMonetaryAssetTransferIncomeField;
            }
            set {
                if ((this.NonMonetaryAssetTransferIncomeField.Equals(value) != true)) {
                    this.NonMonetaryAssetTransferIncomeField = value;
                    this.RaisePropertyChanged("FHBXZCZRSD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FQJYQRSSSDE")]
        public System.Nullable<double> FQJYQRSSSDE {
            get {
                return this.InstallmentRecognizedIncomeField;
            }
            set {
                if ((this.InstallmentRecognizedIncomeField.Equals(value) != true)) {
                    this.InstallmentRecognizedIncomeField = value;
                    this.RaisePropertyChanged("FQJYQRSSSDE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FQQRSSSDNX")]
        public System.Nullable<short> FQQRSSSDNX {
            get {
                return this.InstallmentRecognitionYearField;
            }
            set {
                if ((this.InstallmentRecognitionYearField.Equals(value) != true)) {
                    this.InstallmentRecognitionYearField = value;
                    this.RaisePropertyChanged("FQQRSSSDNX");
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
                return this.UpdatedTimeField;
            }
            set {
                if ((this.UpdatedTimeField.Equals(value) != true)) {
                    this.UpdatedTimeField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GYJZ")]
        public System.Nullable<double> GYJZ {
            get {
                return this.OriginalNetValueField;
            }
            set {
                if ((this.OriginalNetValueField.Equals(value) != true)) {
                    this.OriginalNetValueField = value;
                    this.RaisePropertyChanged("GYJZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JSJC")]
        public System.Nullable<double> JSJC {
            get {
                return this.TaxBasisField;
            }
            set {
                if ((this.TaxBasisField.Equals(value) != true)) {
                    this.TaxBasisField = value;
                    this.RaisePropertyChanged("JSJC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NSRSBH")]
        public string NSRSBH {
            get {
                return this.TaxpayerIdentificationNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxpayerIdentificationNumberField, value) != true)) {
                    this.TaxpayerIdentificationNumberField = value;
                    this.RaisePropertyChanged("NSRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> QERND {
            get {
                return this.QERNDField;
            }
            set {
                if ((this.QERNDField.Equals(value) != true)) {
                    this.QERNDField = value;
                    this.RaisePropertyChanged("QERND");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QSANND")]
        public System.Nullable<double> QSANND {
            get {
                return this.AccrualStartYearField;
            }
            set {
                if ((this.AccrualStartYearField.Equals(value) != true)) {
                    this.AccrualStartYearField = value;
                    this.RaisePropertyChanged("QSANND");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> QSIND {
            get {
                return this.QSINDField;
            }
            set {
                if ((this.QSINDField.Equals(value) != true)) {
                    this.QSINDField = value;
                    this.RaisePropertyChanged("QSIND");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> QYIND {
            get {
                return this.QYINDField;
            }
            set {
                if ((this.QYINDField.Equals(value) != true)) {
                    this.QYINDField = value;
                    this.RaisePropertyChanged("QYIND");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYMC")]
        public string QYMC {
            get {
                return this.EnterpriseNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EnterpriseNameField, value) != true)) {
                    this.EnterpriseNameField = value;
                    this.RaisePropertyChanged("QYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SFGLQY")]
        public System.Nullable<short> SFGLQY {
            get {
                return this.IsRelatedEnterpriseField;
            }
            set {
                if ((this.IsRelatedEnterpriseField.Equals(value) != true)) {
                    this.IsRelatedEnterpriseField = value;
                    this.RaisePropertyChanged("SFGLQY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZCZRSRSXND")]
        public System.Nullable<short> ZCZRSRSXND {
            get {
                return this.AssetTransferYearField;
            }
            set {
                if ((this.AssetTransferYearField.Equals(value) != true)) {
                    this.AssetTransferYearField = value;
                    this.RaisePropertyChanged("ZCZRSRSXND");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZGSWJG")]
        public string ZGSWJG {
            get {
                return this.TaxAuthorityCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxAuthorityCodeField, value) != true)) {
                    this.TaxAuthorityCodeField = value;
                    this.RaisePropertyChanged("ZGSWJG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZMJZ")]
        public System.Nullable<double> ZMJZ {
            get {
                return this.TotalOriginalValueField;
            }
            set {
                if ((this.TotalOriginalValueField.Equals(value) != true)) {
                    this.TotalOriginalValueField = value;
                    this.RaisePropertyChanged("ZMJZ");
                }
            }
        }
    }
}
