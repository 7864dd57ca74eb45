namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SB_JYGZBEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SB_JYGZBEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JYGZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JYSMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JYGZ {
            get {
                return this.JYGZField;
            }
            set {
                if ((object.ReferenceEquals(this.JYGZField, value) != true)) {
                    this.JYGZField = value;
                    this.RaisePropertyChanged("JYGZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JYSM {
            get {
                return this.JYSMField;
            }
            set {
                if ((object.ReferenceEquals(this.JYSMField, value) != true)) {
                    this.JYSMField = value;
                    this.RaisePropertyChanged("JYSM");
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
