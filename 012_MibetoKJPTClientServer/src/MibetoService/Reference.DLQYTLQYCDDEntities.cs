namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZS_DLQY_CDD_BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZS_DLQY_CDD_BTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DHHMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FDDBRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KFYHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRDJHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSTMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSDLJTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YHZHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YYDZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DHHM")]
        public string DHHM {
            get {
                return this.DHHMField;
            }
            set {
                if ((object.ReferenceEquals(this.DHHMField, value) != true)) {
                    this.DHHMField = value;
                    this.RaisePropertyChanged("DHHM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FDDBR")]
        public string FDDBR {
            get {
                return this.FDDBRField;
            }
            set {
                if ((object.ReferenceEquals(this.FDDBRField, value) != true)) {
                    this.FDDBRField = value;
                    this.RaisePropertyChanged("FDDBR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="KFYH")]
        public string KFYH {
            get {
                return this.KFYHField;
            }
            set {
                if ((object.ReferenceEquals(this.KFYHField, value) != true)) {
                    this.KFYHField = value;
                    this.RaisePropertyChanged("KFYH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NSRDJH")]
        public string NSRDJH {
            get {
                return this.NSRDJHField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRDJHField, value) != true)) {
                    this.NSRDJHField = value;
                    this.RaisePropertyChanged("NSRDJH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NSTMC")]
        public string NSTMC {
            get {
                return this.NSTMCField;
            }
            set {
                if ((object.ReferenceEquals(this.NSTMCField, value) != true)) {
                    this.NSTMCField = value;
                    this.RaisePropertyChanged("NSTMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYLX")]
        public string QYLX {
            get {
                return this.QYLXField;
            }
            set {
                if ((object.ReferenceEquals(this.QYLXField, value) != true)) {
                    this.QYLXField = value;
                    this.RaisePropertyChanged("QYLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SSDLJT")]
        public string SSDLJT {
            get {
                return this.SSDLJTField;
            }
            set {
                if ((object.ReferenceEquals(this.SSDLJTField, value) != true)) {
                    this.SSDLJTField = value;
                    this.RaisePropertyChanged("SSDLJT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YHZH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YYDZ")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZS_DLQY_CDD_MX1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZS_DLQY_CDD_MX1Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BZSDJWFYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DESLFYZLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SDSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XSDLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YSJWFYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BZSDJWFY")]
        public System.Nullable<decimal> BZSDJWFY {
            get {
                return this.BZSDJWFYField;
            }
            set {
                if ((this.BZSDJWFYField.Equals(value) != true)) {
                    this.BZSDJWFYField = value;
                    this.RaisePropertyChanged("BZSDJWFY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DESLFYZL")]
        public System.Nullable<decimal> DESLFYZL {
            get {
                return this.DESLFYZLField;
            }
            set {
                if ((this.DESLFYZLField.Equals(value) != true)) {
                    this.DESLFYZLField = value;
                    this.RaisePropertyChanged("DESLFYZL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DJ")]
        public System.Nullable<decimal> DJ {
            get {
                return this.DJField;
            }
            set {
                if ((this.DJField.Equals(value) != true)) {
                    this.DJField = value;
                    this.RaisePropertyChanged("DJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SDSR")]
        public System.Nullable<decimal> SDSR {
            get {
                return this.SDSRField;
            }
            set {
                if ((this.SDSRField.Equals(value) != true)) {
                    this.SDSRField = value;
                    this.RaisePropertyChanged("SDSR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XSDL")]
        public System.Nullable<decimal> XSDL {
            get {
                return this.XSDLField;
            }
            set {
                if ((this.XSDLField.Equals(value) != true)) {
                    this.XSDLField = value;
                    this.RaisePropertyChanged("XSDL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YSJWFY")]
        public System.Nullable<decimal> YSJWFY {
            get {
                return this.YSJWFYField;
            }
            set {
                if ((this.YSJWFYField.Equals(value) != true)) {
                    this.YSJWFYField = value;
                    this.RaisePropertyChanged("YSJWFY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZS_DLQY_CDD_MX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZS_DLQY_CDD_MX2Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQFSJXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQSJDKJXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FZCSSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MSHWYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZRField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQFSJX")]
        public System.Nullable<decimal> BQFSJX {
            get {
                return this.BQFSJXField;
            }
            set {
                if ((this.BQFSJXField.Equals(value) != true)) {
                    this.BQFSJXField = value;
                    this.RaisePropertyChanged("BQFSJX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQSJDKJX")]
        public System.Nullable<decimal> BQSJDKJX {
            get {
                return this.BQSJDKJXField;
            }
            set {
                if ((this.BQSJDKJXField.Equals(value) != true)) {
                    this.BQSJDKJXField = value;
                    this.RaisePropertyChanged("BQSJDKJX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FZCSS")]
        public System.Nullable<decimal> FZCSS {
            get {
                return this.FZCSSField;
            }
            set {
                if ((this.FZCSSField.Equals(value) != true)) {
                    this.FZCSSField = value;
                    this.RaisePropertyChanged("FZCSS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MSHWY")]
        public System.Nullable<decimal> MSHWY {
            get {
                return this.MSHWYField;
            }
            set {
                if ((this.MSHWYField.Equals(value) != true)) {
                    this.MSHWYField = value;
                    this.RaisePropertyChanged("MSHWY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZR")]
        public System.Nullable<decimal> ZR {
            get {
                return this.ZRField;
            }
            set {
                if ((this.ZRField.Equals(value) != true)) {
                    this.ZRField = value;
                    this.RaisePropertyChanged("ZR");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZS_DLQY_CDD_MX3Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZS_DLQY_CDD_MX3Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BNLJJNZZSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQQJZZSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQYJZZSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQYJZZSHBCSKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BNLJJNZZS")]
        public System.Nullable<decimal> BNLJJNZZS {
            get {
                return this.BNLJJNZZSField;
            }
            set {
                if ((this.BNLJJNZZSField.Equals(value) != true)) {
                    this.BNLJJNZZSField = value;
                    this.RaisePropertyChanged("BNLJJNZZS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQQJZZS")]
        public System.Nullable<decimal> BQQJZZS {
            get {
                return this.BQQJZZSField;
            }
            set {
                if ((this.BQQJZZSField.Equals(value) != true)) {
                    this.BQQJZZSField = value;
                    this.RaisePropertyChanged("BQQJZZS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQYJZZS")]
        public System.Nullable<decimal> BQYJZZS {
            get {
                return this.BQYJZZSField;
            }
            set {
                if ((this.BQYJZZSField.Equals(value) != true)) {
                    this.BQYJZZSField = value;
                    this.RaisePropertyChanged("BQYJZZS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BQYJZZSHBCSK")]
        public System.Nullable<decimal> BQYJZZSHBCSK {
            get {
                return this.BQYJZZSHBCSKField;
            }
            set {
                if ((this.BQYJZZSHBCSKField.Equals(value) != true)) {
                    this.BQYJZZSHBCSKField = value;
                    this.RaisePropertyChanged("BQYJZZSHBCSK");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CBSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CBXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TLJSJJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YJSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YZLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZSXMField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CBXSE")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="SL")]
        public System.Nullable<decimal> SL {
            get {
                return this.SLField;
            }
            set {
                if ((this.SLField.Equals(value) != true)) {
                    this.SLField = value;
                    this.RaisePropertyChanged("SL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="TLJSJJ")]
        public System.Nullable<decimal> TLJSJJ {
            get {
                return this.TLJSJJField;
            }
            set {
                if ((this.TLJSJJField.Equals(value) != true)) {
                    this.TLJSJJField = value;
                    this.RaisePropertyChanged("TLJSJJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="XSE")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YJSE")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="YZL")]
        public System.Nullable<decimal> YZL {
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZSXM")]
        public string ZSXM {
            get {
                return this.ZSXMField;
            }
            set {
                if ((object.ReferenceEquals(this.ZSXMField, value) != true)) {
                    this.ZSXMField = value;
                    this.RaisePropertyChanged("ZSXM");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity : BaseEntity {
        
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
        private string FPDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RZJHYFField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMBM")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BBXMMC")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BZ")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDBH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CZWDXH")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FPDM")]
        public string FPDM {
            get {
                return this.FPDMField;
            }
            set {
                if ((object.ReferenceEquals(this.FPDMField, value) != true)) {
                    this.FPDMField = value;
                    this.RaisePropertyChanged("FPDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JE")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="RZJHYF")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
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
