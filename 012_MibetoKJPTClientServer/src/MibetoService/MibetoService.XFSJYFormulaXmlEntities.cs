namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XFS_JYZBMX1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_XFS_JYZBMX1Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalField]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalField]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalField]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> DESLField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> SYSLField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> XSEField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> XSSLField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> YNSEField;
        
        [System.Runtime.Serialization.OptionalField]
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
        public System.Nullable<decimal> DESL {
            get {
                return this.DESLField;
            }
            set {
                if ((this.DESLField.Equals(value) != true)) {
                    this.DESLField = value;
                    this.RaisePropertyChanged("DESL");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SYSL {
            get {
                return this.SYSLField;
            }
            set {
                if ((this.SYSLField.Equals(value) != true)) {
                    this.SYSLField = value;
                    this.RaisePropertyChanged("SYSL");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XSE {
            get {
                return this.XSEField;
            }
            set {
                if ((this.XSEField.Equals(value) != true)) {
                    this.XSEField = value;
                    this.RaisePropertyChanged("XSE");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XSSL {
            get {
                return this.XSSLField;
            }
            set {
                if ((this.XSSLField.Equals(value) != true)) {
                    this.XSSLField = value;
                    this.RaisePropertyChanged("XSSL");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YNSE {
            get {
                return this.YNSEField;
            }
            set {
                if ((this.YNSEField.Equals(value) != true)) {
                    this.YNSEField = value;
                    this.RaisePropertyChanged("YNSE");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XFS_JYZBMX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_XFS_JYZBMX2Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalField]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalField]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalField]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> NRField;
        
        [System.Runtime.Serialization.OptionalField]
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
        public System.Nullable<decimal> NR {
            get {
                return this.NRField;
            }
            set {
                if ((this.NRField.Equals(value) != true)) {
                    this.NRField = value;
                    this.RaisePropertyChanged("NR");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="US_QYRZGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class US_QYRZGLEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalField]
        private string FPRZMField;
        
        [System.Runtime.Serialization.OptionalField]
        private string QYSHField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ZJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FPRZM {
            get {
                return this.FPRZMField;
            }
            set {
                if ((object.ReferenceEquals(this.FPRZMField, value) != true)) {
                    this.FPRZMField = value;
                    this.RaisePropertyChanged("FPRZM");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYSH {
            get {
                return this.QYSHField;
            }
            set {
                if ((object.ReferenceEquals(this.QYSHField, value) != true)) {
                    this.QYSHField = value;
                    this.RaisePropertyChanged("QYSH");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA105081Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA105081Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalField]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalField]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalField]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> DZSBBJSJField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> DZSBLJSJField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> DZSBYZField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> FJHCLCJQJXHJTSCSBBJSJField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> FJHCLCJQJXHJTSCSBLJSJField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> FJHCLCJQJXHJTSCSBYZField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> FJHCLCYWDYSGJBJSJField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> FJHCLCYWDYSGJLJSJField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> FJHCLCYWDYSGJYZField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> FWJZWBJSJField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> FWJZWLJSJField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> FWJZWYZField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> GJBJSJJSSJField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> GJBJSJZCSJField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> GJLJSJJSSJField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> GJLJSJZCSJField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> GJYZField;
        
        [System.Runtime.Serialization.OptionalField]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalField]
        private string HCField;
        
        [System.Runtime.Serialization.OptionalField]
        private string XMField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> YSCJYHDYGDQJGJGJBJSJField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> YSCJYHDYGDQJGJGJLJSJField;
        
        [System.Runtime.Serialization.OptionalField]
        private System.Nullable<decimal> YSCJYHDYGDQJGJGJYZField;
        
        [System.Runtime.Serialization.OptionalField]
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
        public System.Nullable<decimal> DZSBBJSJ {
            get {
                return this.DZSBBJSJField;
            }
            set {
                if ((this.DZSBBJSJField.Equals(value) != true)) {
                    this.DZSBBJSJField = value;
                    this.RaisePropertyChanged("DZSBBJSJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DZSBLJSJ {
            get {
                return this.DZSBLJSJField;
            }
            set {
                if ((this.DZSBLJSJField.Equals(value) != true)) {
                    this.DZSBLJSJField = value;
                    this.RaisePropertyChanged("DZSBLJSJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DZSBYZ {
            get {
                return this.DZSBYZField;
            }
            set {
                if ((this.DZSBYZField.Equals(value) != true)) {
                    this.DZSBYZField = value;
                    this.RaisePropertyChanged("DZSBYZ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FJHCLCJQJXHJTSCSBBJSJ {
            get {
                return this.FJHCLCJQJXHJTSCSBBJSJField;
            }
            set {
                if ((this.FJHCLCJQJXHJTSCSBBJSJField.Equals(value) != true)) {
                    this.FJHCLCJQJXHJTSCSBBJSJField = value;
                    this.RaisePropertyChanged("FJHCLCJQJXHJTSCSBBJSJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FJHCLCJQJXHJTSCSBLJSJ {
            get {
                return this.FJHCLCJQJXHJTSCSBLJSJField;
            }
            set {
                if ((this.FJHCLCJQJXHJTSCSBLJSJField.Equals(value) != true)) {
                    this.FJHCLCJQJXHJTSCSBLJSJField = value;
                    this.RaisePropertyChanged("FJHCLCJQJXHJTSCSBLJSJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FJHCLCJQJXHJTSCSBYZ {
            get {
                return this.FJHCLCJQJXHJTSCSBYZField;
            }
            set {
                if ((this.FJHCLCJQJXHJTSCSBYZField.Equals(value) != true)) {
                    this.FJHCLCJQJXHJTSCSBYZField = value;
                    this.RaisePropertyChanged("FJHCLCJQJXHJTSCSBYZ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FJHCLCYWDYSGJBJSJ {
            get {
                return this.FJHCLCYWDYSGJBJSJField;
            }
            set {
                if ((this.FJHCLCYWDYSGJBJSJField.Equals(value) != true)) {
                    this.FJHCLCYWDYSGJBJSJField = value;
                    this.RaisePropertyChanged("FJHCLCYWDYSGJBJSJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FJHCLCYWDYSGJLJSJ {
            get {
                return this.FJHCLCYWDYSGJLJSJField;
            }
            set {
                if ((this.FJHCLCYWDYSGJLJSJField.Equals(value) != true)) {
                    this.FJHCLCYWDYSGJLJSJField = value;
                    this.RaisePropertyChanged("FJHCLCYWDYSGJLJSJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FJHCLCYWDYSGJYZ {
            get {
                return this.FJHCLCYWDYSGJYZField;
            }
            set {
                if ((this.FJHCLCYWDYSGJYZField.Equals(value) != true)) {
                    this.FJHCLCYWDYSGJYZField = value;
                    this.RaisePropertyChanged("FJHCLCYWDYSGJYZ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FWJZWBJSJ {
            get {
                return this.FWJZWBJSJField;
            }
            set {
                if ((this.FWJZWBJSJField.Equals(value) != true)) {
                    this.FWJZWBJSJField = value;
                    this.RaisePropertyChanged("FWJZWBJSJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FWJZWLJSJ {
            get {
                return this.FWJZWLJSJField;
            }
            set {
                if ((this.FWJZWLJSJField.Equals(value) != true)) {
                    this.FWJZWLJSJField = value;
                    this.RaisePropertyChanged("FWJZWLJSJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FWJZWYZ {
            get {
                return this.FWJZWYZField;
            }
            set {
                if ((this.FWJZWYZField.Equals(value) != true)) {
                    this.FWJZWYZField = value;
                    this.RaisePropertyChanged("FWJZWYZ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GJBJSJJSSJ {
            get {
                return this.GJBJSJJSSJField;
            }
            set {
                if ((this.GJBJSJJSSJField.Equals(value) != true)) {
                    this.GJBJSJJSSJField = value;
                    this.RaisePropertyChanged("GJBJSJJSSJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GJBJSJZCSJ {
            get {
                return this.GJBJSJZCSJField;
            }
            set {
                if ((this.GJBJSJZCSJField.Equals(value) != true)) {
                    this.GJBJSJZCSJField = value;
                    this.RaisePropertyChanged("GJBJSJZCSJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GJLJSJJSSJ {
            get {
                return this.GJLJSJJSSJField;
            }
            set {
                if ((this.GJLJSJJSSJField.Equals(value) != true)) {
                    this.GJLJSJJSSJField = value;
                    this.RaisePropertyChanged("GJLJSJJSSJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GJLJSJZCSJ {
            get {
                return this.GJLJSJZCSJField;
            }
            set {
                if ((this.GJLJSJZCSJField.Equals(value) != true)) {
                    this.GJLJSJZCSJField = value;
                    this.RaisePropertyChanged("GJLJSJZCSJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GJYZ {
            get {
                return this.GJYZField;
            }
            set {
                if ((this.GJYZField.Equals(value) != true)) {
                    this.GJYZField = value;
                    this.RaisePropertyChanged("GJYZ");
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YSCJYHDYGDQJGJGJBJSJ {
            get {
                return this.YSCJYHDYGDQJGJGJBJSJField;
            }
            set {
                if ((this.YSCJYHDYGDQJGJGJBJSJField.Equals(value) != true)) {
                    this.YSCJYHDYGDQJGJGJBJSJField = value;
                    this.RaisePropertyChanged("YSCJYHDYGDQJGJGJBJSJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YSCJYHDYGDQJGJGJLJSJ {
            get {
                return this.YSCJYHDYGDQJGJGJLJSJField;
            }
            set {
                if ((this.YSCJYHDYGDQJGJGJLJSJField.Equals(value) != true)) {
                    this.YSCJYHDYGDQJGJGJLJSJField = value;
                    this.RaisePropertyChanged("YSCJYHDYGDQJGJGJLJSJ");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YSCJYHDYGDQJGJGJYZ {
            get {
                return this.YSCJYHDYGDQJGJGJYZField;
            }
            set {
                if ((this.YSCJYHDYGDQJGJGJYZField.Equals(value) != true)) {
                    this.YSCJYHDYGDQJGJGJYZField = value;
                    this.RaisePropertyChanged("YSCJYHDYGDQJGJGJYZ");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="US_FormulaXML_MX1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class US_FormulaXML_MX1Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalField]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalField]
        private string CategoryField;
        
        [System.Runtime.Serialization.OptionalField]
        private string F_ZBField;
        
        [System.Runtime.Serialization.OptionalField]
        private string GSSMField;
        
        [System.Runtime.Serialization.OptionalField]
        private string MathematicalFormulaField;
        
        [System.Runtime.Serialization.OptionalField]
        private string TooltipField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ZJField;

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
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryField, value) != true)) {
                    this.CategoryField = value;
                    this.RaisePropertyChanged("Category");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_ZB {
            get {
                return this.F_ZBField;
            }
            set {
                if ((object.ReferenceEquals(this.F_ZBField, value) != true)) {
                    this.F_ZBField = value;
                    this.RaisePropertyChanged("F_ZB");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GSSM {
            get {
                return this.GSSMField;
            }
            set {
                if ((object.ReferenceEquals(this.GSSMField, value) != true)) {
                    this.GSSMField = value;
                    this.RaisePropertyChanged("GSSM");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MathematicalFormula {
            get {
                return this.MathematicalFormulaField;
            }
            set {
                if ((object.ReferenceEquals(this.MathematicalFormulaField, value) != true)) {
                    this.MathematicalFormulaField = value;
                    this.RaisePropertyChanged("MathematicalFormula");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tooltip {
            get {
                return this.TooltipField;
            }
            set {
                if ((object.ReferenceEquals(this.TooltipField, value) != true)) {
                    this.TooltipField = value;
                    this.RaisePropertyChanged("Tooltip");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="US_FormulaXML_MX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class US_FormulaXML_MX2Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalField]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ColumnField;
        
        [System.Runtime.Serialization.OptionalField]
        private string DecimalDigitsField;
        
        [System.Runtime.Serialization.OptionalField]
        private string F_MX1Field;
        
        [System.Runtime.Serialization.OptionalField]
        private string HiddenAttributeNameField;
        
        [System.Runtime.Serialization.OptionalField]
        private string LocationField;
        
        [System.Runtime.Serialization.OptionalField]
        private string RowField;
        
        [System.Runtime.Serialization.OptionalField]
        private string UserControlNameField;
        
        [System.Runtime.Serialization.OptionalField]
        private string XHField;
        
        [System.Runtime.Serialization.OptionalField]
        private string ZJField;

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
        public string Column {
            get {
                return this.ColumnField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnField, value) != true)) {
                    this.ColumnField = value;
                    this.RaisePropertyChanged("Column");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DecimalDigits {
            get {
                return this.DecimalDigitsField;
            }
            set {
                if ((object.ReferenceEquals(this.DecimalDigitsField, value) != true)) {
                    this.DecimalDigitsField = value;
                    this.RaisePropertyChanged("DecimalDigits");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_MX1 {
            get {
                return this.F_MX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.F_MX1Field, value) != true)) {
                    this.F_MX1Field = value;
                    this.RaisePropertyChanged("F_MX1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HiddenAttributeName {
            get {
                return this.HiddenAttributeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.HiddenAttributeNameField, value) != true)) {
                    this.HiddenAttributeNameField = value;
                    this.RaisePropertyChanged("HiddenAttributeName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Location {
            get {
                return this.LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationField, value) != true)) {
                    this.LocationField = value;
                    this.RaisePropertyChanged("Location");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Row {
            get {
                return this.RowField;
            }
            set {
                if ((object.ReferenceEquals(this.RowField, value) != true)) {
                    this.RowField = value;
                    this.RaisePropertyChanged("Row");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserControlName {
            get {
                return this.UserControlNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserControlNameField, value) != true)) {
                    this.UserControlNameField = value;
                    this.RaisePropertyChanged("UserControlName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XH {
            get {
                return this.XHField;
            }
            set {
                if ((object.ReferenceEquals(this.XHField, value) != true)) {
                    this.XHField = value;
                    this.RaisePropertyChanged("XH");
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
