namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SMALL_ZZSSBTESTFB1MX3Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SMALL_ZZSSBTESTFB1MX3Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQFSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQKCEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QCYEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QMYEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BQFSE {
            get {
                return this.BQFSEField;
            }
            set {
                if ((this.BQFSEField.Equals(value) != true)) {
                    this.BQFSEField = value;
                    this.RaisePropertyChanged("BQFSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BQKCE {
            get {
                return this.BQKCEField;
            }
            set {
                if ((this.BQKCEField.Equals(value) != true)) {
                    this.BQKCEField = value;
                    this.RaisePropertyChanged("BQKCE");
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
        public System.Nullable<decimal> QCYE {
            get {
                return this.QCYEField;
            }
            set {
                if ((this.QCYEField.Equals(value) != true)) {
                    this.QCYEField = value;
                    this.RaisePropertyChanged("QCYE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QMYE {
            get {
                return this.QMYEField;
            }
            set {
                if ((this.QMYEField.Equals(value) != true)) {
                    this.QMYEField = value;
                    this.RaisePropertyChanged("QMYE");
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
