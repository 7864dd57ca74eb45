namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL004MX3Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_NDGLYWWL004MX3Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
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
        private string FJWGLFFMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GJDQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;
        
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
        public string FJWGLFFMC {
            get {
                return this.FJWGLFFMCField;
            }
            set {
                if ((object.ReferenceEquals(this.FJWGLFFMCField, value) != true)) {
                    this.FJWGLFFMCField = value;
                    this.RaisePropertyChanged("FJWGLFFMC");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL004MX4Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_NDGLYWWL004MX4Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL004MX5Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_NDGLYWWL004MX5Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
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
        private string FJWGLFFMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GJDQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;
        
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
        public string FJWGLFFMC {
            get {
                return this.FJWGLFFMCField;
            }
            set {
                if ((object.ReferenceEquals(this.FJWGLFFMCField, value) != true)) {
                    this.FJWGLFFMCField = value;
                    this.RaisePropertyChanged("FJWGLFFMC");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_NDGLYWWL005Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_NDGLYWWL005Entity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMC1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CRJNFGLJYJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CRJNGLJYJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CRJWFGLJYJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CRJWGLJYJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CRZJYJEField;
        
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
        private string QZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SRJNFGLJYJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SRJNGLJYJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SRJWFGLJYJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SRJWGLJYJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SRZJYJEField;
        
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
        public string BBXMMC1 {
            get {
                return this.BBXMMC1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMC1Field, value) != true)) {
                    this.BBXMMC1Field = value;
                    this.RaisePropertyChanged("BBXMMC1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CRJNFGLJYJE {
            get {
                return this.CRJNFGLJYJEField;
            }
            set {
                if ((this.CRJNFGLJYJEField.Equals(value) != true)) {
                    this.CRJNFGLJYJEField = value;
                    this.RaisePropertyChanged("CRJNFGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CRJNGLJYJE {
            get {
                return this.CRJNGLJYJEField;
            }
            set {
                if ((this.CRJNGLJYJEField.Equals(value) != true)) {
                    this.CRJNGLJYJEField = value;
                    this.RaisePropertyChanged("CRJNGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CRJWFGLJYJE {
            get {
                return this.CRJWFGLJYJEField;
            }
            set {
                if ((this.CRJWFGLJYJEField.Equals(value) != true)) {
                    this.CRJWFGLJYJEField = value;
                    this.RaisePropertyChanged("CRJWFGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CRJWGLJYJE {
            get {
                return this.CRJWGLJYJEField;
            }
            set {
                if ((this.CRJWGLJYJEField.Equals(value) != true)) {
                    this.CRJWGLJYJEField = value;
                    this.RaisePropertyChanged("CRJWGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CRZJYJE {
            get {
                return this.CRZJYJEField;
            }
            set {
                if ((this.CRZJYJEField.Equals(value) != true)) {
                    this.CRZJYJEField = value;
                    this.RaisePropertyChanged("CRZJYJE");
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
        public string QZ {
            get {
                return this.QZField;
            }
            set {
                if ((object.ReferenceEquals(this.QZField, value) != true)) {
                    this.QZField = value;
                    this.RaisePropertyChanged("QZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SRJNFGLJYJE {
            get {
                return this.SRJNFGLJYJEField;
            }
            set {
                if ((this.SRJNFGLJYJEField.Equals(value) != true)) {
                    this.SRJNFGLJYJEField = value;
                    this.RaisePropertyChanged("SRJNFGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SRJNGLJYJE {
            get {
                return this.SRJNGLJYJEField;
            }
            set {
                if ((this.SRJNGLJYJEField.Equals(value) != true)) {
                    this.SRJNGLJYJEField = value;
                    this.RaisePropertyChanged("SRJNGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SRJWFGLJYJE {
            get {
                return this.SRJWFGLJYJEField;
            }
            set {
                if ((this.SRJWFGLJYJEField.Equals(value) != true)) {
                    this.SRJWFGLJYJEField = value;
                    this.RaisePropertyChanged("SRJWFGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SRJWGLJYJE {
            get {
                return this.SRJWGLJYJEField;
            }
            set {
                if ((this.SRJWGLJYJEField.Equals(value) != true)) {
                    this.SRJWGLJYJEField = value;
                    this.RaisePropertyChanged("SRJWGLJYJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SRZJYJE {
            get {
                return this.SRZJYJEField;
            }
            set {
                if ((this.SRZJYJEField.Equals(value) != true)) {
                    this.SRZJYJEField = value;
                    this.RaisePropertyChanged("SRZJYJE");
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
