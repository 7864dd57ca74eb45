namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_ZQL_SYZQYBDBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_JRQYCWBB_ZQL_SYZQYBDBEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JKCG_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JKCG_SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QT_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QT_SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SSGDQY_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SSGDQY_SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SSZB_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SSZB_SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SSZQYHJ_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SSZQYHJ_SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WFPLR_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WFPLR_SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBFXZB_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBFXZB_SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YYGJ_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YYGJ_SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZBGJ_BNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZBGJ_SNJEField;
        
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
        public System.Nullable<decimal> JKCG_BNJE {
            get {
                return this.JKCG_BNJEField;
            }
            set {
                if ((this.JKCG_BNJEField.Equals(value) != true)) {
                    this.JKCG_BNJEField = value;
                    this.RaisePropertyChanged("JKCG_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JKCG_SNJE {
            get {
                return this.JKCG_SNJEField;
            }
            set {
                if ((this.JKCG_SNJEField.Equals(value) != true)) {
                    this.JKCG_SNJEField = value;
                    this.RaisePropertyChanged("JKCG_SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QT_BNJE {
            get {
                return this.QT_BNJEField;
            }
            set {
                if ((this.QT_BNJEField.Equals(value) != true)) {
                    this.QT_BNJEField = value;
                    this.RaisePropertyChanged("QT_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QT_SNJE {
            get {
                return this.QT_SNJEField;
            }
            set {
                if ((this.QT_SNJEField.Equals(value) != true)) {
                    this.QT_SNJEField = value;
                    this.RaisePropertyChanged("QT_SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SSGDQY_BNJE {
            get {
                return this.SSGDQY_BNJEField;
            }
            set {
                if ((this.SSGDQY_BNJEField.Equals(value) != true)) {
                    this.SSGDQY_BNJEField = value;
                    this.RaisePropertyChanged("SSGDQY_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SSGDQY_SNJE {
            get {
                return this.SSGDQY_SNJEField;
            }
            set {
                if ((this.SSGDQY_SNJEField.Equals(value) != true)) {
                    this.SSGDQY_SNJEField = value;
                    this.RaisePropertyChanged("SSGDQY_SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SSZB_BNJE {
            get {
                return this.SSZB_BNJEField;
            }
            set {
                if ((this.SSZB_BNJEField.Equals(value) != true)) {
                    this.SSZB_BNJEField = value;
                    this.RaisePropertyChanged("SSZB_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SSZB_SNJE {
            get {
                return this.SSZB_SNJEField;
            }
            set {
                if ((this.SSZB_SNJEField.Equals(value) != true)) {
                    this.SSZB_SNJEField = value;
                    this.RaisePropertyChanged("SSZB_SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SSZQYHJ_BNJE {
            get {
                return this.SSZQYHJ_BNJEField;
            }
            set {
                if ((this.SSZQYHJ_BNJEField.Equals(value) != true)) {
                    this.SSZQYHJ_BNJEField = value;
                    this.RaisePropertyChanged("SSZQYHJ_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SSZQYHJ_SNJE {
            get {
                return this.SSZQYHJ_SNJEField;
            }
            set {
                if ((this.SSZQYHJ_SNJEField.Equals(value) != true)) {
                    this.SSZQYHJ_SNJEField = value;
                    this.RaisePropertyChanged("SSZQYHJ_SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WFPLR_BNJE {
            get {
                return this.WFPLR_BNJEField;
            }
            set {
                if ((this.WFPLR_BNJEField.Equals(value) != true)) {
                    this.WFPLR_BNJEField = value;
                    this.RaisePropertyChanged("WFPLR_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WFPLR_SNJE {
            get {
                return this.WFPLR_SNJEField;
            }
            set {
                if ((this.WFPLR_SNJEField.Equals(value) != true)) {
                    this.WFPLR_SNJEField = value;
                    this.RaisePropertyChanged("WFPLR_SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YBFXZB_BNJE {
            get {
                return this.YBFXZB_BNJEField;
            }
            set {
                if ((this.YBFXZB_BNJEField.Equals(value) != true)) {
                    this.YBFXZB_BNJEField = value;
                    this.RaisePropertyChanged("YBFXZB_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YBFXZB_SNJE {
            get {
                return this.YBFXZB_SNJEField;
            }
            set {
                if ((this.YBFXZB_SNJEField.Equals(value) != true)) {
                    this.YBFXZB_SNJEField = value;
                    this.RaisePropertyChanged("YBFXZB_SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YYGJ_BNJE {
            get {
                return this.YYGJ_BNJEField;
            }
            set {
                if ((this.YYGJ_BNJEField.Equals(value) != true)) {
                    this.YYGJ_BNJEField = value;
                    this.RaisePropertyChanged("YYGJ_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YYGJ_SNJE {
            get {
                return this.YYGJ_SNJEField;
            }
            set {
                if ((this.YYGJ_SNJEField.Equals(value) != true)) {
                    this.YYGJ_SNJEField = value;
                    this.RaisePropertyChanged("YYGJ_SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZBGJ_BNJE {
            get {
                return this.ZBGJ_BNJEField;
            }
            set {
                if ((this.ZBGJ_BNJEField.Equals(value) != true)) {
                    this.ZBGJ_BNJEField = value;
                    this.RaisePropertyChanged("ZBGJ_BNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZBGJ_SNJE {
            get {
                return this.ZBGJ_SNJEField;
            }
            set {
                if ((this.ZBGJ_SNJEField.Equals(value) != true)) {
                    this.ZBGJ_SNJEField = value;
                    this.RaisePropertyChanged("ZBGJ_SNJE");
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
