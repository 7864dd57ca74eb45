namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    /// <summary>
    /// The condition of ScreenMessageByAcceptKeyWorld: registration number, region code, taxpayer number and tax office
    /// code. It travels in the message classes' namespace, as the service's MessageCondtionEntity does.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageCondtionEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity.ReleaseMessageEntity" +
        "")]
    [System.SerializableAttribute()]
    public class MessageCondtionEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string djxhField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dqdmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nsrsbhField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string swjgdmField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string djxh {
            get {
                return this.djxhField;
            }
            set {
                if ((object.ReferenceEquals(this.djxhField, value) != true)) {
                    this.djxhField = value;
                    this.RaisePropertyChanged("djxh");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dqdm {
            get {
                return this.dqdmField;
            }
            set {
                if ((object.ReferenceEquals(this.dqdmField, value) != true)) {
                    this.dqdmField = value;
                    this.RaisePropertyChanged("dqdm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string nsrsbh {
            get {
                return this.nsrsbhField;
            }
            set {
                if ((object.ReferenceEquals(this.nsrsbhField, value) != true)) {
                    this.nsrsbhField = value;
                    this.RaisePropertyChanged("nsrsbh");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string swjgdm {
            get {
                return this.swjgdmField;
            }
            set {
                if ((object.ReferenceEquals(this.swjgdmField, value) != true)) {
                    this.swjgdmField = value;
                    this.RaisePropertyChanged("swjgdm");
                }
            }
        }
    }
}
