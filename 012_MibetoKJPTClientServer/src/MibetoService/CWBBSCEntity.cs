namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CWBBSCEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class CWBBSCEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DJXHField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DJXH {
            get {
                return this.DJXHField;
            }
            set {
                if ((object.ReferenceEquals(this.DJXHField, value) != true)) {
                    this.DJXHField = value;
                    this.RaisePropertyChanged("DJXH");
                }
            }
        }
    }
}
