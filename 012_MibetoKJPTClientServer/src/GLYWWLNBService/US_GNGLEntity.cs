namespace Mibeto.KJPT.Client.Server.GLYWWLNBService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="US_GNGLEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class US_GNGLEntity : Mibeto.KJPT.Client.Server.GLYWWLNBService.BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EnterpriseRelationTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreatedByNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> LevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParentNodeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParentNodeIdentityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PublicFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> FunctionFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdatedByNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UpdatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NodeTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NodeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> NodeOrderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NodeSequenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParentNodeTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<short> DefaultFlagField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExternalFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EnterpriseFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string REMARKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentityNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnterpriseIdentityNumberField;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="BCWZ_QYJSGXGL")]
        public System.Nullable<int> BCWZ_QYJSGXGL {
            get {
                return this.EnterpriseRelationTypeField;
            }
            set {
                if ((this.EnterpriseRelationTypeField.Equals(value) != true)) {
                    this.EnterpriseRelationTypeField = value;
                    this.RaisePropertyChanged("BCWZ_QYJSGXGL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CJR")]
        public string CJR {
            get {
                return this.CreatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.CreatedByField, value) != true)) {
                    this.CreatedByField = value;
                    this.RaisePropertyChanged("CJR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CJRMC")]
        public string CJRMC {
            get {
                return this.CreatedByNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CreatedByNameField, value) != true)) {
                    this.CreatedByNameField = value;
                    this.RaisePropertyChanged("CJRMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="CJSJ")]
        public System.Nullable<System.DateTime> CJSJ {
            get {
                return this.CreatedAtField;
            }
            set {
                if ((this.CreatedAtField.Equals(value) != true)) {
                    this.CreatedAtField = value;
                    this.RaisePropertyChanged("CJSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="DJ")]
        public System.Nullable<short> DJ {
            get {
                return this.LevelField;
            }
            set {
                if ((this.LevelField.Equals(value) != true)) {
                    this.LevelField = value;
                    this.RaisePropertyChanged("DJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="FJDMC")]
        public string FJDMC {
            get {
                return this.ParentNodeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentNodeNameField, value) != true)) {
                    this.ParentNodeNameField = value;
                    this.RaisePropertyChanged("FJDMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="F_FJDZJ")]
        public string F_FJDZJ {
            get {
                return this.ParentNodeIdentityField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentNodeIdentityField, value) != true)) {
                    this.ParentNodeIdentityField = value;
                    this.RaisePropertyChanged("F_FJDZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GGNBZ")]
        public string GGNBZ {
            get {
                return this.PublicFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.PublicFlagField, value) != true)) {
                    this.PublicFlagField = value;
                    this.RaisePropertyChanged("GGNBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GNBZ")]
        public System.Nullable<short> GNBZ {
            get {
                return this.FunctionFlagField;
            }
            set {
                if ((this.FunctionFlagField.Equals(value) != true)) {
                    this.FunctionFlagField = value;
                    this.RaisePropertyChanged("GNBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXR")]
        public string GXR {
            get {
                return this.UpdatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByField, value) != true)) {
                    this.UpdatedByField = value;
                    this.RaisePropertyChanged("GXR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXRMC")]
        public string GXRMC {
            get {
                return this.UpdatedByNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdatedByNameField, value) != true)) {
                    this.UpdatedByNameField = value;
                    this.RaisePropertyChanged("GXRMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="GXSJ")]
        public System.Nullable<System.DateTime> GXSJ {
            get {
                return this.UpdatedAtField;
            }
            set {
                if ((this.UpdatedAtField.Equals(value) != true)) {
                    this.UpdatedAtField = value;
                    this.RaisePropertyChanged("GXSJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JDLX")]
        public string JDLX {
            get {
                return this.NodeTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.NodeTypeField, value) != true)) {
                    this.NodeTypeField = value;
                    this.RaisePropertyChanged("JDLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JDMC")]
        public string JDMC {
            get {
                return this.NodeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.NodeNameField, value) != true)) {
                    this.NodeNameField = value;
                    this.RaisePropertyChanged("JDMC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JDPX")]
        public System.Nullable<short> JDPX {
            get {
                return this.NodeOrderField;
            }
            set {
                if ((this.NodeOrderField.Equals(value) != true)) {
                    this.NodeOrderField = value;
                    this.RaisePropertyChanged("JDPX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JDSX")]
        public string JDSX {
            get {
                return this.NodeSequenceField;
            }
            set {
                if ((object.ReferenceEquals(this.NodeSequenceField, value) != true)) {
                    this.NodeSequenceField = value;
                    this.RaisePropertyChanged("JDSX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="JJDLX")]
        public string JJDLX {
            get {
                return this.ParentNodeTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentNodeTypeField, value) != true)) {
                    this.ParentNodeTypeField = value;
                    this.RaisePropertyChanged("JJDLX");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="MRGN")]
        public System.Nullable<short> MRGN {
            get {
                return this.DefaultFlagField;
            }
            set {
                if ((this.DefaultFlagField.Equals(value) != true)) {
                    this.DefaultFlagField = value;
                    this.RaisePropertyChanged("MRGN");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="QQYBZ")]
        public string QQYBZ {
            get {
                return this.ExternalFlagField;
            }
            set {
                if ((object.ReferenceEquals(this.ExternalFlagField, value) != true)) {
                    this.ExternalFlagField = value;
                    this.RaisePropertyChanged("QQYBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="QYBZ")]
        public System.Nullable<int> QYBZ {
            get {
                return this.EnterpriseFlagField;
            }
            set {
                if ((this.EnterpriseFlagField.Equals(value) != true)) {
                    this.EnterpriseFlagField = value;
                    this.RaisePropertyChanged("QYBZ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string REMARK {
            get {
                return this.REMARKField;
            }
            set {
                if ((object.ReferenceEquals(this.REMARKField, value) != true)) {
                    this.REMARKField = value;
                    this.RaisePropertyChanged("REMARK");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ")]
        public string ZJ {
            get {
                return this.IdentityNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentityNumberField, value) != true)) {
                    this.IdentityNumberField = value;
                    this.RaisePropertyChanged("ZJ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ZJ_QYXX")]
        public string ZJ_QYXX {
            get {
                return this.EnterpriseIdentityNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.EnterpriseIdentityNumberField, value) != true)) {
                    this.EnterpriseIdentityNumberField = value;
                    this.RaisePropertyChanged("ZJ_QYXX");
                }
            }
        }
    }
}
