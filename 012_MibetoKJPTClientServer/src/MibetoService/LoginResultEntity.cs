namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LoginResultEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class LoginResultEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] UserCustomPrintDataEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YHGLGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool canLoginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private US_QYXXEntity[] enterpriseListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private US_GNGLEntity[] functionListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string returnMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserManagementEntity userEntityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] UserCustomPrintDataEntity {
            get {
                return this.UserCustomPrintDataEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.UserCustomPrintDataEntityField, value) != true)) {
                    this.UserCustomPrintDataEntityField = value;
                    this.RaisePropertyChanged("UserCustomPrintDataEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YHGLGUID {
            get {
                return this.YHGLGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.YHGLGUIDField, value) != true)) {
                    this.YHGLGUIDField = value;
                    this.RaisePropertyChanged("YHGLGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool canLogin {
            get {
                return this.canLoginField;
            }
            set {
                if ((this.canLoginField.Equals(value) != true)) {
                    this.canLoginField = value;
                    this.RaisePropertyChanged("canLogin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public US_QYXXEntity[] enterpriseList {
            get {
                return this.enterpriseListField;
            }
            set {
                if ((object.ReferenceEquals(this.enterpriseListField, value) != true)) {
                    this.enterpriseListField = value;
                    this.RaisePropertyChanged("enterpriseList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public US_GNGLEntity[] functionList {
            get {
                return this.functionListField;
            }
            set {
                if ((object.ReferenceEquals(this.functionListField, value) != true)) {
                    this.functionListField = value;
                    this.RaisePropertyChanged("functionList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string returnMessage {
            get {
                return this.returnMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.returnMessageField, value) != true)) {
                    this.returnMessageField = value;
                    this.RaisePropertyChanged("returnMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserManagementEntity userEntity {
            get {
                return this.userEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.userEntityField, value) != true)) {
                    this.userEntityField = value;
                    this.RaisePropertyChanged("userEntity");
                }
            }
        }
    }
}
