namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_QYFL_FLXXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA_CZ_QYFL_FLXXEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_CLBG_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> JSJCFZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> JSJCZCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYMCField;
        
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
        public string F_CLBG_ZJ {
            get {
                return this.F_CLBG_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_CLBG_ZJField, value) != true)) {
                    this.F_CLBG_ZJField = value;
                    this.RaisePropertyChanged("F_CLBG_ZJ");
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
        public System.Nullable<double> JSJCFZ {
            get {
                return this.JSJCFZField;
            }
            set {
                if ((this.JSJCFZField.Equals(value) != true)) {
                    this.JSJCFZField = value;
                    this.RaisePropertyChanged("JSJCFZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> JSJCZC {
            get {
                return this.JSJCZCField;
            }
            set {
                if ((this.JSJCZCField.Equals(value) != true)) {
                    this.JSJCZCField = value;
                    this.RaisePropertyChanged("JSJCZC");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_QYFL_GDXXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA_CZ_QYFL_GDXXEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BFLGDMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BFLNSRSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BFLSWJGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> CGBLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_CLBG_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GQGYJZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GQYJSJCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BFLGDMC {
            get {
                return this.BFLGDMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BFLGDMCField, value) != true)) {
                    this.BFLGDMCField = value;
                    this.RaisePropertyChanged("BFLGDMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BFLNSRSBH {
            get {
                return this.BFLNSRSBHField;
            }
            set {
                if ((object.ReferenceEquals(this.BFLNSRSBHField, value) != true)) {
                    this.BFLNSRSBHField = value;
                    this.RaisePropertyChanged("BFLNSRSBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BFLSWJG {
            get {
                return this.BFLSWJGField;
            }
            set {
                if ((object.ReferenceEquals(this.BFLSWJGField, value) != true)) {
                    this.BFLSWJGField = value;
                    this.RaisePropertyChanged("BFLSWJG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> CGBL {
            get {
                return this.CGBLField;
            }
            set {
                if ((this.CGBLField.Equals(value) != true)) {
                    this.CGBLField = value;
                    this.RaisePropertyChanged("CGBL");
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
        public string F_CLBG_ZJ {
            get {
                return this.F_CLBG_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_CLBG_ZJField, value) != true)) {
                    this.F_CLBG_ZJField = value;
                    this.RaisePropertyChanged("F_CLBG_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> GQGYJZ {
            get {
                return this.GQGYJZField;
            }
            set {
                if ((this.GQGYJZField.Equals(value) != true)) {
                    this.GQGYJZField = value;
                    this.RaisePropertyChanged("GQGYJZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> GQYJSJC {
            get {
                return this.GQYJSJCField;
            }
            set {
                if ((this.GQYJSJCField.Equals(value) != true)) {
                    this.GQYJSJCField = value;
                    this.RaisePropertyChanged("GQYJSJC");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_QYFL_QYXXEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA_CZ_QYFL_QYXXEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> FLLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_CLBG_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GYJZFZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GYJZJZCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GYJZZCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> JSJCFZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> JSJCJZCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> JSJCZCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SWJGField;
        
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
        public System.Nullable<short> FLLX {
            get {
                return this.FLLXField;
            }
            set {
                if ((this.FLLXField.Equals(value) != true)) {
                    this.FLLXField = value;
                    this.RaisePropertyChanged("FLLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_CLBG_ZJ {
            get {
                return this.F_CLBG_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_CLBG_ZJField, value) != true)) {
                    this.F_CLBG_ZJField = value;
                    this.RaisePropertyChanged("F_CLBG_ZJ");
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
        public System.Nullable<double> GYJZFZ {
            get {
                return this.GYJZFZField;
            }
            set {
                if ((this.GYJZFZField.Equals(value) != true)) {
                    this.GYJZFZField = value;
                    this.RaisePropertyChanged("GYJZFZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> GYJZJZC {
            get {
                return this.GYJZJZCField;
            }
            set {
                if ((this.GYJZJZCField.Equals(value) != true)) {
                    this.GYJZJZCField = value;
                    this.RaisePropertyChanged("GYJZJZC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> GYJZZC {
            get {
                return this.GYJZZCField;
            }
            set {
                if ((this.GYJZZCField.Equals(value) != true)) {
                    this.GYJZZCField = value;
                    this.RaisePropertyChanged("GYJZZC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> JSJCFZ {
            get {
                return this.JSJCFZField;
            }
            set {
                if ((this.JSJCFZField.Equals(value) != true)) {
                    this.JSJCFZField = value;
                    this.RaisePropertyChanged("JSJCFZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> JSJCJZC {
            get {
                return this.JSJCJZCField;
            }
            set {
                if ((this.JSJCJZCField.Equals(value) != true)) {
                    this.JSJCJZCField = value;
                    this.RaisePropertyChanged("JSJCJZC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> JSJCZC {
            get {
                return this.JSJCZCField;
            }
            set {
                if ((this.JSJCZCField.Equals(value) != true)) {
                    this.JSJCZCField = value;
                    this.RaisePropertyChanged("JSJCZC");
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
        public string SWJG {
            get {
                return this.SWJGField;
            }
            set {
                if ((object.ReferenceEquals(this.SWJGField, value) != true)) {
                    this.SWJGField = value;
                    this.RaisePropertyChanged("SWJG");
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SDSNBA_CZ_QYHB_BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class SB_SDSNBA_CZ_QYHB_BTEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> BHBFZYJSJCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> BHBZCYJSJCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> CZWDXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> FGQZFE_GYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> FGQZFE_JSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> FQQRDSRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_CLBG_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GQZFE_GYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GQZFE_JSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> GZLLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> HBFZJSJCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> HBJYZFZEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HBQYMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HBQYSHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HBQYSWJGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> HBZCYJSJCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JSNXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> JZCGYJZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> KSDXEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> KSNXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> MBDKSEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SBQYMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SFHBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> WQRDZCSSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ZFZEBLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ZRSDHSSField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> BHBFZYJSJC {
            get {
                return this.BHBFZYJSJCField;
            }
            set {
                if ((this.BHBFZYJSJCField.Equals(value) != true)) {
                    this.BHBFZYJSJCField = value;
                    this.RaisePropertyChanged("BHBFZYJSJC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> BHBZCYJSJC {
            get {
                return this.BHBZCYJSJCField;
            }
            set {
                if ((this.BHBZCYJSJCField.Equals(value) != true)) {
                    this.BHBZCYJSJCField = value;
                    this.RaisePropertyChanged("BHBZCYJSJC");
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
        public System.Nullable<double> FGQZFE_GY {
            get {
                return this.FGQZFE_GYField;
            }
            set {
                if ((this.FGQZFE_GYField.Equals(value) != true)) {
                    this.FGQZFE_GYField = value;
                    this.RaisePropertyChanged("FGQZFE_GY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> FGQZFE_JS {
            get {
                return this.FGQZFE_JSField;
            }
            set {
                if ((this.FGQZFE_JSField.Equals(value) != true)) {
                    this.FGQZFE_JSField = value;
                    this.RaisePropertyChanged("FGQZFE_JS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> FQQRDSR {
            get {
                return this.FQQRDSRField;
            }
            set {
                if ((this.FQQRDSRField.Equals(value) != true)) {
                    this.FQQRDSRField = value;
                    this.RaisePropertyChanged("FQQRDSR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_CLBG_ZJ {
            get {
                return this.F_CLBG_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_CLBG_ZJField, value) != true)) {
                    this.F_CLBG_ZJField = value;
                    this.RaisePropertyChanged("F_CLBG_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> GQZFE_GY {
            get {
                return this.GQZFE_GYField;
            }
            set {
                if ((this.GQZFE_GYField.Equals(value) != true)) {
                    this.GQZFE_GYField = value;
                    this.RaisePropertyChanged("GQZFE_GY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> GQZFE_JS {
            get {
                return this.GQZFE_JSField;
            }
            set {
                if ((this.GQZFE_JSField.Equals(value) != true)) {
                    this.GQZFE_JSField = value;
                    this.RaisePropertyChanged("GQZFE_JS");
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
        public System.Nullable<double> GZLL {
            get {
                return this.GZLLField;
            }
            set {
                if ((this.GZLLField.Equals(value) != true)) {
                    this.GZLLField = value;
                    this.RaisePropertyChanged("GZLL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> HBFZJSJC {
            get {
                return this.HBFZJSJCField;
            }
            set {
                if ((this.HBFZJSJCField.Equals(value) != true)) {
                    this.HBFZJSJCField = value;
                    this.RaisePropertyChanged("HBFZJSJC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> HBJYZFZE {
            get {
                return this.HBJYZFZEField;
            }
            set {
                if ((this.HBJYZFZEField.Equals(value) != true)) {
                    this.HBJYZFZEField = value;
                    this.RaisePropertyChanged("HBJYZFZE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HBQYMC {
            get {
                return this.HBQYMCField;
            }
            set {
                if ((object.ReferenceEquals(this.HBQYMCField, value) != true)) {
                    this.HBQYMCField = value;
                    this.RaisePropertyChanged("HBQYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HBQYSH {
            get {
                return this.HBQYSHField;
            }
            set {
                if ((object.ReferenceEquals(this.HBQYSHField, value) != true)) {
                    this.HBQYSHField = value;
                    this.RaisePropertyChanged("HBQYSH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HBQYSWJG {
            get {
                return this.HBQYSWJGField;
            }
            set {
                if ((object.ReferenceEquals(this.HBQYSWJGField, value) != true)) {
                    this.HBQYSWJGField = value;
                    this.RaisePropertyChanged("HBQYSWJG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> HBZCYJSJC {
            get {
                return this.HBZCYJSJCField;
            }
            set {
                if ((this.HBZCYJSJCField.Equals(value) != true)) {
                    this.HBZCYJSJCField = value;
                    this.RaisePropertyChanged("HBZCYJSJC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> JSNX {
            get {
                return this.JSNXField;
            }
            set {
                if ((this.JSNXField.Equals(value) != true)) {
                    this.JSNXField = value;
                    this.RaisePropertyChanged("JSNX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> JZCGYJZ {
            get {
                return this.JZCGYJZField;
            }
            set {
                if ((this.JZCGYJZField.Equals(value) != true)) {
                    this.JZCGYJZField = value;
                    this.RaisePropertyChanged("JZCGYJZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> KSDXE {
            get {
                return this.KSDXEField;
            }
            set {
                if ((this.KSDXEField.Equals(value) != true)) {
                    this.KSDXEField = value;
                    this.RaisePropertyChanged("KSDXE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> KSNX {
            get {
                return this.KSNXField;
            }
            set {
                if ((this.KSNXField.Equals(value) != true)) {
                    this.KSNXField = value;
                    this.RaisePropertyChanged("KSNX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> MBDKSE {
            get {
                return this.MBDKSEField;
            }
            set {
                if ((this.MBDKSEField.Equals(value) != true)) {
                    this.MBDKSEField = value;
                    this.RaisePropertyChanged("MBDKSE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SBQYMC {
            get {
                return this.SBQYMCField;
            }
            set {
                if ((object.ReferenceEquals(this.SBQYMCField, value) != true)) {
                    this.SBQYMCField = value;
                    this.RaisePropertyChanged("SBQYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> SFHB {
            get {
                return this.SFHBField;
            }
            set {
                if ((this.SFHBField.Equals(value) != true)) {
                    this.SFHBField = value;
                    this.RaisePropertyChanged("SFHB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> WQRDZCSS {
            get {
                return this.WQRDZCSSField;
            }
            set {
                if ((this.WQRDZCSSField.Equals(value) != true)) {
                    this.WQRDZCSSField = value;
                    this.RaisePropertyChanged("WQRDZCSS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> ZFZEBL {
            get {
                return this.ZFZEBLField;
            }
            set {
                if ((this.ZFZEBLField.Equals(value) != true)) {
                    this.ZFZEBLField = value;
                    this.RaisePropertyChanged("ZFZEBL");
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
        public System.Nullable<double> ZRSDHSS {
            get {
                return this.ZRSDHSSField;
            }
            set {
                if ((this.ZRSDHSSField.Equals(value) != true)) {
                    this.ZRSDHSSField = value;
                    this.RaisePropertyChanged("ZRSDHSS");
                }
            }
        }
    }
}
