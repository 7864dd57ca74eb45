namespace Mibeto.KJPT.Client.Server.CWBBService {
    
    
    /// <summary>
    /// Base of every data contract of this proxy. BES carries the row state that the service reads to decide
    /// whether to insert, update or delete a row; its members are those of the service's BaseEntityState.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class BaseEntity : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BaseEntityState BESField;
        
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
        public BaseEntityState BES {
            get {
                return this.BESField;
            }
            set {
                if ((this.BESField.Equals(value) != true)) {
                    this.BESField = value;
                    this.RaisePropertyChanged("BES");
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
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [System.Runtime.Serialization.DataContractAttribute(Name="BaseEntity.BaseEntityState", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
        public enum BaseEntityState : int {            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Unchanged = 0,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            UnChanged = 0,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Add = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Added = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Adding = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Insert = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            New = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            NEW = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            CreateState = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Update = 3,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            UpdateState = 3,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Modify = 3,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Modified = 3,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            MODIFIED = 3,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            UpdateFromDataBase = 3,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Delete = 2,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Deleted = 2,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            DELETE = 2,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            DELETED = 2,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Remove = 2,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            P_Delete = 2,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            None = 21,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Original = 22,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            BES_Add = 1,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Ignore = 24,
            
            [System.Runtime.Serialization.EnumMemberAttribute()]
            Updated = 3,
            
            // 调用方另用的写法，不上线（无 EnumMember）：同义于上面的值
            ADDED = Added, INSERTABLE = Insert, BESInit = Unchanged, EditStatus = Update, UPDATABLE = Update, 写 = Update,
            D = Delete, DELETAE = Delete, REMOVED = Remove,
        }
    }
}
