namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_BBMBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_BBMBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> BBXHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> ColunmsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_GNZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string F_MBZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GNMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ITEMNANEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MD5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MODENAMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PZZLDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PZZLMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PZZL_DMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYZBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SBUUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BBH {
            get {
                return this.BBHField;
            }
            set {
                if ((object.ReferenceEquals(this.BBHField, value) != true)) {
                    this.BBHField = value;
                    this.RaisePropertyChanged("BBH");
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
        public System.Nullable<short> BBXH {
            get {
                return this.BBXHField;
            }
            set {
                if ((this.BBXHField.Equals(value) != true)) {
                    this.BBXHField = value;
                    this.RaisePropertyChanged("BBXH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> Colunms {
            get {
                return this.ColunmsField;
            }
            set {
                if ((this.ColunmsField.Equals(value) != true)) {
                    this.ColunmsField = value;
                    this.RaisePropertyChanged("Colunms");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_GNZJ {
            get {
                return this.F_GNZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_GNZJField, value) != true)) {
                    this.F_GNZJField = value;
                    this.RaisePropertyChanged("F_GNZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string F_MBZJ {
            get {
                return this.F_MBZJField;
            }
            set {
                if ((object.ReferenceEquals(this.F_MBZJField, value) != true)) {
                    this.F_MBZJField = value;
                    this.RaisePropertyChanged("F_MBZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GNMC {
            get {
                return this.GNMCField;
            }
            set {
                if ((object.ReferenceEquals(this.GNMCField, value) != true)) {
                    this.GNMCField = value;
                    this.RaisePropertyChanged("GNMC");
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
        public string ITEMNANE {
            get {
                return this.ITEMNANEField;
            }
            set {
                if ((object.ReferenceEquals(this.ITEMNANEField, value) != true)) {
                    this.ITEMNANEField = value;
                    this.RaisePropertyChanged("ITEMNANE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MD5 {
            get {
                return this.MD5Field;
            }
            set {
                if ((object.ReferenceEquals(this.MD5Field, value) != true)) {
                    this.MD5Field = value;
                    this.RaisePropertyChanged("MD5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MODENAME {
            get {
                return this.MODENAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.MODENAMEField, value) != true)) {
                    this.MODENAMEField = value;
                    this.RaisePropertyChanged("MODENAME");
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
        public string PZZL_DM {
            get {
                return this.PZZL_DMField;
            }
            set {
                if ((object.ReferenceEquals(this.PZZL_DMField, value) != true)) {
                    this.PZZL_DMField = value;
                    this.RaisePropertyChanged("PZZL_DM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QYZB {
            get {
                return this.QYZBField;
            }
            set {
                if ((object.ReferenceEquals(this.QYZBField, value) != true)) {
                    this.QYZBField = value;
                    this.RaisePropertyChanged("QYZB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SBUUID {
            get {
                return this.SBUUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SBUUIDField, value) != true)) {
                    this.SBUUIDField = value;
                    this.RaisePropertyChanged("SBUUID");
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
        public string GXSJ {
            get {
                return this.GXSJField;
            }
            set {
                if ((object.ReferenceEquals(this.GXSJField, value) != true)) {
                    this.GXSJField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
    }
}
