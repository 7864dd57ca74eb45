namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_YHWTGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class US_YHWTGLEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZXTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_YHGL_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HDNRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HDRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HDSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QQHMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SJHMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSHYBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TSFKDHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> TSFKLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> TWLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TWNRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TWRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TWSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> TWZLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string US_YHWTJLJL_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WTBTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WTGJZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YHFKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> YHPFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YHWTGL_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime YHWTJLJL_TWSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime YHWTJLJL_TWSJ_JSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime YHWTJLJL_TWSJ_KSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> YHXBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YHXMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJHAField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CZXT {
            get {
                return this.CZXTField;
            }
            set {
                if ((object.ReferenceEquals(this.CZXTField, value) != true)) {
                    this.CZXTField = value;
                    this.RaisePropertyChanged("CZXT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_YHGL_ZJ {
            get {
                return this.F_YHGL_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_YHGL_ZJField, value) != true)) {
                    this.F_YHGL_ZJField = value;
                    this.RaisePropertyChanged("F_YHGL_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HDNR {
            get {
                return this.HDNRField;
            }
            set {
                if ((object.ReferenceEquals(this.HDNRField, value) != true)) {
                    this.HDNRField = value;
                    this.RaisePropertyChanged("HDNR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HDRMC {
            get {
                return this.HDRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.HDRMCField, value) != true)) {
                    this.HDRMCField = value;
                    this.RaisePropertyChanged("HDRMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HDSJ {
            get {
                return this.HDSJField;
            }
            set {
                if ((this.HDSJField.Equals(value) != true)) {
                    this.HDSJField = value;
                    this.RaisePropertyChanged("HDSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NSRMC {
            get {
                return this.NSRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRMCField, value) != true)) {
                    this.NSRMCField = value;
                    this.RaisePropertyChanged("NSRMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NSRSH {
            get {
                return this.NSRSHField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRSHField, value) != true)) {
                    this.NSRSHField = value;
                    this.RaisePropertyChanged("NSRSH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QQHM {
            get {
                return this.QQHMField;
            }
            set {
                if ((object.ReferenceEquals(this.QQHMField, value) != true)) {
                    this.QQHMField = value;
                    this.RaisePropertyChanged("QQHM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SJHM {
            get {
                return this.SJHMField;
            }
            set {
                if ((object.ReferenceEquals(this.SJHMField, value) != true)) {
                    this.SJHMField = value;
                    this.RaisePropertyChanged("SJHM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SSHYBM {
            get {
                return this.SSHYBMField;
            }
            set {
                if ((object.ReferenceEquals(this.SSHYBMField, value) != true)) {
                    this.SSHYBMField = value;
                    this.RaisePropertyChanged("SSHYBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TSFKDH {
            get {
                return this.TSFKDHField;
            }
            set {
                if ((object.ReferenceEquals(this.TSFKDHField, value) != true)) {
                    this.TSFKDHField = value;
                    this.RaisePropertyChanged("TSFKDH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> TSFKLX {
            get {
                return this.TSFKLXField;
            }
            set {
                if ((this.TSFKLXField.Equals(value) != true)) {
                    this.TSFKLXField = value;
                    this.RaisePropertyChanged("TSFKLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> TWLX {
            get {
                return this.TWLXField;
            }
            set {
                if ((this.TWLXField.Equals(value) != true)) {
                    this.TWLXField = value;
                    this.RaisePropertyChanged("TWLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TWNR {
            get {
                return this.TWNRField;
            }
            set {
                if ((object.ReferenceEquals(this.TWNRField, value) != true)) {
                    this.TWNRField = value;
                    this.RaisePropertyChanged("TWNR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TWRMC {
            get {
                return this.TWRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.TWRMCField, value) != true)) {
                    this.TWRMCField = value;
                    this.RaisePropertyChanged("TWRMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TWSJ {
            get {
                return this.TWSJField;
            }
            set {
                if ((this.TWSJField.Equals(value) != true)) {
                    this.TWSJField = value;
                    this.RaisePropertyChanged("TWSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> TWZL {
            get {
                return this.TWZLField;
            }
            set {
                if ((this.TWZLField.Equals(value) != true)) {
                    this.TWZLField = value;
                    this.RaisePropertyChanged("TWZL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string US_YHWTJLJL_ZJ {
            get {
                return this.US_YHWTJLJL_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.US_YHWTJLJL_ZJField, value) != true)) {
                    this.US_YHWTJLJL_ZJField = value;
                    this.RaisePropertyChanged("US_YHWTJLJL_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WTBT {
            get {
                return this.WTBTField;
            }
            set {
                if ((object.ReferenceEquals(this.WTBTField, value) != true)) {
                    this.WTBTField = value;
                    this.RaisePropertyChanged("WTBT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WTGJZ {
            get {
                return this.WTGJZField;
            }
            set {
                if ((object.ReferenceEquals(this.WTGJZField, value) != true)) {
                    this.WTGJZField = value;
                    this.RaisePropertyChanged("WTGJZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YHFK {
            get {
                return this.YHFKField;
            }
            set {
                if ((object.ReferenceEquals(this.YHFKField, value) != true)) {
                    this.YHFKField = value;
                    this.RaisePropertyChanged("YHFK");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> YHPF {
            get {
                return this.YHPFField;
            }
            set {
                if ((this.YHPFField.Equals(value) != true)) {
                    this.YHPFField = value;
                    this.RaisePropertyChanged("YHPF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YHWTGL_ZJ {
            get {
                return this.YHWTGL_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.YHWTGL_ZJField, value) != true)) {
                    this.YHWTGL_ZJField = value;
                    this.RaisePropertyChanged("YHWTGL_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime YHWTJLJL_TWSJ {
            get {
                return this.YHWTJLJL_TWSJField;
            }
            set {
                if ((this.YHWTJLJL_TWSJField.Equals(value) != true)) {
                    this.YHWTJLJL_TWSJField = value;
                    this.RaisePropertyChanged("YHWTJLJL_TWSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime YHWTJLJL_TWSJ_JS {
            get {
                return this.YHWTJLJL_TWSJ_JSField;
            }
            set {
                if ((this.YHWTJLJL_TWSJ_JSField.Equals(value) != true)) {
                    this.YHWTJLJL_TWSJ_JSField = value;
                    this.RaisePropertyChanged("YHWTJLJL_TWSJ_JS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime YHWTJLJL_TWSJ_KS {
            get {
                return this.YHWTJLJL_TWSJ_KSField;
            }
            set {
                if ((this.YHWTJLJL_TWSJ_KSField.Equals(value) != true)) {
                    this.YHWTJLJL_TWSJ_KSField = value;
                    this.RaisePropertyChanged("YHWTJLJL_TWSJ_KS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> YHXB {
            get {
                return this.YHXBField;
            }
            set {
                if ((this.YHXBField.Equals(value) != true)) {
                    this.YHXBField = value;
                    this.RaisePropertyChanged("YHXB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YHXM {
            get {
                return this.YHXMField;
            }
            set {
                if ((object.ReferenceEquals(this.YHXMField, value) != true)) {
                    this.YHXMField = value;
                    this.RaisePropertyChanged("YHXM");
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
        public string ZJHA {
            get {
                return this.ZJHAField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJHAField, value) != true)) {
                    this.ZJHAField = value;
                    this.RaisePropertyChanged("ZJHA");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_YHWTJLJLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public class US_YHWTJLJLEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_YHWTGL_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HDNRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HDRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HDSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TWNRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TWSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_YHWTGL_ZJ {
            get {
                return this.F_YHWTGL_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_YHWTGL_ZJField, value) != true)) {
                    this.F_YHWTGL_ZJField = value;
                    this.RaisePropertyChanged("F_YHWTGL_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HDNR {
            get {
                return this.HDNRField;
            }
            set {
                if ((object.ReferenceEquals(this.HDNRField, value) != true)) {
                    this.HDNRField = value;
                    this.RaisePropertyChanged("HDNR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HDR {
            get {
                return this.HDRField;
            }
            set {
                if ((object.ReferenceEquals(this.HDRField, value) != true)) {
                    this.HDRField = value;
                    this.RaisePropertyChanged("HDR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HDSJ {
            get {
                return this.HDSJField;
            }
            set {
                if ((this.HDSJField.Equals(value) != true)) {
                    this.HDSJField = value;
                    this.RaisePropertyChanged("HDSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TWNR {
            get {
                return this.TWNRField;
            }
            set {
                if ((object.ReferenceEquals(this.TWNRField, value) != true)) {
                    this.TWNRField = value;
                    this.RaisePropertyChanged("TWNR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TWSJ {
            get {
                return this.TWSJField;
            }
            set {
                if ((this.TWSJField.Equals(value) != true)) {
                    this.TWSJField = value;
                    this.RaisePropertyChanged("TWSJ");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_QYSDSBLBTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public class SB_QYSDSBLBTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BBTBRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CYRSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_SQZB_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HYLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HYMX_DMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HYMX_MCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ISXXWLQYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ISXZHYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QYCYRSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYSBBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYSBMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SKQSRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SKSSSQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SKZZRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TBZTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZCZEField;
        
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
        public string CYRS {
            get {
                return this.CYRSField;
            }
            set {
                if ((object.ReferenceEquals(this.CYRSField, value) != true)) {
                    this.CYRSField = value;
                    this.RaisePropertyChanged("CYRS");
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
        public string HYLX {
            get {
                return this.HYLXField;
            }
            set {
                if ((object.ReferenceEquals(this.HYLXField, value) != true)) {
                    this.HYLXField = value;
                    this.RaisePropertyChanged("HYLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HYMX_DM {
            get {
                return this.HYMX_DMField;
            }
            set {
                if ((object.ReferenceEquals(this.HYMX_DMField, value) != true)) {
                    this.HYMX_DMField = value;
                    this.RaisePropertyChanged("HYMX_DM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HYMX_MC {
            get {
                return this.HYMX_MCField;
            }
            set {
                if ((object.ReferenceEquals(this.HYMX_MCField, value) != true)) {
                    this.HYMX_MCField = value;
                    this.RaisePropertyChanged("HYMX_MC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ISXXWLQY {
            get {
                return this.ISXXWLQYField;
            }
            set {
                if ((object.ReferenceEquals(this.ISXXWLQYField, value) != true)) {
                    this.ISXXWLQYField = value;
                    this.RaisePropertyChanged("ISXXWLQY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ISXZHY {
            get {
                return this.ISXZHYField;
            }
            set {
                if ((object.ReferenceEquals(this.ISXZHYField, value) != true)) {
                    this.ISXZHYField = value;
                    this.RaisePropertyChanged("ISXZHY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> QYCYRS {
            get {
                return this.QYCYRSField;
            }
            set {
                if ((this.QYCYRSField.Equals(value) != true)) {
                    this.QYCYRSField = value;
                    this.RaisePropertyChanged("QYCYRS");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZCZE {
            get {
                return this.ZCZEField;
            }
            set {
                if ((this.ZCZEField.Equals(value) != true)) {
                    this.ZCZEField = value;
                    this.RaisePropertyChanged("ZCZE");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_QYSDSBLMXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    public class SB_QYSDSBLMXEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDHCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDXM_1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDXM_2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDXM_3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LJJJEField;
        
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
        public System.Nullable<short> CZWDHC {
            get {
                return this.CZWDHCField;
            }
            set {
                if ((this.CZWDHCField.Equals(value) != true)) {
                    this.CZWDHCField = value;
                    this.RaisePropertyChanged("CZWDHC");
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
        public string CZWDXM_1 {
            get {
                return this.CZWDXM_1Field;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDXM_1Field, value) != true)) {
                    this.CZWDXM_1Field = value;
                    this.RaisePropertyChanged("CZWDXM_1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CZWDXM_2 {
            get {
                return this.CZWDXM_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDXM_2Field, value) != true)) {
                    this.CZWDXM_2Field = value;
                    this.RaisePropertyChanged("CZWDXM_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CZWDXM_3 {
            get {
                return this.CZWDXM_3Field;
            }
            set {
                if ((object.ReferenceEquals(this.CZWDXM_3Field, value) != true)) {
                    this.CZWDXM_3Field = value;
                    this.RaisePropertyChanged("CZWDXM_3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> LJJJE {
            get {
                return this.LJJJEField;
            }
            set {
                if ((this.LJJJEField.Equals(value) != true)) {
                    this.LJJJEField = value;
                    this.RaisePropertyChanged("LJJJE");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveCorporateIncomeTaxBReportEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SaveCorporateIncomeTaxBReportEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_QYSDSBLMXEntity[] listsb_qysdsblmxentityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_QYSDSBLBTEntity sb_qysdsblbtentityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity sb_sbjlbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity sb_sbzbentityField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_QYSDSBLMXEntity[] listsb_qysdsblmxentity {
            get {
                return this.listsb_qysdsblmxentityField;
            }
            set {
                if ((object.ReferenceEquals(this.listsb_qysdsblmxentityField, value) != true)) {
                    this.listsb_qysdsblmxentityField = value;
                    this.RaisePropertyChanged("listsb_qysdsblmxentity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_QYSDSBLBTEntity sb_qysdsblbtentity {
            get {
                return this.sb_qysdsblbtentityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_qysdsblbtentityField, value) != true)) {
                    this.sb_qysdsblbtentityField = value;
                    this.RaisePropertyChanged("sb_qysdsblbtentity");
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
        public SB_SBZBEntity sb_sbzbentity {
            get {
                return this.sb_sbzbentityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbzbentityField, value) != true)) {
                    this.sb_sbzbentityField = value;
                    this.RaisePropertyChanged("sb_sbzbentity");
                }
            }
        }
    }
}
