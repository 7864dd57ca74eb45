namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_ZCSG_ZREntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA_CZ_ZCSG_ZREntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalField()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string F_CLBG_ZJField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<double> GYJZField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string XMMCField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<double> YJSJCField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<double> ZMJZField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<double> ZRSDHSSField;
        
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
        public string F_CLBG_ZJ {
            get {
                return this.F_CLBG_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_CLBG_ZJField, value) != true)) {
                    this.F_CLBG_ZJField = value;
                    this.RaisePropertyChanged("F_CLBG_ZJ");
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
        public System.Nullable<double> GYJZ {
            get {
                return this.GYJZField;
            }
            set {
                if ((this.GYJZField.Equals(value) != true)) {
                    this.GYJZField = value;
                    this.RaisePropertyChanged("GYJZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XMMC {
            get {
                return this.XMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.XMMCField, value) != true)) {
                    this.XMMCField = value;
                    this.RaisePropertyChanged("XMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> YJSJC {
            get {
                return this.YJSJCField;
            }
            set {
                if ((this.YJSJCField.Equals(value) != true)) {
                    this.YJSJCField = value;
                    this.RaisePropertyChanged("YJSJC");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> ZMJZ {
            get {
                return this.ZMJZField;
            }
            set {
                if ((this.ZMJZField.Equals(value) != true)) {
                    this.ZMJZField = value;
                    this.RaisePropertyChanged("ZMJZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> ZRSDHSS {
            get {
                return this.ZRSDHSSField;
            }
            set {
                if ((this.ZRSDHSSField.Equals(value) != true)) {
                    this.ZRSDHSSField = value;
                    this.RaisePropertyChanged("ZRSDHSS");
                }
            }
        }
    }
}
