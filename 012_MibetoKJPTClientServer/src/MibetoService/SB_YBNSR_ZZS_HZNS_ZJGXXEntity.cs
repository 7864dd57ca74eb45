namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZS_HZNS_ZJGXXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZS_HZNS_ZJGXXEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JE1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JE2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JE3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XM1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XM2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XM3Field;
        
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
        public string JE1 {
            get {
                return this.JE1Field;
            }
            set {
                if ((object.ReferenceEquals(this.JE1Field, value) != true)) {
                    this.JE1Field = value;
                    this.RaisePropertyChanged("JE1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JE2 {
            get {
                return this.JE2Field;
            }
            set {
                if ((object.ReferenceEquals(this.JE2Field, value) != true)) {
                    this.JE2Field = value;
                    this.RaisePropertyChanged("JE2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JE3 {
            get {
                return this.JE3Field;
            }
            set {
                if ((object.ReferenceEquals(this.JE3Field, value) != true)) {
                    this.JE3Field = value;
                    this.RaisePropertyChanged("JE3");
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
        public string XM3 {
            get {
                return this.XM3Field;
            }
            set {
                if ((object.ReferenceEquals(this.XM3Field, value) != true)) {
                    this.XM3Field = value;
                    this.RaisePropertyChanged("XM3");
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
