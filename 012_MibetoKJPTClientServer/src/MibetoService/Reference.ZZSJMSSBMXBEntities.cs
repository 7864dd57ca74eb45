namespace Mibeto.KJPT.Client.Server.MibetoService {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSCPYGXCQKMXBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_YBNSR_ZZSCPYGXCQKMXBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CKDCJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CKDCSLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CKYSJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CKYSSLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CKZGJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CKZGSLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QCDCJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QCDCSLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QCZGJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QCZGSLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QMDCJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QMDCSLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QMZGJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QMZGSLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RKDCJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RKDCSLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RKZGJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RKZGSLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YPXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CKDCJE {
            get {
                return this.CKDCJEField;
            }
            set {
                if ((this.CKDCJEField.Equals(value) != true)) {
                    this.CKDCJEField = value;
                    this.RaisePropertyChanged("CKDCJE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CKDCSL {
            get {
                return this.CKDCSLField;
            }
            set {
                if ((this.CKDCSLField.Equals(value) != true)) {
                    this.CKDCSLField = value;
                    this.RaisePropertyChanged("CKDCSL");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CKYSJE {
            get {
                return this.CKYSJEField;
            }
            set {
                if ((this.CKYSJEField.Equals(value) != true)) {
                    this.CKYSJEField = value;
                    this.RaisePropertyChanged("CKYSJE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CKYSSL {
            get {
                return this.CKYSSLField;
            }
            set {
                if ((this.CKYSSLField.Equals(value) != true)) {
                    this.CKYSSLField = value;
                    this.RaisePropertyChanged("CKYSSL");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CKZGJE {
            get {
                return this.CKZGJEField;
            }
            set {
                if ((this.CKZGJEField.Equals(value) != true)) {
                    this.CKZGJEField = value;
                    this.RaisePropertyChanged("CKZGJE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CKZGSL {
            get {
                return this.CKZGSLField;
            }
            set {
                if ((this.CKZGSLField.Equals(value) != true)) {
                    this.CKZGSLField = value;
                    this.RaisePropertyChanged("CKZGSL");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QCDCJE {
            get {
                return this.QCDCJEField;
            }
            set {
                if ((this.QCDCJEField.Equals(value) != true)) {
                    this.QCDCJEField = value;
                    this.RaisePropertyChanged("QCDCJE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QCDCSL {
            get {
                return this.QCDCSLField;
            }
            set {
                if ((this.QCDCSLField.Equals(value) != true)) {
                    this.QCDCSLField = value;
                    this.RaisePropertyChanged("QCDCSL");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QCZGJE {
            get {
                return this.QCZGJEField;
            }
            set {
                if ((this.QCZGJEField.Equals(value) != true)) {
                    this.QCZGJEField = value;
                    this.RaisePropertyChanged("QCZGJE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QCZGSL {
            get {
                return this.QCZGSLField;
            }
            set {
                if ((this.QCZGSLField.Equals(value) != true)) {
                    this.QCZGSLField = value;
                    this.RaisePropertyChanged("QCZGSL");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QMDCJE {
            get {
                return this.QMDCJEField;
            }
            set {
                if ((this.QMDCJEField.Equals(value) != true)) {
                    this.QMDCJEField = value;
                    this.RaisePropertyChanged("QMDCJE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QMDCSL {
            get {
                return this.QMDCSLField;
            }
            set {
                if ((this.QMDCSLField.Equals(value) != true)) {
                    this.QMDCSLField = value;
                    this.RaisePropertyChanged("QMDCSL");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QMZGJE {
            get {
                return this.QMZGJEField;
            }
            set {
                if ((this.QMZGJEField.Equals(value) != true)) {
                    this.QMZGJEField = value;
                    this.RaisePropertyChanged("QMZGJE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QMZGSL {
            get {
                return this.QMZGSLField;
            }
            set {
                if ((this.QMZGSLField.Equals(value) != true)) {
                    this.QMZGSLField = value;
                    this.RaisePropertyChanged("QMZGSL");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RKDCJE {
            get {
                return this.RKDCJEField;
            }
            set {
                if ((this.RKDCJEField.Equals(value) != true)) {
                    this.RKDCJEField = value;
                    this.RaisePropertyChanged("RKDCJE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RKDCSL {
            get {
                return this.RKDCSLField;
            }
            set {
                if ((this.RKDCSLField.Equals(value) != true)) {
                    this.RKDCSLField = value;
                    this.RaisePropertyChanged("RKDCSL");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RKZGJE {
            get {
                return this.RKZGJEField;
            }
            set {
                if ((this.RKZGJEField.Equals(value) != true)) {
                    this.RKZGJEField = value;
                    this.RaisePropertyChanged("RKZGJE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RKZGSL {
            get {
                return this.RKZGSLField;
            }
            set {
                if ((this.RKZGSLField.Equals(value) != true)) {
                    this.RKZGSLField = value;
                    this.RaisePropertyChanged("RKZGSL");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YPXH {
            get {
                return this.YPXHField;
            }
            set {
                if ((object.ReferenceEquals(this.YPXHField, value) != true)) {
                    this.YPXHField = value;
                    this.RaisePropertyChanged("YPXH");
                }
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSJMSSBMXB_MX1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_YBNSR_ZZSJMSSBMXB_MX1Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQFSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQSJDJSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQYDJSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JSXZDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JSXZMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QCYEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QMYEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BQFSE {
            get {
                return this.BQFSEField;
            }
            set {
                if ((this.BQFSEField.Equals(value) != true)) {
                    this.BQFSEField = value;
                    this.RaisePropertyChanged("BQFSE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BQSJDJSE {
            get {
                return this.BQSJDJSEField;
            }
            set {
                if ((this.BQSJDJSEField.Equals(value) != true)) {
                    this.BQSJDJSEField = value;
                    this.RaisePropertyChanged("BQSJDJSE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BQYDJSE {
            get {
                return this.BQYDJSEField;
            }
            set {
                if ((this.BQYDJSEField.Equals(value) != true)) {
                    this.BQYDJSEField = value;
                    this.RaisePropertyChanged("BQYDJSE");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JSXZDM {
            get {
                return this.JSXZDMField;
            }
            set {
                if ((object.ReferenceEquals(this.JSXZDMField, value) != true)) {
                    this.JSXZDMField = value;
                    this.RaisePropertyChanged("JSXZDM");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JSXZMC {
            get {
                return this.JSXZMCField;
            }
            set {
                if ((object.ReferenceEquals(this.JSXZMCField, value) != true)) {
                    this.JSXZMCField = value;
                    this.RaisePropertyChanged("JSXZMC");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LC {
            get {
                return this.LCField;
            }
            set {
                if ((object.ReferenceEquals(this.LCField, value) != true)) {
                    this.LCField = value;
                    this.RaisePropertyChanged("LC");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QCYE {
            get {
                return this.QCYEField;
            }
            set {
                if ((this.QCYEField.Equals(value) != true)) {
                    this.QCYEField = value;
                    this.RaisePropertyChanged("QCYE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QMYE {
            get {
                return this.QMYEField;
            }
            set {
                if ((this.QMYEField.Equals(value) != true)) {
                    this.QMYEField = value;
                    this.RaisePropertyChanged("QMYE");
                }
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSJMSSBMXB_MX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_YBNSR_ZZSJMSSBMXB_MX2Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JSXZDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JSXZMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> KCHMSXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MZXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SJKCJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JSXZDM {
            get {
                return this.JSXZDMField;
            }
            set {
                if ((object.ReferenceEquals(this.JSXZDMField, value) != true)) {
                    this.JSXZDMField = value;
                    this.RaisePropertyChanged("JSXZDM");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JSXZMC {
            get {
                return this.JSXZMCField;
            }
            set {
                if ((object.ReferenceEquals(this.JSXZMCField, value) != true)) {
                    this.JSXZMCField = value;
                    this.RaisePropertyChanged("JSXZMC");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> KCHMSXSE {
            get {
                return this.KCHMSXSEField;
            }
            set {
                if ((this.KCHMSXSEField.Equals(value) != true)) {
                    this.KCHMSXSEField = value;
                    this.RaisePropertyChanged("KCHMSXSE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LC {
            get {
                return this.LCField;
            }
            set {
                if ((object.ReferenceEquals(this.LCField, value) != true)) {
                    this.LCField = value;
                    this.RaisePropertyChanged("LC");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MSE {
            get {
                return this.MSEField;
            }
            set {
                if ((this.MSEField.Equals(value) != true)) {
                    this.MSEField = value;
                    this.RaisePropertyChanged("MSE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MZXSE {
            get {
                return this.MZXSEField;
            }
            set {
                if ((this.MZXSEField.Equals(value) != true)) {
                    this.MZXSEField = value;
                    this.RaisePropertyChanged("MZXSE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SJKCJE {
            get {
                return this.SJKCJEField;
            }
            set {
                if ((this.SJKCJEField.Equals(value) != true)) {
                    this.SJKCJEField = value;
                    this.RaisePropertyChanged("SJKCJE");
                }
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_YBNSR_ZZSJMSSBMXB_MX3Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public partial class SB_YBNSR_ZZSJMSSBMXB_MX3Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KCHMSXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MZXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SJKCJEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JXSE {
            get {
                return this.JXSEField;
            }
            set {
                if ((object.ReferenceEquals(this.JXSEField, value) != true)) {
                    this.JXSEField = value;
                    this.RaisePropertyChanged("JXSE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KCHMSXSE {
            get {
                return this.KCHMSXSEField;
            }
            set {
                if ((object.ReferenceEquals(this.KCHMSXSEField, value) != true)) {
                    this.KCHMSXSEField = value;
                    this.RaisePropertyChanged("KCHMSXSE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LC {
            get {
                return this.LCField;
            }
            set {
                if ((object.ReferenceEquals(this.LCField, value) != true)) {
                    this.LCField = value;
                    this.RaisePropertyChanged("LC");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MSE {
            get {
                return this.MSEField;
            }
            set {
                if ((object.ReferenceEquals(this.MSEField, value) != true)) {
                    this.MSEField = value;
                    this.RaisePropertyChanged("MSE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MZXSE {
            get {
                return this.MZXSEField;
            }
            set {
                if ((object.ReferenceEquals(this.MZXSEField, value) != true)) {
                    this.MZXSEField = value;
                    this.RaisePropertyChanged("MZXSE");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SJKCJE {
            get {
                return this.SJKCJEField;
            }
            set {
                if ((object.ReferenceEquals(this.SJKCJEField, value) != true)) {
                    this.SJKCJEField = value;
                    this.RaisePropertyChanged("SJKCJE");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
