namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA105091MX3Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBA105091MX3Entity : BaseEntity {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CZSRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JSJCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NSTZJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PCSRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SSJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZZJEField;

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
        public System.Nullable<decimal> CZSR {
            get {
                return this.CZSRField;
            }
            set {
                if ((this.CZSRField.Equals(value) != true)) {
                    this.CZSRField = value;
                    this.RaisePropertyChanged("CZSR");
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
        public System.Nullable<decimal> JSJC {
            get {
                return this.JSJCField;
            }
            set {
                if ((this.JSJCField.Equals(value) != true)) {
                    this.JSJCField = value;
                    this.RaisePropertyChanged("JSJC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NSTZJE {
            get {
                return this.NSTZJEField;
            }
            set {
                if ((this.NSTZJEField.Equals(value) != true)) {
                    this.NSTZJEField = value;
                    this.RaisePropertyChanged("NSTZJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PCSR {
            get {
                return this.PCSRField;
            }
            set {
                if ((this.PCSRField.Equals(value) != true)) {
                    this.PCSRField = value;
                    this.RaisePropertyChanged("PCSR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SSJE {
            get {
                return this.SSJEField;
            }
            set {
                if ((this.SSJEField.Equals(value) != true)) {
                    this.SSJEField = value;
                    this.RaisePropertyChanged("SSJE");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZZJE {
            get {
                return this.ZZJEField;
            }
            set {
                if ((this.ZZJEField.Equals(value) != true)) {
                    this.ZZJEField = value;
                    this.RaisePropertyChanged("ZZJE");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA105091MX4Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBA105091MX4Entity : BaseEntity {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CZSRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JSJCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NSTZJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PCSRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SSJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZZJEField;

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
        public System.Nullable<decimal> CZSR {
            get {
                return this.CZSRField;
            }
            set {
                if ((this.CZSRField.Equals(value) != true)) {
                    this.CZSRField = value;
                    this.RaisePropertyChanged("CZSR");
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
        public System.Nullable<decimal> JSJC {
            get {
                return this.JSJCField;
            }
            set {
                if ((this.JSJCField.Equals(value) != true)) {
                    this.JSJCField = value;
                    this.RaisePropertyChanged("JSJC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NSTZJE {
            get {
                return this.NSTZJEField;
            }
            set {
                if ((this.NSTZJEField.Equals(value) != true)) {
                    this.NSTZJEField = value;
                    this.RaisePropertyChanged("NSTZJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PCSR {
            get {
                return this.PCSRField;
            }
            set {
                if ((this.PCSRField.Equals(value) != true)) {
                    this.PCSRField = value;
                    this.RaisePropertyChanged("PCSR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SSJE {
            get {
                return this.SSJEField;
            }
            set {
                if ((this.SSJEField.Equals(value) != true)) {
                    this.SSJEField = value;
                    this.RaisePropertyChanged("SSJE");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZZJE {
            get {
                return this.ZZJEField;
            }
            set {
                if ((this.ZZJEField.Equals(value) != true)) {
                    this.ZZJEField = value;
                    this.RaisePropertyChanged("ZZJE");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA105091MX5Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBA105091MX5Entity : BaseEntity {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CZSRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JSJCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NSTZJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PCSRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SSJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ZZJEField;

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
        public System.Nullable<decimal> CZSR {
            get {
                return this.CZSRField;
            }
            set {
                if ((this.CZSRField.Equals(value) != true)) {
                    this.CZSRField = value;
                    this.RaisePropertyChanged("CZSR");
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
        public System.Nullable<decimal> JSJC {
            get {
                return this.JSJCField;
            }
            set {
                if ((this.JSJCField.Equals(value) != true)) {
                    this.JSJCField = value;
                    this.RaisePropertyChanged("JSJC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NSTZJE {
            get {
                return this.NSTZJEField;
            }
            set {
                if ((this.NSTZJEField.Equals(value) != true)) {
                    this.NSTZJEField = value;
                    this.RaisePropertyChanged("NSTZJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PCSR {
            get {
                return this.PCSRField;
            }
            set {
                if ((this.PCSRField.Equals(value) != true)) {
                    this.PCSRField = value;
                    this.RaisePropertyChanged("PCSR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SSJE {
            get {
                return this.SSJEField;
            }
            set {
                if ((this.SSJEField.Equals(value) != true)) {
                    this.SSJEField = value;
                    this.RaisePropertyChanged("SSJE");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ZZJE {
            get {
                return this.ZZJEField;
            }
            set {
                if ((this.ZZJEField.Equals(value) != true)) {
                    this.ZZJEField = value;
                    this.RaisePropertyChanged("ZZJE");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA105100Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBA105100Entity : BaseEntity {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NSTZJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TSXSWCLSSJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TSXSWCLSTZJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TSXSWCLZZJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBXSWCLNSTZJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBXSWCLSSJEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YBXSWCLZZJEField;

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
        public System.Nullable<decimal> NSTZJE {
            get {
                return this.NSTZJEField;
            }
            set {
                if ((this.NSTZJEField.Equals(value) != true)) {
                    this.NSTZJEField = value;
                    this.RaisePropertyChanged("NSTZJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TSXSWCLSSJE {
            get {
                return this.TSXSWCLSSJEField;
            }
            set {
                if ((this.TSXSWCLSSJEField.Equals(value) != true)) {
                    this.TSXSWCLSSJEField = value;
                    this.RaisePropertyChanged("TSXSWCLSSJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TSXSWCLSTZJE {
            get {
                return this.TSXSWCLSTZJEField;
            }
            set {
                if ((this.TSXSWCLSTZJEField.Equals(value) != true)) {
                    this.TSXSWCLSTZJEField = value;
                    this.RaisePropertyChanged("TSXSWCLSTZJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TSXSWCLZZJE {
            get {
                return this.TSXSWCLZZJEField;
            }
            set {
                if ((this.TSXSWCLZZJEField.Equals(value) != true)) {
                    this.TSXSWCLZZJEField = value;
                    this.RaisePropertyChanged("TSXSWCLZZJE");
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
        public System.Nullable<decimal> YBXSWCLNSTZJE {
            get {
                return this.YBXSWCLNSTZJEField;
            }
            set {
                if ((this.YBXSWCLNSTZJEField.Equals(value) != true)) {
                    this.YBXSWCLNSTZJEField = value;
                    this.RaisePropertyChanged("YBXSWCLNSTZJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YBXSWCLSSJE {
            get {
                return this.YBXSWCLSSJEField;
            }
            set {
                if ((this.YBXSWCLSSJEField.Equals(value) != true)) {
                    this.YBXSWCLSSJEField = value;
                    this.RaisePropertyChanged("YBXSWCLSSJE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YBXSWCLZZJE {
            get {
                return this.YBXSWCLZZJEField;
            }
            set {
                if ((this.YBXSWCLZZJEField.Equals(value) != true)) {
                    this.YBXSWCLZZJEField = value;
                    this.RaisePropertyChanged("YBXSWCLZZJE");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA105110Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SDSNBA105110Entity : BaseEntity {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JEField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMField;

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
}
