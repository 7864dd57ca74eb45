namespace OnlineInstallOrange2.UpdateService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_CSGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity.GeneralEntity")]
    [System.SerializableAttribute()]
    public class US_CSGLEntity : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CSQYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LXBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LXMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZViewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCBMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCBYSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SCSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_CSLXGLField;
        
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
        public string BZ {
            get {
                return this.BZField;
            }
            set {
                if ((object.ReferenceEquals(this.BZField, value) != true)) {
                    this.BZField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CSQYBZ {
            get {
                return this.CSQYBZField;
            }
            set {
                if ((object.ReferenceEquals(this.CSQYBZField, value) != true)) {
                    this.CSQYBZField = value;
                    this.RaisePropertyChanged("CSQYBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LXBM {
            get {
                return this.LXBMField;
            }
            set {
                if ((object.ReferenceEquals(this.LXBMField, value) != true)) {
                    this.LXBMField = value;
                    this.RaisePropertyChanged("LXBM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LXMC {
            get {
                return this.LXMCField;
            }
            set {
                if ((object.ReferenceEquals(this.LXMCField, value) != true)) {
                    this.LXMCField = value;
                    this.RaisePropertyChanged("LXMC");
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
        public string QYBZView {
            get {
                return this.QYBZViewField;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZViewField, value) != true)) {
                    this.QYBZViewField = value;
                    this.RaisePropertyChanged("QYBZView");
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
        public string SCBYSJ {
            get {
                return this.SCBYSJField;
            }
            set {
                if ((object.ReferenceEquals(this.SCBYSJField, value) != true)) {
                    this.SCBYSJField = value;
                    this.RaisePropertyChanged("SCBYSJ");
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
        public string SCSJ {
            get {
                return this.SCSJField;
            }
            set {
                if ((object.ReferenceEquals(this.SCSJField, value) != true)) {
                    this.SCSJField = value;
                    this.RaisePropertyChanged("SCSJ");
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
        public string ZJ_CSLXGL {
            get {
                return this.ZJ_CSLXGLField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJ_CSLXGLField, value) != true)) {
                    this.ZJ_CSLXGLField = value;
                    this.RaisePropertyChanged("ZJ_CSLXGL");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateData", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
    [System.SerializableAttribute()]
    public class UpdateData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ServerSoftWareVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isUpdateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private US_BBWJGLEntity[] listBBWJGLMXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private US_WJGLEntity[] listWJGLMXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string updateMessageField;
        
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
        public US_BBWJGLEntity[] listBBWJGLMX {
            get {
                return this.listBBWJGLMXField;
            }
            set {
                if ((object.ReferenceEquals(this.listBBWJGLMXField, value) != true)) {
                    this.listBBWJGLMXField = value;
                    this.RaisePropertyChanged("listBBWJGLMX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public US_WJGLEntity[] listWJGLMX {
            get {
                return this.listWJGLMXField;
            }
            set {
                if ((object.ReferenceEquals(this.listWJGLMXField, value) != true)) {
                    this.listWJGLMXField = value;
                    this.RaisePropertyChanged("listWJGLMX");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_BBWJGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
    [System.SerializableAttribute()]
    public class US_BBWJGLEntity : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CJRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CJSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KHDWJLJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_BBGLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_WJGLField;
        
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
        public string BZ {
            get {
                return this.BZField;
            }
            set {
                if ((object.ReferenceEquals(this.BZField, value) != true)) {
                    this.BZField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CJR {
            get {
                return this.CJRField;
            }
            set {
                if ((object.ReferenceEquals(this.CJRField, value) != true)) {
                    this.CJRField = value;
                    this.RaisePropertyChanged("CJR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CJSJ {
            get {
                return this.CJSJField;
            }
            set {
                if ((this.CJSJField.Equals(value) != true)) {
                    this.CJSJField = value;
                    this.RaisePropertyChanged("CJSJ");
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
        public System.DateTime GXSJ {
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
        public string KHDWJLJ {
            get {
                return this.KHDWJLJField;
            }
            set {
                if ((object.ReferenceEquals(this.KHDWJLJField, value) != true)) {
                    this.KHDWJLJField = value;
                    this.RaisePropertyChanged("KHDWJLJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QYBZ {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ_BBGL {
            get {
                return this.ZJ_BBGLField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJ_BBGLField, value) != true)) {
                    this.ZJ_BBGLField = value;
                    this.RaisePropertyChanged("ZJ_BBGL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ_WJGL {
            get {
                return this.ZJ_WJGLField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJ_WJGLField, value) != true)) {
                    this.ZJ_WJGLField = value;
                    this.RaisePropertyChanged("ZJ_WJGL");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_JQFWQDZGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
    [System.SerializableAttribute()]
    public class US_JQFWQDZGLEntity : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CJRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CJSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CJSJviewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXSJviewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZViewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_FWQDZGLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_JQGLField;
        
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
        public string BZ {
            get {
                return this.BZField;
            }
            set {
                if ((object.ReferenceEquals(this.BZField, value) != true)) {
                    this.BZField = value;
                    this.RaisePropertyChanged("BZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CJR {
            get {
                return this.CJRField;
            }
            set {
                if ((object.ReferenceEquals(this.CJRField, value) != true)) {
                    this.CJRField = value;
                    this.RaisePropertyChanged("CJR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CJSJ {
            get {
                return this.CJSJField;
            }
            set {
                if ((this.CJSJField.Equals(value) != true)) {
                    this.CJSJField = value;
                    this.RaisePropertyChanged("CJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CJSJview {
            get {
                return this.CJSJviewField;
            }
            set {
                if ((object.ReferenceEquals(this.CJSJviewField, value) != true)) {
                    this.CJSJviewField = value;
                    this.RaisePropertyChanged("CJSJview");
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
        public System.DateTime GXSJ {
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
        public string GXSJview {
            get {
                return this.GXSJviewField;
            }
            set {
                if ((object.ReferenceEquals(this.GXSJviewField, value) != true)) {
                    this.GXSJviewField = value;
                    this.RaisePropertyChanged("GXSJview");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int QYBZ {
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
        public string QYBZView {
            get {
                return this.QYBZViewField;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZViewField, value) != true)) {
                    this.QYBZViewField = value;
                    this.RaisePropertyChanged("QYBZView");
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
        public string ZJ_FWQDZGL {
            get {
                return this.ZJ_FWQDZGLField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJ_FWQDZGLField, value) != true)) {
                    this.ZJ_FWQDZGLField = value;
                    this.RaisePropertyChanged("ZJ_FWQDZGL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ_JQGL {
            get {
                return this.ZJ_JQGLField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJ_JQGLField, value) != true)) {
                    this.ZJ_JQGLField = value;
                    this.RaisePropertyChanged("ZJ_JQGL");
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
