namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_PZGNGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class US_PZGNGLEntity : Mibeto.KJPT.Client.Server.MibetoService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BBMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BY5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CJRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CJSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> E_COLUMNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> E_ROWField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GSSMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ZJField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BBMC {
            get {
                return this.BBMCField;
            }
            set {
                if ((object.ReferenceEquals(this.BBMCField, value) != true)) {
                    this.BBMCField = value;
                    this.RaisePropertyChanged("BBMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY1 {
            get {
                return this.BY1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY1Field, value) != true)) {
                    this.BY1Field = value;
                    this.RaisePropertyChanged("BY1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY2 {
            get {
                return this.BY2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY2Field, value) != true)) {
                    this.BY2Field = value;
                    this.RaisePropertyChanged("BY2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY3 {
            get {
                return this.BY3Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY3Field, value) != true)) {
                    this.BY3Field = value;
                    this.RaisePropertyChanged("BY3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY4 {
            get {
                return this.BY4Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY4Field, value) != true)) {
                    this.BY4Field = value;
                    this.RaisePropertyChanged("BY4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BY5 {
            get {
                return this.BY5Field;
            }
            set {
                if ((object.ReferenceEquals(this.BY5Field, value) != true)) {
                    this.BY5Field = value;
                    this.RaisePropertyChanged("BY5");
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
        public System.Nullable<int> E_COLUMN {
            get {
                return this.E_COLUMNField;
            }
            set {
                if ((this.E_COLUMNField.Equals(value) != true)) {
                    this.E_COLUMNField = value;
                    this.RaisePropertyChanged("E_COLUMN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> E_ROW {
            get {
                return this.E_ROWField;
            }
            set {
                if ((this.E_ROWField.Equals(value) != true)) {
                    this.E_ROWField = value;
                    this.RaisePropertyChanged("E_ROW");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GSSM {
            get {
                return this.GSSMField;
            }
            set {
                if ((object.ReferenceEquals(this.GSSMField, value) != true)) {
                    this.GSSMField = value;
                    this.RaisePropertyChanged("GSSM");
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
        public short QYBZ {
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
    }
}
