namespace Mibeto.KJPT.Client.Server.MibetoService
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveTLReportEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SaveTLReportEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_JMSBMXEntity[] listSB_XFS_JMSBMXEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_TLFB1Entity[] listSB_XFS_TLFB1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_TLFB2Entity[] listSB_XFS_TLFB2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_TLZBMX1Entity[] listSB_XFS_TLZBMX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_TLZBMX2Entity[] listSB_XFS_TLZBMX2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity sb_sbjlbEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity sb_sbzbEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_XFS_TLBTEntity sb_xfs_tlbtEntityField;
        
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
        public SB_XFS_TLFB1Entity[] listSB_XFS_TLFB1 {
            get {
                return this.listSB_XFS_TLFB1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_TLFB1Field, value) != true)) {
                    this.listSB_XFS_TLFB1Field = value;
                    this.RaisePropertyChanged("listSB_XFS_TLFB1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_TLFB2Entity[] listSB_XFS_TLFB2 {
            get {
                return this.listSB_XFS_TLFB2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_TLFB2Field, value) != true)) {
                    this.listSB_XFS_TLFB2Field = value;
                    this.RaisePropertyChanged("listSB_XFS_TLFB2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_TLZBMX1Entity[] listSB_XFS_TLZBMX1 {
            get {
                return this.listSB_XFS_TLZBMX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_TLZBMX1Field, value) != true)) {
                    this.listSB_XFS_TLZBMX1Field = value;
                    this.RaisePropertyChanged("listSB_XFS_TLZBMX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_TLZBMX2Entity[] listSB_XFS_TLZBMX2 {
            get {
                return this.listSB_XFS_TLZBMX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_XFS_TLZBMX2Field, value) != true)) {
                    this.listSB_XFS_TLZBMX2Field = value;
                    this.RaisePropertyChanged("listSB_XFS_TLZBMX2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBJLBEntity sb_sbjlbEntity {
            get {
                return this.sb_sbjlbEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbjlbEntityField, value) != true)) {
                    this.sb_sbjlbEntityField = value;
                    this.RaisePropertyChanged("sb_sbjlbEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SBZBEntity sb_sbzbEntity {
            get {
                return this.sb_sbzbEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbzbEntityField, value) != true)) {
                    this.sb_sbzbEntityField = value;
                    this.RaisePropertyChanged("sb_sbzbEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_XFS_TLBTEntity sb_xfs_tlbtEntity {
            get {
                return this.sb_xfs_tlbtEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_xfs_tlbtEntityField, value) != true)) {
                    this.sb_xfs_tlbtEntityField = value;
                    this.RaisePropertyChanged("sb_xfs_tlbtEntity");
                }
            }
        }
    }
}
