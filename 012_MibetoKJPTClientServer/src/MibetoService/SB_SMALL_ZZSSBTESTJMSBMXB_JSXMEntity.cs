namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQFSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQSJDJSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQYDJSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JSXZDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JSXZMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LCField;
        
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
        public System.Nullable<decimal> BQSJDJSE {
            get {
                return this.BQSJDJSEField;
            }
            set {
                if ((this.BQSJDJSEField.Equals(value) != true)) {
                    this.BQSJDJSEField = value;
                    this.RaisePropertyChanged("BQSJDJSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BQYDJSE {
            get {
                return this.BQYDJSEField;
            }
            set {
                if ((this.BQYDJSEField.Equals(value) != true)) {
                    this.BQYDJSEField = value;
                    this.RaisePropertyChanged("BQYDJSE");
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
        public string JSXZDM {
            get {
                return this.JSXZDMField;
            }
            set {
                if ((object.ReferenceEquals(this.JSXZDMField, value) != true)) {
                    this.JSXZDMField = value;
                    this.RaisePropertyChanged("JSXZDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JSXZMC {
            get {
                return this.JSXZMCField;
            }
            set {
                if ((object.ReferenceEquals(this.JSXZMCField, value) != true)) {
                    this.JSXZMCField = value;
                    this.RaisePropertyChanged("JSXZMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LC {
            get {
                return this.LCField;
            }
            set {
                if ((object.ReferenceEquals(this.LCField, value) != true)) {
                    this.LCField = value;
                    this.RaisePropertyChanged("LC");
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
