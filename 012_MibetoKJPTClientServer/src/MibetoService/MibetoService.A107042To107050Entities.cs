using System.Runtime.Serialization;

namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="SB_SDSNBA107042BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA107042BTEntity : BaseEntity {
        
        [OptionalField()]
        private string BBXMBMField;
        
        [OptionalField()]
        private string BBXMMCField;
        
        [OptionalField()]
        private string CZWDBHField;
        
        [OptionalField()]
        private System.Nullable<short> CZWDXHField;
        
        [OptionalField()]
        private string GXRField;
        
        [OptionalField()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [OptionalField()]
        private string JCDLSCQYRDWHField;
        
        [OptionalField()]
        private string JCDLSJQYRDZSBHField;
        
        [OptionalField()]
        private string JSJXXJTJCZZDJRDZSBHField;
        
        [OptionalField()]
        private System.Nullable<System.DateTime> QYCLRJField;
        
        [OptionalField()]
        private string RJCPDJZSBHField;
        
        [OptionalField()]
        private string RJQYRDZSBHField;
        
        [OptionalField()]
        private System.Nullable<System.DateTime> RJQYZSQDRJField;
        
        [OptionalField()]
        private string ZJField;
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
        public string JCDLSCQYRDWH {
            get {
                return this.JCDLSCQYRDWHField;
            }
            set {
                if ((object.ReferenceEquals(this.JCDLSCQYRDWHField, value) != true)) {
                    this.JCDLSCQYRDWHField = value;
                    this.RaisePropertyChanged("JCDLSCQYRDWH");
                }
            }
        }
        
        [DataMember()]
        public string JCDLSJQYRDZSBH {
            get {
                return this.JCDLSJQYRDZSBHField;
            }
            set {
                if ((object.ReferenceEquals(this.JCDLSJQYRDZSBHField, value) != true)) {
                    this.JCDLSJQYRDZSBHField = value;
                    this.RaisePropertyChanged("JCDLSJQYRDZSBH");
                }
            }
        }
        
        [DataMember()]
        public string JSJXXJTJCZZDJRDZSBH {
            get {
                return this.JSJXXJTJCZZDJRDZSBHField;
            }
            set {
                if ((object.ReferenceEquals(this.JSJXXJTJCZZDJRDZSBHField, value) != true)) {
                    this.JSJXXJTJCZZDJRDZSBHField = value;
                    this.RaisePropertyChanged("JSJXXJTJCZZDJRDZSBH");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> QYCLRJ {
            get {
                return this.QYCLRJField;
            }
            set {
                if ((this.QYCLRJField.Equals(value) != true)) {
                    this.QYCLRJField = value;
                    this.RaisePropertyChanged("QYCLRJ");
                }
            }
        }
        
        [DataMember()]
        public string RJCPDJZSBH {
            get {
                return this.RJCPDJZSBHField;
            }
            set {
                if ((object.ReferenceEquals(this.RJCPDJZSBHField, value) != true)) {
                    this.RJCPDJZSBHField = value;
                    this.RaisePropertyChanged("RJCPDJZSBH");
                }
            }
        }
        
        [DataMember()]
        public string RJQYRDZSBH {
            get {
                return this.RJQYRDZSBHField;
            }
            set {
                if ((object.ReferenceEquals(this.RJQYRDZSBHField, value) != true)) {
                    this.RJQYRDZSBHField = value;
                    this.RaisePropertyChanged("RJQYRDZSBH");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> RJQYZSQDRJ {
            get {
                return this.RJQYZSQDRJField;
            }
            set {
                if ((this.RJQYZSQDRJField.Equals(value) != true)) {
                    this.RJQYZSQDRJField = value;
                    this.RaisePropertyChanged("RJQYZSQDRJ");
                }
            }
        }
        
        [DataMember()]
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
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="SB_SDSNBA107042MXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA107042MXEntity : BaseEntity {
        
        [OptionalField()]
        private string BBXMBMField;
        
        [OptionalField()]
        private string BBXMMCField;
        
        [OptionalField()]
        private string CZWDBHField;
        
        [OptionalField()]
        private System.Nullable<short> CZWDXHField;
        
        [OptionalField()]
        private string GXRField;
        
        [OptionalField()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [OptionalField()]
        private string HCField;
        
        [OptionalField()]
        private System.Nullable<decimal> NRField;
        
        [OptionalField()]
        private string XMField;
        
        [OptionalField()]
        private string ZBField;
        
        [OptionalField()]
        private string ZJField;
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
        public System.Nullable<decimal> NR {
            get {
                return this.NRField;
            }
            set {
                if ((this.NRField.Equals(value) != true)) {
                    this.NRField = value;
                    this.RaisePropertyChanged("NR");
                }
            }
        }
        
        [DataMember()]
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
        
        [DataMember()]
        public string ZB {
            get {
                return this.ZBField;
            }
            set {
                if ((object.ReferenceEquals(this.ZBField, value) != true)) {
                    this.ZBField = value;
                    this.RaisePropertyChanged("ZB");
                }
            }
        }
        
        [DataMember()]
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
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="SB_SDSNBA107050Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA107050Entity : BaseEntity {
        
        [OptionalField()]
        private string BBXMBMField;
        
        [OptionalField()]
        private string BBXMMCField;
        
        [OptionalField()]
        private System.Nullable<decimal> BNDMQYNSEField;
        
        [OptionalField()]
        private System.Nullable<decimal> BNKDMSEField;
        
        [OptionalField()]
        private System.Nullable<decimal> BNSJDMDGNDSEField;
        
        [OptionalField()]
        private System.Nullable<decimal> BNYHDMDZYSBTZEField;
        
        [OptionalField()]
        private string CZWDBHField;
        
        [OptionalField()]
        private System.Nullable<short> CZWDXHField;
        
        [OptionalField()]
        private string GXRField;
        
        [OptionalField()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [OptionalField()]
        private string HCField;
        
        [OptionalField()]
        private System.Nullable<decimal> KJZYHNDDMDSEField;
        
        [OptionalField()]
        private string NDField;
        
        [OptionalField()]
        private System.Nullable<decimal> QERNDField;
        
        [OptionalField()]
        private System.Nullable<decimal> QSANNDField;
        
        [OptionalField()]
        private System.Nullable<decimal> QSINDField;
        
        [OptionalField()]
        private System.Nullable<decimal> QWUNDField;
        
        [OptionalField()]
        private System.Nullable<decimal> QYINDField;
        
        [OptionalField()]
        private System.Nullable<decimal> XJField;
        
        [OptionalField()]
        private string XMField;
        
        [OptionalField()]
        private string ZJField;
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
        public System.Nullable<decimal> BNDMQYNSE {
            get {
                return this.BNDMQYNSEField;
            }
            set {
                if ((this.BNDMQYNSEField.Equals(value) != true)) {
                    this.BNDMQYNSEField = value;
                    this.RaisePropertyChanged("BNDMQYNSE");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> BNKDMSE {
            get {
                return this.BNKDMSEField;
            }
            set {
                if ((this.BNKDMSEField.Equals(value) != true)) {
                    this.BNKDMSEField = value;
                    this.RaisePropertyChanged("BNKDMSE");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> BNSJDMDGNDSE {
            get {
                return this.BNSJDMDGNDSEField;
            }
            set {
                if ((this.BNSJDMDGNDSEField.Equals(value) != true)) {
                    this.BNSJDMDGNDSEField = value;
                    this.RaisePropertyChanged("BNSJDMDGNDSE");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> BNYHDMDZYSBTZE {
            get {
                return this.BNYHDMDZYSBTZEField;
            }
            set {
                if ((this.BNYHDMDZYSBTZEField.Equals(value) != true)) {
                    this.BNYHDMDZYSBTZEField = value;
                    this.RaisePropertyChanged("BNYHDMDZYSBTZE");
                }
            }
        }
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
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
        
        [DataMember()]
        public System.Nullable<decimal> KJZYHNDDMDSE {
            get {
                return this.KJZYHNDDMDSEField;
            }
            set {
                if ((this.KJZYHNDDMDSEField.Equals(value) != true)) {
                    this.KJZYHNDDMDSEField = value;
                    this.RaisePropertyChanged("KJZYHNDDMDSE");
                }
            }
        }
        
        [DataMember()]
        public string ND {
            get {
                return this.NDField;
            }
            set {
                if ((object.ReferenceEquals(this.NDField, value) != true)) {
                    this.NDField = value;
                    this.RaisePropertyChanged("ND");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> QERND {
            get {
                return this.QERNDField;
            }
            set {
                if ((this.QERNDField.Equals(value) != true)) {
                    this.QERNDField = value;
                    this.RaisePropertyChanged("QERND");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> QSANND {
            get {
                return this.QSANNDField;
            }
            set {
                if ((this.QSANNDField.Equals(value) != true)) {
                    this.QSANNDField = value;
                    this.RaisePropertyChanged("QSANND");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> QSIND {
            get {
                return this.QSINDField;
            }
            set {
                if ((this.QSINDField.Equals(value) != true)) {
                    this.QSINDField = value;
                    this.RaisePropertyChanged("QSIND");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> QWUND {
            get {
                return this.QWUNDField;
            }
            set {
                if ((this.QWUNDField.Equals(value) != true)) {
                    this.QWUNDField = value;
                    this.RaisePropertyChanged("QWUND");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> QYIND {
            get {
                return this.QYINDField;
            }
            set {
                if ((this.QYINDField.Equals(value) != true)) {
                    this.QYINDField = value;
                    this.RaisePropertyChanged("QYIND");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> XJ {
            get {
                return this.XJField;
            }
            set {
                if ((this.XJField.Equals(value) != true)) {
                    this.XJField = value;
                    this.RaisePropertyChanged("XJ");
                }
            }
        }
        
        [DataMember()]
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
        
        [DataMember()]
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
