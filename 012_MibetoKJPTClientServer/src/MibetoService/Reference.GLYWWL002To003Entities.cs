namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL002MXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_NDGLYWWL002MXEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GLJYBLField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GLJYJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JNGLJYBLField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JNGLJYBL2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JNGLJYJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JWGLJYBLField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JWGLJYBL2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JWGLJYJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JYLXField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JYZJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GLJYBL {
            get {
                return this.GLJYBLField;
            }
            set {
                if ((this.GLJYBLField.Equals(value) != true)) {
                    this.GLJYBLField = value;
                    this.RaisePropertyChanged("GLJYBL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GLJYJE {
            get {
                return this.GLJYJEField;
            }
            set {
                if ((this.GLJYJEField.Equals(value) != true)) {
                    this.GLJYJEField = value;
                    this.RaisePropertyChanged("GLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JNGLJYBL {
            get {
                return this.JNGLJYBLField;
            }
            set {
                if ((this.JNGLJYBLField.Equals(value) != true)) {
                    this.JNGLJYBLField = value;
                    this.RaisePropertyChanged("JNGLJYBL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JNGLJYBL2 {
            get {
                return this.JNGLJYBL2Field;
            }
            set {
                if ((this.JNGLJYBL2Field.Equals(value) != true)) {
                    this.JNGLJYBL2Field = value;
                    this.RaisePropertyChanged("JNGLJYBL2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JNGLJYJE {
            get {
                return this.JNGLJYJEField;
            }
            set {
                if ((this.JNGLJYJEField.Equals(value) != true)) {
                    this.JNGLJYJEField = value;
                    this.RaisePropertyChanged("JNGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JWGLJYBL {
            get {
                return this.JWGLJYBLField;
            }
            set {
                if ((this.JWGLJYBLField.Equals(value) != true)) {
                    this.JWGLJYBLField = value;
                    this.RaisePropertyChanged("JWGLJYBL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JWGLJYBL2 {
            get {
                return this.JWGLJYBL2Field;
            }
            set {
                if ((this.JWGLJYBL2Field.Equals(value) != true)) {
                    this.JWGLJYBL2Field = value;
                    this.RaisePropertyChanged("JWGLJYBL2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JWGLJYJE {
            get {
                return this.JWGLJYJEField;
            }
            set {
                if ((this.JWGLJYJEField.Equals(value) != true)) {
                    this.JWGLJYJEField = value;
                    this.RaisePropertyChanged("JWGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JYLX {
            get {
                return this.JYLXField;
            }
            set {
                if ((object.ReferenceEquals(this.JYLXField, value) != true)) {
                    this.JYLXField = value;
                    this.RaisePropertyChanged("JYLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JYZJE {
            get {
                return this.JYZJEField;
            }
            set {
                if ((this.JYZJEField.Equals(value) != true)) {
                    this.JYZJEField = value;
                    this.RaisePropertyChanged("JYZJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL003MX1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_NDGLYWWL003MX1Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;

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
        private System.Nullable<decimal> JE1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JE2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMMC1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMMC2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMMC3Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMMC4Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMMC5Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMMC6Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JE1 {
            get {
                return this.JE1Field;
            }
            set {
                if ((this.JE1Field.Equals(value) != true)) {
                    this.JE1Field = value;
                    this.RaisePropertyChanged("JE1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JE2 {
            get {
                return this.JE2Field;
            }
            set {
                if ((this.JE2Field.Equals(value) != true)) {
                    this.JE2Field = value;
                    this.RaisePropertyChanged("JE2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XMMC1 {
            get {
                return this.XMMC1Field;
            }
            set {
                if ((object.ReferenceEquals(this.XMMC1Field, value) != true)) {
                    this.XMMC1Field = value;
                    this.RaisePropertyChanged("XMMC1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XMMC2 {
            get {
                return this.XMMC2Field;
            }
            set {
                if ((object.ReferenceEquals(this.XMMC2Field, value) != true)) {
                    this.XMMC2Field = value;
                    this.RaisePropertyChanged("XMMC2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XMMC3 {
            get {
                return this.XMMC3Field;
            }
            set {
                if ((object.ReferenceEquals(this.XMMC3Field, value) != true)) {
                    this.XMMC3Field = value;
                    this.RaisePropertyChanged("XMMC3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XMMC4 {
            get {
                return this.XMMC4Field;
            }
            set {
                if ((object.ReferenceEquals(this.XMMC4Field, value) != true)) {
                    this.XMMC4Field = value;
                    this.RaisePropertyChanged("XMMC4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XMMC5 {
            get {
                return this.XMMC5Field;
            }
            set {
                if ((object.ReferenceEquals(this.XMMC5Field, value) != true)) {
                    this.XMMC5Field = value;
                    this.RaisePropertyChanged("XMMC5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XMMC6 {
            get {
                return this.XMMC6Field;
            }
            set {
                if ((object.ReferenceEquals(this.XMMC6Field, value) != true)) {
                    this.XMMC6Field = value;
                    this.RaisePropertyChanged("XMMC6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL003MX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_NDGLYWWL003MX2Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;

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
        private string LLJGField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LLJGFGLJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LLJGGLJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QTMYFSField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QTMYFSFGLJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QTMYFSGLJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LLJG {
            get {
                return this.LLJGField;
            }
            set {
                if ((object.ReferenceEquals(this.LLJGField, value) != true)) {
                    this.LLJGField = value;
                    this.RaisePropertyChanged("LLJG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> LLJGFGLJE {
            get {
                return this.LLJGFGLJEField;
            }
            set {
                if ((this.LLJGFGLJEField.Equals(value) != true)) {
                    this.LLJGFGLJEField = value;
                    this.RaisePropertyChanged("LLJGFGLJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> LLJGGLJE {
            get {
                return this.LLJGGLJEField;
            }
            set {
                if ((this.LLJGGLJEField.Equals(value) != true)) {
                    this.LLJGGLJEField = value;
                    this.RaisePropertyChanged("LLJGGLJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QTMYFS {
            get {
                return this.QTMYFSField;
            }
            set {
                if ((object.ReferenceEquals(this.QTMYFSField, value) != true)) {
                    this.QTMYFSField = value;
                    this.RaisePropertyChanged("QTMYFS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QTMYFSFGLJE {
            get {
                return this.QTMYFSFGLJEField;
            }
            set {
                if ((this.QTMYFSFGLJEField.Equals(value) != true)) {
                    this.QTMYFSFGLJEField = value;
                    this.RaisePropertyChanged("QTMYFSFGLJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QTMYFSGLJE {
            get {
                return this.QTMYFSGLJEField;
            }
            set {
                if ((this.QTMYFSGLJEField.Equals(value) != true)) {
                    this.QTMYFSGLJEField = value;
                    this.RaisePropertyChanged("QTMYFSGLJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL003MX3Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_NDGLYWWL003MX3Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> DJFFField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GJDQField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JWGLFFMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JYJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BZ {
            get {
                return this.BZField;
            }
            set {
                if ((object.ReferenceEquals(this.BZField, value) != true)) {
                    this.BZField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> DJFF {
            get {
                return this.DJFFField;
            }
            set {
                if ((this.DJFFField.Equals(value) != true)) {
                    this.DJFFField = value;
                    this.RaisePropertyChanged("DJFF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GJDQ {
            get {
                return this.GJDQField;
            }
            set {
                if ((object.ReferenceEquals(this.GJDQField, value) != true)) {
                    this.GJDQField = value;
                    this.RaisePropertyChanged("GJDQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JWGLFFMC {
            get {
                return this.JWGLFFMCField;
            }
            set {
                if ((object.ReferenceEquals(this.JWGLFFMCField, value) != true)) {
                    this.JWGLFFMCField = value;
                    this.RaisePropertyChanged("JWGLFFMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JYJE {
            get {
                return this.JYJEField;
            }
            set {
                if ((this.JYJEField.Equals(value) != true)) {
                    this.JYJEField = value;
                    this.RaisePropertyChanged("JYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
}
