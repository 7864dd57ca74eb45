namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserManagementEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class UserManagementEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CJSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CJSJBYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CJSJQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CJSJZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DHField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DLCSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DLIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DLMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DZYXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GXRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GXSJField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OnlineKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> QYBZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QYBZZField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSQYDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SSQYMCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SearchKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> USERFLAGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UUSERFLAGField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> YHLXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YHLXXField;
        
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
        
        /// <summary>创建人; like the server entity's CJR it is not sent on the wire.</summary>
        public string CJR { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CJSJ {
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
        public string CJSJBY {
            get {
                return this.CJSJBYField;
            }
            set {
                if ((object.ReferenceEquals(this.CJSJBYField, value) != true)) {
                    this.CJSJBYField = value;
                    this.RaisePropertyChanged("CJSJBY");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CJSJQ {
            get {
                return this.CJSJQField;
            }
            set {
                if ((object.ReferenceEquals(this.CJSJQField, value) != true)) {
                    this.CJSJQField = value;
                    this.RaisePropertyChanged("CJSJQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CJSJZ {
            get {
                return this.CJSJZField;
            }
            set {
                if ((object.ReferenceEquals(this.CJSJZField, value) != true)) {
                    this.CJSJZField = value;
                    this.RaisePropertyChanged("CJSJZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DH {
            get {
                return this.DHField;
            }
            set {
                if ((object.ReferenceEquals(this.DHField, value) != true)) {
                    this.DHField = value;
                    this.RaisePropertyChanged("DH");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DLCS {
            get {
                return this.DLCSField;
            }
            set {
                if ((this.DLCSField.Equals(value) != true)) {
                    this.DLCSField = value;
                    this.RaisePropertyChanged("DLCS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DZYX {
            get {
                return this.DZYXField;
            }
            set {
                if ((object.ReferenceEquals(this.DZYXField, value) != true)) {
                    this.DZYXField = value;
                    this.RaisePropertyChanged("DZYX");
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
        public string Guid {
            get {
                return this.GuidField;
            }
            set {
                if ((object.ReferenceEquals(this.GuidField, value) != true)) {
                    this.GuidField = value;
                    this.RaisePropertyChanged("Guid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MM {
            get {
                return this.MMField;
            }
            set {
                if ((object.ReferenceEquals(this.MMField, value) != true)) {
                    this.MMField = value;
                    this.RaisePropertyChanged("MM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OnlineKey {
            get {
                return this.OnlineKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.OnlineKeyField, value) != true)) {
                    this.OnlineKeyField = value;
                    this.RaisePropertyChanged("OnlineKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> QYBZ {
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
        public string QYBZZ {
            get {
                return this.QYBZZField;
            }
            set {
                if ((object.ReferenceEquals(this.QYBZZField, value) != true)) {
                    this.QYBZZField = value;
                    this.RaisePropertyChanged("QYBZZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SSQYDM {
            get {
                return this.SSQYDMField;
            }
            set {
                if ((object.ReferenceEquals(this.SSQYDMField, value) != true)) {
                    this.SSQYDMField = value;
                    this.RaisePropertyChanged("SSQYDM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SSQYMC {
            get {
                return this.SSQYMCField;
            }
            set {
                if ((object.ReferenceEquals(this.SSQYMCField, value) != true)) {
                    this.SSQYMCField = value;
                    this.RaisePropertyChanged("SSQYMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SearchKey {
            get {
                return this.SearchKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.SearchKeyField, value) != true)) {
                    this.SearchKeyField = value;
                    this.RaisePropertyChanged("SearchKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> USERFLAG {
            get {
                return this.USERFLAGField;
            }
            set {
                if ((this.USERFLAGField.Equals(value) != true)) {
                    this.USERFLAGField = value;
                    this.RaisePropertyChanged("USERFLAG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UUSERFLAG {
            get {
                return this.UUSERFLAGField;
            }
            set {
                if ((object.ReferenceEquals(this.UUSERFLAGField, value) != true)) {
                    this.UUSERFLAGField = value;
                    this.RaisePropertyChanged("UUSERFLAG");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> YHLX {
            get {
                return this.YHLXField;
            }
            set {
                if ((this.YHLXField.Equals(value) != true)) {
                    this.YHLXField = value;
                    this.RaisePropertyChanged("YHLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YHLXX {
            get {
                return this.YHLXXField;
            }
            set {
                if ((object.ReferenceEquals(this.YHLXXField, value) != true)) {
                    this.YHLXXField = value;
                    this.RaisePropertyChanged("YHLXX");
                }
            }
        }
    }
}
