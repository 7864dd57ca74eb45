namespace Mibeto.KJPT.Client.Server.GLYWWLNBService {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    
    
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="SB_GN2016_GLGXBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [Serializable()]
    public class SB_GN2016_GLGXBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> SXHField;
        
        [OptionalField()]
        private string BBXMBMField;
        
        [OptionalField()]
        private string BBXMMCField;
        
        [OptionalField()]
        private string BZField;
        
        [OptionalField()]
        private string CZWDBHField;
        
        [OptionalField()]
        private System.Nullable<short> CZWDXHField;
        
        [OptionalField()]
        private string GJDQField;
        
        [OptionalField()]
        private string GLFLXField;
        
        [OptionalField()]
        private string GLFMCField;
        
        [OptionalField()]
        private string GLGXLXField;
        
        [OptionalField()]
        private string GXRField;
        
        [OptionalField()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [OptionalField()]
        private System.Nullable<short> HCField;
        
        [OptionalField()]
        private System.Nullable<System.DateTime> JZRQField;
        
        [OptionalField()]
        private System.Nullable<System.DateTime> QSRQField;
        
        [OptionalField()]
        private string ZJField;
        
        [OptionalField()]
        private string ZJHMField;
        
        [OptionalField()]
        private string ZJZLField;
        [DataMember]
        public string BBXMBM {
            get {
                return BBXMBMField;
            }
            set {
                if ((object.ReferenceEquals(BBXMBMField, value) != true)) {
                    BBXMBMField = value;
                    RaisePropertyChanged("BBXMBM");
                }
            }
        }
        [DataMember]
        public string BBXMMC {
            get {
                return BBXMMCField;
            }
            set {
                if ((object.ReferenceEquals(BBXMMCField, value) != true)) {
                    BBXMMCField = value;
                    RaisePropertyChanged("BBXMMC");
                }
            }
        }
        [DataMember]
        public string BZ {
            get {
                return BZField;
            }
            set {
                if ((object.ReferenceEquals(BZField, value) != true)) {
                    BZField = value;
                    RaisePropertyChanged("BZ");
                }
            }
        }
        [DataMember]
        public string CZWDBH {
            get {
                return CZWDBHField;
            }
            set {
                if ((object.ReferenceEquals(CZWDBHField, value) != true)) {
                    CZWDBHField = value;
                    RaisePropertyChanged("CZWDBH");
                }
            }
        }
        [DataMember]
        public System.Nullable<short> CZWDXH {
            get {
                return CZWDXHField;
            }
            set {
                if ((CZWDXHField.Equals(value) != true)) {
                    CZWDXHField = value;
                    RaisePropertyChanged("CZWDXH");
                }
            }
        }
        [DataMember]
        public string GJDQ {
            get {
                return GJDQField;
            }
            set {
                if ((object.ReferenceEquals(GJDQField, value) != true)) {
                    GJDQField = value;
                    RaisePropertyChanged("GJDQ");
                }
            }
        }
        [DataMember]
        public string GLFLX {
            get {
                return GLFLXField;
            }
            set {
                if ((object.ReferenceEquals(GLFLXField, value) != true)) {
                    GLFLXField = value;
                    RaisePropertyChanged("GLFLX");
                }
            }
        }
        [DataMember]
        public string GLFMC {
            get {
                return GLFMCField;
            }
            set {
                if ((object.ReferenceEquals(GLFMCField, value) != true)) {
                    GLFMCField = value;
                    RaisePropertyChanged("GLFMC");
                }
            }
        }
        [DataMember]
        public string GLGXLX {
            get {
                return GLGXLXField;
            }
            set {
                if ((object.ReferenceEquals(GLGXLXField, value) != true)) {
                    GLGXLXField = value;
                    RaisePropertyChanged("GLGXLX");
                }
            }
        }
        [DataMember]
        public string GXR {
            get {
                return GXRField;
            }
            set {
                if ((object.ReferenceEquals(GXRField, value) != true)) {
                    GXRField = value;
                    RaisePropertyChanged("GXR");
                }
            }
        }
        [DataMember]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return GXSJField;
            }
            set {
                if ((GXSJField.Equals(value) != true)) {
                    GXSJField = value;
                    RaisePropertyChanged("GXSJ");
                }
            }
        }
        [DataMember]
        public System.Nullable<short> HC {
            get {
                return HCField;
            }
            set {
                if ((HCField.Equals(value) != true)) {
                    HCField = value;
                    RaisePropertyChanged("HC");
                }
            }
        }
        [DataMember]
        public System.Nullable<System.DateTime> JZRQ {
            get {
                return JZRQField;
            }
            set {
                if ((JZRQField.Equals(value) != true)) {
                    JZRQField = value;
                    RaisePropertyChanged("JZRQ");
                }
            }
        }
        [DataMember]
        public System.Nullable<System.DateTime> QSRQ {
            get {
                return QSRQField;
            }
            set {
                if ((QSRQField.Equals(value) != true)) {
                    QSRQField = value;
                    RaisePropertyChanged("QSRQ");
                }
            }
        }
        [DataMember]
        public string ZJ {
            get {
                return ZJField;
            }
            set {
                if ((object.ReferenceEquals(ZJField, value) != true)) {
                    ZJField = value;
                    RaisePropertyChanged("ZJ");
                }
            }
        }
        [DataMember]
        public string ZJHM {
            get {
                return ZJHMField;
            }
            set {
                if ((object.ReferenceEquals(ZJHMField, value) != true)) {
                    ZJHMField = value;
                    RaisePropertyChanged("ZJHM");
                }
            }
        }
        [DataMember]
        public string ZJZL {
            get {
                return ZJZLField;
            }
            set {
                if ((object.ReferenceEquals(ZJZLField, value) != true)) {
                    ZJZLField = value;
                    RaisePropertyChanged("ZJZL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SXH {
            get {
                return this.SXHField;
            }
            set {
                if ((this.SXHField.Equals(value) != true)) {
                    this.SXHField = value;
                    this.RaisePropertyChanged("SXH");
                }
            }
        }
    }
}
