namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JBYBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_JBYBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalField()]
        private string BYSJField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ISDATAField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string QYSHField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SELECTTABLEField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> SSQQField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> SSQZField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BYSJ {
            get {
                return this.BYSJField;
            }
            set {
                if ((object.ReferenceEquals(this.BYSJField, value) != true)) {
                    this.BYSJField = value;
                    this.RaisePropertyChanged("BYSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ISDATA {
            get {
                return this.ISDATAField;
            }
            set {
                if ((object.ReferenceEquals(this.ISDATAField, value) != true)) {
                    this.ISDATAField = value;
                    this.RaisePropertyChanged("ISDATA");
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
        public string SELECTTABLE {
            get {
                return this.SELECTTABLEField;
            }
            set {
                if ((object.ReferenceEquals(this.SELECTTABLEField, value) != true)) {
                    this.SELECTTABLEField = value;
                    this.RaisePropertyChanged("SELECTTABLE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SSQQ {
            get {
                return this.SSQQField;
            }
            set {
                if ((this.SSQQField.Equals(value) != true)) {
                    this.SSQQField = value;
                    this.RaisePropertyChanged("SSQQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SSQZ {
            get {
                return this.SSQZField;
            }
            set {
                if ((this.SSQZField.Equals(value) != true)) {
                    this.SSQZField = value;
                    this.RaisePropertyChanged("SSQZ");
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
