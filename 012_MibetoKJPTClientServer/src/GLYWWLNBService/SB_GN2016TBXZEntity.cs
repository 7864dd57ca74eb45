namespace Mibeto.KJPT.Client.Server.GLYWWLNBService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_GN2016TBXZEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_GN2016TBXZEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G000000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G100000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G101000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G102000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G103000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G104000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G105000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G106000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G107000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G108000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G109000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G110000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G111000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G112000Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G113010Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G113020Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G114010Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G114011Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G114020Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G114021Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G114030Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> G114031Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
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
        public System.Nullable<decimal> G000000 {
            get {
                return this.G000000Field;
            }
            set {
                if ((this.G000000Field.Equals(value) != true)) {
                    this.G000000Field = value;
                    this.RaisePropertyChanged("G000000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G100000 {
            get {
                return this.G100000Field;
            }
            set {
                if ((this.G100000Field.Equals(value) != true)) {
                    this.G100000Field = value;
                    this.RaisePropertyChanged("G100000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G101000 {
            get {
                return this.G101000Field;
            }
            set {
                if ((this.G101000Field.Equals(value) != true)) {
                    this.G101000Field = value;
                    this.RaisePropertyChanged("G101000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G102000 {
            get {
                return this.G102000Field;
            }
            set {
                if ((this.G102000Field.Equals(value) != true)) {
                    this.G102000Field = value;
                    this.RaisePropertyChanged("G102000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G103000 {
            get {
                return this.G103000Field;
            }
            set {
                if ((this.G103000Field.Equals(value) != true)) {
                    this.G103000Field = value;
                    this.RaisePropertyChanged("G103000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G104000 {
            get {
                return this.G104000Field;
            }
            set {
                if ((this.G104000Field.Equals(value) != true)) {
                    this.G104000Field = value;
                    this.RaisePropertyChanged("G104000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G105000 {
            get {
                return this.G105000Field;
            }
            set {
                if ((this.G105000Field.Equals(value) != true)) {
                    this.G105000Field = value;
                    this.RaisePropertyChanged("G105000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G106000 {
            get {
                return this.G106000Field;
            }
            set {
                if ((this.G106000Field.Equals(value) != true)) {
                    this.G106000Field = value;
                    this.RaisePropertyChanged("G106000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G107000 {
            get {
                return this.G107000Field;
            }
            set {
                if ((this.G107000Field.Equals(value) != true)) {
                    this.G107000Field = value;
                    this.RaisePropertyChanged("G107000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G108000 {
            get {
                return this.G108000Field;
            }
            set {
                if ((this.G108000Field.Equals(value) != true)) {
                    this.G108000Field = value;
                    this.RaisePropertyChanged("G108000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G109000 {
            get {
                return this.G109000Field;
            }
            set {
                if ((this.G109000Field.Equals(value) != true)) {
                    this.G109000Field = value;
                    this.RaisePropertyChanged("G109000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G110000 {
            get {
                return this.G110000Field;
            }
            set {
                if ((this.G110000Field.Equals(value) != true)) {
                    this.G110000Field = value;
                    this.RaisePropertyChanged("G110000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G111000 {
            get {
                return this.G111000Field;
            }
            set {
                if ((this.G111000Field.Equals(value) != true)) {
                    this.G111000Field = value;
                    this.RaisePropertyChanged("G111000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G112000 {
            get {
                return this.G112000Field;
            }
            set {
                if ((this.G112000Field.Equals(value) != true)) {
                    this.G112000Field = value;
                    this.RaisePropertyChanged("G112000");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G113010 {
            get {
                return this.G113010Field;
            }
            set {
                if ((this.G113010Field.Equals(value) != true)) {
                    this.G113010Field = value;
                    this.RaisePropertyChanged("G113010");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G113020 {
            get {
                return this.G113020Field;
            }
            set {
                if ((this.G113020Field.Equals(value) != true)) {
                    this.G113020Field = value;
                    this.RaisePropertyChanged("G113020");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G114010 {
            get {
                return this.G114010Field;
            }
            set {
                if ((this.G114010Field.Equals(value) != true)) {
                    this.G114010Field = value;
                    this.RaisePropertyChanged("G114010");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G114011 {
            get {
                return this.G114011Field;
            }
            set {
                if ((this.G114011Field.Equals(value) != true)) {
                    this.G114011Field = value;
                    this.RaisePropertyChanged("G114011");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G114020 {
            get {
                return this.G114020Field;
            }
            set {
                if ((this.G114020Field.Equals(value) != true)) {
                    this.G114020Field = value;
                    this.RaisePropertyChanged("G114020");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G114021 {
            get {
                return this.G114021Field;
            }
            set {
                if ((this.G114021Field.Equals(value) != true)) {
                    this.G114021Field = value;
                    this.RaisePropertyChanged("G114021");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G114030 {
            get {
                return this.G114030Field;
            }
            set {
                if ((this.G114030Field.Equals(value) != true)) {
                    this.G114030Field = value;
                    this.RaisePropertyChanged("G114030");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> G114031 {
            get {
                return this.G114031Field;
            }
            set {
                if ((this.G114031Field.Equals(value) != true)) {
                    this.G114031Field = value;
                    this.RaisePropertyChanged("G114031");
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
    }
}
