namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_HGWS_BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_HGWS_BTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYSHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SSJSRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SSKSRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TBRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TBZTField;
        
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
        public string QYMC {
            get {
                return this.QYMCField;
            }
            set {
                if ((object.ReferenceEquals(this.QYMCField, value) != true)) {
                    this.QYMCField = value;
                    this.RaisePropertyChanged("QYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYSH {
            get {
                return this.QYSHField;
            }
            set {
                if ((object.ReferenceEquals(this.QYSHField, value) != true)) {
                    this.QYSHField = value;
                    this.RaisePropertyChanged("QYSH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SSJSRQ {
            get {
                return this.SSJSRQField;
            }
            set {
                if ((this.SSJSRQField.Equals(value) != true)) {
                    this.SSJSRQField = value;
                    this.RaisePropertyChanged("SSJSRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SSKSRQ {
            get {
                return this.SSKSRQField;
            }
            set {
                if ((this.SSKSRQField.Equals(value) != true)) {
                    this.SSKSRQField = value;
                    this.RaisePropertyChanged("SSKSRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TBRQ {
            get {
                return this.TBRQField;
            }
            set {
                if ((this.TBRQField.Equals(value) != true)) {
                    this.TBRQField = value;
                    this.RaisePropertyChanged("TBRQ");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSDXQYFZJG_MX1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZSDXQYFZJG_MX1Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CBSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CBXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> SYSLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YJSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<float> YZLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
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
        public System.Nullable<decimal> CBSE {
            get {
                return this.CBSEField;
            }
            set {
                if ((this.CBSEField.Equals(value) != true)) {
                    this.CBSEField = value;
                    this.RaisePropertyChanged("CBSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CBXSE {
            get {
                return this.CBXSEField;
            }
            set {
                if ((this.CBXSEField.Equals(value) != true)) {
                    this.CBXSEField = value;
                    this.RaisePropertyChanged("CBXSE");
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
        public System.Nullable<float> SYSL {
            get {
                return this.SYSLField;
            }
            set {
                if ((this.SYSLField.Equals(value) != true)) {
                    this.SYSLField = value;
                    this.RaisePropertyChanged("SYSL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public System.Nullable<decimal> YJSE {
            get {
                return this.YJSEField;
            }
            set {
                if ((this.YJSEField.Equals(value) != true)) {
                    this.YJSEField = value;
                    this.RaisePropertyChanged("YJSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YSK {
            get {
                return this.YSKField;
            }
            set {
                if ((this.YSKField.Equals(value) != true)) {
                    this.YSKField = value;
                    this.RaisePropertyChanged("YSK");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<float> YZL {
            get {
                return this.YZLField;
            }
            set {
                if ((this.YZLField.Equals(value) != true)) {
                    this.YZLField = value;
                    this.RaisePropertyChanged("YZL");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSDXQYFZJG_MX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZSDXQYFZJG_MX2Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PZZLDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PZZLMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RZJHYFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SKSBJSFWFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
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
        public System.Nullable<decimal> JE {
            get {
                return this.JEField;
            }
            set {
                if ((this.JEField.Equals(value) != true)) {
                    this.JEField = value;
                    this.RaisePropertyChanged("JE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JXSE {
            get {
                return this.JXSEField;
            }
            set {
                if ((this.JXSEField.Equals(value) != true)) {
                    this.JXSEField = value;
                    this.RaisePropertyChanged("JXSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PZZLDM {
            get {
                return this.PZZLDMField;
            }
            set {
                if ((object.ReferenceEquals(this.PZZLDMField, value) != true)) {
                    this.PZZLDMField = value;
                    this.RaisePropertyChanged("PZZLDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PZZLMC {
            get {
                return this.PZZLMCField;
            }
            set {
                if ((object.ReferenceEquals(this.PZZLMCField, value) != true)) {
                    this.PZZLMCField = value;
                    this.RaisePropertyChanged("PZZLMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RZJHYF {
            get {
                return this.RZJHYFField;
            }
            set {
                if ((object.ReferenceEquals(this.RZJHYFField, value) != true)) {
                    this.RZJHYFField = value;
                    this.RaisePropertyChanged("RZJHYF");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SKSBJSFWF {
            get {
                return this.SKSBJSFWFField;
            }
            set {
                if ((this.SKSBJSFWFField.Equals(value) != true)) {
                    this.SKSBJSFWFField = value;
                    this.RaisePropertyChanged("SKSBJSFWF");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSHZNSQY_FZJGXXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZSHZNSQY_FZJGXXEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBHWLW_FPBLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBHWLW_FPSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBHWLW_JZJTFPBLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBHWLW_JZJTFPSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBHWLW_JZJTXSSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBHWLW_XSSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSFW_FPBLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSFW_FPSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSFW_JXJTFPBLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSFW_JXJTFPSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSFW_JXJTXSSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSFW_XSSRField;
        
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
        public System.Nullable<decimal> YBHWLW_FPBL {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YBHWLW_JZJTFPBL {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YSFW_FPBL {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YSFW_JXJTFPBL {
            get {
                return this.YSFW_JXJTFPBLField;
            }
            set {
                if ((this.YSFW_JXJTFPBLField.Equals(value) != true)) {
                    this.YSFW_JXJTFPBLField = value;
                    this.RaisePropertyChanged("YSFW_JXJTFPBL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YSFW_JXJTFPSE {
            get {
                return this.YSFW_JXJTFPSEField;
            }
            set {
                if ((this.YSFW_JXJTFPSEField.Equals(value) != true)) {
                    this.YSFW_JXJTFPSEField = value;
                    this.RaisePropertyChanged("YSFW_JXJTFPSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YSFW_JXJTXSSR {
            get {
                return this.YSFW_JXJTXSSRField;
            }
            set {
                if ((this.YSFW_JXJTXSSRField.Equals(value) != true)) {
                    this.YSFW_JXJTXSSRField = value;
                    this.RaisePropertyChanged("YSFW_JXJTXSSR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
