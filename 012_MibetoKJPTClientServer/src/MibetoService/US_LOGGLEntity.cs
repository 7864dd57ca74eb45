namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_LOGGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class US_LOGGLEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZ1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZ2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CONTENTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FILEPATHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LOGNAMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LOGTYPEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PZZLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RESULTSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SSJSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SSKSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BZ1 {
            get {
                return this.BZ1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BZ1Field, value) != true)) {
                    this.BZ1Field = value;
                    this.RaisePropertyChanged("BZ1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BZ2 {
            get {
                return this.BZ2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BZ2Field, value) != true)) {
                    this.BZ2Field = value;
                    this.RaisePropertyChanged("BZ2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CONTENT {
            get {
                return this.CONTENTField;
            }
            set {
                if ((object.ReferenceEquals(this.CONTENTField, value) != true)) {
                    this.CONTENTField = value;
                    this.RaisePropertyChanged("CONTENT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FILEPATH {
            get {
                return this.FILEPATHField;
            }
            set {
                if ((object.ReferenceEquals(this.FILEPATHField, value) != true)) {
                    this.FILEPATHField = value;
                    this.RaisePropertyChanged("FILEPATH");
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
        public string LOGNAME {
            get {
                return this.LOGNAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.LOGNAMEField, value) != true)) {
                    this.LOGNAMEField = value;
                    this.RaisePropertyChanged("LOGNAME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LOGTYPE {
            get {
                return this.LOGTYPEField;
            }
            set {
                if ((this.LOGTYPEField.Equals(value) != true)) {
                    this.LOGTYPEField = value;
                    this.RaisePropertyChanged("LOGTYPE");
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
        public string PZZL {
            get {
                return this.PZZLField;
            }
            set {
                if ((object.ReferenceEquals(this.PZZLField, value) != true)) {
                    this.PZZLField = value;
                    this.RaisePropertyChanged("PZZL");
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
        public System.Nullable<int> RESULTS {
            get {
                return this.RESULTSField;
            }
            set {
                if ((this.RESULTSField.Equals(value) != true)) {
                    this.RESULTSField = value;
                    this.RaisePropertyChanged("RESULTS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SSJSSJ {
            get {
                return this.SSJSSJField;
            }
            set {
                if ((this.SSJSSJField.Equals(value) != true)) {
                    this.SSJSSJField = value;
                    this.RaisePropertyChanged("SSJSSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SSKSSJ {
            get {
                return this.SSKSSJField;
            }
            set {
                if ((this.SSKSSJField.Equals(value) != true)) {
                    this.SSKSSJField = value;
                    this.RaisePropertyChanged("SSKSSJ");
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
