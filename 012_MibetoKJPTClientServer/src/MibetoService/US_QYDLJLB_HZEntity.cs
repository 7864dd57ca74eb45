/*
 * Carries two strings as the contract US_QYDLJLB_HZEntity through DataContractSerializer. Each
 * setter stores its value and calls RaisePropertyChanged only when a different string instance
 * arrives, so equal text in a new instance still counts as a change.
 */
namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="US_QYDLJLB_HZEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class US_QYDLJLB_HZEntity : BaseEntity {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DLIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DLMCField;
        
        /// <summary>
        /// DLID has no explicit Name, so its element is named from the property, and renaming the
        /// property changes the wire format. It is written before DLMC because 'I' precedes 'M'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DLID {
            get {
                return this.DLIDField;
            }
            set {
                if ((object.ReferenceEquals(this.DLIDField, value) != true)) {
                    this.DLIDField = value;
                    this.RaisePropertyChanged("DLID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="DLMC")]
        public string DLMC {
            get {
                return this.DLMCField;
            }
            set {
                if ((object.ReferenceEquals(this.DLMCField, value) != true)) {
                    this.DLMCField = value;
                    this.RaisePropertyChanged("DLMC");
                }
            }
        }
    }
}
