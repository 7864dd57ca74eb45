namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_CSLXGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class US_CSLXGLEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LXBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LXMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LXMSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZViewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SFLBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SFLBViewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SFSCViewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SFYXSCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LXBM {
            get {
                return this.LXBMField;
            }
            set {
                if ((object.ReferenceEquals(this.LXBMField, value) != true)) {
                    this.LXBMField = value;
                    this.RaisePropertyChanged("LXBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LXMC {
            get {
                return this.LXMCField;
            }
            set {
                if ((object.ReferenceEquals(this.LXMCField, value) != true)) {
                    this.LXMCField = value;
                    this.RaisePropertyChanged("LXMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LXMS {
            get {
                return this.LXMSField;
            }
            set {
                if ((object.ReferenceEquals(this.LXMSField, value) != true)) {
                    this.LXMSField = value;
                    this.RaisePropertyChanged("LXMS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYBZ {
            get {
                return this.QYBZField;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZField, value) != true)) {
                    this.QYBZField = value;
                    this.RaisePropertyChanged("QYBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYBZView {
            get {
                return this.QYBZViewField;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZViewField, value) != true)) {
                    this.QYBZViewField = value;
                    this.RaisePropertyChanged("QYBZView");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> SFLB {
            get {
                return this.SFLBField;
            }
            set {
                if ((this.SFLBField.Equals(value) != true)) {
                    this.SFLBField = value;
                    this.RaisePropertyChanged("SFLB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SFLBView {
            get {
                return this.SFLBViewField;
            }
            set {
                if ((object.ReferenceEquals(this.SFLBViewField, value) != true)) {
                    this.SFLBViewField = value;
                    this.RaisePropertyChanged("SFLBView");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SFSCView {
            get {
                return this.SFSCViewField;
            }
            set {
                if ((object.ReferenceEquals(this.SFSCViewField, value) != true)) {
                    this.SFSCViewField = value;
                    this.RaisePropertyChanged("SFSCView");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> SFYXSC {
            get {
                return this.SFYXSCField;
            }
            set {
                if ((this.SFYXSCField.Equals(value) != true)) {
                    this.SFYXSCField = value;
                    this.RaisePropertyChanged("SFYXSC");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="US_CSGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class US_CSGLEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> BY3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CSQYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LXBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LXMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QIBZViewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCBYSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_CSLJGLField;
        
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
        public System.Nullable<short> BY3 {
            get {
                return this.BY3Field;
            }
            set {
                if ((this.BY3Field.Equals(value) != true)) {
                    this.BY3Field = value;
                    this.RaisePropertyChanged("BY3");
                }
            }
        }
        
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
        public string CSQYBZ {
            get {
                return this.CSQYBZField;
            }
            set {
                if ((object.ReferenceEquals(this.CSQYBZField, value) != true)) {
                    this.CSQYBZField = value;
                    this.RaisePropertyChanged("CSQYBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LXBM {
            get {
                return this.LXBMField;
            }
            set {
                if ((object.ReferenceEquals(this.LXBMField, value) != true)) {
                    this.LXBMField = value;
                    this.RaisePropertyChanged("LXBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LXMC {
            get {
                return this.LXMCField;
            }
            set {
                if ((object.ReferenceEquals(this.LXMCField, value) != true)) {
                    this.LXMCField = value;
                    this.RaisePropertyChanged("LXMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QIBZView {
            get {
                return this.QIBZViewField;
            }
            set {
                if ((object.ReferenceEquals(this.QIBZViewField, value) != true)) {
                    this.QIBZViewField = value;
                    this.RaisePropertyChanged("QIBZView");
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
        public string SCBM {
            get {
                return this.SCBMField;
            }
            set {
                if ((object.ReferenceEquals(this.SCBMField, value) != true)) {
                    this.SCBMField = value;
                    this.RaisePropertyChanged("SCBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SCBYSJ {
            get {
                return this.SCBYSJField;
            }
            set {
                if ((object.ReferenceEquals(this.SCBYSJField, value) != true)) {
                    this.SCBYSJField = value;
                    this.RaisePropertyChanged("SCBYSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SCMC {
            get {
                return this.SCMCField;
            }
            set {
                if ((object.ReferenceEquals(this.SCMCField, value) != true)) {
                    this.SCMCField = value;
                    this.RaisePropertyChanged("SCMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SCSJ {
            get {
                return this.SCSJField;
            }
            set {
                if ((object.ReferenceEquals(this.SCSJField, value) != true)) {
                    this.SCSJField = value;
                    this.RaisePropertyChanged("SCSJ");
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
        public string ZJ_CSLJGL {
            get {
                return this.ZJ_CSLJGLField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJ_CSLJGLField, value) != true)) {
                    this.ZJ_CSLJGLField = value;
                    this.RaisePropertyChanged("ZJ_CSLJGL");
                }
            }
        }
    }
}
