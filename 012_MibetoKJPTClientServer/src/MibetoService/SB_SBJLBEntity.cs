namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_SBJLBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_SBJLBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BCRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BCRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BCSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BYZD1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BYZD5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CZWDBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_SBZB_ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRDZDAHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NSRSBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PZZLDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PZZLMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SBLBDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SBLBMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> SBZTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SSSQQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SSSQZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SaveEndTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SaveStartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SaveTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StartTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YBDBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BCR {
            get {
                return this.BCRField;
            }
            set {
                if ((object.ReferenceEquals(this.BCRField, value) != true)) {
                    this.BCRField = value;
                    this.RaisePropertyChanged("BCR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BCRMC {
            get {
                return this.BCRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BCRMCField, value) != true)) {
                    this.BCRMCField = value;
                    this.RaisePropertyChanged("BCRMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> BCSJ {
            get {
                return this.BCSJField;
            }
            set {
                if ((this.BCSJField.Equals(value) != true)) {
                    this.BCSJField = value;
                    this.RaisePropertyChanged("BCSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BYZD1 {
            get {
                return this.BYZD1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BYZD1Field, value) != true)) {
                    this.BYZD1Field = value;
                    this.RaisePropertyChanged("BYZD1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BYZD5 {
            get {
                return this.BYZD5Field;
            }
            set {
                if ((object.ReferenceEquals(this.BYZD5Field, value) != true)) {
                    this.BYZD5Field = value;
                    this.RaisePropertyChanged("BYZD5");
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
        public string EndTime {
            get {
                return this.EndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.EndTimeField, value) != true)) {
                    this.EndTimeField = value;
                    this.RaisePropertyChanged("EndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_SBZB_ZJ {
            get {
                return this.F_SBZB_ZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_SBZB_ZJField, value) != true)) {
                    this.F_SBZB_ZJField = value;
                    this.RaisePropertyChanged("F_SBZB_ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NSRDZDAH {
            get {
                return this.NSRDZDAHField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRDZDAHField, value) != true)) {
                    this.NSRDZDAHField = value;
                    this.RaisePropertyChanged("NSRDZDAH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NSRMC {
            get {
                return this.NSRMCField;
            }
            set {
                if ((object.ReferenceEquals(this.NSRMCField, value) != true)) {
                    this.NSRMCField = value;
                    this.RaisePropertyChanged("NSRMC");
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
        public string PZZLDM {
            get {
                return this.PZZLDMField;
            }
            set {
                if ((object.ReferenceEquals(this.PZZLDMField, value) != true)) {
                    this.PZZLDMField = value;
                    this.RaisePropertyChanged("PZZLDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PZZLMC {
            get {
                return this.PZZLMCField;
            }
            set {
                if ((object.ReferenceEquals(this.PZZLMCField, value) != true)) {
                    this.PZZLMCField = value;
                    this.RaisePropertyChanged("PZZLMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SBLBDM {
            get {
                return this.SBLBDMField;
            }
            set {
                if ((object.ReferenceEquals(this.SBLBDMField, value) != true)) {
                    this.SBLBDMField = value;
                    this.RaisePropertyChanged("SBLBDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SBLBMC {
            get {
                return this.SBLBMCField;
            }
            set {
                if ((object.ReferenceEquals(this.SBLBMCField, value) != true)) {
                    this.SBLBMCField = value;
                    this.RaisePropertyChanged("SBLBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> SBZT {
            get {
                return this.SBZTField;
            }
            set {
                if ((this.SBZTField.Equals(value) != true)) {
                    this.SBZTField = value;
                    this.RaisePropertyChanged("SBZT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SSSQQ {
            get {
                return this.SSSQQField;
            }
            set {
                if ((this.SSSQQField.Equals(value) != true)) {
                    this.SSSQQField = value;
                    this.RaisePropertyChanged("SSSQQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SSSQZ {
            get {
                return this.SSSQZField;
            }
            set {
                if ((this.SSSQZField.Equals(value) != true)) {
                    this.SSSQZField = value;
                    this.RaisePropertyChanged("SSSQZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SaveEndTime {
            get {
                return this.SaveEndTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.SaveEndTimeField, value) != true)) {
                    this.SaveEndTimeField = value;
                    this.RaisePropertyChanged("SaveEndTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SaveStartTime {
            get {
                return this.SaveStartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.SaveStartTimeField, value) != true)) {
                    this.SaveStartTimeField = value;
                    this.RaisePropertyChanged("SaveStartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SaveTime {
            get {
                return this.SaveTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.SaveTimeField, value) != true)) {
                    this.SaveTimeField = value;
                    this.RaisePropertyChanged("SaveTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartTime {
            get {
                return this.StartTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.StartTimeField, value) != true)) {
                    this.StartTimeField = value;
                    this.RaisePropertyChanged("StartTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YBDBZ {
            get {
                return this.YBDBZField;
            }
            set {
                if ((object.ReferenceEquals(this.YBDBZField, value) != true)) {
                    this.YBDBZField = value;
                    this.RaisePropertyChanged("YBDBZ");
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
