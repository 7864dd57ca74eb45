namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSHZNSQY_ZJGXXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_YBNSR_ZZSHZNSQY_ZJGXXEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FDDBRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KHYHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LXDHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XSEHJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> YBHWLW_FPBLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBHWLW_FPSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> YBHWLW_JZJTFPBLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBHWLW_JZJTFPSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBHWLW_JZJTXSSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBHWLW_XSSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBTSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YHDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YHZHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> YSFW_FPBLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSFW_FPSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> YSFW_JZJTFPBLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSFW_JZJTFPSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSFW_JZJTXSSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSFW_XSSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YYDZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZJGNSRFPBLZField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="FDDBRMC")]
        public string FDDBRMC {
            get {
                return this.FDDBRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.FDDBRMCField, value) != true)) {
                    this.FDDBRMCField = value;
                    this.RaisePropertyChanged("FDDBRMC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="KHYH")]
        public string KHYH {
            get {
                return this.KHYHField;
            }
            set {
                if ((object.ReferenceEquals(this.KHYHField, value) != true)) {
                    this.KHYHField = value;
                    this.RaisePropertyChanged("KHYH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="LXDH")]
        public string LXDH {
            get {
                return this.LXDHField;
            }
            set {
                if ((object.ReferenceEquals(this.LXDHField, value) != true)) {
                    this.LXDHField = value;
                    this.RaisePropertyChanged("LXDH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NSRMC")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="NSRSBH")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XSEHJ")]
        public System.Nullable<decimal> XSEHJ {
            get {
                return this.XSEHJField;
            }
            set {
                if ((this.XSEHJField.Equals(value) != true)) {
                    this.XSEHJField = value;
                    this.RaisePropertyChanged("XSEHJ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBHWLW_FPBL")]
        public System.Nullable<float> YBHWLW_FPBL {
            get {
                return this.YBHWLW_FPBLField;
            }
            set {
                if ((this.YBHWLW_FPBLField.Equals(value) != true)) {
                    this.YBHWLW_FPBLField = value;
                    this.RaisePropertyChanged("YBHWLW_FPBL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBHWLW_FPSE")]
        public System.Nullable<decimal> YBHWLW_FPSE {
            get {
                return this.YBHWLW_FPSEField;
            }
            set {
                if ((this.YBHWLW_FPSEField.Equals(value) != true)) {
                    this.YBHWLW_FPSEField = value;
                    this.RaisePropertyChanged("YBHWLW_FPSE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBHWLW_JZJTFPBL")]
        public System.Nullable<float> YBHWLW_JZJTFPBL {
            get {
                return this.YBHWLW_JZJTFPBLField;
            }
            set {
                if ((this.YBHWLW_JZJTFPBLField.Equals(value) != true)) {
                    this.YBHWLW_JZJTFPBLField = value;
                    this.RaisePropertyChanged("YBHWLW_JZJTFPBL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBHWLW_JZJTFPSE")]
        public System.Nullable<decimal> YBHWLW_JZJTFPSE {
            get {
                return this.YBHWLW_JZJTFPSEField;
            }
            set {
                if ((this.YBHWLW_JZJTFPSEField.Equals(value) != true)) {
                    this.YBHWLW_JZJTFPSEField = value;
                    this.RaisePropertyChanged("YBHWLW_JZJTFPSE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBHWLW_JZJTXSSR")]
        public System.Nullable<decimal> YBHWLW_JZJTXSSR {
            get {
                return this.YBHWLW_JZJTXSSRField;
            }
            set {
                if ((this.YBHWLW_JZJTXSSRField.Equals(value) != true)) {
                    this.YBHWLW_JZJTXSSRField = value;
                    this.RaisePropertyChanged("YBHWLW_JZJTXSSR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBHWLW_XSSR")]
        public System.Nullable<decimal> YBHWLW_XSSR {
            get {
                return this.YBHWLW_XSSRField;
            }
            set {
                if ((this.YBHWLW_XSSRField.Equals(value) != true)) {
                    this.YBHWLW_XSSRField = value;
                    this.RaisePropertyChanged("YBHWLW_XSSR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBTSE")]
        public System.Nullable<decimal> YBTSE {
            get {
                return this.YBTSEField;
            }
            set {
                if ((this.YBTSEField.Equals(value) != true)) {
                    this.YBTSEField = value;
                    this.RaisePropertyChanged("YBTSE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YHDM")]
        public string YHDM {
            get {
                return this.YHDMField;
            }
            set {
                if ((object.ReferenceEquals(this.YHDMField, value) != true)) {
                    this.YHDMField = value;
                    this.RaisePropertyChanged("YHDM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YHZH")]
        public string YHZH {
            get {
                return this.YHZHField;
            }
            set {
                if ((object.ReferenceEquals(this.YHZHField, value) != true)) {
                    this.YHZHField = value;
                    this.RaisePropertyChanged("YHZH");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YSFW_FPBL")]
        public System.Nullable<float> YSFW_FPBL {
            get {
                return this.YSFW_FPBLField;
            }
            set {
                if ((this.YSFW_FPBLField.Equals(value) != true)) {
                    this.YSFW_FPBLField = value;
                    this.RaisePropertyChanged("YSFW_FPBL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YSFW_FPSE {
            get {
                return this.YSFW_FPSEField;
            }
            set {
                if ((this.YSFW_FPSEField.Equals(value) != true)) {
                    this.YSFW_FPSEField = value;
                    this.RaisePropertyChanged("YSFW_FPSE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YSFW_JZJTFPBL")]
        public System.Nullable<float> YSFW_JZJTFPBL {
            get {
                return this.YSFW_JZJTFPBLField;
            }
            set {
                if ((this.YSFW_JZJTFPBLField.Equals(value) != true)) {
                    this.YSFW_JZJTFPBLField = value;
                    this.RaisePropertyChanged("YSFW_JZJTFPBL");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YSFW_JZJTFPSE")]
        public System.Nullable<decimal> YSFW_JZJTFPSE {
            get {
                return this.YSFW_JZJTFPSEField;
            }
            set {
                if ((this.YSFW_JZJTFPSEField.Equals(value) != true)) {
                    this.YSFW_JZJTFPSEField = value;
                    this.RaisePropertyChanged("YSFW_JZJTFPSE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YSFW_JZJTXSSR")]
        public System.Nullable<decimal> YSFW_JZJTXSSR {
            get {
                return this.YSFW_JZJTXSSRField;
            }
            set {
                if ((this.YSFW_JZJTXSSRField.Equals(value) != true)) {
                    this.YSFW_JZJTXSSRField = value;
                    this.RaisePropertyChanged("YSFW_JZJTXSSR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YSFW_XSSR")]
        public System.Nullable<decimal> YSFW_XSSR {
            get {
                return this.YSFW_XSSRField;
            }
            set {
                if ((this.YSFW_XSSRField.Equals(value) != true)) {
                    this.YSFW_XSSRField = value;
                    this.RaisePropertyChanged("YSFW_XSSR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YYDZ")]
        public string YYDZ {
            get {
                return this.YYDZField;
            }
            set {
                if ((object.ReferenceEquals(this.YYDZField, value) != true)) {
                    this.YYDZField = value;
                    this.RaisePropertyChanged("YYDZ");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJGNSRFPBLZ")]
        public System.Nullable<decimal> ZJGNSRFPBLZ {
            get {
                return this.ZJGNSRFPBLZField;
            }
            set {
                if ((this.ZJGNSRFPBLZField.Equals(value) != true)) {
                    this.ZJGNSRFPBLZField = value;
                    this.RaisePropertyChanged("ZJGNSRFPBLZ");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveCombinedFinancialStatementEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SaveCombinedFinancialStatementEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity SB_SBZBEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_LRBEntity[] listSB_CWBB_LRBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_SYZQYBDBEntity[] listSB_CWBB_SYZQYBDBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_XJLLBEntity[] listSB_CWBB_XJLLBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_CWBB_ZCFZBEntity[] listSB_CWBB_ZCFZBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity sb_sbjlbField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBZBEntity SB_SBZBEntity {
            get {
                return this.SB_SBZBEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.SB_SBZBEntityField, value) != true)) {
                    this.SB_SBZBEntityField = value;
                    this.RaisePropertyChanged("SB_SBZBEntity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SB_CWBB_LRBEntity[] listSB_CWBB_LRB {
            get {
                return this.listSB_CWBB_LRBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_LRBField, value) != true)) {
                    this.listSB_CWBB_LRBField = value;
                    this.RaisePropertyChanged("listSB_CWBB_LRB");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="listSB_CWBB_SYZQYBDB")]
        public SB_CWBB_SYZQYBDBEntity[] listSB_CWBB_SYZQYBDB {
            get {
                return this.listSB_CWBB_SYZQYBDBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_SYZQYBDBField, value) != true)) {
                    this.listSB_CWBB_SYZQYBDBField = value;
                    this.RaisePropertyChanged("listSB_CWBB_SYZQYBDB");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="listSB_CWBB_XJLLB")]
        public SB_CWBB_XJLLBEntity[] listSB_CWBB_XJLLB {
            get {
                return this.listSB_CWBB_XJLLBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_XJLLBField, value) != true)) {
                    this.listSB_CWBB_XJLLBField = value;
                    this.RaisePropertyChanged("listSB_CWBB_XJLLB");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="listSB_CWBB_ZCFZB")]
        public SB_CWBB_ZCFZBEntity[] listSB_CWBB_ZCFZB {
            get {
                return this.listSB_CWBB_ZCFZBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_CWBB_ZCFZBField, value) != true)) {
                    this.listSB_CWBB_ZCFZBField = value;
                    this.RaisePropertyChanged("listSB_CWBB_ZCFZB");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="sb_sbjlb")]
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_LRBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_LRBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SQJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="BQJE")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.HCField;
            }
            set {
                if ((object.ReferenceEquals(this.HCField, value) != true)) {
                    this.HCField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SQJE")]
        public System.Nullable<decimal> SQJE {
            get {
                return this.SQJEField;
            }
            set {
                if ((this.SQJEField.Equals(value) != true)) {
                    this.SQJEField = value;
                    this.RaisePropertyChanged("SQJE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.XMField;
            }
            set {
                if ((object.ReferenceEquals(this.XMField, value) != true)) {
                    this.XMField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_CWBB_SYZQYBDBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_CWBB_SYZQYBDBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;
        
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
        private string XMField;
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="HC")]
        public string HC {
            get {
                return this.HCField;
            }
            set {
                if ((object.ReferenceEquals(this.HCField, value) != true)) {
                    this.HCField = value;
                    this.RaisePropertyChanged("HC");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="JKCG_BNJE")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="QT_BNJE")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSGDQY_BNJE")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSGDQY_SNJE")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSZB_BNJE")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSZQYHJ_BNJE")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="SSZQYHJ_SNJE")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="WFPLR_BNJE")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="XM")]
        public string XM {
            get {
                return this.XMField;
            }
            set {
                if ((object.ReferenceEquals(this.XMField, value) != true)) {
                    this.XMField = value;
                    this.RaisePropertyChanged("XM");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBFXZB_BNJE")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YBFXZB_SNJE")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YYGJ_BNJE")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="YYGJ_SNJE")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZBGJ_BNJE")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZBGJ_SNJE")]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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
