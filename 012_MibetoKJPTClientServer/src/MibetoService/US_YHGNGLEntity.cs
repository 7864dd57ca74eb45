namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_YHGNGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class US_YHGNGLEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DLMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DLZHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_QYJSGXZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_YHZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> GXLBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JSMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JSZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYJSGXLBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYJS_QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> QYKSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYKTSJQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYKTSJZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYSHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> QYZZSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QY_QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RZMMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSQYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SWJGBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SWJGMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YHLBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YH_QYBZField;
        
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
        public string DLMC {
            get {
                return this.DLMCField;
            }
            set {
                if ((object.ReferenceEquals(this.DLMCField, value) != true)) {
                    this.DLMCField = value;
                    this.RaisePropertyChanged("DLMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DLZH {
            get {
                return this.DLZHField;
            }
            set {
                if ((object.ReferenceEquals(this.DLZHField, value) != true)) {
                    this.DLZHField = value;
                    this.RaisePropertyChanged("DLZH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_QYJSGXZJ {
            get {
                return this.F_QYJSGXZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_QYJSGXZJField, value) != true)) {
                    this.F_QYJSGXZJField = value;
                    this.RaisePropertyChanged("F_QYJSGXZJ");
                }
            }
        }
        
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
        public string JSMC {
            get {
                return this.JSMCField;
            }
            set {
                if ((object.ReferenceEquals(this.JSMCField, value) != true)) {
                    this.JSMCField = value;
                    this.RaisePropertyChanged("JSMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JSZJ {
            get {
                return this.JSZJField;
            }
            set {
                if ((object.ReferenceEquals(this.JSZJField, value) != true)) {
                    this.JSZJField = value;
                    this.RaisePropertyChanged("JSZJ");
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
        public string QYJSGXLB {
            get {
                return this.QYJSGXLBField;
            }
            set {
                if ((object.ReferenceEquals(this.QYJSGXLBField, value) != true)) {
                    this.QYJSGXLBField = value;
                    this.RaisePropertyChanged("QYJSGXLB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYJS_QYBZ {
            get {
                return this.QYJS_QYBZField;
            }
            set {
                if ((object.ReferenceEquals(this.QYJS_QYBZField, value) != true)) {
                    this.QYJS_QYBZField = value;
                    this.RaisePropertyChanged("QYJS_QYBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> QYKSSJ {
            get {
                return this.QYKSSJField;
            }
            set {
                if ((this.QYKSSJField.Equals(value) != true)) {
                    this.QYKSSJField = value;
                    this.RaisePropertyChanged("QYKSSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYKTSJQ {
            get {
                return this.QYKTSJQField;
            }
            set {
                if ((object.ReferenceEquals(this.QYKTSJQField, value) != true)) {
                    this.QYKTSJQField = value;
                    this.RaisePropertyChanged("QYKTSJQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYKTSJZ {
            get {
                return this.QYKTSJZField;
            }
            set {
                if ((object.ReferenceEquals(this.QYKTSJZField, value) != true)) {
                    this.QYKTSJZField = value;
                    this.RaisePropertyChanged("QYKTSJZ");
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
        public string QYZJ {
            get {
                return this.QYZJField;
            }
            set {
                if ((object.ReferenceEquals(this.QYZJField, value) != true)) {
                    this.QYZJField = value;
                    this.RaisePropertyChanged("QYZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> QYZZSJ {
            get {
                return this.QYZZSJField;
            }
            set {
                if ((this.QYZZSJField.Equals(value) != true)) {
                    this.QYZZSJField = value;
                    this.RaisePropertyChanged("QYZZSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QY_QYBZ {
            get {
                return this.QY_QYBZField;
            }
            set {
                if ((object.ReferenceEquals(this.QY_QYBZField, value) != true)) {
                    this.QY_QYBZField = value;
                    this.RaisePropertyChanged("QY_QYBZ");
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
        public string SSQY {
            get {
                return this.SSQYField;
            }
            set {
                if ((object.ReferenceEquals(this.SSQYField, value) != true)) {
                    this.SSQYField = value;
                    this.RaisePropertyChanged("SSQY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SWJGBM {
            get {
                return this.SWJGBMField;
            }
            set {
                if ((object.ReferenceEquals(this.SWJGBMField, value) != true)) {
                    this.SWJGBMField = value;
                    this.RaisePropertyChanged("SWJGBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SWJGMC {
            get {
                return this.SWJGMCField;
            }
            set {
                if ((object.ReferenceEquals(this.SWJGMCField, value) != true)) {
                    this.SWJGMCField = value;
                    this.RaisePropertyChanged("SWJGMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YHLB {
            get {
                return this.YHLBField;
            }
            set {
                if ((object.ReferenceEquals(this.YHLBField, value) != true)) {
                    this.YHLBField = value;
                    this.RaisePropertyChanged("YHLB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YH_QYBZ {
            get {
                return this.YH_QYBZField;
            }
            set {
                if ((object.ReferenceEquals(this.YH_QYBZField, value) != true)) {
                    this.YH_QYBZField = value;
                    this.RaisePropertyChanged("YH_QYBZ");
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
