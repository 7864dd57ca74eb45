namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL009Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_NDGLYWWL009Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BNDXJWZFKXJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SFXSSSXDYHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XJWGLQYZFKXJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YKJQYSDSJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string ReportItemCode {
            get {
                return this.BBXMBMField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMBMField, value) != true)) {
                    this.BBXMBMField = value;
                    this.RaisePropertyChanged("ReportItemCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string ReportItemName {
            get {
                return this.BBXMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMCField, value) != true)) {
                    this.BBXMMCField = value;
                    this.RaisePropertyChanged("ReportItemName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BNDXJWZFKXJE")]
        public System.Nullable<decimal> CurrentYearAmount {
            get {
                return this.BNDXJWZFKXJEField;
            }
            set {
                if ((this.BNDXJWZFKXJEField.Equals(value) != true)) {
                    this.BNDXJWZFKXJEField = value;
                    this.RaisePropertyChanged("CurrentYearAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string OperatorCode {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("OperatorCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> OperatorSequence {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("OperatorSequence");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string UpdatedBy {
            get {
                return this.GXRField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRField, value) != true)) {
                    this.GXRField = value;
                    this.RaisePropertyChanged("UpdatedBy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> UpdatedAt {
            get {
                return this.GXSJField;
            }
            set {
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("UpdatedAt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string RowLabel {
            get {
                return this.HCField;
            }
            set {
                if ((object.ReferenceEquals(this.HCField, value) != true)) {
                    this.HCField = value;
                    this.RaisePropertyChanged("RowLabel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SFXSSSXDYH")]
        public System.Nullable<short> DisplayOrder {
            get {
                return this.SFXSSSXDYHField;
            }
            set {
                if ((this.SFXSSSXDYHField.Equals(value) != true)) {
                    this.SFXSSSXDYHField = value;
                    this.RaisePropertyChanged("DisplayOrder");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XJWGLQYZFKXJE")]
        public System.Nullable<decimal> OverseasWithholdingAmount {
            get {
                return this.XJWGLQYZFKXJEField;
            }
            set {
                if ((this.XJWGLQYZFKXJEField.Equals(value) != true)) {
                    this.XJWGLQYZFKXJEField = value;
                    this.RaisePropertyChanged("OverseasWithholdingAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string ProjectName {
            get {
                return this.XMField;
            }
            set {
                if ((object.ReferenceEquals(this.XMField, value) != true)) {
                    this.XMField = value;
                    this.RaisePropertyChanged("ProjectName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YKJQYSDSJE")]
        public System.Nullable<decimal> AdjustedTaxableAmount {
            get {
                return this.YKJQYSDSJEField;
            }
            set {
                if ((this.YKJQYSDSJEField.Equals(value) != true)) {
                    this.YKJQYSDSJEField = value;
                    this.RaisePropertyChanged("AdjustedTaxableAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string CertificateNo {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("CertificateNo");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL009HJEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_NDGLYWWL009HJEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BNDXJWZFKXJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SFXSSSXDYHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XJWGLQYZFKXJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YKJQYSDSJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string ReportItemCode {
            get {
                return this.BBXMBMField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMBMField, value) != true)) {
                    this.BBXMBMField = value;
                    this.RaisePropertyChanged("ReportItemCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string ReportItemName {
            get {
                return this.BBXMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMCField, value) != true)) {
                    this.BBXMMCField = value;
                    this.RaisePropertyChanged("ReportItemName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BNDXJWZFKXJE")]
        public System.Nullable<decimal> CurrentYearAmount {
            get {
                return this.BNDXJWZFKXJEField;
            }
            set {
                if ((this.BNDXJWZFKXJEField.Equals(value) != true)) {
                    this.BNDXJWZFKXJEField = value;
                    this.RaisePropertyChanged("CurrentYearAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string OperatorCode {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("OperatorCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> OperatorSequence {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("OperatorSequence");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string UpdatedBy {
            get {
                return this.GXRField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRField, value) != true)) {
                    this.GXRField = value;
                    this.RaisePropertyChanged("UpdatedBy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> UpdatedAt {
            get {
                return this.GXSJField;
            }
            set {
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("UpdatedAt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string RowLabel {
            get {
                return this.HCField;
            }
            set {
                if ((object.ReferenceEquals(this.HCField, value) != true)) {
                    this.HCField = value;
                    this.RaisePropertyChanged("RowLabel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SFXSSSXDYH")]
        public System.Nullable<short> DisplayOrder {
            get {
                return this.SFXSSSXDYHField;
            }
            set {
                if ((this.SFXSSSXDYHField.Equals(value) != true)) {
                    this.SFXSSSXDYHField = value;
                    this.RaisePropertyChanged("DisplayOrder");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XJWGLQYZFKXJE")]
        public System.Nullable<decimal> OverseasWithholdingAmount {
            get {
                return this.XJWGLQYZFKXJEField;
            }
            set {
                if ((this.XJWGLQYZFKXJEField.Equals(value) != true)) {
                    this.XJWGLQYZFKXJEField = value;
                    this.RaisePropertyChanged("OverseasWithholdingAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string ProjectName {
            get {
                return this.XMField;
            }
            set {
                if ((object.ReferenceEquals(this.XMField, value) != true)) {
                    this.XMField = value;
                    this.RaisePropertyChanged("ProjectName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YKJQYSDSJE")]
        public System.Nullable<decimal> AdjustedTaxableAmount {
            get {
                return this.YKJQYSDSJEField;
            }
            set {
                if ((this.YKJQYSDSJEField.Equals(value) != true)) {
                    this.YKJQYSDSJEField = value;
                    this.RaisePropertyChanged("AdjustedTaxableAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string CertificateNo {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("CertificateNo");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL009QZEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_NDGLYWWL009QZEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BNDXJWZFKXJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SFXSSSXDYHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XJWGLQYZFKXJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YKJQYSDSJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
        public string ReportItemCode {
            get {
                return this.BBXMBMField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMBMField, value) != true)) {
                    this.BBXMBMField = value;
                    this.RaisePropertyChanged("ReportItemCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string ReportItemName {
            get {
                return this.BBXMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMCField, value) != true)) {
                    this.BBXMMCField = value;
                    this.RaisePropertyChanged("ReportItemName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BNDXJWZFKXJE")]
        public System.Nullable<decimal> CurrentYearAmount {
            get {
                return this.BNDXJWZFKXJEField;
            }
            set {
                if ((this.BNDXJWZFKXJEField.Equals(value) != true)) {
                    this.BNDXJWZFKXJEField = value;
                    this.RaisePropertyChanged("CurrentYearAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string OperatorCode {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("OperatorCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> OperatorSequence {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("OperatorSequence");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string UpdatedBy {
            get {
                return this.GXRField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRField, value) != true)) {
                    this.GXRField = value;
                    this.RaisePropertyChanged("UpdatedBy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> UpdatedAt {
            get {
                return this.GXSJField;
            }
            set {
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("UpdatedAt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string RowLabel {
            get {
                return this.HCField;
            }
            set {
                if ((object.ReferenceEquals(this.HCField, value) != true)) {
                    this.HCField = value;
                    this.RaisePropertyChanged("RowLabel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SFXSSSXDYH")]
        public System.Nullable<short> DisplayOrder {
            get {
                return this.SFXSSSXDYHField;
            }
            set {
                if ((this.SFXSSSXDYHField.Equals(value) != true)) {
                    this.SFXSSSXDYHField = value;
                    this.RaisePropertyChanged("DisplayOrder");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XJWGLQYZFKXJE")]
        public System.Nullable<decimal> OverseasWithholdingAmount {
            get {
                return this.XJWGLQYZFKXJEField;
            }
            set {
                if ((this.XJWGLQYZFKXJEField.Equals(value) != true)) {
                    this.XJWGLQYZFKXJEField = value;
                    this.RaisePropertyChanged("OverseasWithholdingAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string ProjectName {
            get {
                return this.XMField;
            }
            set {
                if ((object.ReferenceEquals(this.XMField, value) != true)) {
                    this.XMField = value;
                    this.RaisePropertyChanged("ProjectName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YKJQYSDSJE")]
        public System.Nullable<decimal> AdjustedTaxableAmount {
            get {
                return this.YKJQYSDSJEField;
            }
            set {
                if ((this.YKJQYSDSJEField.Equals(value) != true)) {
                    this.YKJQYSDSJEField = value;
                    this.RaisePropertyChanged("AdjustedTaxableAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string CertificateNo {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("CertificateNo");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWLBTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_NDGLYWWLBTEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BBTBRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZDWTZQKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZDWZFKXQKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZGLGXHGLJYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FDDBRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_SQZB_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LXDHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYSBBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYSBMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SKQSRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SKSSSQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SKZZRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSNDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TBZTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBTBRQ")]
        public System.Nullable<System.DateTime> ReportDate {
            get {
                return this.BBTBRQField;
            }
            set {
                if ((this.BBTBRQField.Equals(value) != true)) {
                    this.BBTBRQField = value;
                    this.RaisePropertyChanged("ReportDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZDWTZQK")]
        public System.Nullable<short> UnitInvestmentStatus {
            get {
                return this.CZDWTZQKField;
            }
            set {
                if ((this.CZDWTZQKField.Equals(value) != true)) {
                    this.CZDWTZQKField = value;
                    this.RaisePropertyChanged("UnitInvestmentStatus");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZDWZFKXQK")]
        public System.Nullable<short> UnitPaymentStatus {
            get {
                return this.CZDWZFKXQKField;
            }
            set {
                if ((this.CZDWZFKXQKField.Equals(value) != true)) {
                    this.CZDWZFKXQKField = value;
                    this.RaisePropertyChanged("UnitPaymentStatus");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZGLGXHGLJY")]
        public System.Nullable<short> RelationshipStatus {
            get {
                return this.CZGLGXHGLJYField;
            }
            set {
                if ((this.CZGLGXHGLJYField.Equals(value) != true)) {
                    this.CZGLGXHGLJYField = value;
                    this.RaisePropertyChanged("RelationshipStatus");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string OperatorCode {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("OperatorCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="FDDBR")]
        public string LegalRepresentative {
            get {
                return this.FDDBRField;
            }
            set {
                if ((object.ReferenceEquals(this.FDDBRField, value) != true)) {
                    this.FDDBRField = value;
                    this.RaisePropertyChanged("LegalRepresentative");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="F_SQZB_ZJ")]
        public string ApplicationCertificate {
            get {
                return this.F_SQZB_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_SQZB_ZJField, value) != true)) {
                    this.F_SQZB_ZJField = value;
                    this.RaisePropertyChanged("ApplicationCertificate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string UpdatedBy {
            get {
                return this.GXRField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRField, value) != true)) {
                    this.GXRField = value;
                    this.RaisePropertyChanged("UpdatedBy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> UpdatedAt {
            get {
                return this.GXSJField;
            }
            set {
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("UpdatedAt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LXDH")]
        public string ContactPhone {
            get {
                return this.LXDHField;
            }
            set {
                if ((object.ReferenceEquals(this.LXDHField, value) != true)) {
                    this.LXDHField = value;
                    this.RaisePropertyChanged("ContactPhone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QYSBBH")]
        public string EnterpriseDeclarationNo {
            get {
                return this.QYSBBHField;
            }
            set {
                if ((object.ReferenceEquals(this.QYSBBHField, value) != true)) {
                    this.QYSBBHField = value;
                    this.RaisePropertyChanged("EnterpriseDeclarationNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QYSBMC")]
        public string EnterpriseDeclarationName {
            get {
                return this.QYSBMCField;
            }
            set {
                if ((object.ReferenceEquals(this.QYSBMCField, value) != true)) {
                    this.QYSBMCField = value;
                    this.RaisePropertyChanged("EnterpriseDeclarationName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SKQSRQ")]
        public System.Nullable<System.DateTime> TaxPeriodStart {
            get {
                return this.SKQSRQField;
            }
            set {
                if ((this.SKQSRQField.Equals(value) != true)) {
                    this.SKQSRQField = value;
                    this.RaisePropertyChanged("TaxPeriodStart");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SKSSSQ")]
        public string TaxPeriod {
            get {
                return this.SKSSSQField;
            }
            set {
                if ((object.ReferenceEquals(this.SKSSSQField, value) != true)) {
                    this.SKSSSQField = value;
                    this.RaisePropertyChanged("TaxPeriod");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SKZZRQ")]
        public System.Nullable<System.DateTime> TaxPeriodEnd {
            get {
                return this.SKZZRQField;
            }
            set {
                if ((this.SKZZRQField.Equals(value) != true)) {
                    this.SKZZRQField = value;
                    this.RaisePropertyChanged("TaxPeriodEnd");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSND")]
        public string FiscalYear {
            get {
                return this.SSNDField;
            }
            set {
                if ((object.ReferenceEquals(this.SSNDField, value) != true)) {
                    this.SSNDField = value;
                    this.RaisePropertyChanged("FiscalYear");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TBZT")]
        public string FilingStatus {
            get {
                return this.TBZTField;
            }
            set {
                if ((object.ReferenceEquals(this.TBZTField, value) != true)) {
                    this.TBZTField = value;
                    this.RaisePropertyChanged("FilingStatus");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string CertificateNo {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("CertificateNo");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveAnnualIncomeTaxFZJGReportEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SaveAnnualIncomeTaxFZJGReportEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_01Entity[] listSB_QYSDSNB_FZJG_2014_01Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_02Entity[] listSB_QYSDSNB_FZJG_2014_02Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_ZBEntity[] listSB_QYSDSNB_FZJG_2014_ZBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_BTEntity sb_qysdsnb_fzjg_2014_btEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity sb_sbjlbEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_SBZBEntity sb_sbzbEntityField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="listSB_QYSDSNB_FZJG_2014_01")]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_01Entity[] BranchIncomeTaxForm01Items {
            get {
                return this.listSB_QYSDSNB_FZJG_2014_01Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_QYSDSNB_FZJG_2014_01Field, value) != true)) {
                    this.listSB_QYSDSNB_FZJG_2014_01Field = value;
                    this.RaisePropertyChanged("BranchIncomeTaxForm01Items");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="listSB_QYSDSNB_FZJG_2014_02")]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_02Entity[] BranchIncomeTaxForm02Items {
            get {
                return this.listSB_QYSDSNB_FZJG_2014_02Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_QYSDSNB_FZJG_2014_02Field, value) != true)) {
                    this.listSB_QYSDSNB_FZJG_2014_02Field = value;
                    this.RaisePropertyChanged("BranchIncomeTaxForm02Items");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="listSB_QYSDSNB_FZJG_2014_ZB")]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_ZBEntity[] BranchIncomeTaxIndicatorItems {
            get {
                return this.listSB_QYSDSNB_FZJG_2014_ZBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_QYSDSNB_FZJG_2014_ZBField, value) != true)) {
                    this.listSB_QYSDSNB_FZJG_2014_ZBField = value;
                    this.RaisePropertyChanged("BranchIncomeTaxIndicatorItems");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_BTEntity sb_qysdsnb_fzjg_2014_btEntity {
            get {
                return this.sb_qysdsnb_fzjg_2014_btEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_qysdsnb_fzjg_2014_btEntityField, value) != true)) {
                    this.sb_qysdsnb_fzjg_2014_btEntityField = value;
                    this.RaisePropertyChanged("sb_qysdsnb_fzjg_2014_btEntity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity sb_sbjlbEntity {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SBZBEntity sb_sbzbEntity {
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
    }
}
