namespace Mibeto.KJPT.Client.Server.MibetoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveHGWSReportEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SaveHGWSReportEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSHGWSPZDKQDEntity[] listSB_YBNSR_ZZSHGWSPZDKQDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_HGWS_BTEntity sb_hgws_btEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity sb_sbjlbEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Mibeto.KJPT.Client.Server.MibetoService.SB_SBZBEntity sb_sbzbEntityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSHGWSPZDKQDEntity[] listSB_YBNSR_ZZSHGWSPZDKQD {
            get {
                return this.listSB_YBNSR_ZZSHGWSPZDKQDField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_YBNSR_ZZSHGWSPZDKQDField, value) != true)) {
                    this.listSB_YBNSR_ZZSHGWSPZDKQDField = value;
                    this.RaisePropertyChanged("listSB_YBNSR_ZZSHGWSPZDKQD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_HGWS_BTEntity sb_hgws_btEntity {
            get {
                return this.sb_hgws_btEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_hgws_btEntityField, value) != true)) {
                    this.sb_hgws_btEntityField = value;
                    this.RaisePropertyChanged("sb_hgws_btEntity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity sb_sbjlbEntity {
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
        public Mibeto.KJPT.Client.Server.MibetoService.SB_SBZBEntity sb_sbzbEntity {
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
    }
}
