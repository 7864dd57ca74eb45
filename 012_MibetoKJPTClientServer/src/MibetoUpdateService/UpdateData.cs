namespace Mibeto.KJPT.Client.Server.MibetoUpdateService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateData", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class UpdateData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ServerSoftWareVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ServerDataBaseVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string updateMessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isUpdate {
            get {
                return this.isUpdateField;
            }
            set {
                if ((this.isUpdateField.Equals(value) != true)) {
                    this.isUpdateField = value;
                    this.RaisePropertyChanged("isUpdate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ServerSoftWareVersion {
            get {
                return this.ServerSoftWareVersionField;
            }
            set {
                if ((this.ServerSoftWareVersionField.Equals(value) != true)) {
                    this.ServerSoftWareVersionField = value;
                    this.RaisePropertyChanged("ServerSoftWareVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ServerDataBaseVersion {
            get {
                return this.ServerDataBaseVersionField;
            }
            set {
                if ((this.ServerDataBaseVersionField.Equals(value) != true)) {
                    this.ServerDataBaseVersionField = value;
                    this.RaisePropertyChanged("ServerDataBaseVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string updateMessage {
            get {
                return this.updateMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.updateMessageField, value) != true)) {
                    this.updateMessageField = value;
                    this.RaisePropertyChanged("updateMessage");
                }
            }
        }
                
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
