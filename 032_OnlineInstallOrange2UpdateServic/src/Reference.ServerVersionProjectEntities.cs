namespace OnlineInstallOrange2.UpdateService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_FWQDZGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
    [System.SerializableAttribute()]
    public class US_FWQDZGLEntity : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        private string FWQDZField;
        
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
        private string SLMCField;
        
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
        public string FWQDZ {
            get {
                return this.FWQDZField;
            }
            set {
                if ((object.ReferenceEquals(this.FWQDZField, value) != true)) {
                    this.FWQDZField = value;
                    this.RaisePropertyChanged("FWQDZ");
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
        public string SLMC {
            get {
                return this.SLMCField;
            }
            set {
                if ((object.ReferenceEquals(this.SLMCField, value) != true)) {
                    this.SLMCField = value;
                    this.RaisePropertyChanged("SLMC");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_BBGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
    [System.SerializableAttribute()]
    public class US_BBGLEntity : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        private string CJSJviewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXSHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXSJviewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string JQMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime JSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime KSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZViewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_JQGLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_XMGLField;
        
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
        public string GXSH {
            get {
                return this.GXSHField;
            }
            set {
                if ((object.ReferenceEquals(this.GXSHField, value) != true)) {
                    this.GXSHField = value;
                    this.RaisePropertyChanged("GXSH");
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
        public string JQMC {
            get {
                return this.JQMCField;
            }
            set {
                if ((object.ReferenceEquals(this.JQMCField, value) != true)) {
                    this.JQMCField = value;
                    this.RaisePropertyChanged("JQMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime JSSJ {
            get {
                return this.JSSJField;
            }
            set {
                if ((this.JSSJField.Equals(value) != true)) {
                    this.JSSJField = value;
                    this.RaisePropertyChanged("JSSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime KSSJ {
            get {
                return this.KSSJField;
            }
            set {
                if ((this.KSSJField.Equals(value) != true)) {
                    this.KSSJField = value;
                    this.RaisePropertyChanged("KSSJ");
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
        public string XMMC {
            get {
                return this.XMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.XMMCField, value) != true)) {
                    this.XMMCField = value;
                    this.RaisePropertyChanged("XMMC");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ_XMGL {
            get {
                return this.ZJ_XMGLField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJ_XMGLField, value) != true)) {
                    this.ZJ_XMGLField = value;
                    this.RaisePropertyChanged("ZJ_XMGL");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="US_XMWHGXGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
    [System.SerializableAttribute()]
    public class US_XMWHGXGLEntity : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        private System.DateTime JSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KHDWJLJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime KSSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZViewField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string WJMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_BJYXMGLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_BXMGLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_WJGLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJ_XMGLField;
        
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
        public System.DateTime JSSJ {
            get {
                return this.JSSJField;
            }
            set {
                if ((this.JSSJField.Equals(value) != true)) {
                    this.JSSJField = value;
                    this.RaisePropertyChanged("JSSJ");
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
        public System.DateTime KSSJ {
            get {
                return this.KSSJField;
            }
            set {
                if ((this.KSSJField.Equals(value) != true)) {
                    this.KSSJField = value;
                    this.RaisePropertyChanged("KSSJ");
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
        public string WJMC {
            get {
                return this.WJMCField;
            }
            set {
                if ((object.ReferenceEquals(this.WJMCField, value) != true)) {
                    this.WJMCField = value;
                    this.RaisePropertyChanged("WJMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string XMMC {
            get {
                return this.XMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.XMMCField, value) != true)) {
                    this.XMMCField = value;
                    this.RaisePropertyChanged("XMMC");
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
        public string ZJ_BJYXMGL {
            get {
                return this.ZJ_BJYXMGLField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJ_BJYXMGLField, value) != true)) {
                    this.ZJ_BJYXMGLField = value;
                    this.RaisePropertyChanged("ZJ_BJYXMGL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ_BXMGL {
            get {
                return this.ZJ_BXMGLField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJ_BXMGLField, value) != true)) {
                    this.ZJ_BXMGLField = value;
                    this.RaisePropertyChanged("ZJ_BXMGL");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZJ_XMGL {
            get {
                return this.ZJ_XMGLField;
            }
            set {
                if ((object.ReferenceEquals(this.ZJ_XMGLField, value) != true)) {
                    this.ZJ_XMGLField = value;
                    this.RaisePropertyChanged("ZJ_XMGL");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="US_XMGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.CUP.Entity")]
    [System.SerializableAttribute()]
    public class US_XMGLEntity : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        private int QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XMMCField;
        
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
        public string XMMC {
            get {
                return this.XMMCField;
            }
            set {
                if ((object.ReferenceEquals(this.XMMCField, value) != true)) {
                    this.XMMCField = value;
                    this.RaisePropertyChanged("XMMC");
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
