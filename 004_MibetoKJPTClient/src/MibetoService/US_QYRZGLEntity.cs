namespace Mibeto.KJPT.Client.MibetoService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_QYRZGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public class US_QYRZGLEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FPRZMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYSHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FPRZM {
            get {
                return this.FPRZMField;
            }
            set {
                if ((object.ReferenceEquals(this.FPRZMField, value) != true)) {
                    this.FPRZMField = value;
                    this.RaisePropertyChanged("FPRZM");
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
