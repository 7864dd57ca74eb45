namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY1Field;
        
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
        public string BY1 {
            get {
                return this.BY1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY1Field, value) != true)) {
                    this.BY1Field = value;
                    this.RaisePropertyChanged("BY1");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SMALL_ZNSBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SMALL_ZNSBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> BBLXDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SJ1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SJ2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SJ3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SJLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BBLX {
            get {
                return this.BBLXField;
            }
            set {
                if ((object.ReferenceEquals(this.BBLXField, value) != true)) {
                    this.BBLXField = value;
                    this.RaisePropertyChanged("BBLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> BBLXDM {
            get {
                return this.BBLXDMField;
            }
            set {
                if ((this.BBLXDMField.Equals(value) != true)) {
                    this.BBLXDMField = value;
                    this.RaisePropertyChanged("BBLXDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BBMC {
            get {
                return this.BBMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BBMCField, value) != true)) {
                    this.BBMCField = value;
                    this.RaisePropertyChanged("BBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY1 {
            get {
                return this.BY1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY1Field, value) != true)) {
                    this.BY1Field = value;
                    this.RaisePropertyChanged("BY1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY2 {
            get {
                return this.BY2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY2Field, value) != true)) {
                    this.BY2Field = value;
                    this.RaisePropertyChanged("BY2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY3 {
            get {
                return this.BY3Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY3Field, value) != true)) {
                    this.BY3Field = value;
                    this.RaisePropertyChanged("BY3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY4 {
            get {
                return this.BY4Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY4Field, value) != true)) {
                    this.BY4Field = value;
                    this.RaisePropertyChanged("BY4");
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
        public string SJ {
            get {
                return this.SJField;
            }
            set {
                if ((object.ReferenceEquals(this.SJField, value) != true)) {
                    this.SJField = value;
                    this.RaisePropertyChanged("SJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SJ1 {
            get {
                return this.SJ1Field;
            }
            set {
                if ((object.ReferenceEquals(this.SJ1Field, value) != true)) {
                    this.SJ1Field = value;
                    this.RaisePropertyChanged("SJ1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SJ2 {
            get {
                return this.SJ2Field;
            }
            set {
                if ((object.ReferenceEquals(this.SJ2Field, value) != true)) {
                    this.SJ2Field = value;
                    this.RaisePropertyChanged("SJ2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SJ3 {
            get {
                return this.SJ3Field;
            }
            set {
                if ((object.ReferenceEquals(this.SJ3Field, value) != true)) {
                    this.SJ3Field = value;
                    this.RaisePropertyChanged("SJ3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> SJLX {
            get {
                return this.SJLXField;
            }
            set {
                if ((this.SJLXField.Equals(value) != true)) {
                    this.SJLXField = value;
                    this.RaisePropertyChanged("SJLX");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBXMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> JXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> KCHMSXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MSXZDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MSXZMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MZXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SJKCJEField;
        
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
        public string BY1 {
            get {
                return this.BY1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY1Field, value) != true)) {
                    this.BY1Field = value;
                    this.RaisePropertyChanged("BY1");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MSXZDM {
            get {
                return this.MSXZDMField;
            }
            set {
                if ((object.ReferenceEquals(this.MSXZDMField, value) != true)) {
                    this.MSXZDMField = value;
                    this.RaisePropertyChanged("MSXZDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MSXZMC {
            get {
                return this.MSXZMCField;
            }
            set {
                if ((object.ReferenceEquals(this.MSXZMCField, value) != true)) {
                    this.MSXZMCField = value;
                    this.RaisePropertyChanged("MSXZMC");
                }
            }
        }
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SMALL_ZZSSBTESTFB1MX2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SMALL_ZZSSBTESTFB1MX2Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BHSXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQKCEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HSXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QBHSSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BHSXSE {
            get {
                return this.BHSXSEField;
            }
            set {
                if ((this.BHSXSEField.Equals(value) != true)) {
                    this.BHSXSEField = value;
                    this.RaisePropertyChanged("BHSXSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BQKCE {
            get {
                return this.BQKCEField;
            }
            set {
                if ((this.BQKCEField.Equals(value) != true)) {
                    this.BQKCEField = value;
                    this.RaisePropertyChanged("BQKCE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY {
            get {
                return this.BYField;
            }
            set {
                if ((object.ReferenceEquals(this.BYField, value) != true)) {
                    this.BYField = value;
                    this.RaisePropertyChanged("BY");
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
        public System.Nullable<decimal> HSXSE {
            get {
                return this.HSXSEField;
            }
            set {
                if ((this.HSXSEField.Equals(value) != true)) {
                    this.HSXSEField = value;
                    this.RaisePropertyChanged("HSXSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QBHSSR {
            get {
                return this.QBHSSRField;
            }
            set {
                if ((this.QBHSSRField.Equals(value) != true)) {
                    this.QBHSSRField = value;
                    this.RaisePropertyChanged("QBHSSR");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SMALL_ZZSSBTESTFB1MX4Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SMALL_ZZSSBTESTFB1MX4Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BHSXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQKCEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> HSXSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QBHSSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BHSXSE {
            get {
                return this.BHSXSEField;
            }
            set {
                if ((this.BHSXSEField.Equals(value) != true)) {
                    this.BHSXSEField = value;
                    this.RaisePropertyChanged("BHSXSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BQKCE {
            get {
                return this.BQKCEField;
            }
            set {
                if ((this.BQKCEField.Equals(value) != true)) {
                    this.BQKCEField = value;
                    this.RaisePropertyChanged("BQKCE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY {
            get {
                return this.BYField;
            }
            set {
                if ((object.ReferenceEquals(this.BYField, value) != true)) {
                    this.BYField = value;
                    this.RaisePropertyChanged("BY");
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
        public System.Nullable<decimal> HSXSE {
            get {
                return this.HSXSEField;
            }
            set {
                if ((this.HSXSEField.Equals(value) != true)) {
                    this.HSXSEField = value;
                    this.RaisePropertyChanged("HSXSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> QBHSSR {
            get {
                return this.QBHSSRField;
            }
            set {
                if ((this.QBHSSRField.Equals(value) != true)) {
                    this.QBHSSRField = value;
                    this.RaisePropertyChanged("QBHSSR");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SMALL_ZZSSBTESTFB1MX1Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SMALL_ZZSSBTESTFB1MX1Entity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQFSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BQKCEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QCYEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QMYEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BQKCE {
            get {
                return this.BQKCEField;
            }
            set {
                if ((this.BQKCEField.Equals(value) != true)) {
                    this.BQKCEField = value;
                    this.RaisePropertyChanged("BQKCE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY {
            get {
                return this.BYField;
            }
            set {
                if ((object.ReferenceEquals(this.BYField, value) != true)) {
                    this.BYField = value;
                    this.RaisePropertyChanged("BY");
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
