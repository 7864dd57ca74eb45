namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SMALL_ZZSSBTESTZBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SMALL_ZZSSBTESTZBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BNBDCHWXZCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BNHWJLWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQBDCHWXZCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQHWJLWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XM1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XM2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BNBDCHWXZC {
            get {
                return this.BNBDCHWXZCField;
            }
            set {
                if ((this.BNBDCHWXZCField.Equals(value) != true)) {
                    this.BNBDCHWXZCField = value;
                    this.RaisePropertyChanged("BNBDCHWXZC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BNHWJLW {
            get {
                return this.BNHWJLWField;
            }
            set {
                if ((this.BNHWJLWField.Equals(value) != true)) {
                    this.BNHWJLWField = value;
                    this.RaisePropertyChanged("BNHWJLW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BQBDCHWXZC {
            get {
                return this.BQBDCHWXZCField;
            }
            set {
                if ((this.BQBDCHWXZCField.Equals(value) != true)) {
                    this.BQBDCHWXZCField = value;
                    this.RaisePropertyChanged("BQBDCHWXZC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BQHWJLW {
            get {
                return this.BQHWJLWField;
            }
            set {
                if ((this.BQHWJLWField.Equals(value) != true)) {
                    this.BQHWJLWField = value;
                    this.RaisePropertyChanged("BQHWJLW");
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
