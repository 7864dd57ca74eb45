namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_GNGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class US_GNGLEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BCWZ_QYJSGXGLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CJRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CJSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> DJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FJDMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_FJDZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_GNGL_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GGNBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> GNBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JDLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JDMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> JDPXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JDSXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JJDLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JSMSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> MRGNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QQYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REMARKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_QYXXField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BCWZ_QYJSGXGL {
            get {
                return this.BCWZ_QYJSGXGLField;
            }
            set {
                if ((this.BCWZ_QYJSGXGLField.Equals(value) != true)) {
                    this.BCWZ_QYJSGXGLField = value;
                    this.RaisePropertyChanged("BCWZ_QYJSGXGL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CJR {
            get {
                return this.CJRField;
            }
            set {
                if ((object.ReferenceEquals(this.CJRField, value) != true)) {
                    this.CJRField = value;
                    this.RaisePropertyChanged("CJR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CJSJ {
            get {
                return this.CJSJField;
            }
            set {
                if ((this.CJSJField.Equals(value) != true)) {
                    this.CJSJField = value;
                    this.RaisePropertyChanged("CJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> DJ {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FJDMC {
            get {
                return this.FJDMCField;
            }
            set {
                if ((object.ReferenceEquals(this.FJDMCField, value) != true)) {
                    this.FJDMCField = value;
                    this.RaisePropertyChanged("FJDMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_FJDZJ {
            get {
                return this.F_FJDZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_FJDZJField, value) != true)) {
                    this.F_FJDZJField = value;
                    this.RaisePropertyChanged("F_FJDZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_GNGL_ZJ {
            get {
                return this.F_GNGL_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_GNGL_ZJField, value) != true)) {
                    this.F_GNGL_ZJField = value;
                    this.RaisePropertyChanged("F_GNGL_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GGNBZ {
            get {
                return this.GGNBZField;
            }
            set {
                if ((object.ReferenceEquals(this.GGNBZField, value) != true)) {
                    this.GGNBZField = value;
                    this.RaisePropertyChanged("GGNBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> GNBZ {
            get {
                return this.GNBZField;
            }
            set {
                if ((this.GNBZField.Equals(value) != true)) {
                    this.GNBZField = value;
                    this.RaisePropertyChanged("GNBZ");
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
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JDLX {
            get {
                return this.JDLXField;
            }
            set {
                if ((object.ReferenceEquals(this.JDLXField, value) != true)) {
                    this.JDLXField = value;
                    this.RaisePropertyChanged("JDLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JDMC {
            get {
                return this.JDMCField;
            }
            set {
                if ((object.ReferenceEquals(this.JDMCField, value) != true)) {
                    this.JDMCField = value;
                    this.RaisePropertyChanged("JDMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> JDPX {
            get {
                return this.JDPXField;
            }
            set {
                if ((this.JDPXField.Equals(value) != true)) {
                    this.JDPXField = value;
                    this.RaisePropertyChanged("JDPX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JDSX {
            get {
                return this.JDSXField;
            }
            set {
                if ((object.ReferenceEquals(this.JDSXField, value) != true)) {
                    this.JDSXField = value;
                    this.RaisePropertyChanged("JDSX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JJDLX {
            get {
                return this.JJDLXField;
            }
            set {
                if ((object.ReferenceEquals(this.JJDLXField, value) != true)) {
                    this.JJDLXField = value;
                    this.RaisePropertyChanged("JJDLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JSMS {
            get {
                return this.JSMSField;
            }
            set {
                if ((object.ReferenceEquals(this.JSMSField, value) != true)) {
                    this.JSMSField = value;
                    this.RaisePropertyChanged("JSMS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> MRGN {
            get {
                return this.MRGNField;
            }
            set {
                if ((this.MRGNField.Equals(value) != true)) {
                    this.MRGNField = value;
                    this.RaisePropertyChanged("MRGN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParentID {
            get {
                return this.ParentIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentIDField, value) != true)) {
                    this.ParentIDField = value;
                    this.RaisePropertyChanged("ParentID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QQYBZ {
            get {
                return this.QQYBZField;
            }
            set {
                if ((object.ReferenceEquals(this.QQYBZField, value) != true)) {
                    this.QQYBZField = value;
                    this.RaisePropertyChanged("QQYBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> QYBZ {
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
        public string REMARK {
            get {
                return this.REMARKField;
            }
            set {
                if ((object.ReferenceEquals(this.REMARKField, value) != true)) {
                    this.REMARKField = value;
                    this.RaisePropertyChanged("REMARK");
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
        public string ZJ_QYXX {
            get {
                return this.ZJ_QYXXField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJ_QYXXField, value) != true)) {
                    this.ZJ_QYXXField = value;
                    this.RaisePropertyChanged("ZJ_QYXX");
                }
            }
        }
    }
}
