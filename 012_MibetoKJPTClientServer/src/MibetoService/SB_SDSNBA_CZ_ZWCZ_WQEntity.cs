namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_ZWCZ_WQEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA_CZ_ZWCZ_WQEntity : BaseEntity {
        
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
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ZWLXField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ZWRMCField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ZWRSBHField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ZWRSSZGSWJGField;
        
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
        public string ZWLX {
            get {
                return this.ZWLXField;
            }
            set {
                if ((object.ReferenceEquals(this.ZWLXField, value) != true)) {
                    this.ZWLXField = value;
                    this.RaisePropertyChanged("ZWLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZWRMC {
            get {
                return this.ZWRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.ZWRMCField, value) != true)) {
                    this.ZWRMCField = value;
                    this.RaisePropertyChanged("ZWRMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZWRSBH {
            get {
                return this.ZWRSBHField;
            }
            set {
                if ((object.ReferenceEquals(this.ZWRSBHField, value) != true)) {
                    this.ZWRSBHField = value;
                    this.RaisePropertyChanged("ZWRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZWRSSZGSWJG {
            get {
                return this.ZWRSSZGSWJGField;
            }
            set {
                if ((object.ReferenceEquals(this.ZWRSSZGSWJGField, value) != true)) {
                    this.ZWRSSZGSWJGField = value;
                    this.RaisePropertyChanged("ZWRSSZGSWJG");
                }
            }
        }
    }
}
