namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA108000Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBA108000Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> A12D5JSDDMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> A25JSDDMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ADY12D5DSJSLJSDDMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BNKDMQWSDSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BNKDMYQNDWDMJWSDSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DJQLKSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DJQLKSDJWYNSSDEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GJDQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JWSDDMSDSEDHJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JWYNSSDEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MBQWQYNDKSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QWNSTZHSDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QWSDDMXEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QWSDKDMSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QWSDYNSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QWSQSDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WCGJWSDSDMXEDYEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> A12D5JSDDME {
            get {
                return this.A12D5JSDDMEField;
            }
            set {
                if ((this.A12D5JSDDMEField.Equals(value) != true)) {
                    this.A12D5JSDDMEField = value;
                    this.RaisePropertyChanged("A12D5JSDDME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> A25JSDDME {
            get {
                return this.A25JSDDMEField;
            }
            set {
                if ((this.A25JSDDMEField.Equals(value) != true)) {
                    this.A25JSDDMEField = value;
                    this.RaisePropertyChanged("A25JSDDME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ADY12D5DSJSLJSDDME {
            get {
                return this.ADY12D5DSJSLJSDDMEField;
            }
            set {
                if ((this.ADY12D5DSJSLJSDDMEField.Equals(value) != true)) {
                    this.ADY12D5DSJSLJSDDMEField = value;
                    this.RaisePropertyChanged("ADY12D5DSJSLJSDDME");
                }
            }
        }
        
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
        public System.Nullable<decimal> BNKDMQWSDSE {
            get {
                return this.BNKDMQWSDSEField;
            }
            set {
                if ((this.BNKDMQWSDSEField.Equals(value) != true)) {
                    this.BNKDMQWSDSEField = value;
                    this.RaisePropertyChanged("BNKDMQWSDSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BNKDMYQNDWDMJWSDSE {
            get {
                return this.BNKDMYQNDWDMJWSDSEField;
            }
            set {
                if ((this.BNKDMYQNDWDMJWSDSEField.Equals(value) != true)) {
                    this.BNKDMYQNDWDMJWSDSEField = value;
                    this.RaisePropertyChanged("BNKDMYQNDWDMJWSDSE");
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
        public System.Nullable<decimal> DJQLKS {
            get {
                return this.DJQLKSField;
            }
            set {
                if ((this.DJQLKSField.Equals(value) != true)) {
                    this.DJQLKSField = value;
                    this.RaisePropertyChanged("DJQLKS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> DJQLKSDJWYNSSDE {
            get {
                return this.DJQLKSDJWYNSSDEField;
            }
            set {
                if ((this.DJQLKSDJWYNSSDEField.Equals(value) != true)) {
                    this.DJQLKSDJWYNSSDEField = value;
                    this.RaisePropertyChanged("DJQLKSDJWYNSSDE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GJDQ {
            get {
                return this.GJDQField;
            }
            set {
                if ((object.ReferenceEquals(this.GJDQField, value) != true)) {
                    this.GJDQField = value;
                    this.RaisePropertyChanged("GJDQ");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JWSDDMSDSEDHJ {
            get {
                return this.JWSDDMSDSEDHJField;
            }
            set {
                if ((this.JWSDDMSDSEDHJField.Equals(value) != true)) {
                    this.JWSDDMSDSEDHJField = value;
                    this.RaisePropertyChanged("JWSDDMSDSEDHJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JWYNSSDE {
            get {
                return this.JWYNSSDEField;
            }
            set {
                if ((this.JWYNSSDEField.Equals(value) != true)) {
                    this.JWYNSSDEField = value;
                    this.RaisePropertyChanged("JWYNSSDE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MBQWQYNDKS {
            get {
                return this.MBQWQYNDKSField;
            }
            set {
                if ((this.MBQWQYNDKSField.Equals(value) != true)) {
                    this.MBQWQYNDKSField = value;
                    this.RaisePropertyChanged("MBQWQYNDKS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QWNSTZHSD {
            get {
                return this.QWNSTZHSDField;
            }
            set {
                if ((this.QWNSTZHSDField.Equals(value) != true)) {
                    this.QWNSTZHSDField = value;
                    this.RaisePropertyChanged("QWNSTZHSD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QWSDDMXE {
            get {
                return this.QWSDDMXEField;
            }
            set {
                if ((this.QWSDDMXEField.Equals(value) != true)) {
                    this.QWSDDMXEField = value;
                    this.RaisePropertyChanged("QWSDDMXE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QWSDKDMSE {
            get {
                return this.QWSDKDMSEField;
            }
            set {
                if ((this.QWSDKDMSEField.Equals(value) != true)) {
                    this.QWSDKDMSEField = value;
                    this.RaisePropertyChanged("QWSDKDMSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QWSDYNSE {
            get {
                return this.QWSDYNSEField;
            }
            set {
                if ((this.QWSDYNSEField.Equals(value) != true)) {
                    this.QWSDYNSEField = value;
                    this.RaisePropertyChanged("QWSDYNSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QWSQSD {
            get {
                return this.QWSQSDField;
            }
            set {
                if ((this.QWSQSDField.Equals(value) != true)) {
                    this.QWSQSDField = value;
                    this.RaisePropertyChanged("QWSQSD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SL {
            get {
                return this.SLField;
            }
            set {
                if ((object.ReferenceEquals(this.SLField, value) != true)) {
                    this.SLField = value;
                    this.RaisePropertyChanged("SL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WCGJWSDSDMXEDYE {
            get {
                return this.WCGJWSDSDMXEDYEField;
            }
            set {
                if ((this.WCGJWSDSDMXEDYEField.Equals(value) != true)) {
                    this.WCGJWSDSDMXEDYEField = value;
                    this.RaisePropertyChanged("WCGJWSDSDMXEDYE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA108010Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBA108010Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CCZRSDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FZJGYNSDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GJDQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GXHLDQYXTZSDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JJFDDSDSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JWFZJGTZFTKCDYGCBFYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JWFZJGYZCNSTZEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JWSDKDMDSDSEXJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JWSDTZDXGCPFYZCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JWSHSDXJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JWSQSDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JWTZNSSDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LXSDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QTSDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TXQSYHSDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> XSSSRRDMSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZJJNDSDSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZJSDField;
        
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
        public System.Nullable<decimal> CCZRSD {
            get {
                return this.CCZRSDField;
            }
            set {
                if ((this.CCZRSDField.Equals(value) != true)) {
                    this.CCZRSDField = value;
                    this.RaisePropertyChanged("CCZRSD");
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
        public System.Nullable<decimal> FZJGYNSD {
            get {
                return this.FZJGYNSDField;
            }
            set {
                if ((this.FZJGYNSDField.Equals(value) != true)) {
                    this.FZJGYNSDField = value;
                    this.RaisePropertyChanged("FZJGYNSD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GJDQ {
            get {
                return this.GJDQField;
            }
            set {
                if ((object.ReferenceEquals(this.GJDQField, value) != true)) {
                    this.GJDQField = value;
                    this.RaisePropertyChanged("GJDQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GXHLDQYXTZSD {
            get {
                return this.GXHLDQYXTZSDField;
            }
            set {
                if ((this.GXHLDQYXTZSDField.Equals(value) != true)) {
                    this.GXHLDQYXTZSDField = value;
                    this.RaisePropertyChanged("GXHLDQYXTZSD");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JJFDDSDSE {
            get {
                return this.JJFDDSDSEField;
            }
            set {
                if ((this.JJFDDSDSEField.Equals(value) != true)) {
                    this.JJFDDSDSEField = value;
                    this.RaisePropertyChanged("JJFDDSDSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JWFZJGTZFTKCDYGCBFY {
            get {
                return this.JWFZJGTZFTKCDYGCBFYField;
            }
            set {
                if ((this.JWFZJGTZFTKCDYGCBFYField.Equals(value) != true)) {
                    this.JWFZJGTZFTKCDYGCBFYField = value;
                    this.RaisePropertyChanged("JWFZJGTZFTKCDYGCBFY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JWFZJGYZCNSTZE {
            get {
                return this.JWFZJGYZCNSTZEField;
            }
            set {
                if ((this.JWFZJGYZCNSTZEField.Equals(value) != true)) {
                    this.JWFZJGYZCNSTZEField = value;
                    this.RaisePropertyChanged("JWFZJGYZCNSTZE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JWSDKDMDSDSEXJ {
            get {
                return this.JWSDKDMDSDSEXJField;
            }
            set {
                if ((this.JWSDKDMDSDSEXJField.Equals(value) != true)) {
                    this.JWSDKDMDSDSEXJField = value;
                    this.RaisePropertyChanged("JWSDKDMDSDSEXJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JWSDTZDXGCPFYZC {
            get {
                return this.JWSDTZDXGCPFYZCField;
            }
            set {
                if ((this.JWSDTZDXGCPFYZCField.Equals(value) != true)) {
                    this.JWSDTZDXGCPFYZCField = value;
                    this.RaisePropertyChanged("JWSDTZDXGCPFYZC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JWSHSDXJ {
            get {
                return this.JWSHSDXJField;
            }
            set {
                if ((this.JWSHSDXJField.Equals(value) != true)) {
                    this.JWSHSDXJField = value;
                    this.RaisePropertyChanged("JWSHSDXJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JWSQSD {
            get {
                return this.JWSQSDField;
            }
            set {
                if ((this.JWSQSDField.Equals(value) != true)) {
                    this.JWSQSDField = value;
                    this.RaisePropertyChanged("JWSQSD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> JWTZNSSD {
            get {
                return this.JWTZNSSDField;
            }
            set {
                if ((this.JWTZNSSDField.Equals(value) != true)) {
                    this.JWTZNSSDField = value;
                    this.RaisePropertyChanged("JWTZNSSD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> LXSD {
            get {
                return this.LXSDField;
            }
            set {
                if ((this.LXSDField.Equals(value) != true)) {
                    this.LXSDField = value;
                    this.RaisePropertyChanged("LXSD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QTSD {
            get {
                return this.QTSDField;
            }
            set {
                if ((this.QTSDField.Equals(value) != true)) {
                    this.QTSDField = value;
                    this.RaisePropertyChanged("QTSD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TXQSYHSD {
            get {
                return this.TXQSYHSDField;
            }
            set {
                if ((this.TXQSYHSDField.Equals(value) != true)) {
                    this.TXQSYHSDField = value;
                    this.RaisePropertyChanged("TXQSYHSD");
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
        public System.Nullable<decimal> XSSSRRDMSE {
            get {
                return this.XSSSRRDMSEField;
            }
            set {
                if ((this.XSSSRRDMSEField.Equals(value) != true)) {
                    this.XSSSRRDMSEField = value;
                    this.RaisePropertyChanged("XSSSRRDMSE");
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
        public System.Nullable<decimal> ZJJNDSDSE {
            get {
                return this.ZJJNDSDSEField;
            }
            set {
                if ((this.ZJJNDSDSEField.Equals(value) != true)) {
                    this.ZJJNDSDSEField = value;
                    this.RaisePropertyChanged("ZJJNDSDSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZJSD {
            get {
                return this.ZJSDField;
            }
            set {
                if ((this.ZJSDField.Equals(value) != true)) {
                    this.ZJSDField = value;
                    this.RaisePropertyChanged("ZJSD");
                }
            }
        }
    }
}
