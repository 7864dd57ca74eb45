namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XM1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XM2Field;
        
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
        public string BY1 {
            get {
                return this.BY1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY1Field, value) != true)) {
                    this.BY1Field = value;
                    this.RaisePropertyChanged("BY1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY2 {
            get {
                return this.BY2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY2Field, value) != true)) {
                    this.BY2Field = value;
                    this.RaisePropertyChanged("BY2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY3 {
            get {
                return this.BY3Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY3Field, value) != true)) {
                    this.BY3Field = value;
                    this.RaisePropertyChanged("BY3");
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
        public string FSE {
            get {
                return this.FSEField;
            }
            set {
                if ((object.ReferenceEquals(this.FSEField, value) != true)) {
                    this.FSEField = value;
                    this.RaisePropertyChanged("FSE");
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
        public string SCBM {
            get {
                return this.SCBMField;
            }
            set {
                if ((object.ReferenceEquals(this.SCBMField, value) != true)) {
                    this.SCBMField = value;
                    this.RaisePropertyChanged("SCBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XM1 {
            get {
                return this.XM1Field;
            }
            set {
                if ((object.ReferenceEquals(this.XM1Field, value) != true)) {
                    this.XM1Field = value;
                    this.RaisePropertyChanged("XM1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XM2 {
            get {
                return this.XM2Field;
            }
            set {
                if ((object.ReferenceEquals(this.XM2Field, value) != true)) {
                    this.XM2Field = value;
                    this.RaisePropertyChanged("XM2");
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
