namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZS_YGZSFFXCSMXBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZS_YGZSFFXCSMXBEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YSXMDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YSXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YYSSLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YYS_BQFSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YYS_BQSJKCJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YYS_BQYEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YYS_BQYKCJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YYS_QCYEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YYS_YSYYEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YYS_YYSYNSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZZSSLHZSLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZZS_BHSXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZZS_FWBDCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZZS_JSHJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZZS_KCH_HSXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZZS_KCH_XXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZZS_XXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZZS_ZZSYNSEField;
        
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
        public string YSXMDM {
            get {
                return this.YSXMDMField;
            }
            set {
                if ((object.ReferenceEquals(this.YSXMDMField, value) != true)) {
                    this.YSXMDMField = value;
                    this.RaisePropertyChanged("YSXMDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YSXMMC {
            get {
                return this.YSXMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.YSXMMCField, value) != true)) {
                    this.YSXMMCField = value;
                    this.RaisePropertyChanged("YSXMMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YYSSL {
            get {
                return this.YYSSLField;
            }
            set {
                if ((this.YYSSLField.Equals(value) != true)) {
                    this.YYSSLField = value;
                    this.RaisePropertyChanged("YYSSL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YYS_BQFSE {
            get {
                return this.YYS_BQFSEField;
            }
            set {
                if ((this.YYS_BQFSEField.Equals(value) != true)) {
                    this.YYS_BQFSEField = value;
                    this.RaisePropertyChanged("YYS_BQFSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YYS_BQSJKCJE {
            get {
                return this.YYS_BQSJKCJEField;
            }
            set {
                if ((this.YYS_BQSJKCJEField.Equals(value) != true)) {
                    this.YYS_BQSJKCJEField = value;
                    this.RaisePropertyChanged("YYS_BQSJKCJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YYS_BQYE {
            get {
                return this.YYS_BQYEField;
            }
            set {
                if ((this.YYS_BQYEField.Equals(value) != true)) {
                    this.YYS_BQYEField = value;
                    this.RaisePropertyChanged("YYS_BQYE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YYS_BQYKCJE {
            get {
                return this.YYS_BQYKCJEField;
            }
            set {
                if ((this.YYS_BQYKCJEField.Equals(value) != true)) {
                    this.YYS_BQYKCJEField = value;
                    this.RaisePropertyChanged("YYS_BQYKCJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YYS_QCYE {
            get {
                return this.YYS_QCYEField;
            }
            set {
                if ((this.YYS_QCYEField.Equals(value) != true)) {
                    this.YYS_QCYEField = value;
                    this.RaisePropertyChanged("YYS_QCYE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YYS_YSYYE {
            get {
                return this.YYS_YSYYEField;
            }
            set {
                if ((this.YYS_YSYYEField.Equals(value) != true)) {
                    this.YYS_YSYYEField = value;
                    this.RaisePropertyChanged("YYS_YSYYE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YYS_YYSYNSE {
            get {
                return this.YYS_YYSYNSEField;
            }
            set {
                if ((this.YYS_YYSYNSEField.Equals(value) != true)) {
                    this.YYS_YYSYNSEField = value;
                    this.RaisePropertyChanged("YYS_YYSYNSE");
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
        public System.Nullable<decimal> ZZSSLHZSL {
            get {
                return this.ZZSSLHZSLField;
            }
            set {
                if ((this.ZZSSLHZSLField.Equals(value) != true)) {
                    this.ZZSSLHZSLField = value;
                    this.RaisePropertyChanged("ZZSSLHZSL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZZS_BHSXSE {
            get {
                return this.ZZS_BHSXSEField;
            }
            set {
                if ((this.ZZS_BHSXSEField.Equals(value) != true)) {
                    this.ZZS_BHSXSEField = value;
                    this.RaisePropertyChanged("ZZS_BHSXSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZZS_FWBDC {
            get {
                return this.ZZS_FWBDCField;
            }
            set {
                if ((this.ZZS_FWBDCField.Equals(value) != true)) {
                    this.ZZS_FWBDCField = value;
                    this.RaisePropertyChanged("ZZS_FWBDC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZZS_JSHJ {
            get {
                return this.ZZS_JSHJField;
            }
            set {
                if ((this.ZZS_JSHJField.Equals(value) != true)) {
                    this.ZZS_JSHJField = value;
                    this.RaisePropertyChanged("ZZS_JSHJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZZS_KCH_HSXSE {
            get {
                return this.ZZS_KCH_HSXSEField;
            }
            set {
                if ((this.ZZS_KCH_HSXSEField.Equals(value) != true)) {
                    this.ZZS_KCH_HSXSEField = value;
                    this.RaisePropertyChanged("ZZS_KCH_HSXSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZZS_KCH_XXSE {
            get {
                return this.ZZS_KCH_XXSEField;
            }
            set {
                if ((this.ZZS_KCH_XXSEField.Equals(value) != true)) {
                    this.ZZS_KCH_XXSEField = value;
                    this.RaisePropertyChanged("ZZS_KCH_XXSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZZS_XXSE {
            get {
                return this.ZZS_XXSEField;
            }
            set {
                if ((this.ZZS_XXSEField.Equals(value) != true)) {
                    this.ZZS_XXSEField = value;
                    this.RaisePropertyChanged("ZZS_XXSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZZS_ZZSYNSE {
            get {
                return this.ZZS_ZZSYNSEField;
            }
            set {
                if ((this.ZZS_ZZSYNSEField.Equals(value) != true)) {
                    this.ZZS_ZZSYNSEField = value;
                    this.RaisePropertyChanged("ZZS_ZZSYNSE");
                }
            }
        }
    }
}
