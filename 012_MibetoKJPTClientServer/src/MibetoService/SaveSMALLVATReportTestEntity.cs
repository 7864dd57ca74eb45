namespace Mibeto.KJPT.Client.Server.MibetoService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveSMALLVATReportTestEntity", Namespace="http://schemas.datacontract.org/2004/07/Mibeto.KJPT.Entity")]
    [System.SerializableAttribute()]
    public class SaveSMALLVATReportTestEntity : BaseEntity {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SMALL_ZNSBEntity[] listSB_SMALL_ZNSBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity[] listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity[] listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SMALL_ZZSSBTESTFB1MX2Entity[] listSB_SMALL_ZZSSBTESTFB1_JS3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SMALL_ZZSSBTESTFB1MX4Entity[] listSB_SMALL_ZZSSBTESTFB1_JS5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SMALL_ZZSSBTESTFB1MX1Entity[] listSB_SMALL_ZZSSBTESTFB1_KC3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SMALL_ZZSSBTESTFB1MX3Entity[] listSB_SMALL_ZZSSBTESTFB1_KC5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity[] listSB_SMALL_ZZSSBTESTJMSBMXB_JSXMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SMALL_ZZSSBTESTZBEntity[] listSB_SMALL_ZZSSBTESTZBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBJLBEntity sb_sbjlbEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SMALL_ZZSSBTESTBTEntity sb_sbtestbtEntityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SB_SBZBEntity sb_sbzbEntityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SMALL_ZNSBEntity[] listSB_SMALL_ZNSB {
            get {
                return this.listSB_SMALL_ZNSBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SMALL_ZNSBField, value) != true)) {
                    this.listSB_SMALL_ZNSBField = value;
                    this.RaisePropertyChanged("listSB_SMALL_ZNSB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity[] listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1 {
            get {
                return this.listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1Field, value) != true)) {
                    this.listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1Field = value;
                    this.RaisePropertyChanged("listSB_SMALL_ZZSSBJMSBMXB_MSXMMX1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity[] listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2 {
            get {
                return this.listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2Field, value) != true)) {
                    this.listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2Field = value;
                    this.RaisePropertyChanged("listSB_SMALL_ZZSSBJMSBMXB_MSXMMX2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SMALL_ZZSSBTESTFB1MX2Entity[] listSB_SMALL_ZZSSBTESTFB1_JS3 {
            get {
                return this.listSB_SMALL_ZZSSBTESTFB1_JS3Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SMALL_ZZSSBTESTFB1_JS3Field, value) != true)) {
                    this.listSB_SMALL_ZZSSBTESTFB1_JS3Field = value;
                    this.RaisePropertyChanged("listSB_SMALL_ZZSSBTESTFB1_JS3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SMALL_ZZSSBTESTFB1MX4Entity[] listSB_SMALL_ZZSSBTESTFB1_JS5 {
            get {
                return this.listSB_SMALL_ZZSSBTESTFB1_JS5Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SMALL_ZZSSBTESTFB1_JS5Field, value) != true)) {
                    this.listSB_SMALL_ZZSSBTESTFB1_JS5Field = value;
                    this.RaisePropertyChanged("listSB_SMALL_ZZSSBTESTFB1_JS5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SMALL_ZZSSBTESTFB1MX1Entity[] listSB_SMALL_ZZSSBTESTFB1_KC3 {
            get {
                return this.listSB_SMALL_ZZSSBTESTFB1_KC3Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SMALL_ZZSSBTESTFB1_KC3Field, value) != true)) {
                    this.listSB_SMALL_ZZSSBTESTFB1_KC3Field = value;
                    this.RaisePropertyChanged("listSB_SMALL_ZZSSBTESTFB1_KC3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SMALL_ZZSSBTESTFB1MX3Entity[] listSB_SMALL_ZZSSBTESTFB1_KC5 {
            get {
                return this.listSB_SMALL_ZZSSBTESTFB1_KC5Field;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SMALL_ZZSSBTESTFB1_KC5Field, value) != true)) {
                    this.listSB_SMALL_ZZSSBTESTFB1_KC5Field = value;
                    this.RaisePropertyChanged("listSB_SMALL_ZZSSBTESTFB1_KC5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity[] listSB_SMALL_ZZSSBTESTJMSBMXB_JSXM {
            get {
                return this.listSB_SMALL_ZZSSBTESTJMSBMXB_JSXMField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SMALL_ZZSSBTESTJMSBMXB_JSXMField, value) != true)) {
                    this.listSB_SMALL_ZZSSBTESTJMSBMXB_JSXMField = value;
                    this.RaisePropertyChanged("listSB_SMALL_ZZSSBTESTJMSBMXB_JSXM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SB_SMALL_ZZSSBTESTZBEntity[] listSB_SMALL_ZZSSBTESTZB {
            get {
                return this.listSB_SMALL_ZZSSBTESTZBField;
            }
            set {
                if ((object.ReferenceEquals(this.listSB_SMALL_ZZSSBTESTZBField, value) != true)) {
                    this.listSB_SMALL_ZZSSBTESTZBField = value;
                    this.RaisePropertyChanged("listSB_SMALL_ZZSSBTESTZB");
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
        public SB_SMALL_ZZSSBTESTBTEntity sb_sbtestbtEntity {
            get {
                return this.sb_sbtestbtEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.sb_sbtestbtEntityField, value) != true)) {
                    this.sb_sbtestbtEntityField = value;
                    this.RaisePropertyChanged("sb_sbtestbtEntity");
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
    }
}
