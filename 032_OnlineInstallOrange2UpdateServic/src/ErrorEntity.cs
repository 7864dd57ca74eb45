namespace OnlineInstallOrange2.UpdateService {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Fault detail of every update service operation. Only the members this product reads are declared;
    /// whatever else the service sends is kept in ExtensionData.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ErrorEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
    [System.SerializableAttribute()]
    public class ErrorEntity : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
}
