namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_BXL_LRBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_JRQYCWBB_BXL_LRBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBM1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMC1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQJE1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SNJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SNJE1Field;
        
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
        public string BBXMBM1 {
            get {
                return this.BBXMBM1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMBM1Field, value) != true)) {
                    this.BBXMBM1Field = value;
                    this.RaisePropertyChanged("BBXMBM1");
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
        public string BBXMMC1 {
            get {
                return this.BBXMMC1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMC1Field, value) != true)) {
                    this.BBXMMC1Field = value;
                    this.RaisePropertyChanged("BBXMMC1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BQJE {
            get {
                return this.BQJEField;
            }
            set {
                if ((this.BQJEField.Equals(value) != true)) {
                    this.BQJEField = value;
                    this.RaisePropertyChanged("BQJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BQJE1 {
            get {
                return this.BQJE1Field;
            }
            set {
                if ((this.BQJE1Field.Equals(value) != true)) {
                    this.BQJE1Field = value;
                    this.RaisePropertyChanged("BQJE1");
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
        public System.Nullable<decimal> SNJE {
            get {
                return this.SNJEField;
            }
            set {
                if ((this.SNJEField.Equals(value) != true)) {
                    this.SNJEField = value;
                    this.RaisePropertyChanged("SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SNJE1 {
            get {
                return this.SNJE1Field;
            }
            set {
                if ((this.SNJE1Field.Equals(value) != true)) {
                    this.SNJE1Field = value;
                    this.RaisePropertyChanged("SNJE1");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_BXL_SYZQYBDBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_JRQYCWBB_BXL_SYZQYBDBEntity : BaseEntity {
        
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_BXL_XJLLBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_JRQYCWBB_BXL_XJLLBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBM1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMC1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQJE1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SNJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SNJE1Field;
        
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
        public string BBXMBM1 {
            get {
                return this.BBXMBM1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMBM1Field, value) != true)) {
                    this.BBXMBM1Field = value;
                    this.RaisePropertyChanged("BBXMBM1");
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
        public string BBXMMC1 {
            get {
                return this.BBXMMC1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMC1Field, value) != true)) {
                    this.BBXMMC1Field = value;
                    this.RaisePropertyChanged("BBXMMC1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BQJE {
            get {
                return this.BQJEField;
            }
            set {
                if ((this.BQJEField.Equals(value) != true)) {
                    this.BQJEField = value;
                    this.RaisePropertyChanged("BQJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BQJE1 {
            get {
                return this.BQJE1Field;
            }
            set {
                if ((this.BQJE1Field.Equals(value) != true)) {
                    this.BQJE1Field = value;
                    this.RaisePropertyChanged("BQJE1");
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
        public System.Nullable<decimal> SNJE {
            get {
                return this.SNJEField;
            }
            set {
                if ((this.SNJEField.Equals(value) != true)) {
                    this.SNJEField = value;
                    this.RaisePropertyChanged("SNJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SNJE1 {
            get {
                return this.SNJE1Field;
            }
            set {
                if ((this.SNJE1Field.Equals(value) != true)) {
                    this.SNJE1Field = value;
                    this.RaisePropertyChanged("SNJE1");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_BXL_ZCFZBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_JRQYCWBB_BXL_ZCFZBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBM1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBM2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMC1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMC2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NCYE1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NCYE2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QMYE1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QMYE2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BBXMBM1 {
            get {
                return this.BBXMBM1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMBM1Field, value) != true)) {
                    this.BBXMBM1Field = value;
                    this.RaisePropertyChanged("BBXMBM1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BBXMBM2 {
            get {
                return this.BBXMBM2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMBM2Field, value) != true)) {
                    this.BBXMBM2Field = value;
                    this.RaisePropertyChanged("BBXMBM2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BBXMMC1 {
            get {
                return this.BBXMMC1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMC1Field, value) != true)) {
                    this.BBXMMC1Field = value;
                    this.RaisePropertyChanged("BBXMMC1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BBXMMC2 {
            get {
                return this.BBXMMC2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BBXMMC2Field, value) != true)) {
                    this.BBXMMC2Field = value;
                    this.RaisePropertyChanged("BBXMMC2");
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
        public System.Nullable<decimal> NCYE1 {
            get {
                return this.NCYE1Field;
            }
            set {
                if ((this.NCYE1Field.Equals(value) != true)) {
                    this.NCYE1Field = value;
                    this.RaisePropertyChanged("NCYE1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NCYE2 {
            get {
                return this.NCYE2Field;
            }
            set {
                if ((this.NCYE2Field.Equals(value) != true)) {
                    this.NCYE2Field = value;
                    this.RaisePropertyChanged("NCYE2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QMYE1 {
            get {
                return this.QMYE1Field;
            }
            set {
                if ((this.QMYE1Field.Equals(value) != true)) {
                    this.QMYE1Field = value;
                    this.RaisePropertyChanged("QMYE1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QMYE2 {
            get {
                return this.QMYE2Field;
            }
            set {
                if ((this.QMYE2Field.Equals(value) != true)) {
                    this.QMYE2Field = value;
                    this.RaisePropertyChanged("QMYE2");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JRQYCWBB_CWBB2005_SYBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_JRQYCWBB_CWBB2005_SYBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BNLJSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BYSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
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
        public string BNLJS {
            get {
                return this.BNLJSField;
            }
            set {
                if ((object.ReferenceEquals(this.BNLJSField, value) != true)) {
                    this.BNLJSField = value;
                    this.RaisePropertyChanged("BNLJS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BYS {
            get {
                return this.BYSField;
            }
            set {
                if ((object.ReferenceEquals(this.BYSField, value) != true)) {
                    this.BYSField = value;
                    this.RaisePropertyChanged("BYS");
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
    }
}
