namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSSBBTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_YBNSR_ZZSSBBTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> BBTBRQField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DJLXBMField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string F_SQZB_ZJField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string HYLXBMField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string QYFRDBField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string QYKHYHField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string QYKJMCField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string QYLXDHField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string QYLXDZField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string QYSBBHField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string QYSBMCField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string QYSBRYField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string QYYHZHField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string QYZCDZField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> SKQSRQField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string SKSSSQField;
        
        [System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> SKZZRQField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TBZTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BBTBRQ {
            get {
                return this.BBTBRQField;
            }
            set {
                if ((this.BBTBRQField.Equals(value) != true)) {
                    this.BBTBRQField = value;
                    this.RaisePropertyChanged("BBTBRQ");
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
        public string DJLXBM {
            get {
                return this.DJLXBMField;
            }
            set {
                if ((object.ReferenceEquals(this.DJLXBMField, value) != true)) {
                    this.DJLXBMField = value;
                    this.RaisePropertyChanged("DJLXBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_SQZB_ZJ {
            get {
                return this.F_SQZB_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_SQZB_ZJField, value) != true)) {
                    this.F_SQZB_ZJField = value;
                    this.RaisePropertyChanged("F_SQZB_ZJ");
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
        public string HYLXBM {
            get {
                return this.HYLXBMField;
            }
            set {
                if ((object.ReferenceEquals(this.HYLXBMField, value) != true)) {
                    this.HYLXBMField = value;
                    this.RaisePropertyChanged("HYLXBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYFRDB {
            get {
                return this.QYFRDBField;
            }
            set {
                if ((object.ReferenceEquals(this.QYFRDBField, value) != true)) {
                    this.QYFRDBField = value;
                    this.RaisePropertyChanged("QYFRDB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYKHYH {
            get {
                return this.QYKHYHField;
            }
            set {
                if ((object.ReferenceEquals(this.QYKHYHField, value) != true)) {
                    this.QYKHYHField = value;
                    this.RaisePropertyChanged("QYKHYH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYKJMC {
            get {
                return this.QYKJMCField;
            }
            set {
                if ((object.ReferenceEquals(this.QYKJMCField, value) != true)) {
                    this.QYKJMCField = value;
                    this.RaisePropertyChanged("QYKJMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYLXDH {
            get {
                return this.QYLXDHField;
            }
            set {
                if ((object.ReferenceEquals(this.QYLXDHField, value) != true)) {
                    this.QYLXDHField = value;
                    this.RaisePropertyChanged("QYLXDH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYLXDZ {
            get {
                return this.QYLXDZField;
            }
            set {
                if ((object.ReferenceEquals(this.QYLXDZField, value) != true)) {
                    this.QYLXDZField = value;
                    this.RaisePropertyChanged("QYLXDZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYSBBH {
            get {
                return this.QYSBBHField;
            }
            set {
                if ((object.ReferenceEquals(this.QYSBBHField, value) != true)) {
                    this.QYSBBHField = value;
                    this.RaisePropertyChanged("QYSBBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYSBMC {
            get {
                return this.QYSBMCField;
            }
            set {
                if ((object.ReferenceEquals(this.QYSBMCField, value) != true)) {
                    this.QYSBMCField = value;
                    this.RaisePropertyChanged("QYSBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYSBRY {
            get {
                return this.QYSBRYField;
            }
            set {
                if ((object.ReferenceEquals(this.QYSBRYField, value) != true)) {
                    this.QYSBRYField = value;
                    this.RaisePropertyChanged("QYSBRY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYYHZH {
            get {
                return this.QYYHZHField;
            }
            set {
                if ((object.ReferenceEquals(this.QYYHZHField, value) != true)) {
                    this.QYYHZHField = value;
                    this.RaisePropertyChanged("QYYHZH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYZCDZ {
            get {
                return this.QYZCDZField;
            }
            set {
                if ((object.ReferenceEquals(this.QYZCDZField, value) != true)) {
                    this.QYZCDZField = value;
                    this.RaisePropertyChanged("QYZCDZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SKQSRQ {
            get {
                return this.SKQSRQField;
            }
            set {
                if ((this.SKQSRQField.Equals(value) != true)) {
                    this.SKQSRQField = value;
                    this.RaisePropertyChanged("SKQSRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SKSSSQ {
            get {
                return this.SKSSSQField;
            }
            set {
                if ((object.ReferenceEquals(this.SKSSSQField, value) != true)) {
                    this.SKSSSQField = value;
                    this.RaisePropertyChanged("SKSSSQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SKZZRQ {
            get {
                return this.SKZZRQField;
            }
            set {
                if ((this.SKZZRQField.Equals(value) != true)) {
                    this.SKZZRQField = value;
                    this.RaisePropertyChanged("SKZZRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TBZT {
            get {
                return this.TBZTField;
            }
            set {
                if ((object.ReferenceEquals(this.TBZTField, value) != true)) {
                    this.TBZTField = value;
                    this.RaisePropertyChanged("TBZT");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveVATDeclareInAdvanceEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SaveVATDeclareInAdvanceEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_YBNSR_ZZSSBZZSYJSKBEntity[] listSB_YBNSR_ZZSSBZZSYJSKBEntityField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_SBJLBEntity sb_sbjlbField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_SBZBEntity sb_sbzbEntityField;
        
        [System.Runtime.Serialization.OptionalField()]
        private SB_ZZSYJNSSBBBTEntity sb_zzsyjnssbbbtEntityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_YBNSR_ZZSSBZZSYJSKBEntity[] listSB_YBNSR_ZZSSBZZSYJSKBEntity {
            get {
                return this.listSB_YBNSR_ZZSSBZZSYJSKBEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSSBZZSYJSKBEntityField, value) != true)) {
                    this.listSB_YBNSR_ZZSSBZZSYJSKBEntityField = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSSBZZSYJSKBEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBJLBEntity sb_sbjlb {
            get {
                return this.sb_sbjlbField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbjlbField, value) != true)) {
                    this.sb_sbjlbField = value;
                    this.RaisePropertyChanged("sb_sbjlb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBZBEntity sb_sbzbEntity {
            get {
                return this.sb_sbzbEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbzbEntityField, value) != true)) {
                    this.sb_sbzbEntityField = value;
                    this.RaisePropertyChanged("sb_sbzbEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_ZZSYJNSSBBBTEntity sb_zzsyjnssbbbtEntity {
            get {
                return this.sb_zzsyjnssbbbtEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_zzsyjnssbbbtEntityField, value) != true)) {
                    this.sb_zzsyjnssbbbtEntityField = value;
                    this.RaisePropertyChanged("sb_zzsyjnssbbbtEntity");
                }
            }
        }
    }
}
