namespace Mibeto.KJPT.Client.Server.MibetoService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveConsumptionTaxLittleCarEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    public partial class SaveConsumptionTaxLittleCarEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_JMSBMXEntity[] listSB_XFS_JMSBMXEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_XQCFB1Entity[] listUC_SB_XFS_XQCFB1EntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_XQCFB2Entity[] listUC_SB_XFS_XQCFB2EntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_XQCZBEntity[] listUC_SB_XFS_XQCZBEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity sb_sbjlbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity sb_sbzbentityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_BTEntity sb_xfs_btentityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_JMSBMXEntity[] listSB_XFS_JMSBMXEntity {
            get {
                return this.listSB_XFS_JMSBMXEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_JMSBMXEntityField, value) != true)) {
                    this.listSB_XFS_JMSBMXEntityField = value;
                    this.RaisePropertyChanged("listSB_XFS_JMSBMXEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_XQCFB1Entity[] listUC_SB_XFS_XQCFB1Entity {
            get {
                return this.listUC_SB_XFS_XQCFB1EntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listUC_SB_XFS_XQCFB1EntityField, value) != true)) {
                    this.listUC_SB_XFS_XQCFB1EntityField = value;
                    this.RaisePropertyChanged("listUC_SB_XFS_XQCFB1Entity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_XQCFB2Entity[] listUC_SB_XFS_XQCFB2Entity {
            get {
                return this.listUC_SB_XFS_XQCFB2EntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listUC_SB_XFS_XQCFB2EntityField, value) != true)) {
                    this.listUC_SB_XFS_XQCFB2EntityField = value;
                    this.RaisePropertyChanged("listUC_SB_XFS_XQCFB2Entity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_XQCZBEntity[] listUC_SB_XFS_XQCZBEntity {
            get {
                return this.listUC_SB_XFS_XQCZBEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.listUC_SB_XFS_XQCZBEntityField, value) != true)) {
                    this.listUC_SB_XFS_XQCZBEntityField = value;
                    this.RaisePropertyChanged("listUC_SB_XFS_XQCZBEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBJLBEntity sb_sbjlb {
            get {
                return this.sb_sbjlbField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbjlbField, value) != true)) {
                    this.sb_sbjlbField = value;
                    this.RaisePropertyChanged("sb_sbjlb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBZBEntity sb_sbzbentity {
            get {
                return this.sb_sbzbentityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbzbentityField, value) != true)) {
                    this.sb_sbzbentityField = value;
                    this.RaisePropertyChanged("sb_sbzbentity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_BTEntity sb_xfs_btentity {
            get {
                return this.sb_xfs_btentityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_xfs_btentityField, value) != true)) {
                    this.sb_xfs_btentityField = value;
                    this.RaisePropertyChanged("sb_xfs_btentity");
                }
            }
        }
    }
}
