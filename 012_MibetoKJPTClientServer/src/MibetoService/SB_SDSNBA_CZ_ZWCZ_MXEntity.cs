namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_ZWCZ_MXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA_CZ_ZWCZ_MXEntity : BaseEntity {
        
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
        private System.Nullable<double> XMJE1Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<double> XMJE2Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string XMMC1Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string XMMC2Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string XMMC3Field;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ZJField;
        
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
        public System.Nullable<double> XMJE1 {
            get {
                return this.XMJE1Field;
            }
            set {
                if ((this.XMJE1Field.Equals(value) != true)) {
                    this.XMJE1Field = value;
                    this.RaisePropertyChanged("XMJE1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> XMJE2 {
            get {
                return this.XMJE2Field;
            }
            set {
                if ((this.XMJE2Field.Equals(value) != true)) {
                    this.XMJE2Field = value;
                    this.RaisePropertyChanged("XMJE2");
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
