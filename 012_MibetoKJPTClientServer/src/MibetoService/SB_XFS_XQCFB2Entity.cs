namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XFS_XQCFB2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public partial class SB_XFS_XQCFB2Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CHFSYCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CHFXQCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CHFZQXSYKCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CYC10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CYC10_15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CYC15_20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CYC20_25Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CYC25_30Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CYC30_40Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CYC40Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZQXSYKCField;
        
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
        public string CHFSYC {
            get {
                return this.CHFSYCField;
            }
            set {
                if ((object.ReferenceEquals(this.CHFSYCField, value) != true)) {
                    this.CHFSYCField = value;
                    this.RaisePropertyChanged("CHFSYC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CHFXQC {
            get {
                return this.CHFXQCField;
            }
            set {
                if ((object.ReferenceEquals(this.CHFXQCField, value) != true)) {
                    this.CHFXQCField = value;
                    this.RaisePropertyChanged("CHFXQC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CHFZQXSYKC {
            get {
                return this.CHFZQXSYKCField;
            }
            set {
                if ((object.ReferenceEquals(this.CHFZQXSYKCField, value) != true)) {
                    this.CHFZQXSYKCField = value;
                    this.RaisePropertyChanged("CHFZQXSYKC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CYC10 {
            get {
                return this.CYC10Field;
            }
            set {
                if ((this.CYC10Field.Equals(value) != true)) {
                    this.CYC10Field = value;
                    this.RaisePropertyChanged("CYC10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CYC10_15 {
            get {
                return this.CYC10_15Field;
            }
            set {
                if ((this.CYC10_15Field.Equals(value) != true)) {
                    this.CYC10_15Field = value;
                    this.RaisePropertyChanged("CYC10_15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CYC15_20 {
            get {
                return this.CYC15_20Field;
            }
            set {
                if ((this.CYC15_20Field.Equals(value) != true)) {
                    this.CYC15_20Field = value;
                    this.RaisePropertyChanged("CYC15_20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CYC20_25 {
            get {
                return this.CYC20_25Field;
            }
            set {
                if ((this.CYC20_25Field.Equals(value) != true)) {
                    this.CYC20_25Field = value;
                    this.RaisePropertyChanged("CYC20_25");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CYC25_30 {
            get {
                return this.CYC25_30Field;
            }
            set {
                if ((this.CYC25_30Field.Equals(value) != true)) {
                    this.CYC25_30Field = value;
                    this.RaisePropertyChanged("CYC25_30");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CYC30_40 {
            get {
                return this.CYC30_40Field;
            }
            set {
                if ((this.CYC30_40Field.Equals(value) != true)) {
                    this.CYC30_40Field = value;
                    this.RaisePropertyChanged("CYC30_40");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CYC40 {
            get {
                return this.CYC40Field;
            }
            set {
                if ((this.CYC40Field.Equals(value) != true)) {
                    this.CYC40Field = value;
                    this.RaisePropertyChanged("CYC40");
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
        public System.Nullable<decimal> ZQXSYKC {
            get {
                return this.ZQXSYKCField;
            }
            set {
                if ((this.ZQXSYKCField.Equals(value) != true)) {
                    this.ZQXSYKCField = value;
                    this.RaisePropertyChanged("ZQXSYKC");
                }
            }
        }
    }
}
