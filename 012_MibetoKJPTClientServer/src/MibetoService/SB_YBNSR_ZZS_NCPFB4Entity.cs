namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZS_NCPFB4Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZS_NCPFB4Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CPMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> L9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CPMC {
            get {
                return this.CPMCField;
            }
            set {
                if ((object.ReferenceEquals(this.CPMCField, value) != true)) {
                    this.CPMCField = value;
                    this.RaisePropertyChanged("CPMC");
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
        public System.Nullable<decimal> L1 {
            get {
                return this.L1Field;
            }
            set {
                if ((this.L1Field.Equals(value) != true)) {
                    this.L1Field = value;
                    this.RaisePropertyChanged("L1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> L10 {
            get {
                return this.L10Field;
            }
            set {
                if ((this.L10Field.Equals(value) != true)) {
                    this.L10Field = value;
                    this.RaisePropertyChanged("L10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> L11 {
            get {
                return this.L11Field;
            }
            set {
                if ((this.L11Field.Equals(value) != true)) {
                    this.L11Field = value;
                    this.RaisePropertyChanged("L11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> L2 {
            get {
                return this.L2Field;
            }
            set {
                if ((this.L2Field.Equals(value) != true)) {
                    this.L2Field = value;
                    this.RaisePropertyChanged("L2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> L3 {
            get {
                return this.L3Field;
            }
            set {
                if ((this.L3Field.Equals(value) != true)) {
                    this.L3Field = value;
                    this.RaisePropertyChanged("L3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> L4 {
            get {
                return this.L4Field;
            }
            set {
                if ((this.L4Field.Equals(value) != true)) {
                    this.L4Field = value;
                    this.RaisePropertyChanged("L4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> L5 {
            get {
                return this.L5Field;
            }
            set {
                if ((this.L5Field.Equals(value) != true)) {
                    this.L5Field = value;
                    this.RaisePropertyChanged("L5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> L6 {
            get {
                return this.L6Field;
            }
            set {
                if ((this.L6Field.Equals(value) != true)) {
                    this.L6Field = value;
                    this.RaisePropertyChanged("L6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> L7 {
            get {
                return this.L7Field;
            }
            set {
                if ((this.L7Field.Equals(value) != true)) {
                    this.L7Field = value;
                    this.RaisePropertyChanged("L7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> L8 {
            get {
                return this.L8Field;
            }
            set {
                if ((this.L8Field.Equals(value) != true)) {
                    this.L8Field = value;
                    this.RaisePropertyChanged("L8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> L9 {
            get {
                return this.L9Field;
            }
            set {
                if ((this.L9Field.Equals(value) != true)) {
                    this.L9Field = value;
                    this.RaisePropertyChanged("L9");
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
