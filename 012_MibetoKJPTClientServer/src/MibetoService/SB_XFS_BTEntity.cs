namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_XFS_BTEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public partial class SB_XFS_BTEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_SQZB_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYSHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SSJSRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SSKSRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TBRQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TBZTField;
        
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
        public string F_SQZB_ZJ {
            get {
                return this.F_SQZB_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_SQZB_ZJField, value) != true)) {
                    this.F_SQZB_ZJField = value;
                    this.RaisePropertyChanged("F_SQZB_ZJ");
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
        public System.Nullable<System.DateTime> SSJSRQ {
            get {
                return this.SSJSRQField;
            }
            set {
                if ((this.SSJSRQField.Equals(value) != true)) {
                    this.SSJSRQField = value;
                    this.RaisePropertyChanged("SSJSRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SSKSRQ {
            get {
                return this.SSKSRQField;
            }
            set {
                if ((this.SSKSRQField.Equals(value) != true)) {
                    this.SSKSRQField = value;
                    this.RaisePropertyChanged("SSKSRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TBRQ {
            get {
                return this.TBRQField;
            }
            set {
                if ((this.TBRQField.Equals(value) != true)) {
                    this.TBRQField = value;
                    this.RaisePropertyChanged("TBRQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TBZT {
            get {
                return this.TBZTField;
            }
            set {
                if ((object.ReferenceEquals(this.TBZTField, value) != true)) {
                    this.TBZTField = value;
                    this.RaisePropertyChanged("TBZT");
                }
            }
        }
    }
}
