namespace Mibeto.KJPT.Client.Server.MibetoUpdateService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_RJBBGL2Entity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class US_RJBBGL2Entity : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXNRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BBH {
            get {
                return this.BBHField;
            }
            set {
                if ((this.BBHField.Equals(value) != true)) {
                    this.BBHField = value;
                    this.RaisePropertyChanged("BBH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GXNR {
            get {
                return this.GXNRField;
            }
            set {
                if ((object.ReferenceEquals(this.GXNRField, value) != true)) {
                    this.GXNRField = value;
                    this.RaisePropertyChanged("GXNR");
                }
            }
        }
        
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
        public System.Nullable<decimal> QYBZ {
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
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
