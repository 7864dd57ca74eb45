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
        public string BBXMBM {
            get {
                return this.BBXMBMField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMBMField, value) != true)) {
                    this.BBXMBMField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.BBXMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMCField, value) != true)) {
                    this.BBXMMCField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BNDXJWZFKXJE")]
        public System.Nullable<decimal> BNDXJWZFKXJE {
            get {
                return this.BNDXJWZFKXJEField;
            }
            set {
                if ((this.BNDXJWZFKXJEField.Equals(value) != true)) {
                    this.BNDXJWZFKXJEField = value;
                    this.RaisePropertyChanged("BNDXJWZFKXJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string GXR {
            get {
                return this.GXRField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRField, value) != true)) {
                    this.GXRField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.HCField;
            }
            set {
                if ((object.ReferenceEquals(this.HCField, value) != true)) {
                    this.HCField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SFXSSSXDYH")]
        public System.Nullable<short> SFXSSSXDYH {
            get {
                return this.SFXSSSXDYHField;
            }
            set {
                if ((this.SFXSSSXDYHField.Equals(value) != true)) {
                    this.SFXSSSXDYHField = value;
                    this.RaisePropertyChanged("SFXSSSXDYH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XJWGLQYZFKXJE")]
        public System.Nullable<decimal> XJWGLQYZFKXJE {
            get {
                return this.XJWGLQYZFKXJEField;
            }
            set {
                if ((this.XJWGLQYZFKXJEField.Equals(value) != true)) {
                    this.XJWGLQYZFKXJEField = value;
                    this.RaisePropertyChanged("XJWGLQYZFKXJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.XMField;
            }
            set {
                if ((object.ReferenceEquals(this.XMField, value) != true)) {
                    this.XMField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YKJQYSDSJE")]
        public System.Nullable<decimal> YKJQYSDSJE {
            get {
                return this.YKJQYSDSJEField;
            }
            set {
                if ((this.YKJQYSDSJEField.Equals(value) != true)) {
                    this.YKJQYSDSJEField = value;
                    this.RaisePropertyChanged("YKJQYSDSJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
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
        public string BBXMBM {
            get {
                return this.BBXMBMField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMBMField, value) != true)) {
                    this.BBXMBMField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.BBXMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMCField, value) != true)) {
                    this.BBXMMCField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BNDXJWZFKXJE")]
        public System.Nullable<decimal> BNDXJWZFKXJE {
            get {
                return this.BNDXJWZFKXJEField;
            }
            set {
                if ((this.BNDXJWZFKXJEField.Equals(value) != true)) {
                    this.BNDXJWZFKXJEField = value;
                    this.RaisePropertyChanged("BNDXJWZFKXJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string GXR {
            get {
                return this.GXRField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRField, value) != true)) {
                    this.GXRField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.HCField;
            }
            set {
                if ((object.ReferenceEquals(this.HCField, value) != true)) {
                    this.HCField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SFXSSSXDYH")]
        public System.Nullable<short> SFXSSSXDYH {
            get {
                return this.SFXSSSXDYHField;
            }
            set {
                if ((this.SFXSSSXDYHField.Equals(value) != true)) {
                    this.SFXSSSXDYHField = value;
                    this.RaisePropertyChanged("SFXSSSXDYH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XJWGLQYZFKXJE")]
        public System.Nullable<decimal> XJWGLQYZFKXJE {
            get {
                return this.XJWGLQYZFKXJEField;
            }
            set {
                if ((this.XJWGLQYZFKXJEField.Equals(value) != true)) {
                    this.XJWGLQYZFKXJEField = value;
                    this.RaisePropertyChanged("XJWGLQYZFKXJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.XMField;
            }
            set {
                if ((object.ReferenceEquals(this.XMField, value) != true)) {
                    this.XMField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YKJQYSDSJE")]
        public System.Nullable<decimal> YKJQYSDSJE {
            get {
                return this.YKJQYSDSJEField;
            }
            set {
                if ((this.YKJQYSDSJEField.Equals(value) != true)) {
                    this.YKJQYSDSJEField = value;
                    this.RaisePropertyChanged("YKJQYSDSJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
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
        public string BBXMBM {
            get {
                return this.BBXMBMField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMBMField, value) != true)) {
                    this.BBXMBMField = value;
                    this.RaisePropertyChanged("BBXMBM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
        public string BBXMMC {
            get {
                return this.BBXMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMCField, value) != true)) {
                    this.BBXMMCField = value;
                    this.RaisePropertyChanged("BBXMMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BNDXJWZFKXJE")]
        public System.Nullable<decimal> BNDXJWZFKXJE {
            get {
                return this.BNDXJWZFKXJEField;
            }
            set {
                if ((this.BNDXJWZFKXJEField.Equals(value) != true)) {
                    this.BNDXJWZFKXJEField = value;
                    this.RaisePropertyChanged("BNDXJWZFKXJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
        public System.Nullable<short> CZWDXH {
            get {
                return this.CZWDXHField;
            }
            set {
                if ((this.CZWDXHField.Equals(value) != true)) {
                    this.CZWDXHField = value;
                    this.RaisePropertyChanged("CZWDXH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string GXR {
            get {
                return this.GXRField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRField, value) != true)) {
                    this.GXRField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.HCField;
            }
            set {
                if ((object.ReferenceEquals(this.HCField, value) != true)) {
                    this.HCField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SFXSSSXDYH")]
        public System.Nullable<short> SFXSSSXDYH {
            get {
                return this.SFXSSSXDYHField;
            }
            set {
                if ((this.SFXSSSXDYHField.Equals(value) != true)) {
                    this.SFXSSSXDYHField = value;
                    this.RaisePropertyChanged("SFXSSSXDYH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XJWGLQYZFKXJE")]
        public System.Nullable<decimal> XJWGLQYZFKXJE {
            get {
                return this.XJWGLQYZFKXJEField;
            }
            set {
                if ((this.XJWGLQYZFKXJEField.Equals(value) != true)) {
                    this.XJWGLQYZFKXJEField = value;
                    this.RaisePropertyChanged("XJWGLQYZFKXJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.XMField;
            }
            set {
                if ((object.ReferenceEquals(this.XMField, value) != true)) {
                    this.XMField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YKJQYSDSJE")]
        public System.Nullable<decimal> YKJQYSDSJE {
            get {
                return this.YKJQYSDSJEField;
            }
            set {
                if ((this.YKJQYSDSJEField.Equals(value) != true)) {
                    this.YKJQYSDSJEField = value;
                    this.RaisePropertyChanged("YKJQYSDSJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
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
        public System.Nullable<System.DateTime> BBTBRQ {
            get {
                return this.BBTBRQField;
            }
            set {
                if ((this.BBTBRQField.Equals(value) != true)) {
                    this.BBTBRQField = value;
                    this.RaisePropertyChanged("BBTBRQ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZDWTZQK")]
        public System.Nullable<short> CZDWTZQK {
            get {
                return this.CZDWTZQKField;
            }
            set {
                if ((this.CZDWTZQKField.Equals(value) != true)) {
                    this.CZDWTZQKField = value;
                    this.RaisePropertyChanged("CZDWTZQK");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZDWZFKXQK")]
        public System.Nullable<short> CZDWZFKXQK {
            get {
                return this.CZDWZFKXQKField;
            }
            set {
                if ((this.CZDWZFKXQKField.Equals(value) != true)) {
                    this.CZDWZFKXQKField = value;
                    this.RaisePropertyChanged("CZDWZFKXQK");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZGLGXHGLJY")]
        public System.Nullable<short> CZGLGXHGLJY {
            get {
                return this.CZGLGXHGLJYField;
            }
            set {
                if ((this.CZGLGXHGLJYField.Equals(value) != true)) {
                    this.CZGLGXHGLJYField = value;
                    this.RaisePropertyChanged("CZGLGXHGLJY");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
        public string CZWDBH {
            get {
                return this.CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDBHField, value) != true)) {
                    this.CZWDBHField = value;
                    this.RaisePropertyChanged("CZWDBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="FDDBR")]
        public string FDDBR {
            get {
                return this.FDDBRField;
            }
            set {
                if ((object.ReferenceEquals(this.FDDBRField, value) != true)) {
                    this.FDDBRField = value;
                    this.RaisePropertyChanged("FDDBR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="F_SQZB_ZJ")]
        public string F_SQZB_ZJ {
            get {
                return this.F_SQZB_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_SQZB_ZJField, value) != true)) {
                    this.F_SQZB_ZJField = value;
                    this.RaisePropertyChanged("F_SQZB_ZJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string GXR {
            get {
                return this.GXRField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRField, value) != true)) {
                    this.GXRField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                if ((this.GXSJField.Equals(value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LXDH")]
        public string LXDH {
            get {
                return this.LXDHField;
            }
            set {
                if ((object.ReferenceEquals(this.LXDHField, value) != true)) {
                    this.LXDHField = value;
                    this.RaisePropertyChanged("LXDH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QYSBBH")]
        public string QYSBBH {
            get {
                return this.QYSBBHField;
            }
            set {
                if ((object.ReferenceEquals(this.QYSBBHField, value) != true)) {
                    this.QYSBBHField = value;
                    this.RaisePropertyChanged("QYSBBH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QYSBMC")]
        public string QYSBMC {
            get {
                return this.QYSBMCField;
            }
            set {
                if ((object.ReferenceEquals(this.QYSBMCField, value) != true)) {
                    this.QYSBMCField = value;
                    this.RaisePropertyChanged("QYSBMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SKQSRQ")]
        public System.Nullable<System.DateTime> SKQSRQ {
            get {
                return this.SKQSRQField;
            }
            set {
                if ((this.SKQSRQField.Equals(value) != true)) {
                    this.SKQSRQField = value;
                    this.RaisePropertyChanged("SKQSRQ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SKSSSQ")]
        public string SKSSSQ {
            get {
                return this.SKSSSQField;
            }
            set {
                if ((object.ReferenceEquals(this.SKSSSQField, value) != true)) {
                    this.SKSSSQField = value;
                    this.RaisePropertyChanged("SKSSSQ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SKZZRQ")]
        public System.Nullable<System.DateTime> SKZZRQ {
            get {
                return this.SKZZRQField;
            }
            set {
                if ((this.SKZZRQField.Equals(value) != true)) {
                    this.SKZZRQField = value;
                    this.RaisePropertyChanged("SKZZRQ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSND")]
        public string SSND {
            get {
                return this.SSNDField;
            }
            set {
                if ((object.ReferenceEquals(this.SSNDField, value) != true)) {
                    this.SSNDField = value;
                    this.RaisePropertyChanged("SSND");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="TBZT")]
        public string TBZT {
            get {
                return this.TBZTField;
            }
            set {
                if ((object.ReferenceEquals(this.TBZTField, value) != true)) {
                    this.TBZTField = value;
                    this.RaisePropertyChanged("TBZT");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJField, value) != true)) {
                    this.ZJField = value;
                    this.RaisePropertyChanged("ZJ");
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
        public Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_01Entity[] listSB_QYSDSNB_FZJG_2014_01 {
            get {
                return this.listSB_QYSDSNB_FZJG_2014_01Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_QYSDSNB_FZJG_2014_01Field, value) != true)) {
                    this.listSB_QYSDSNB_FZJG_2014_01Field = value;
                    this.RaisePropertyChanged("listSB_QYSDSNB_FZJG_2014_01");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="listSB_QYSDSNB_FZJG_2014_02")]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_02Entity[] listSB_QYSDSNB_FZJG_2014_02 {
            get {
                return this.listSB_QYSDSNB_FZJG_2014_02Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_QYSDSNB_FZJG_2014_02Field, value) != true)) {
                    this.listSB_QYSDSNB_FZJG_2014_02Field = value;
                    this.RaisePropertyChanged("listSB_QYSDSNB_FZJG_2014_02");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="listSB_QYSDSNB_FZJG_2014_ZB")]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSNB_FZJG_2014_ZBEntity[] listSB_QYSDSNB_FZJG_2014_ZB {
            get {
                return this.listSB_QYSDSNB_FZJG_2014_ZBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_QYSDSNB_FZJG_2014_ZBField, value) != true)) {
                    this.listSB_QYSDSNB_FZJG_2014_ZBField = value;
                    this.RaisePropertyChanged("listSB_QYSDSNB_FZJG_2014_ZB");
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
