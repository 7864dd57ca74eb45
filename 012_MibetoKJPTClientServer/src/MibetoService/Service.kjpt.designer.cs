namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_KKCGHZEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_KKCGHZEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CLSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HZBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> HZSCRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JMMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KKJEDXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KKJEXXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYSBBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SFZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SHQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SWJMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TJSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_SLCGHZField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CLSJ {
            get {
                return this.CLSJField;
            }
            set {
                if ((this.CLSJField.Equals(value) != true)) {
                    this.CLSJField = value;
                    this.RaisePropertyChanged("CLSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HZBH {
            get {
                return this.HZBHField;
            }
            set {
                if ((object.ReferenceEquals(this.HZBHField, value) != true)) {
                    this.HZBHField = value;
                    this.RaisePropertyChanged("HZBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> HZSCRQ {
            get {
                return this.HZSCRQField;
            }
            set {
                if ((this.HZSCRQField.Equals(value) != true)) {
                    this.HZSCRQField = value;
                    this.RaisePropertyChanged("HZSCRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JMM {
            get {
                return this.JMMField;
            }
            set {
                if ((object.ReferenceEquals(this.JMMField, value) != true)) {
                    this.JMMField = value;
                    this.RaisePropertyChanged("JMM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KKJEDX {
            get {
                return this.KKJEDXField;
            }
            set {
                if ((object.ReferenceEquals(this.KKJEDXField, value) != true)) {
                    this.KKJEDXField = value;
                    this.RaisePropertyChanged("KKJEDX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KKJEXX {
            get {
                return this.KKJEXXField;
            }
            set {
                if ((object.ReferenceEquals(this.KKJEXXField, value) != true)) {
                    this.KKJEXXField = value;
                    this.RaisePropertyChanged("KKJEXX");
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
        public string NSRSBH {
            get {
                return this.NSRSBHField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRSBHField, value) != true)) {
                    this.NSRSBHField = value;
                    this.RaisePropertyChanged("NSRSBH");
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
        public string SFZ {
            get {
                return this.SFZField;
            }
            set {
                if ((object.ReferenceEquals(this.SFZField, value) != true)) {
                    this.SFZField = value;
                    this.RaisePropertyChanged("SFZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SHQ {
            get {
                return this.SHQField;
            }
            set {
                if ((object.ReferenceEquals(this.SHQField, value) != true)) {
                    this.SHQField = value;
                    this.RaisePropertyChanged("SHQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SWJMC {
            get {
                return this.SWJMCField;
            }
            set {
                if ((object.ReferenceEquals(this.SWJMCField, value) != true)) {
                    this.SWJMCField = value;
                    this.RaisePropertyChanged("SWJMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TJSJ {
            get {
                return this.TJSJField;
            }
            set {
                if ((this.TJSJField.Equals(value) != true)) {
                    this.TJSJField = value;
                    this.RaisePropertyChanged("TJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ_SLCGHZ {
            get {
                return this.ZJ_SLCGHZField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJ_SLCGHZField, value) != true)) {
                    this.ZJ_SLCGHZField = value;
                    this.RaisePropertyChanged("ZJ_SLCGHZ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_BBTXXDEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_BBTXXDEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SB_BBLBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SB_QYLBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SB_XDTMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_BBTXXDField;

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
        public string SB_BBLB {
            get {
                return this.SB_BBLBField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_BBLBField, value) != true)) {
                    this.SB_BBLBField = value;
                    this.RaisePropertyChanged("SB_BBLB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SB_QYLB {
            get {
                return this.SB_QYLBField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_QYLBField, value) != true)) {
                    this.SB_QYLBField = value;
                    this.RaisePropertyChanged("SB_QYLB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SB_XDTM {
            get {
                return this.SB_XDTMField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_XDTMField, value) != true)) {
                    this.SB_XDTMField = value;
                    this.RaisePropertyChanged("SB_XDTM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ_BBTXXD {
            get {
                return this.ZJ_BBTXXDField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJ_BBTXXDField, value) != true)) {
                    this.ZJ_BBTXXDField = value;
                    this.RaisePropertyChanged("ZJ_BBTXXD");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserPasswordEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class UserPasswordEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_YHZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_YHZJ {
            get {
                return this.F_YHZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_YHZJField, value) != true)) {
                    this.F_YHZJField = value;
                    this.RaisePropertyChanged("F_YHZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime GXSJ {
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
        public string MM {
            get {
                return this.MMField;
            }
            set {
                if ((object.ReferenceEquals(this.MMField, value) != true)) {
                    this.MMField = value;
                    this.RaisePropertyChanged("MM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> QYBZ {
            get {
                return this.QYBZField;
            }
            set {
                if ((this.QYBZField.Equals(value) != true)) {
                    this.QYBZField = value;
                    this.RaisePropertyChanged("QYBZ");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="US_QYJSGXGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class US_QYJSGXGLEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> BCWZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BCWZBYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_JSMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_JSZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_QYMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_QYSHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_QYZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> GXLBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXLBBYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZBYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RZMMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> YXKSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> YXZZSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZZSJField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> BCWZ {
            get {
                return this.BCWZField;
            }
            set {
                if ((this.BCWZField.Equals(value) != true)) {
                    this.BCWZField = value;
                    this.RaisePropertyChanged("BCWZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BCWZBY {
            get {
                return this.BCWZBYField;
            }
            set {
                if ((object.ReferenceEquals(this.BCWZBYField, value) != true)) {
                    this.BCWZBYField = value;
                    this.RaisePropertyChanged("BCWZBY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BZ {
            get {
                return this.BZField;
            }
            set {
                if ((object.ReferenceEquals(this.BZField, value) != true)) {
                    this.BZField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_JSMC {
            get {
                return this.F_JSMCField;
            }
            set {
                if ((object.ReferenceEquals(this.F_JSMCField, value) != true)) {
                    this.F_JSMCField = value;
                    this.RaisePropertyChanged("F_JSMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_JSZJ {
            get {
                return this.F_JSZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_JSZJField, value) != true)) {
                    this.F_JSZJField = value;
                    this.RaisePropertyChanged("F_JSZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_QYMC {
            get {
                return this.F_QYMCField;
            }
            set {
                if ((object.ReferenceEquals(this.F_QYMCField, value) != true)) {
                    this.F_QYMCField = value;
                    this.RaisePropertyChanged("F_QYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_QYSH {
            get {
                return this.F_QYSHField;
            }
            set {
                if ((object.ReferenceEquals(this.F_QYSHField, value) != true)) {
                    this.F_QYSHField = value;
                    this.RaisePropertyChanged("F_QYSH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_QYZJ {
            get {
                return this.F_QYZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_QYZJField, value) != true)) {
                    this.F_QYZJField = value;
                    this.RaisePropertyChanged("F_QYZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> GXLB {
            get {
                return this.GXLBField;
            }
            set {
                if ((this.GXLBField.Equals(value) != true)) {
                    this.GXLBField = value;
                    this.RaisePropertyChanged("GXLB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GXLBBY {
            get {
                return this.GXLBBYField;
            }
            set {
                if ((object.ReferenceEquals(this.GXLBBYField, value) != true)) {
                    this.GXLBBYField = value;
                    this.RaisePropertyChanged("GXLBBY");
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
        public string GXRMC {
            get {
                return this.GXRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.GXRMCField, value) != true)) {
                    this.GXRMCField = value;
                    this.RaisePropertyChanged("GXRMC");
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
        public string GXSSJ {
            get {
                return this.GXSSJField;
            }
            set {
                if ((object.ReferenceEquals(this.GXSSJField, value) != true)) {
                    this.GXSSJField = value;
                    this.RaisePropertyChanged("GXSSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KSSJ {
            get {
                return this.KSSJField;
            }
            set {
                if ((object.ReferenceEquals(this.KSSJField, value) != true)) {
                    this.KSSJField = value;
                    this.RaisePropertyChanged("KSSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> QYBZ {
            get {
                return this.QYBZField;
            }
            set {
                if ((this.QYBZField.Equals(value) != true)) {
                    this.QYBZField = value;
                    this.RaisePropertyChanged("QYBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYBZBY {
            get {
                return this.QYBZBYField;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZBYField, value) != true)) {
                    this.QYBZBYField = value;
                    this.RaisePropertyChanged("QYBZBY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RZMM {
            get {
                return this.RZMMField;
            }
            set {
                if ((object.ReferenceEquals(this.RZMMField, value) != true)) {
                    this.RZMMField = value;
                    this.RaisePropertyChanged("RZMM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> YXKSSJ {
            get {
                return this.YXKSSJField;
            }
            set {
                if ((this.YXKSSJField.Equals(value) != true)) {
                    this.YXKSSJField = value;
                    this.RaisePropertyChanged("YXKSSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> YXZZSJ {
            get {
                return this.YXZZSJField;
            }
            set {
                if ((this.YXZZSJField.Equals(value) != true)) {
                    this.YXZZSJField = value;
                    this.RaisePropertyChanged("YXZZSJ");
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
        public string ZZSJ {
            get {
                return this.ZZSJField;
            }
            set {
                if ((object.ReferenceEquals(this.ZZSJField, value) != true)) {
                    this.ZZSJField = value;
                    this.RaisePropertyChanged("ZZSJ");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XFS_JYFB1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_XFS_JYFB1Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JYLBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JYLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JYPHGGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JYTBZSPTMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XEJGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XSSLField;
        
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
        public string BZ {
            get {
                return this.BZField;
            }
            set {
                if ((object.ReferenceEquals(this.BZField, value) != true)) {
                    this.BZField = value;
                    this.RaisePropertyChanged("BZ");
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
        public string JYLB {
            get {
                return this.JYLBField;
            }
            set {
                if ((object.ReferenceEquals(this.JYLBField, value) != true)) {
                    this.JYLBField = value;
                    this.RaisePropertyChanged("JYLB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JYLX {
            get {
                return this.JYLXField;
            }
            set {
                if ((object.ReferenceEquals(this.JYLXField, value) != true)) {
                    this.JYLXField = value;
                    this.RaisePropertyChanged("JYLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JYPHGG {
            get {
                return this.JYPHGGField;
            }
            set {
                if ((object.ReferenceEquals(this.JYPHGGField, value) != true)) {
                    this.JYPHGGField = value;
                    this.RaisePropertyChanged("JYPHGG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JYTBZSPTM {
            get {
                return this.JYTBZSPTMField;
            }
            set {
                if ((object.ReferenceEquals(this.JYTBZSPTMField, value) != true)) {
                    this.JYTBZSPTMField = value;
                    this.RaisePropertyChanged("JYTBZSPTM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XEJG {
            get {
                return this.XEJGField;
            }
            set {
                if ((this.XEJGField.Equals(value) != true)) {
                    this.XEJGField = value;
                    this.RaisePropertyChanged("XEJG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XSE {
            get {
                return this.XSEField;
            }
            set {
                if ((this.XSEField.Equals(value) != true)) {
                    this.XSEField = value;
                    this.RaisePropertyChanged("XSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> XSSL {
            get {
                return this.XSSLField;
            }
            set {
                if ((this.XSSLField.Equals(value) != true)) {
                    this.XSSLField = value;
                    this.RaisePropertyChanged("XSSL");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveConsumptionTaxCigaretteEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SaveConsumptionTaxCigaretteEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_JYFB1Entity[] listSB_XFS_JYFB1EntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_JYZBMX1Entity[] listSB_XFS_JYZBMX1EntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_JYZBMX2Entity[] listSB_XFS_JYZBMX2EntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity sb_sbjlbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity sb_sbzbentityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_BTEntity sb_xfs_btentityField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_JYFB1Entity[] listSB_XFS_JYFB1Entity {
            get {
                return this.listSB_XFS_JYFB1EntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_JYFB1EntityField, value) != true)) {
                    this.listSB_XFS_JYFB1EntityField = value;
                    this.RaisePropertyChanged("listSB_XFS_JYFB1Entity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_JYZBMX1Entity[] listSB_XFS_JYZBMX1Entity {
            get {
                return this.listSB_XFS_JYZBMX1EntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_JYZBMX1EntityField, value) != true)) {
                    this.listSB_XFS_JYZBMX1EntityField = value;
                    this.RaisePropertyChanged("listSB_XFS_JYZBMX1Entity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_JYZBMX2Entity[] listSB_XFS_JYZBMX2Entity {
            get {
                return this.listSB_XFS_JYZBMX2EntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_JYZBMX2EntityField, value) != true)) {
                    this.listSB_XFS_JYZBMX2EntityField = value;
                    this.RaisePropertyChanged("listSB_XFS_JYZBMX2Entity");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_BTEntity sb_xfs_btentity {
            get {
                return this.sb_xfs_btentityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_xfs_btentityField, value) != true)) {
                    this.sb_xfs_btentityField = value;
                    this.RaisePropertyChanged("sb_xfs_btentity");
                }
            }
        }
    }
}
